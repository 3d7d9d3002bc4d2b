/*
 * Lays out one grid row of twenty editors, each after a thin 3D border label, with full-width
 * lines above and below. It fills the editors from the table's current record and restyles the
 * borders when the row is selected. InitializeData asks Table.DataInitialize whether the row
 * number has data, then either copies twelve text fields, three dates and five numbers into the
 * editors or hides the row. SelectRow and both Enter handlers reach the task through parentTask,
 * which itself reads Table, so Table has to be assigned before any of them run.
 */
namespace ZenteNor.iImport_1_79
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// The declaring part of the grid row Browse_Format_dowoduTableRow, which none of its pieces holds: its pieces hold only handlers, so this part lays out the editors
    /// those handlers name, side by side between border lines, and holds its place in the grid, the data loading and
    /// selection of the row and the handlers it hooks up that no piece writes; written as the folder's other grid rows are.
    /// </summary>
    public partial class Browse_Format_dowoduTableRow : UserControl
    {
        /// <summary>
        /// Builds every child control at construction, so all editor and border fields are non-null
        /// once this returns, while Table is still null.
        /// </summary>
        public Browse_Format_dowoduTableRow() : base()
        {
            InitializeComponent();
        }

        /// <summary> The number of the row in the table </summary>
        public int RowNumber;

        /// <summary>
        /// Holds the owning table; it is null until Table is assigned, and parentTask and
        /// InitializeData dereference it without a check.
        /// </summary>
        private Browse_Format_dowoduTable parentTable;

        /// <summary>
        /// Being virtual, an override changes where every data and task lookup in this row goes,
        /// since InitializeData, parentTask and the row Enter handler all read this getter rather
        /// than parentTable.
        /// </summary>
        public virtual Browse_Format_dowoduTable Table
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        /// <summary>
        /// Reaches the task through the table instead of keeping its own reference, so the row
        /// always sees the task of the table it is currently attached to; it throws
        /// NullReferenceException while Table is null.
        /// </summary>
        private Browse_Format_dowodu parentTask
        {
            get { return this.Table.parentTask; }
        }

        /// <summary>
        /// The twenty editors run left to right in tab order 2 to 21: seven text columns, five text
        /// columns fed from Tak_Nie_P_String members, three date columns and five number columns.
        /// All are created read-only.
        /// </summary>
        public TextEditor EdittableFormat_dowodu_Empty_Name_13;
        /// <summary>
        /// Each borderLabelN is the 2-pixel vertical line just left of the Nth editor. Columns step
        /// by editor width plus 10: border at 0, editor at 5 and 100 wide, next border at 110.
        /// Twelve such columns end at 1320. From there the editors are 60 wide and step by 70, so
        /// the last border sits at 1810 and its editor spans 1815 to 1875 inside the 1885-wide row.
        /// </summary>
        private Label borderLabel1;
        public TextEditor EdittableFormat_dowodu_Empty_Name_14;
        private Label borderLabel2;
        public TextEditor EdittableFormat_dowodu_Empty_Name_15;
        private Label borderLabel3;
        public TextEditor EdittableFormat_dowodu_Empty_Name_16;
        private Label borderLabel4;
        public TextEditor EdittableFormat_dowodu_Empty_Name_17;
        private Label borderLabel5;
        public TextEditor EdittableFormat_dowodu_Empty_Name_18;
        private Label borderLabel6;
        public TextEditor EdittableFormat_dowodu_Empty_Name_19;
        private Label borderLabel7;
        public TextEditor EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P;
        private Label borderLabel8;
        public TextEditor EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P;
        private Label borderLabel9;
        public TextEditor EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P;
        private Label borderLabel10;
        public TextEditor EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P;
        private Label borderLabel11;
        public TextEditor EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P;
        private Label borderLabel12;
        public DateEditor EdittableFormat_dowodu_Empty_Name_20_Data;
        private Label borderLabel13;
        public DateEditor EdittableFormat_dowodu_Empty_Name_21_Data;
        private Label borderLabel14;
        public DateEditor EdittableFormat_dowodu_Empty_Name_22_Data;
        private Label borderLabel15;
        public NumberEditor EdittableFormat_dowodu_Empty_Name_23_Obroty;
        private Label borderLabel16;
        public NumberEditor EdittableFormat_dowodu_Empty_Name_24_Obroty;
        private Label borderLabel17;
        public NumberEditor EdittableFormat_dowodu_Empty_Name_25_Obroty;
        private Label borderLabel18;
        public NumberEditor EdittableFormat_dowodu_Empty_Name_26_Obroty;
        private Label borderLabel19;
        public NumberEditor EdittableFormat_dowodu_Empty_Name_27_Obroty;
        private Label borderLabel20;
        /// <summary>
        /// These horizontal lines are 1885 wide, one at y -1 and one at y 19, closing the 20-pixel
        /// row above and below the 13-pixel editors placed at y 3.
        /// </summary>
        private Label borderLabelTop;
        private Label borderLabelBottom;

        /// <summary>The row's editors, one a column of the handlers its pieces hold, side by side between border lines.</summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.borderLabel1 = new Label();
            this.borderLabel1.AutoSize = false;
            this.borderLabel1.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel1.Location = new System.Drawing.Point(0, 0);
            this.borderLabel1.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel1);
            this.EdittableFormat_dowodu_Empty_Name_13 = new TextEditor();
            this.EdittableFormat_dowodu_Empty_Name_13.Name = "EdittableFormat_dowodu_Empty_Name_13";
            this.EdittableFormat_dowodu_Empty_Name_13.Location = new System.Drawing.Point(5, 3);
            this.EdittableFormat_dowodu_Empty_Name_13.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Empty_Name_13.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_13.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_13.TabIndex = 2;
            this.EdittableFormat_dowodu_Empty_Name_13.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_13_Enter);
            this.EdittableFormat_dowodu_Empty_Name_13.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_13_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_13);
            this.borderLabel2 = new Label();
            this.borderLabel2.AutoSize = false;
            this.borderLabel2.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel2.Location = new System.Drawing.Point(110, 0);
            this.borderLabel2.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel2);
            this.EdittableFormat_dowodu_Empty_Name_14 = new TextEditor();
            this.EdittableFormat_dowodu_Empty_Name_14.Name = "EdittableFormat_dowodu_Empty_Name_14";
            this.EdittableFormat_dowodu_Empty_Name_14.Location = new System.Drawing.Point(115, 3);
            this.EdittableFormat_dowodu_Empty_Name_14.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Empty_Name_14.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_14.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_14.TabIndex = 3;
            this.EdittableFormat_dowodu_Empty_Name_14.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_14_Enter);
            this.EdittableFormat_dowodu_Empty_Name_14.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_14_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_14);
            this.borderLabel3 = new Label();
            this.borderLabel3.AutoSize = false;
            this.borderLabel3.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel3.Location = new System.Drawing.Point(220, 0);
            this.borderLabel3.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel3);
            this.EdittableFormat_dowodu_Empty_Name_15 = new TextEditor();
            this.EdittableFormat_dowodu_Empty_Name_15.Name = "EdittableFormat_dowodu_Empty_Name_15";
            this.EdittableFormat_dowodu_Empty_Name_15.Location = new System.Drawing.Point(225, 3);
            this.EdittableFormat_dowodu_Empty_Name_15.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Empty_Name_15.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_15.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_15.TabIndex = 4;
            this.EdittableFormat_dowodu_Empty_Name_15.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_15_Enter);
            this.EdittableFormat_dowodu_Empty_Name_15.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_15_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_15);
            this.borderLabel4 = new Label();
            this.borderLabel4.AutoSize = false;
            this.borderLabel4.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel4.Location = new System.Drawing.Point(330, 0);
            this.borderLabel4.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel4);
            this.EdittableFormat_dowodu_Empty_Name_16 = new TextEditor();
            this.EdittableFormat_dowodu_Empty_Name_16.Name = "EdittableFormat_dowodu_Empty_Name_16";
            this.EdittableFormat_dowodu_Empty_Name_16.Location = new System.Drawing.Point(335, 3);
            this.EdittableFormat_dowodu_Empty_Name_16.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Empty_Name_16.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_16.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_16.TabIndex = 5;
            this.EdittableFormat_dowodu_Empty_Name_16.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_16_Enter);
            this.EdittableFormat_dowodu_Empty_Name_16.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_16_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_16);
            this.borderLabel5 = new Label();
            this.borderLabel5.AutoSize = false;
            this.borderLabel5.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel5.Location = new System.Drawing.Point(440, 0);
            this.borderLabel5.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel5);
            this.EdittableFormat_dowodu_Empty_Name_17 = new TextEditor();
            this.EdittableFormat_dowodu_Empty_Name_17.Name = "EdittableFormat_dowodu_Empty_Name_17";
            this.EdittableFormat_dowodu_Empty_Name_17.Location = new System.Drawing.Point(445, 3);
            this.EdittableFormat_dowodu_Empty_Name_17.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Empty_Name_17.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_17.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_17.TabIndex = 6;
            this.EdittableFormat_dowodu_Empty_Name_17.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_17_Enter);
            this.EdittableFormat_dowodu_Empty_Name_17.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_17_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_17);
            this.borderLabel6 = new Label();
            this.borderLabel6.AutoSize = false;
            this.borderLabel6.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel6.Location = new System.Drawing.Point(550, 0);
            this.borderLabel6.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel6);
            this.EdittableFormat_dowodu_Empty_Name_18 = new TextEditor();
            this.EdittableFormat_dowodu_Empty_Name_18.Name = "EdittableFormat_dowodu_Empty_Name_18";
            this.EdittableFormat_dowodu_Empty_Name_18.Location = new System.Drawing.Point(555, 3);
            this.EdittableFormat_dowodu_Empty_Name_18.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Empty_Name_18.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_18.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_18.TabIndex = 7;
            this.EdittableFormat_dowodu_Empty_Name_18.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_18_Enter);
            this.EdittableFormat_dowodu_Empty_Name_18.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_18_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_18);
            this.borderLabel7 = new Label();
            this.borderLabel7.AutoSize = false;
            this.borderLabel7.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel7.Location = new System.Drawing.Point(660, 0);
            this.borderLabel7.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel7);
            this.EdittableFormat_dowodu_Empty_Name_19 = new TextEditor();
            this.EdittableFormat_dowodu_Empty_Name_19.Name = "EdittableFormat_dowodu_Empty_Name_19";
            this.EdittableFormat_dowodu_Empty_Name_19.Location = new System.Drawing.Point(665, 3);
            this.EdittableFormat_dowodu_Empty_Name_19.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Empty_Name_19.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_19.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_19.TabIndex = 8;
            this.EdittableFormat_dowodu_Empty_Name_19.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_19_Enter);
            this.EdittableFormat_dowodu_Empty_Name_19.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_19_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_19);
            this.borderLabel8 = new Label();
            this.borderLabel8.AutoSize = false;
            this.borderLabel8.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel8.Location = new System.Drawing.Point(770, 0);
            this.borderLabel8.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel8);
            this.EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P = new TextEditor();
            this.EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.Name = "EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P";
            this.EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.Location = new System.Drawing.Point(775, 3);
            this.EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.ReadOnly = true;
            this.EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.TabIndex = 9;
            this.EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.Enter += new EventHandler(EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P_Enter);
            this.EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.Validated += new EventHandler(EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P);
            this.borderLabel9 = new Label();
            this.borderLabel9.AutoSize = false;
            this.borderLabel9.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel9.Location = new System.Drawing.Point(880, 0);
            this.borderLabel9.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel9);
            this.EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P = new TextEditor();
            this.EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.Name = "EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P";
            this.EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.Location = new System.Drawing.Point(885, 3);
            this.EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.ReadOnly = true;
            this.EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.TabIndex = 10;
            this.EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.Enter += new EventHandler(EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P_Enter);
            this.EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.Validated += new EventHandler(EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P);
            this.borderLabel10 = new Label();
            this.borderLabel10.AutoSize = false;
            this.borderLabel10.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel10.Location = new System.Drawing.Point(990, 0);
            this.borderLabel10.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel10);
            this.EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P = new TextEditor();
            this.EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.Name = "EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P";
            this.EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.Location = new System.Drawing.Point(995, 3);
            this.EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.ReadOnly = true;
            this.EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.TabIndex = 11;
            this.EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.Enter += new EventHandler(EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P_Enter);
            this.EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.Validated += new EventHandler(EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P);
            this.borderLabel11 = new Label();
            this.borderLabel11.AutoSize = false;
            this.borderLabel11.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel11.Location = new System.Drawing.Point(1100, 0);
            this.borderLabel11.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel11);
            this.EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P = new TextEditor();
            this.EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.Name = "EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P";
            this.EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.Location = new System.Drawing.Point(1105, 3);
            this.EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.ReadOnly = true;
            this.EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.TabIndex = 12;
            this.EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.Enter += new EventHandler(EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P_Enter);
            this.EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.Validated += new EventHandler(EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P);
            this.borderLabel12 = new Label();
            this.borderLabel12.AutoSize = false;
            this.borderLabel12.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel12.Location = new System.Drawing.Point(1210, 0);
            this.borderLabel12.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel12);
            this.EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P = new TextEditor();
            this.EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.Name = "EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P";
            this.EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.Location = new System.Drawing.Point(1215, 3);
            this.EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.Size = new System.Drawing.Size(100, 13);
            this.EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.ReadOnly = true;
            this.EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.TabIndex = 13;
            this.EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.Enter += new EventHandler(EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P_Enter);
            this.EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.Validated += new EventHandler(EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P);
            this.borderLabel13 = new Label();
            this.borderLabel13.AutoSize = false;
            this.borderLabel13.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel13.Location = new System.Drawing.Point(1320, 0);
            this.borderLabel13.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel13);
            this.EdittableFormat_dowodu_Empty_Name_20_Data = new DateEditor();
            this.EdittableFormat_dowodu_Empty_Name_20_Data.Name = "EdittableFormat_dowodu_Empty_Name_20_Data";
            this.EdittableFormat_dowodu_Empty_Name_20_Data.Location = new System.Drawing.Point(1325, 3);
            this.EdittableFormat_dowodu_Empty_Name_20_Data.Size = new System.Drawing.Size(60, 13);
            this.EdittableFormat_dowodu_Empty_Name_20_Data.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_20_Data.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_20_Data.TabIndex = 14;
            this.EdittableFormat_dowodu_Empty_Name_20_Data.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_20_Data_Enter);
            this.EdittableFormat_dowodu_Empty_Name_20_Data.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_20_Data_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_20_Data);
            this.borderLabel14 = new Label();
            this.borderLabel14.AutoSize = false;
            this.borderLabel14.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel14.Location = new System.Drawing.Point(1390, 0);
            this.borderLabel14.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel14);
            this.EdittableFormat_dowodu_Empty_Name_21_Data = new DateEditor();
            this.EdittableFormat_dowodu_Empty_Name_21_Data.Name = "EdittableFormat_dowodu_Empty_Name_21_Data";
            this.EdittableFormat_dowodu_Empty_Name_21_Data.Location = new System.Drawing.Point(1395, 3);
            this.EdittableFormat_dowodu_Empty_Name_21_Data.Size = new System.Drawing.Size(60, 13);
            this.EdittableFormat_dowodu_Empty_Name_21_Data.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_21_Data.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_21_Data.TabIndex = 15;
            this.EdittableFormat_dowodu_Empty_Name_21_Data.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_21_Data_Enter);
            this.EdittableFormat_dowodu_Empty_Name_21_Data.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_21_Data_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_21_Data);
            this.borderLabel15 = new Label();
            this.borderLabel15.AutoSize = false;
            this.borderLabel15.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel15.Location = new System.Drawing.Point(1460, 0);
            this.borderLabel15.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel15);
            this.EdittableFormat_dowodu_Empty_Name_22_Data = new DateEditor();
            this.EdittableFormat_dowodu_Empty_Name_22_Data.Name = "EdittableFormat_dowodu_Empty_Name_22_Data";
            this.EdittableFormat_dowodu_Empty_Name_22_Data.Location = new System.Drawing.Point(1465, 3);
            this.EdittableFormat_dowodu_Empty_Name_22_Data.Size = new System.Drawing.Size(60, 13);
            this.EdittableFormat_dowodu_Empty_Name_22_Data.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_22_Data.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_22_Data.TabIndex = 16;
            this.EdittableFormat_dowodu_Empty_Name_22_Data.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_22_Data_Enter);
            this.EdittableFormat_dowodu_Empty_Name_22_Data.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_22_Data_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_22_Data);
            this.borderLabel16 = new Label();
            this.borderLabel16.AutoSize = false;
            this.borderLabel16.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel16.Location = new System.Drawing.Point(1530, 0);
            this.borderLabel16.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel16);
            this.EdittableFormat_dowodu_Empty_Name_23_Obroty = new NumberEditor();
            this.EdittableFormat_dowodu_Empty_Name_23_Obroty.Name = "EdittableFormat_dowodu_Empty_Name_23_Obroty";
            this.EdittableFormat_dowodu_Empty_Name_23_Obroty.Location = new System.Drawing.Point(1535, 3);
            this.EdittableFormat_dowodu_Empty_Name_23_Obroty.Size = new System.Drawing.Size(60, 13);
            this.EdittableFormat_dowodu_Empty_Name_23_Obroty.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_23_Obroty.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_23_Obroty.TabIndex = 17;
            this.EdittableFormat_dowodu_Empty_Name_23_Obroty.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_23_Obroty_Enter);
            this.EdittableFormat_dowodu_Empty_Name_23_Obroty.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_23_Obroty_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_23_Obroty);
            this.borderLabel17 = new Label();
            this.borderLabel17.AutoSize = false;
            this.borderLabel17.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel17.Location = new System.Drawing.Point(1600, 0);
            this.borderLabel17.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel17);
            this.EdittableFormat_dowodu_Empty_Name_24_Obroty = new NumberEditor();
            this.EdittableFormat_dowodu_Empty_Name_24_Obroty.Name = "EdittableFormat_dowodu_Empty_Name_24_Obroty";
            this.EdittableFormat_dowodu_Empty_Name_24_Obroty.Location = new System.Drawing.Point(1605, 3);
            this.EdittableFormat_dowodu_Empty_Name_24_Obroty.Size = new System.Drawing.Size(60, 13);
            this.EdittableFormat_dowodu_Empty_Name_24_Obroty.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_24_Obroty.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_24_Obroty.TabIndex = 18;
            this.EdittableFormat_dowodu_Empty_Name_24_Obroty.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_24_Obroty_Enter);
            this.EdittableFormat_dowodu_Empty_Name_24_Obroty.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_24_Obroty_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_24_Obroty);
            this.borderLabel18 = new Label();
            this.borderLabel18.AutoSize = false;
            this.borderLabel18.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel18.Location = new System.Drawing.Point(1670, 0);
            this.borderLabel18.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel18);
            this.EdittableFormat_dowodu_Empty_Name_25_Obroty = new NumberEditor();
            this.EdittableFormat_dowodu_Empty_Name_25_Obroty.Name = "EdittableFormat_dowodu_Empty_Name_25_Obroty";
            this.EdittableFormat_dowodu_Empty_Name_25_Obroty.Location = new System.Drawing.Point(1675, 3);
            this.EdittableFormat_dowodu_Empty_Name_25_Obroty.Size = new System.Drawing.Size(60, 13);
            this.EdittableFormat_dowodu_Empty_Name_25_Obroty.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_25_Obroty.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_25_Obroty.TabIndex = 19;
            this.EdittableFormat_dowodu_Empty_Name_25_Obroty.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_25_Obroty_Enter);
            this.EdittableFormat_dowodu_Empty_Name_25_Obroty.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_25_Obroty_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_25_Obroty);
            this.borderLabel19 = new Label();
            this.borderLabel19.AutoSize = false;
            this.borderLabel19.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel19.Location = new System.Drawing.Point(1740, 0);
            this.borderLabel19.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel19);
            this.EdittableFormat_dowodu_Empty_Name_26_Obroty = new NumberEditor();
            this.EdittableFormat_dowodu_Empty_Name_26_Obroty.Name = "EdittableFormat_dowodu_Empty_Name_26_Obroty";
            this.EdittableFormat_dowodu_Empty_Name_26_Obroty.Location = new System.Drawing.Point(1745, 3);
            this.EdittableFormat_dowodu_Empty_Name_26_Obroty.Size = new System.Drawing.Size(60, 13);
            this.EdittableFormat_dowodu_Empty_Name_26_Obroty.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_26_Obroty.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_26_Obroty.TabIndex = 20;
            this.EdittableFormat_dowodu_Empty_Name_26_Obroty.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_26_Obroty_Enter);
            this.EdittableFormat_dowodu_Empty_Name_26_Obroty.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_26_Obroty_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_26_Obroty);
            this.borderLabel20 = new Label();
            this.borderLabel20.AutoSize = false;
            this.borderLabel20.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabel20.Location = new System.Drawing.Point(1810, 0);
            this.borderLabel20.Size = new System.Drawing.Size(2, 20);
            this.Controls.Add(this.borderLabel20);
            this.EdittableFormat_dowodu_Empty_Name_27_Obroty = new NumberEditor();
            this.EdittableFormat_dowodu_Empty_Name_27_Obroty.Name = "EdittableFormat_dowodu_Empty_Name_27_Obroty";
            this.EdittableFormat_dowodu_Empty_Name_27_Obroty.Location = new System.Drawing.Point(1815, 3);
            this.EdittableFormat_dowodu_Empty_Name_27_Obroty.Size = new System.Drawing.Size(60, 13);
            this.EdittableFormat_dowodu_Empty_Name_27_Obroty.Border3DStyle = Border3DStyle.Flat;
            this.EdittableFormat_dowodu_Empty_Name_27_Obroty.ReadOnly = true;
            this.EdittableFormat_dowodu_Empty_Name_27_Obroty.TabIndex = 21;
            this.EdittableFormat_dowodu_Empty_Name_27_Obroty.Enter += new EventHandler(EdittableFormat_dowodu_Empty_Name_27_Obroty_Enter);
            this.EdittableFormat_dowodu_Empty_Name_27_Obroty.Validated += new EventHandler(EdittableFormat_dowodu_Empty_Name_27_Obroty_Validated);
            this.Controls.Add(this.EdittableFormat_dowodu_Empty_Name_27_Obroty);
            this.borderLabelTop = new Label();
            this.borderLabelTop.AutoSize = false;
            this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(1885, 2);
            this.Controls.Add(this.borderLabelTop);
            this.borderLabelBottom = new Label();
            this.borderLabelBottom.AutoSize = false;
            this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(1885, 2);
            this.Controls.Add(this.borderLabelBottom);
            this.Size = new System.Drawing.Size(1885, 20);
            this.Enter += new EventHandler(Browse_Format_dowoduTableRow_Enter);
            this.ResumeLayout(false);
        }

        /// <summary>Shows the fields of data row RowNumber in the row, or hides the row past the last one.</summary>
        public virtual void InitializeData(int RowNumber)
        {
            // DataInitialize decides whether this row number has a record. On false the row is
            // hidden rather than cleared, so the editors keep their previous values while
            // invisible. The parameter shadows the RowNumber field, which this method leaves
            // unchanged.
            if (this.Table.DataInitialize(RowNumber))
            {
                // Each editor's ReadOnly is reset on every load from IsSelectMode, overriding the
                // true set at construction. The values come from Table.tableFormat_dowodu and are
                // read only after DataInitialize returned true for this row number.
                EdittableFormat_dowodu_Empty_Name_13.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_13.SetTextIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_13);
                EdittableFormat_dowodu_Empty_Name_14.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_14.SetTextIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_14);
                EdittableFormat_dowodu_Empty_Name_15.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_15.SetTextIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_15);
                EdittableFormat_dowodu_Empty_Name_16.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_16.SetTextIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_16);
                EdittableFormat_dowodu_Empty_Name_17.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_17.SetTextIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_17);
                EdittableFormat_dowodu_Empty_Name_18.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_18.SetTextIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_18);
                EdittableFormat_dowodu_Empty_Name_19.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_19.SetTextIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_19);
                EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                // The five Tak_Nie_P columns display each member's Tak_Nie_P_String, not the
                // member itself.
                EdittableFormat_dowodu_Tak_Nie_P_Tak_Nie_P.SetTextIfDifferent(this.Table.tableFormat_dowodu.Tak_Nie_P.Tak_Nie_P_String);
                EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Tak_Nie_P_1_Tak_Nie_P.SetTextIfDifferent(this.Table.tableFormat_dowodu.Tak_Nie_P_1.Tak_Nie_P_String);
                EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Tak_Nie_P_2_Tak_Nie_P.SetTextIfDifferent(this.Table.tableFormat_dowodu.Tak_Nie_P_2.Tak_Nie_P_String);
                EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Tak_Nie_P_3_Tak_Nie_P.SetTextIfDifferent(this.Table.tableFormat_dowodu.Tak_Nie_P_3.Tak_Nie_P_String);
                EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Tak_Nie_P_4_Tak_Nie_P.SetTextIfDifferent(this.Table.tableFormat_dowodu.Tak_Nie_P_4.Tak_Nie_P_String);
                // Date and number editors take a value rather than text: dates come from each
                // member's Data, numbers from its Obroty.
                EdittableFormat_dowodu_Empty_Name_20_Data.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_20_Data.SetValueIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_20.Data);
                EdittableFormat_dowodu_Empty_Name_21_Data.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_21_Data.SetValueIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_21.Data);
                EdittableFormat_dowodu_Empty_Name_22_Data.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_22_Data.SetValueIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_22.Data);
                EdittableFormat_dowodu_Empty_Name_23_Obroty.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_23_Obroty.SetValueIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_23.Obroty);
                EdittableFormat_dowodu_Empty_Name_24_Obroty.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_24_Obroty.SetValueIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_24.Obroty);
                EdittableFormat_dowodu_Empty_Name_25_Obroty.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_25_Obroty.SetValueIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_25.Obroty);
                EdittableFormat_dowodu_Empty_Name_26_Obroty.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_26_Obroty.SetValueIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_26.Obroty);
                EdittableFormat_dowodu_Empty_Name_27_Obroty.ReadOnly = this.parentTask.executionControl.IsSelectMode;
                EdittableFormat_dowodu_Empty_Name_27_Obroty.SetValueIfDifferent(this.Table.tableFormat_dowodu.Empty_Name_27.Obroty);
                // The row becomes visible only after all twenty editors hold this record's values.
                this.Visible = true;
            }
            else
            {
                // A row past the data stays in the grid but hidden; a later successful
                // InitializeData shows it again.
                this.Visible = false;
            }
        }

        /// <summary>Draws the row's border labels as the selected row (single line) or not (3D).</summary>
        public virtual void SelectRow(bool selected)
        {
            // Only the selected branch can move focus; deselecting restores the borders and leaves
            // visibility and focus as they were.
            if (selected)
            {
                // Focus is pulled into the row only while the task already contains focus, so
                // selecting a row does not take focus from elsewhere. The row is made visible
                // first because a hidden control cannot receive focus.
                if (this.parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                // All twenty-two border labels switch to a single line to mark the selection. A
                // border label added to the layout has to appear in both branches, or it keeps the
                // wrong style.
                this.borderLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                // Fixed3D is the style InitializeComponent gives every border, so a deselected row
                // looks like a freshly built one.
                this.borderLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Wired to the first editor's Enter event. It records the focused editor as the task's
        /// current control before calling HasControlChanged, so the check runs with this editor
        /// already recorded. On a change it sets the status message to an empty string.
        /// </summary>
        private void EdittableFormat_dowodu_Empty_Name_13_Enter(object sender, EventArgs e)
        {
            parentTask.executionControl.CurrentControl = (Control)sender;
            if (parentTask.executionControl.HasControlChanged())
                FormStack.Stack.MainHandlers.SetStatusMessage("");
        }

        /// <summary>
        /// Runs whenever focus enters any part of the row. Record initialization is requested only
        /// while Table.dbInit is false and the task contains focus.
        /// </summary>
        private void Browse_Format_dowoduTableRow_Enter(object sender, EventArgs e)
        {
            if (this.Table.dbInit == false && this.parentTask.ContainsFocus == true)
            {
                // Passes the RowNumber field, not the number last given to InitializeData, so the
                // field has to hold the row's position for the right record to be initialized.
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }
    }
}
