namespace AmorCS
{
    partial class Browse
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Browse));
            this.panelLewy = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textWhere = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.gridSort = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.polaBox = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelDol = new System.Windows.Forms.Panel();
            this.labelKomenda = new System.Windows.Forms.TextBox();
            this.bNull = new System.Windows.Forms.Button();
            this.komenda = new System.Windows.Forms.Button();
            this.bZapisz = new System.Windows.Forms.Button();
            this.bOdswiez = new System.Windows.Forms.Button();
            this.grid = new Infra.Formy.InfraFlexGrid();
            this.panelLewy.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSort)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelDol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLewy
            // 
            this.panelLewy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLewy.Controls.Add(this.panel3);
            this.panelLewy.Controls.Add(this.panel1);
            this.panelLewy.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelLewy.Location = new System.Drawing.Point(607, 0);
            this.panelLewy.Name = "panelLewy";
            this.panelLewy.Size = new System.Drawing.Size(203, 568);
            this.panelLewy.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.splitter1);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.polaBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(201, 535);
            this.panel3.TabIndex = 3;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 182);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(201, 5);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.textWhere);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.splitter2);
            this.panel2.Controls.Add(this.gridSort);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 182);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(201, 353);
            this.panel2.TabIndex = 4;
            // 
            // textWhere
            // 
            this.textWhere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textWhere.Location = new System.Drawing.Point(0, 210);
            this.textWhere.Multiline = true;
            this.textWhere.Name = "textWhere";
            this.textWhere.Size = new System.Drawing.Size(199, 141);
            this.textWhere.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(0, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(199, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Warunki wyboru";
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 185);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(199, 5);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // gridSort
            // 
            this.gridSort.AllowAddNew = true;
            this.gridSort.AllowDelete = true;
            this.gridSort.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridSort.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.gridSort.ColumnInfo = "1,0,0,0,0,85,Columns:";
            this.gridSort.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridSort.ExtendLastCol = true;
            this.gridSort.Location = new System.Drawing.Point(0, 0);
            this.gridSort.Name = "gridSort";
            this.gridSort.Rows.DefaultSize = 17;
            this.gridSort.Size = new System.Drawing.Size(199, 185);
            this.gridSort.StyleInfo = resources.GetString("gridSort.StyleInfo");
            this.gridSort.TabIndex = 0;
            // 
            // polaBox
            // 
            this.polaBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.polaBox.CheckOnClick = true;
            this.polaBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.polaBox.FormattingEnabled = true;
            this.polaBox.Items.AddRange(new object[] {
            "*"});
            this.polaBox.Location = new System.Drawing.Point(0, 0);
            this.polaBox.Name = "polaBox";
            this.polaBox.Size = new System.Drawing.Size(201, 182);
            this.polaBox.TabIndex = 3;
            this.polaBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.polaBox_ItemCheck);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(201, 31);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Wybrane kolumny tabeli";
            // 
            // panelDol
            // 
            this.panelDol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDol.Controls.Add(this.labelKomenda);
            this.panelDol.Controls.Add(this.bNull);
            this.panelDol.Controls.Add(this.komenda);
            this.panelDol.Controls.Add(this.bZapisz);
            this.panelDol.Controls.Add(this.bOdswiez);
            this.panelDol.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDol.Location = new System.Drawing.Point(0, 472);
            this.panelDol.Name = "panelDol";
            this.panelDol.Size = new System.Drawing.Size(607, 96);
            this.panelDol.TabIndex = 1;
            // 
            // labelKomenda
            // 
            this.labelKomenda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelKomenda.Location = new System.Drawing.Point(0, 40);
            this.labelKomenda.Multiline = true;
            this.labelKomenda.Name = "labelKomenda";
            this.labelKomenda.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.labelKomenda.Size = new System.Drawing.Size(605, 54);
            this.labelKomenda.TabIndex = 8;
            // 
            // bNull
            // 
            this.bNull.Location = new System.Drawing.Point(108, 5);
            this.bNull.Name = "bNull";
            this.bNull.Size = new System.Drawing.Size(121, 23);
            this.bNull.TabIndex = 4;
            this.bNull.Text = "&Wpisz NULL";
            this.bNull.UseVisualStyleBackColor = true;
            this.bNull.Click += new System.EventHandler(this.bNull_Click);
            // 
            // komenda
            // 
            this.komenda.Location = new System.Drawing.Point(8, 5);
            this.komenda.Name = "komenda";
            this.komenda.Size = new System.Drawing.Size(94, 23);
            this.komenda.TabIndex = 3;
            this.komenda.Text = "&Komenda SQL";
            this.komenda.UseVisualStyleBackColor = true;
            this.komenda.Click += new System.EventHandler(this.komenda_Click);
            // 
            // bZapisz
            // 
            this.bZapisz.Enabled = false;
            this.bZapisz.Location = new System.Drawing.Point(393, 5);
            this.bZapisz.Name = "bZapisz";
            this.bZapisz.Size = new System.Drawing.Size(95, 23);
            this.bZapisz.TabIndex = 1;
            this.bZapisz.Text = "&Zapisz zmiany";
            this.bZapisz.UseVisualStyleBackColor = true;
            this.bZapisz.Click += new System.EventHandler(this.bZapisz_Click);
            // 
            // bOdswiez
            // 
            this.bOdswiez.Location = new System.Drawing.Point(494, 5);
            this.bOdswiez.Name = "bOdswiez";
            this.bOdswiez.Size = new System.Drawing.Size(95, 23);
            this.bOdswiez.TabIndex = 0;
            this.bOdswiez.Text = "&Odśwież";
            this.bOdswiez.UseVisualStyleBackColor = true;
            this.bOdswiez.Click += new System.EventHandler(this.bOdswiez_Click);
            // 
            // grid
            // 
            this.grid.AllowAddNew = true;
            this.grid.AllowDelete = true;
            this.grid.AllowEditing = true;
            this.grid.AutoSearchDelay = 5D;
            this.grid.ColumnInfo = "10,1,0,0,0,85,Columns:0{Width:20;AllowEditing:False;}\t";
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grid.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grid.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcrossOut;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.OriginalFilter = "";
            this.grid.Rows.Count = 2;
            this.grid.Rows.DefaultSize = 17;
            this.grid.Rows.Fixed = 2;
            this.grid.Size = new System.Drawing.Size(607, 472);
            this.grid.StyleInfo = resources.GetString("grid.StyleInfo");
            this.grid.TabIndex = 0;
            this.grid.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_CellChanged);
            this.grid.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_AfterDeleteRow);
            // 
            // Browse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 568);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelDol);
            this.Controls.Add(this.panelLewy);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Browse";
            this.ShowInTaskbar = false;
            this.Text = "Browse";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Browse_FormClosing);
            this.Load += new System.EventHandler(this.Browse_Load);
            this.panelLewy.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelDol.ResumeLayout(false);
            this.panelDol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelLewy;
        private System.Windows.Forms.Panel panelDol;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckedListBox polaBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Splitter splitter1;
        private C1.Win.C1FlexGrid.C1FlexGrid gridSort;
        private System.Windows.Forms.Button bOdswiez;
        private Infra.Formy.InfraFlexGrid grid;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.TextBox textWhere;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bZapisz;
        private System.Windows.Forms.Button komenda;
        private System.Windows.Forms.Button bNull;
        private System.Windows.Forms.TextBox labelKomenda;
    }
}
