namespace ZenteNor.iBrows_150_211
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
	using KMPRuntime.UI;
	

    /// <summary>This control represents a record data row of the CzSklaDok table.  E.G. CzSklaDok_DK - Rok </summary>
	public class Browse_CzSklaDokTableRow : UserControl
	{
		public Browse_CzSklaDokTableRow() : base()
		{
			InitializeComponent();	// Required for Windows Form Designer support
		}

		/// <summary> The number of the row in the table (K1..KN or K_TableRows-1..S )</summary>
		public int RowNumber;

		private Browse_CzSklaDokTable parentTable;                        // table (on the iBrows task) that contains this row
		
		public virtual Browse_CzSklaDokTable Table
		{
			get
			{
				return parentTable;
			}
			
			set
			{
				parentTable = value;
			}
		}

        /// <summary>Gets the parent task corresponding to this object, this object may not have a parent task.  </summary>
        private Browse_CzSklaDok parentTask
        {
            get
            {
                return this.Table.parentTask;
            }
        }

		public NumberEditor EdittableCzSklaDok_Rok_Rok;
		public NumberEditor EdittableCzSklaDok_Miesiac_Miesiac;
		public NumberEditor EdittableCzSklaDok_KRST_KRST;
		public TextEditor EdittableCzSklaDok_DSP_DSP;
		public TextEditor EdittableCzSklaDok_NrInw_S_Indeks;
		public TextEditor EdittableCzSklaDok_SyDok_SY_dokumentu_Z;
		public NumberEditor EdittableCzSklaDok_RokS_Rok;
		public TextEditor EdittableCzSklaDok_GrNum;
		public NumberEditor EdittableCzSklaDok_NrDok_NR_dokumentu;
		public NumberEditor EdittableCzSklaDok_NrCzSkl_NrCzSkl;
		public TextEditor EdittableCzSklaDok_Nazwa_NZ_asortymentu;
		public NumberEditor EdittableCzSklaDok_Ilo;
		public NumberEditor EdittableCzSklaDok_Cena_Cena;
		public NumberEditor EdittableCzSklaDok_WPBrutto_wartosc;
		public NumberEditor EdittableCzSklaDok_UmNarast_wartosc;
		public NumberEditor EdittableCzSklaDok_SDostaw_Konto_anal_;
		public TextEditor EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P;
		public DateEditor EdittableCzSklaDok_DzZakup;
		public DateEditor EdittableCzSklaDok_DzPrzych;
		public DateEditor EdittableCzSklaDok_DzRozch;
		public DateEditor EdittableCzSklaDok_DzEkspl;
		public NumberEditor EdittableCzSklaDok_RokProd_Rok;
		public NumberEditor EdittableCzSklaDok_McProd_Miesiac;
		public TextEditor EdittableCzSklaDok_NrFabr_NrFabr;
		public TextEditor EdittableCzSklaDok_Opis1_S_Opis;
		public TextEditor EdittableCzSklaDok_Opis2_S_Opis;
		
		private Label borderLabelTop;
		private Label borderLabelBottom;
		private Label borderLabel53;
		private Label borderLabel54;
		private Label borderLabel55;
		private Label borderLabel56;
		private Label borderLabel57;
		private Label borderLabel58;
		private Label borderLabel59;
		private Label borderLabel60;
		private Label borderLabel61;
		private Label borderLabel62;
		private Label borderLabel63;
		private Label borderLabel64;
		private Label borderLabel65;
		private Label borderLabel66;
		private Label borderLabel67;
		private Label borderLabel68;
		private Label borderLabel69;
		private Label borderLabel70;
		private Label borderLabel71;
		private Label borderLabel72;
		private Label borderLabel73;
		private Label borderLabel74;
		private Label borderLabel75;
		private Label borderLabel76;
		private Label borderLabel77;
		private Label borderLabel78;


        /// <summary>Function triggers the Task record data initialization for the task record corresponding to this row.  </summary>
        /// <param name="sender">Object which triggered this event</param>
        /// <param name="e">EventArgs which contain the parameter for the event</param>
        private void Browse_CzSklaDokTableRow_Enter(object sender, EventArgs e)
        {
            if (this.Table.dbInit == false && this.parentTask.ContainsFocus == true)
            {
                this.Table.TaskRecordInitialize(this.RowNumber);
            }
        }

        /// <summary>Focus function to set Table row</summary>
        /// <param name="sender">Object that triggered this event</param>
        /// <param name="e">Eventargs which specify the parameters to the event</param>
        private void borderLabel_Click(object sender, EventArgs e)
        {
            Runtime.Focus(this);
        }
        

        /// <summary>Function maps the task fields to the table row.</summary>
        /// <param name="RowNumber">The number of the row in the table (K1..KN or K_TableRows-1..S )</param>
        public virtual void InitializeData(int RowNumber)
        {
            if (this.Table.DataInitialize(RowNumber))
            {
                    EdittableCzSklaDok_Rok_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal Rok_Rok = this.Table.tableCzSklaDok.Rok.Rok; EdittableCzSklaDok_Rok_Rok.SetValueIfDifferent(Rok_Rok);
    EdittableCzSklaDok_Miesiac_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal Miesiac_Miesiac = this.Table.tableCzSklaDok.Miesiac.Miesiac; EdittableCzSklaDok_Miesiac_Miesiac.SetValueIfDifferent(Miesiac_Miesiac);
    EdittableCzSklaDok_KRST_KRST.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal KRST_KRST = this.Table.tableCzSklaDok.KRST.KRST; EdittableCzSklaDok_KRST_KRST.SetValueIfDifferent(KRST_KRST);
    EdittableCzSklaDok_DSP_DSP.ReadOnly = this.parentTask.executionControl.IsSelectMode;string DSP_DSP = this.Table.tableCzSklaDok.DSP.DSP; EdittableCzSklaDok_DSP_DSP.SetTextIfDifferent(DSP_DSP);
    EdittableCzSklaDok_NrInw_S_Indeks.ReadOnly = this.parentTask.executionControl.IsSelectMode;string NrInw_S_Indeks = this.Table.tableCzSklaDok.NrInw.S_Indeks; EdittableCzSklaDok_NrInw_S_Indeks.SetTextIfDifferent(NrInw_S_Indeks);
    EdittableCzSklaDok_SyDok_SY_dokumentu_Z.ReadOnly = this.parentTask.executionControl.IsSelectMode;string SyDok_SY_dokumentu_Z = this.Table.tableCzSklaDok.SyDok.SY_dokumentu_Z; EdittableCzSklaDok_SyDok_SY_dokumentu_Z.SetTextIfDifferent(SyDok_SY_dokumentu_Z);
    EdittableCzSklaDok_RokS_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal RokS_Rok = this.Table.tableCzSklaDok.RokS.Rok; EdittableCzSklaDok_RokS_Rok.SetValueIfDifferent(RokS_Rok);
    EdittableCzSklaDok_GrNum.ReadOnly = this.parentTask.executionControl.IsSelectMode;string GrNum = this.Table.tableCzSklaDok.GrNum; EdittableCzSklaDok_GrNum.SetTextIfDifferent(GrNum);
    EdittableCzSklaDok_NrDok_NR_dokumentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal NrDok_NR_dokumentu = this.Table.tableCzSklaDok.NrDok.NR_dokumentu; EdittableCzSklaDok_NrDok_NR_dokumentu.SetValueIfDifferent(NrDok_NR_dokumentu);
    EdittableCzSklaDok_NrCzSkl_NrCzSkl.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal NrCzSkl_NrCzSkl = this.Table.tableCzSklaDok.NrCzSkl.NrCzSkl; EdittableCzSklaDok_NrCzSkl_NrCzSkl.SetValueIfDifferent(NrCzSkl_NrCzSkl);
    EdittableCzSklaDok_Nazwa_NZ_asortymentu.ReadOnly = this.parentTask.executionControl.IsSelectMode;string Nazwa_NZ_asortymentu = this.Table.tableCzSklaDok.Nazwa.NZ_asortymentu; EdittableCzSklaDok_Nazwa_NZ_asortymentu.SetTextIfDifferent(Nazwa_NZ_asortymentu);
    EdittableCzSklaDok_Ilo.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal Ilo = this.Table.tableCzSklaDok.Ilo; EdittableCzSklaDok_Ilo.SetValueIfDifferent(Ilo);
    EdittableCzSklaDok_Cena_Cena.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal Cena_Cena = this.Table.tableCzSklaDok.Cena.Cena; EdittableCzSklaDok_Cena_Cena.SetValueIfDifferent(Cena_Cena);
    EdittableCzSklaDok_WPBrutto_wartosc.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal WPBrutto_wartosc = this.Table.tableCzSklaDok.WPBrutto.wartosc; EdittableCzSklaDok_WPBrutto_wartosc.SetValueIfDifferent(WPBrutto_wartosc);
    EdittableCzSklaDok_UmNarast_wartosc.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal UmNarast_wartosc = this.Table.tableCzSklaDok.UmNarast.wartosc; EdittableCzSklaDok_UmNarast_wartosc.SetValueIfDifferent(UmNarast_wartosc);
    EdittableCzSklaDok_SDostaw_Konto_anal_.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal SDostaw_Konto_anal_ = this.Table.tableCzSklaDok.SDostaw.Konto_anal_; EdittableCzSklaDok_SDostaw_Konto_anal_.SetValueIfDifferent(SDostaw_Konto_anal_);
    EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.ReadOnly = this.parentTask.executionControl.IsSelectMode;string WskRozchCalk_Tak_Nie_P = this.Table.tableCzSklaDok.WskRozchCalk.Tak_Nie_P_String; EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.SetTextIfDifferent(WskRozchCalk_Tak_Nie_P);
    EdittableCzSklaDok_DzZakup.ReadOnly = this.parentTask.executionControl.IsSelectMode;System.DateTime DzZakup = this.Table.tableCzSklaDok.DzZakup; EdittableCzSklaDok_DzZakup.SetValueIfDifferent(DzZakup);
    EdittableCzSklaDok_DzPrzych.ReadOnly = this.parentTask.executionControl.IsSelectMode;System.DateTime DzPrzych = this.Table.tableCzSklaDok.DzPrzych; EdittableCzSklaDok_DzPrzych.SetValueIfDifferent(DzPrzych);
    EdittableCzSklaDok_DzRozch.ReadOnly = this.parentTask.executionControl.IsSelectMode;System.DateTime DzRozch = this.Table.tableCzSklaDok.DzRozch; EdittableCzSklaDok_DzRozch.SetValueIfDifferent(DzRozch);
    EdittableCzSklaDok_DzEkspl.ReadOnly = this.parentTask.executionControl.IsSelectMode;System.DateTime DzEkspl = this.Table.tableCzSklaDok.DzEkspl; EdittableCzSklaDok_DzEkspl.SetValueIfDifferent(DzEkspl);
    EdittableCzSklaDok_RokProd_Rok.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal RokProd_Rok = this.Table.tableCzSklaDok.RokProd.Rok; EdittableCzSklaDok_RokProd_Rok.SetValueIfDifferent(RokProd_Rok);
    EdittableCzSklaDok_McProd_Miesiac.ReadOnly = this.parentTask.executionControl.IsSelectMode;decimal McProd_Miesiac = this.Table.tableCzSklaDok.McProd.Miesiac; EdittableCzSklaDok_McProd_Miesiac.SetValueIfDifferent(McProd_Miesiac);
    EdittableCzSklaDok_NrFabr_NrFabr.ReadOnly = this.parentTask.executionControl.IsSelectMode;string NrFabr_NrFabr = this.Table.tableCzSklaDok.NrFabr.NrFabr; EdittableCzSklaDok_NrFabr_NrFabr.SetTextIfDifferent(NrFabr_NrFabr);
    EdittableCzSklaDok_Opis1_S_Opis.ReadOnly = this.parentTask.executionControl.IsSelectMode;string Opis1_S_Opis = this.Table.tableCzSklaDok.Opis1.S_Opis; EdittableCzSklaDok_Opis1_S_Opis.SetTextIfDifferent(Opis1_S_Opis);
    EdittableCzSklaDok_Opis2_S_Opis.ReadOnly = this.parentTask.executionControl.IsSelectMode;string Opis2_S_Opis = this.Table.tableCzSklaDok.Opis2.S_Opis; EdittableCzSklaDok_Opis2_S_Opis.SetTextIfDifferent(Opis2_S_Opis);
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>This function sets the row lines to active colors on select .</summary>
        /// <param name="selected">show the select style</param>
        public virtual void SelectRow(bool selected)
        {
            if (selected)
            {
                //the focus has to be set only if the parent form contains the focus
                if (this.parentTask.ContainsFocus)
                {
                    this.Visible = true;
                    Runtime.Focus(this);
                }
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
            else
            {
                this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }


		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_Rok_Rok_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_Rok_Rok_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_Rok_Rok.Enabled && !EdittableCzSklaDok_Rok_Rok.ReadOnly && EdittableCzSklaDok_Rok_Rok.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.Rok.Rok = (Int32)EdittableCzSklaDok_Rok_Rok.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_Rok_Rok;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_Miesiac_Miesiac_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_Miesiac_Miesiac_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_Miesiac_Miesiac.Enabled && !EdittableCzSklaDok_Miesiac_Miesiac.ReadOnly && EdittableCzSklaDok_Miesiac_Miesiac.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.Miesiac.Miesiac = (Int32)EdittableCzSklaDok_Miesiac_Miesiac.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_Miesiac_Miesiac;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_KRST_KRST_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_KRST_KRST.Enabled && !EdittableCzSklaDok_KRST_KRST.ReadOnly && EdittableCzSklaDok_KRST_KRST.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.KRST.KRST = (Int32)EdittableCzSklaDok_KRST_KRST.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_KRST_KRST;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_DSP_DSP_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_DSP_DSP_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_DSP_DSP.Enabled && !EdittableCzSklaDok_DSP_DSP.ReadOnly && EdittableCzSklaDok_DSP_DSP.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.DSP.DSP = EdittableCzSklaDok_DSP_DSP.Text;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_DSP_DSP;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_NrInw_S_Indeks.Enabled && !EdittableCzSklaDok_NrInw_S_Indeks.ReadOnly && EdittableCzSklaDok_NrInw_S_Indeks.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.NrInw.S_Indeks = EdittableCzSklaDok_NrInw_S_Indeks.Text;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_NrInw_S_Indeks;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Enabled && !EdittableCzSklaDok_SyDok_SY_dokumentu_Z.ReadOnly && EdittableCzSklaDok_SyDok_SY_dokumentu_Z.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.SyDok.SY_dokumentu_Z = EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Text;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_SyDok_SY_dokumentu_Z;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_RokS_Rok_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_RokS_Rok_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_RokS_Rok.Enabled && !EdittableCzSklaDok_RokS_Rok.ReadOnly && EdittableCzSklaDok_RokS_Rok.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.RokS.Rok = (Int32)EdittableCzSklaDok_RokS_Rok.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_RokS_Rok;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_GrNum_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_GrNum_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_GrNum.Enabled && !EdittableCzSklaDok_GrNum.ReadOnly && EdittableCzSklaDok_GrNum.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.GrNum = EdittableCzSklaDok_GrNum.Text;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_GrNum;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_NrDok_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_NrDok_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_NrDok_NR_dokumentu.Enabled && !EdittableCzSklaDok_NrDok_NR_dokumentu.ReadOnly && EdittableCzSklaDok_NrDok_NR_dokumentu.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.NrDok.NR_dokumentu = (Int32)EdittableCzSklaDok_NrDok_NR_dokumentu.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_NrDok_NR_dokumentu;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_NrCzSkl_NrCzSkl_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_NrCzSkl_NrCzSkl_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_NrCzSkl_NrCzSkl.Enabled && !EdittableCzSklaDok_NrCzSkl_NrCzSkl.ReadOnly && EdittableCzSklaDok_NrCzSkl_NrCzSkl.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.NrCzSkl.NrCzSkl = (Int32)EdittableCzSklaDok_NrCzSkl_NrCzSkl.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_NrCzSkl_NrCzSkl;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_Nazwa_NZ_asortymentu.Enabled && !EdittableCzSklaDok_Nazwa_NZ_asortymentu.ReadOnly && EdittableCzSklaDok_Nazwa_NZ_asortymentu.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.Nazwa.NZ_asortymentu = EdittableCzSklaDok_Nazwa_NZ_asortymentu.Text;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_Nazwa_NZ_asortymentu;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_Ilo_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_Ilo_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_Ilo.Enabled && !EdittableCzSklaDok_Ilo.ReadOnly && EdittableCzSklaDok_Ilo.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.Ilo = (Int32)EdittableCzSklaDok_Ilo.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_Ilo;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_Cena_Cena_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_Cena_Cena_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_Cena_Cena.Enabled && !EdittableCzSklaDok_Cena_Cena.ReadOnly && EdittableCzSklaDok_Cena_Cena.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.Cena.Cena = EdittableCzSklaDok_Cena_Cena.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_Cena_Cena;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_WPBrutto_wartosc_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_WPBrutto_wartosc_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_WPBrutto_wartosc.Enabled && !EdittableCzSklaDok_WPBrutto_wartosc.ReadOnly && EdittableCzSklaDok_WPBrutto_wartosc.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.WPBrutto.wartosc = EdittableCzSklaDok_WPBrutto_wartosc.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_WPBrutto_wartosc;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_UmNarast_wartosc_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_UmNarast_wartosc_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_UmNarast_wartosc.Enabled && !EdittableCzSklaDok_UmNarast_wartosc.ReadOnly && EdittableCzSklaDok_UmNarast_wartosc.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.UmNarast.wartosc = EdittableCzSklaDok_UmNarast_wartosc.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_UmNarast_wartosc;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_SDostaw_Konto_anal__Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_SDostaw_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_SDostaw_Konto_anal_.Enabled && !EdittableCzSklaDok_SDostaw_Konto_anal_.ReadOnly && EdittableCzSklaDok_SDostaw_Konto_anal_.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.SDostaw.Konto_anal_ = (Int32)EdittableCzSklaDok_SDostaw_Konto_anal_.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_SDostaw_Konto_anal_;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Enabled && !EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.ReadOnly && EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.IsUserModified)
			{
				string actualValue = Common.FindRangedText( EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Text, parentTask.tableCzSklaDok.WskRozchCalk.Tak_Nie_P_String, parentTask.tableCzSklaDok.WskRozchCalk.range_Tak_Nie_P );
				this.parentTask.tableCzSklaDok.WskRozchCalk.Tak_Nie_P_String = actualValue;
				EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Text = actualValue;
				
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_DzZakup_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_DzZakup_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_DzZakup.Enabled && !EdittableCzSklaDok_DzZakup.ReadOnly && EdittableCzSklaDok_DzZakup.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.DzZakup = EdittableCzSklaDok_DzZakup.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_DzZakup;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_DzPrzych_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_DzPrzych_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_DzPrzych.Enabled && !EdittableCzSklaDok_DzPrzych.ReadOnly && EdittableCzSklaDok_DzPrzych.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.DzPrzych = EdittableCzSklaDok_DzPrzych.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_DzPrzych;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_DzRozch_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_DzRozch_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_DzRozch.Enabled && !EdittableCzSklaDok_DzRozch.ReadOnly && EdittableCzSklaDok_DzRozch.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.DzRozch = EdittableCzSklaDok_DzRozch.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_DzRozch;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_DzEkspl_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_DzEkspl_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_DzEkspl.Enabled && !EdittableCzSklaDok_DzEkspl.ReadOnly && EdittableCzSklaDok_DzEkspl.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.DzEkspl = EdittableCzSklaDok_DzEkspl.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_DzEkspl;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_RokProd_Rok_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_RokProd_Rok_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_RokProd_Rok.Enabled && !EdittableCzSklaDok_RokProd_Rok.ReadOnly && EdittableCzSklaDok_RokProd_Rok.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.RokProd.Rok = (Int32)EdittableCzSklaDok_RokProd_Rok.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_RokProd_Rok;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_McProd_Miesiac_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_McProd_Miesiac_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_McProd_Miesiac.Enabled && !EdittableCzSklaDok_McProd_Miesiac.ReadOnly && EdittableCzSklaDok_McProd_Miesiac.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.McProd.Miesiac = (Int32)EdittableCzSklaDok_McProd_Miesiac.Value;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_McProd_Miesiac;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		

		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_NrFabr_NrFabr_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_NrFabr_NrFabr_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_NrFabr_NrFabr.Enabled && !EdittableCzSklaDok_NrFabr_NrFabr.ReadOnly && EdittableCzSklaDok_NrFabr_NrFabr.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.NrFabr.NrFabr = EdittableCzSklaDok_NrFabr_NrFabr.Text;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_NrFabr_NrFabr;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_Opis1_S_Opis_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_Opis1_S_Opis_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_Opis1_S_Opis.Enabled && !EdittableCzSklaDok_Opis1_S_Opis.ReadOnly && EdittableCzSklaDok_Opis1_S_Opis.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.Opis1.S_Opis = EdittableCzSklaDok_Opis1_S_Opis.Text;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_Opis1_S_Opis;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		
		// The control1.Enter(sender, e) event handler.
		private void EdittableCzSklaDok_Opis2_S_Opis_Enter(object sender, EventArgs e)
		{
			this.parentTask.executionControl.CurrentControl = (Control)sender;
			if (this.parentTask.executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
		}
		

        // The control1.Validated(sender, e) event handler.
		private void EdittableCzSklaDok_Opis2_S_Opis_Validated(object sender, EventArgs e)
		{
			if (this.parentTask.executionControl.BindControls && EdittableCzSklaDok_Opis2_S_Opis.Enabled && !EdittableCzSklaDok_Opis2_S_Opis.ReadOnly && EdittableCzSklaDok_Opis2_S_Opis.IsUserModified)
			{
				this.parentTask.tableCzSklaDok.Opis2.S_Opis = EdittableCzSklaDok_Opis2_S_Opis.Text;
			}

		    this.parentTask.executionControl.PreviousControl = EdittableCzSklaDok_Opis2_S_Opis;
			this.parentTask.executionControl.CurrentControl = this.ActiveControl;
			this.parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		



        /// <summary>Method generated by the Visual Studio Editor, please do not edit manually</summary>
        private void InitializeComponent()
		{
			EdittableCzSklaDok_Rok_Rok = new NumberEditor();
			EdittableCzSklaDok_Miesiac_Miesiac = new NumberEditor();
			EdittableCzSklaDok_KRST_KRST = new NumberEditor();
			EdittableCzSklaDok_DSP_DSP = new TextEditor();
			EdittableCzSklaDok_NrInw_S_Indeks = new TextEditor();
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z = new TextEditor();
			EdittableCzSklaDok_RokS_Rok = new NumberEditor();
			EdittableCzSklaDok_GrNum = new TextEditor();
			EdittableCzSklaDok_NrDok_NR_dokumentu = new NumberEditor();
			EdittableCzSklaDok_NrCzSkl_NrCzSkl = new NumberEditor();
			EdittableCzSklaDok_Nazwa_NZ_asortymentu = new TextEditor();
			EdittableCzSklaDok_Ilo = new NumberEditor();
			EdittableCzSklaDok_Cena_Cena = new NumberEditor();
			EdittableCzSklaDok_WPBrutto_wartosc = new NumberEditor();
			EdittableCzSklaDok_UmNarast_wartosc = new NumberEditor();
			EdittableCzSklaDok_SDostaw_Konto_anal_ = new NumberEditor();
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P = new TextEditor();
			EdittableCzSklaDok_DzZakup = new DateEditor();
			EdittableCzSklaDok_DzPrzych = new DateEditor();
			EdittableCzSklaDok_DzRozch = new DateEditor();
			EdittableCzSklaDok_DzEkspl = new DateEditor();
			EdittableCzSklaDok_RokProd_Rok = new NumberEditor();
			EdittableCzSklaDok_McProd_Miesiac = new NumberEditor();
			EdittableCzSklaDok_NrFabr_NrFabr = new TextEditor();
			EdittableCzSklaDok_Opis1_S_Opis = new TextEditor();
			EdittableCzSklaDok_Opis2_S_Opis = new TextEditor();
			this.SuspendLayout();
			// 
			// EdittableCzSklaDok_Rok_Rok
			// 
			EdittableCzSklaDok_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_Rok_Rok.Location = new System.Drawing.Point(5, 3);
			EdittableCzSklaDok_Rok_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			EdittableCzSklaDok_Rok_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_Rok_Rok.Name = "EdittableCzSklaDok_Rok_Rok";
			EdittableCzSklaDok_Rok_Rok.ReadOnly = true;
			EdittableCzSklaDok_Rok_Rok.Size = new System.Drawing.Size(32, 13);
			EdittableCzSklaDok_Rok_Rok.TabIndex = 1;
			EdittableCzSklaDok_Rok_Rok.TabStop = true;
			EdittableCzSklaDok_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableCzSklaDok_Rok_Rok.Enter += new EventHandler(EdittableCzSklaDok_Rok_Rok_Enter);
            EdittableCzSklaDok_Rok_Rok.Validated += new EventHandler(EdittableCzSklaDok_Rok_Rok_Validated);
			// 
			// EdittableCzSklaDok_Miesiac_Miesiac
			// 
			EdittableCzSklaDok_Miesiac_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_Miesiac_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_Miesiac_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_Miesiac_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_Miesiac_Miesiac.Location = new System.Drawing.Point(48, 3);
			EdittableCzSklaDok_Miesiac_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0});
			EdittableCzSklaDok_Miesiac_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_Miesiac_Miesiac.Name = "EdittableCzSklaDok_Miesiac_Miesiac";
			EdittableCzSklaDok_Miesiac_Miesiac.ReadOnly = true;
			EdittableCzSklaDok_Miesiac_Miesiac.Size = new System.Drawing.Size(19, 13);
			EdittableCzSklaDok_Miesiac_Miesiac.TabIndex = 2;
			EdittableCzSklaDok_Miesiac_Miesiac.TabStop = true;
			EdittableCzSklaDok_Miesiac_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableCzSklaDok_Miesiac_Miesiac.Enter += new EventHandler(EdittableCzSklaDok_Miesiac_Miesiac_Enter);
            EdittableCzSklaDok_Miesiac_Miesiac.Validated += new EventHandler(EdittableCzSklaDok_Miesiac_Miesiac_Validated);
			// 
			// EdittableCzSklaDok_KRST_KRST
			// 
			EdittableCzSklaDok_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_KRST_KRST.Location = new System.Drawing.Point(99, 3);
			EdittableCzSklaDok_KRST_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			EdittableCzSklaDok_KRST_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_KRST_KRST.Name = "EdittableCzSklaDok_KRST_KRST";
			EdittableCzSklaDok_KRST_KRST.ReadOnly = true;
			EdittableCzSklaDok_KRST_KRST.Size = new System.Drawing.Size(26, 13);
			EdittableCzSklaDok_KRST_KRST.TabIndex = 3;
			EdittableCzSklaDok_KRST_KRST.TabStop = true;
			EdittableCzSklaDok_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableCzSklaDok_KRST_KRST.Enter += new EventHandler(EdittableCzSklaDok_KRST_KRST_Enter);
            EdittableCzSklaDok_KRST_KRST.Validated += new EventHandler(EdittableCzSklaDok_KRST_KRST_Validated);
			// 
			// EdittableCzSklaDok_DSP_DSP
			// 
			EdittableCzSklaDok_DSP_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_DSP_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_DSP_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_DSP_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_DSP_DSP.Location = new System.Drawing.Point(142, 3);
			EdittableCzSklaDok_DSP_DSP.Mask = "UUUU";
			EdittableCzSklaDok_DSP_DSP.Name = "EdittableCzSklaDok_DSP_DSP";
			EdittableCzSklaDok_DSP_DSP.ReadOnly = true;
			EdittableCzSklaDok_DSP_DSP.Size = new System.Drawing.Size(38, 13);
			EdittableCzSklaDok_DSP_DSP.TabIndex = 4;
			EdittableCzSklaDok_DSP_DSP.TabStop = true;
            EdittableCzSklaDok_DSP_DSP.Enter += new EventHandler(EdittableCzSklaDok_DSP_DSP_Enter);
            EdittableCzSklaDok_DSP_DSP.Validated += new EventHandler(EdittableCzSklaDok_DSP_DSP_Validated);
			// 
			// EdittableCzSklaDok_NrInw_S_Indeks
			// 
			EdittableCzSklaDok_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_NrInw_S_Indeks.Location = new System.Drawing.Point(190, 3);
			EdittableCzSklaDok_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			EdittableCzSklaDok_NrInw_S_Indeks.Name = "EdittableCzSklaDok_NrInw_S_Indeks";
			EdittableCzSklaDok_NrInw_S_Indeks.ReadOnly = true;
			EdittableCzSklaDok_NrInw_S_Indeks.Size = new System.Drawing.Size(85, 13);
			EdittableCzSklaDok_NrInw_S_Indeks.TabIndex = 5;
			EdittableCzSklaDok_NrInw_S_Indeks.TabStop = true;
            EdittableCzSklaDok_NrInw_S_Indeks.Enter += new EventHandler(EdittableCzSklaDok_NrInw_S_Indeks_Enter);
            EdittableCzSklaDok_NrInw_S_Indeks.Validated += new EventHandler(EdittableCzSklaDok_NrInw_S_Indeks_Validated);
			// 
			// EdittableCzSklaDok_SyDok_SY_dokumentu_Z
			// 
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Location = new System.Drawing.Point(285, 3);
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Mask = "UUU";
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Name = "EdittableCzSklaDok_SyDok_SY_dokumentu_Z";
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.ReadOnly = true;
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Size = new System.Drawing.Size(29, 13);
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.TabIndex = 6;
			EdittableCzSklaDok_SyDok_SY_dokumentu_Z.TabStop = true;
            EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Enter += new EventHandler(EdittableCzSklaDok_SyDok_SY_dokumentu_Z_Enter);
            EdittableCzSklaDok_SyDok_SY_dokumentu_Z.Validated += new EventHandler(EdittableCzSklaDok_SyDok_SY_dokumentu_Z_Validated);
			// 
			// EdittableCzSklaDok_RokS_Rok
			// 
			EdittableCzSklaDok_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_RokS_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_RokS_Rok.Location = new System.Drawing.Point(332, 3);
			EdittableCzSklaDok_RokS_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			EdittableCzSklaDok_RokS_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_RokS_Rok.Name = "EdittableCzSklaDok_RokS_Rok";
			EdittableCzSklaDok_RokS_Rok.ReadOnly = true;
			EdittableCzSklaDok_RokS_Rok.Size = new System.Drawing.Size(32, 13);
			EdittableCzSklaDok_RokS_Rok.TabIndex = 7;
			EdittableCzSklaDok_RokS_Rok.TabStop = true;
			EdittableCzSklaDok_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableCzSklaDok_RokS_Rok.Enter += new EventHandler(EdittableCzSklaDok_RokS_Rok_Enter);
            EdittableCzSklaDok_RokS_Rok.Validated += new EventHandler(EdittableCzSklaDok_RokS_Rok_Validated);
			// 
			// EdittableCzSklaDok_GrNum
			// 
			EdittableCzSklaDok_GrNum.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_GrNum.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_GrNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_GrNum.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_GrNum.Location = new System.Drawing.Point(375, 3);
			EdittableCzSklaDok_GrNum.Mask = "UUU";
			EdittableCzSklaDok_GrNum.Name = "EdittableCzSklaDok_GrNum";
			EdittableCzSklaDok_GrNum.ReadOnly = true;
			EdittableCzSklaDok_GrNum.Size = new System.Drawing.Size(29, 13);
			EdittableCzSklaDok_GrNum.TabIndex = 8;
			EdittableCzSklaDok_GrNum.TabStop = true;
            EdittableCzSklaDok_GrNum.Enter += new EventHandler(EdittableCzSklaDok_GrNum_Enter);
            EdittableCzSklaDok_GrNum.Validated += new EventHandler(EdittableCzSklaDok_GrNum_Validated);
			// 
			// EdittableCzSklaDok_NrDok_NR_dokumentu
			// 
			EdittableCzSklaDok_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_NrDok_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_NrDok_NR_dokumentu.Location = new System.Drawing.Point(422, 3);
			EdittableCzSklaDok_NrDok_NR_dokumentu.Maximum = new decimal(new int[] { 999999, 0, 0, 0});
			EdittableCzSklaDok_NrDok_NR_dokumentu.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_NrDok_NR_dokumentu.Name = "EdittableCzSklaDok_NrDok_NR_dokumentu";
			EdittableCzSklaDok_NrDok_NR_dokumentu.ReadOnly = true;
			EdittableCzSklaDok_NrDok_NR_dokumentu.Size = new System.Drawing.Size(48, 13);
			EdittableCzSklaDok_NrDok_NR_dokumentu.TabIndex = 9;
			EdittableCzSklaDok_NrDok_NR_dokumentu.TabStop = true;
			EdittableCzSklaDok_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableCzSklaDok_NrDok_NR_dokumentu.Enter += new EventHandler(EdittableCzSklaDok_NrDok_NR_dokumentu_Enter);
            EdittableCzSklaDok_NrDok_NR_dokumentu.Validated += new EventHandler(EdittableCzSklaDok_NrDok_NR_dokumentu_Validated);
			// 
			// EdittableCzSklaDok_NrCzSkl_NrCzSkl
			// 
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.Location = new System.Drawing.Point(480, 3);
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.Name = "EdittableCzSklaDok_NrCzSkl_NrCzSkl";
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.ReadOnly = true;
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.Size = new System.Drawing.Size(26, 13);
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.TabIndex = 10;
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.TabStop = true;
			EdittableCzSklaDok_NrCzSkl_NrCzSkl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableCzSklaDok_NrCzSkl_NrCzSkl.Enter += new EventHandler(EdittableCzSklaDok_NrCzSkl_NrCzSkl_Enter);
            EdittableCzSklaDok_NrCzSkl_NrCzSkl.Validated += new EventHandler(EdittableCzSklaDok_NrCzSkl_NrCzSkl_Validated);
			// 
			// EdittableCzSklaDok_Nazwa_NZ_asortymentu
			// 
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(532, 3);
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.Name = "EdittableCzSklaDok_Nazwa_NZ_asortymentu";
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.ReadOnly = true;
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(325, 13);
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.TabIndex = 11;
			EdittableCzSklaDok_Nazwa_NZ_asortymentu.TabStop = true;
            EdittableCzSklaDok_Nazwa_NZ_asortymentu.Enter += new EventHandler(EdittableCzSklaDok_Nazwa_NZ_asortymentu_Enter);
            EdittableCzSklaDok_Nazwa_NZ_asortymentu.Validated += new EventHandler(EdittableCzSklaDok_Nazwa_NZ_asortymentu_Validated);
			// 
			// EdittableCzSklaDok_Ilo
			// 
			EdittableCzSklaDok_Ilo.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_Ilo.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_Ilo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_Ilo.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_Ilo.Location = new System.Drawing.Point(868, 3);
			EdittableCzSklaDok_Ilo.Maximum = new decimal(new int[] { 99999, 0, 0, 0});
			EdittableCzSklaDok_Ilo.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_Ilo.Name = "EdittableCzSklaDok_Ilo";
			EdittableCzSklaDok_Ilo.ReadOnly = true;
			EdittableCzSklaDok_Ilo.Size = new System.Drawing.Size(40, 13);
			EdittableCzSklaDok_Ilo.TabIndex = 12;
			EdittableCzSklaDok_Ilo.TabStop = true;
			EdittableCzSklaDok_Ilo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableCzSklaDok_Ilo.Enter += new EventHandler(EdittableCzSklaDok_Ilo_Enter);
            EdittableCzSklaDok_Ilo.Validated += new EventHandler(EdittableCzSklaDok_Ilo_Validated);
			// 
			// EdittableCzSklaDok_Cena_Cena
			// 
			EdittableCzSklaDok_Cena_Cena.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_Cena_Cena.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_Cena_Cena.DecimalPlaces = 2;
			EdittableCzSklaDok_Cena_Cena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_Cena_Cena.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_Cena_Cena.Location = new System.Drawing.Point(918, 3);
			EdittableCzSklaDok_Cena_Cena.Maximum = new decimal(new int[] { 1215752191, 23, 0, 131072});
			EdittableCzSklaDok_Cena_Cena.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_Cena_Cena.Name = "EdittableCzSklaDok_Cena_Cena";
			EdittableCzSklaDok_Cena_Cena.ReadOnly = true;
			EdittableCzSklaDok_Cena_Cena.Size = new System.Drawing.Size(91, 13);
			EdittableCzSklaDok_Cena_Cena.TabIndex = 13;
			EdittableCzSklaDok_Cena_Cena.TabStop = true;
			EdittableCzSklaDok_Cena_Cena.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklaDok_Cena_Cena.ThousandsSeparator = true;
            EdittableCzSklaDok_Cena_Cena.Enter += new EventHandler(EdittableCzSklaDok_Cena_Cena_Enter);
            EdittableCzSklaDok_Cena_Cena.Validated += new EventHandler(EdittableCzSklaDok_Cena_Cena_Validated);
			// 
			// EdittableCzSklaDok_WPBrutto_wartosc
			// 
			EdittableCzSklaDok_WPBrutto_wartosc.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_WPBrutto_wartosc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_WPBrutto_wartosc.DecimalPlaces = 2;
			EdittableCzSklaDok_WPBrutto_wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_WPBrutto_wartosc.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_WPBrutto_wartosc.Location = new System.Drawing.Point(1019, 3);
			EdittableCzSklaDok_WPBrutto_wartosc.Maximum = new decimal(new int[] { 276447231, 23283, 0, 131072});
			EdittableCzSklaDok_WPBrutto_wartosc.Minimum = new decimal(new int[] { 276447231, 23283, 0, -2147352576});
			EdittableCzSklaDok_WPBrutto_wartosc.Name = "EdittableCzSklaDok_WPBrutto_wartosc";
			EdittableCzSklaDok_WPBrutto_wartosc.ReadOnly = true;
			EdittableCzSklaDok_WPBrutto_wartosc.Size = new System.Drawing.Size(118, 13);
			EdittableCzSklaDok_WPBrutto_wartosc.TabIndex = 14;
			EdittableCzSklaDok_WPBrutto_wartosc.TabStop = true;
			EdittableCzSklaDok_WPBrutto_wartosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklaDok_WPBrutto_wartosc.ThousandsSeparator = true;
            EdittableCzSklaDok_WPBrutto_wartosc.Enter += new EventHandler(EdittableCzSklaDok_WPBrutto_wartosc_Enter);
            EdittableCzSklaDok_WPBrutto_wartosc.Validated += new EventHandler(EdittableCzSklaDok_WPBrutto_wartosc_Validated);
			// 
			// EdittableCzSklaDok_UmNarast_wartosc
			// 
			EdittableCzSklaDok_UmNarast_wartosc.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_UmNarast_wartosc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_UmNarast_wartosc.DecimalPlaces = 2;
			EdittableCzSklaDok_UmNarast_wartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_UmNarast_wartosc.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_UmNarast_wartosc.Location = new System.Drawing.Point(1146, 3);
			EdittableCzSklaDok_UmNarast_wartosc.Maximum = new decimal(new int[] { 276447231, 23283, 0, 131072});
			EdittableCzSklaDok_UmNarast_wartosc.Minimum = new decimal(new int[] { 276447231, 23283, 0, -2147352576});
			EdittableCzSklaDok_UmNarast_wartosc.Name = "EdittableCzSklaDok_UmNarast_wartosc";
			EdittableCzSklaDok_UmNarast_wartosc.ReadOnly = true;
			EdittableCzSklaDok_UmNarast_wartosc.Size = new System.Drawing.Size(118, 13);
			EdittableCzSklaDok_UmNarast_wartosc.TabIndex = 15;
			EdittableCzSklaDok_UmNarast_wartosc.TabStop = true;
			EdittableCzSklaDok_UmNarast_wartosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableCzSklaDok_UmNarast_wartosc.ThousandsSeparator = true;
            EdittableCzSklaDok_UmNarast_wartosc.Enter += new EventHandler(EdittableCzSklaDok_UmNarast_wartosc_Enter);
            EdittableCzSklaDok_UmNarast_wartosc.Validated += new EventHandler(EdittableCzSklaDok_UmNarast_wartosc_Validated);
			// 
			// EdittableCzSklaDok_SDostaw_Konto_anal_
			// 
			EdittableCzSklaDok_SDostaw_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_SDostaw_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_SDostaw_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_SDostaw_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_SDostaw_Konto_anal_.HasPadding = true;
			EdittableCzSklaDok_SDostaw_Konto_anal_.Location = new System.Drawing.Point(1274, 3);
			EdittableCzSklaDok_SDostaw_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
			EdittableCzSklaDok_SDostaw_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_SDostaw_Konto_anal_.Name = "EdittableCzSklaDok_SDostaw_Konto_anal_";
			EdittableCzSklaDok_SDostaw_Konto_anal_.ReadOnly = true;
			EdittableCzSklaDok_SDostaw_Konto_anal_.Size = new System.Drawing.Size(54, 13);
			EdittableCzSklaDok_SDostaw_Konto_anal_.TabIndex = 16;
			EdittableCzSklaDok_SDostaw_Konto_anal_.TabStop = true;
			EdittableCzSklaDok_SDostaw_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableCzSklaDok_SDostaw_Konto_anal_.Enter += new EventHandler(EdittableCzSklaDok_SDostaw_Konto_anal__Enter);
            EdittableCzSklaDok_SDostaw_Konto_anal_.Validated += new EventHandler(EdittableCzSklaDok_SDostaw_Konto_anal__Validated);
			// 
			// EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P
			// 
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Location = new System.Drawing.Point(1338, 3);
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Mask = "X";
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Name = "EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P";
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.ReadOnly = true;
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.TabIndex = 17;
			EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.TabStop = true;
            EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Enter += new EventHandler(EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P_Enter);
            EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P.Validated += new EventHandler(EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P_Validated);
			// 
			// EdittableCzSklaDok_DzZakup
			// 
			EdittableCzSklaDok_DzZakup.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_DzZakup.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_DzZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_DzZakup.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_DzZakup.Location = new System.Drawing.Point(1426, 3);
			EdittableCzSklaDok_DzZakup.Name = "EdittableCzSklaDok_DzZakup";
			EdittableCzSklaDok_DzZakup.ReadOnly = true;
			EdittableCzSklaDok_DzZakup.Size = new System.Drawing.Size(78, 13);
			EdittableCzSklaDok_DzZakup.TabIndex = 18;
			EdittableCzSklaDok_DzZakup.TabStop = true;
            EdittableCzSklaDok_DzZakup.Enter += new EventHandler(EdittableCzSklaDok_DzZakup_Enter);
            EdittableCzSklaDok_DzZakup.Validated += new EventHandler(EdittableCzSklaDok_DzZakup_Validated);
			// 
			// EdittableCzSklaDok_DzPrzych
			// 
			EdittableCzSklaDok_DzPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_DzPrzych.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_DzPrzych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_DzPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_DzPrzych.Location = new System.Drawing.Point(1514, 3);
			EdittableCzSklaDok_DzPrzych.Name = "EdittableCzSklaDok_DzPrzych";
			EdittableCzSklaDok_DzPrzych.ReadOnly = true;
			EdittableCzSklaDok_DzPrzych.Size = new System.Drawing.Size(78, 13);
			EdittableCzSklaDok_DzPrzych.TabIndex = 19;
			EdittableCzSklaDok_DzPrzych.TabStop = true;
            EdittableCzSklaDok_DzPrzych.Enter += new EventHandler(EdittableCzSklaDok_DzPrzych_Enter);
            EdittableCzSklaDok_DzPrzych.Validated += new EventHandler(EdittableCzSklaDok_DzPrzych_Validated);
			// 
			// EdittableCzSklaDok_DzRozch
			// 
			EdittableCzSklaDok_DzRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_DzRozch.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_DzRozch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_DzRozch.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_DzRozch.Location = new System.Drawing.Point(1601, 3);
			EdittableCzSklaDok_DzRozch.Name = "EdittableCzSklaDok_DzRozch";
			EdittableCzSklaDok_DzRozch.ReadOnly = true;
			EdittableCzSklaDok_DzRozch.Size = new System.Drawing.Size(78, 13);
			EdittableCzSklaDok_DzRozch.TabIndex = 20;
			EdittableCzSklaDok_DzRozch.TabStop = true;
            EdittableCzSklaDok_DzRozch.Enter += new EventHandler(EdittableCzSklaDok_DzRozch_Enter);
            EdittableCzSklaDok_DzRozch.Validated += new EventHandler(EdittableCzSklaDok_DzRozch_Validated);
			// 
			// EdittableCzSklaDok_DzEkspl
			// 
			EdittableCzSklaDok_DzEkspl.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_DzEkspl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_DzEkspl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_DzEkspl.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_DzEkspl.Location = new System.Drawing.Point(1689, 3);
			EdittableCzSklaDok_DzEkspl.Name = "EdittableCzSklaDok_DzEkspl";
			EdittableCzSklaDok_DzEkspl.ReadOnly = true;
			EdittableCzSklaDok_DzEkspl.Size = new System.Drawing.Size(78, 13);
			EdittableCzSklaDok_DzEkspl.TabIndex = 21;
			EdittableCzSklaDok_DzEkspl.TabStop = true;
            EdittableCzSklaDok_DzEkspl.Enter += new EventHandler(EdittableCzSklaDok_DzEkspl_Enter);
            EdittableCzSklaDok_DzEkspl.Validated += new EventHandler(EdittableCzSklaDok_DzEkspl_Validated);
			// 
			// EdittableCzSklaDok_RokProd_Rok
			// 
			EdittableCzSklaDok_RokProd_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_RokProd_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_RokProd_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_RokProd_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_RokProd_Rok.Location = new System.Drawing.Point(1776, 3);
			EdittableCzSklaDok_RokProd_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			EdittableCzSklaDok_RokProd_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_RokProd_Rok.Name = "EdittableCzSklaDok_RokProd_Rok";
			EdittableCzSklaDok_RokProd_Rok.ReadOnly = true;
			EdittableCzSklaDok_RokProd_Rok.Size = new System.Drawing.Size(32, 13);
			EdittableCzSklaDok_RokProd_Rok.TabIndex = 22;
			EdittableCzSklaDok_RokProd_Rok.TabStop = true;
			EdittableCzSklaDok_RokProd_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableCzSklaDok_RokProd_Rok.Enter += new EventHandler(EdittableCzSklaDok_RokProd_Rok_Enter);
            EdittableCzSklaDok_RokProd_Rok.Validated += new EventHandler(EdittableCzSklaDok_RokProd_Rok_Validated);
			// 
			// EdittableCzSklaDok_McProd_Miesiac
			// 
			EdittableCzSklaDok_McProd_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_McProd_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_McProd_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_McProd_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_McProd_Miesiac.Location = new System.Drawing.Point(1834, 3);
			EdittableCzSklaDok_McProd_Miesiac.Maximum = new decimal(new int[] { 99, 0, 0, 0});
			EdittableCzSklaDok_McProd_Miesiac.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			EdittableCzSklaDok_McProd_Miesiac.Name = "EdittableCzSklaDok_McProd_Miesiac";
			EdittableCzSklaDok_McProd_Miesiac.ReadOnly = true;
			EdittableCzSklaDok_McProd_Miesiac.Size = new System.Drawing.Size(19, 13);
			EdittableCzSklaDok_McProd_Miesiac.TabIndex = 23;
			EdittableCzSklaDok_McProd_Miesiac.TabStop = true;
			EdittableCzSklaDok_McProd_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableCzSklaDok_McProd_Miesiac.Enter += new EventHandler(EdittableCzSklaDok_McProd_Miesiac_Enter);
            EdittableCzSklaDok_McProd_Miesiac.Validated += new EventHandler(EdittableCzSklaDok_McProd_Miesiac_Validated);
			// 
			// EdittableCzSklaDok_NrFabr_NrFabr
			// 
			EdittableCzSklaDok_NrFabr_NrFabr.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_NrFabr_NrFabr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_NrFabr_NrFabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_NrFabr_NrFabr.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_NrFabr_NrFabr.Location = new System.Drawing.Point(1886, 3);
			EdittableCzSklaDok_NrFabr_NrFabr.Mask = "XXXXXXXXXXXXXXXXXXXX";
			EdittableCzSklaDok_NrFabr_NrFabr.Name = "EdittableCzSklaDok_NrFabr_NrFabr";
			EdittableCzSklaDok_NrFabr_NrFabr.ReadOnly = true;
			EdittableCzSklaDok_NrFabr_NrFabr.Size = new System.Drawing.Size(145, 13);
			EdittableCzSklaDok_NrFabr_NrFabr.TabIndex = 24;
			EdittableCzSklaDok_NrFabr_NrFabr.TabStop = true;
            EdittableCzSklaDok_NrFabr_NrFabr.Enter += new EventHandler(EdittableCzSklaDok_NrFabr_NrFabr_Enter);
            EdittableCzSklaDok_NrFabr_NrFabr.Validated += new EventHandler(EdittableCzSklaDok_NrFabr_NrFabr_Validated);
			// 
			// EdittableCzSklaDok_Opis1_S_Opis
			// 
			EdittableCzSklaDok_Opis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_Opis1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_Opis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_Opis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_Opis1_S_Opis.Location = new System.Drawing.Point(2041, 3);
			EdittableCzSklaDok_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableCzSklaDok_Opis1_S_Opis.Name = "EdittableCzSklaDok_Opis1_S_Opis";
			EdittableCzSklaDok_Opis1_S_Opis.ReadOnly = true;
			EdittableCzSklaDok_Opis1_S_Opis.Size = new System.Drawing.Size(425, 13);
			EdittableCzSklaDok_Opis1_S_Opis.TabIndex = 25;
			EdittableCzSklaDok_Opis1_S_Opis.TabStop = true;
            EdittableCzSklaDok_Opis1_S_Opis.Enter += new EventHandler(EdittableCzSklaDok_Opis1_S_Opis_Enter);
            EdittableCzSklaDok_Opis1_S_Opis.Validated += new EventHandler(EdittableCzSklaDok_Opis1_S_Opis_Validated);
			// 
			// EdittableCzSklaDok_Opis2_S_Opis
			// 
			EdittableCzSklaDok_Opis2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableCzSklaDok_Opis2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableCzSklaDok_Opis2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
			EdittableCzSklaDok_Opis2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			EdittableCzSklaDok_Opis2_S_Opis.Location = new System.Drawing.Point(2476, 3);
			EdittableCzSklaDok_Opis2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			EdittableCzSklaDok_Opis2_S_Opis.Name = "EdittableCzSklaDok_Opis2_S_Opis";
			EdittableCzSklaDok_Opis2_S_Opis.ReadOnly = true;
			EdittableCzSklaDok_Opis2_S_Opis.Size = new System.Drawing.Size(425, 13);
			EdittableCzSklaDok_Opis2_S_Opis.TabIndex = 26;
			EdittableCzSklaDok_Opis2_S_Opis.TabStop = true;
            EdittableCzSklaDok_Opis2_S_Opis.Enter += new EventHandler(EdittableCzSklaDok_Opis2_S_Opis_Enter);
            EdittableCzSklaDok_Opis2_S_Opis.Validated += new EventHandler(EdittableCzSklaDok_Opis2_S_Opis_Validated);
            // 
            // borderLabelTop
            // 
            this.borderLabelTop = new System.Windows.Forms.Label();
            this.borderLabelTop.Name = "borderLabelTop";
            this.borderLabelTop.Text = "";
            this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
            this.borderLabelTop.Size = new System.Drawing.Size(2928, 2);
            this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelTop);

            // 
            // borderLabelBottom
            // 
            this.borderLabelBottom = new System.Windows.Forms.Label();
            this.borderLabelBottom.Name = "borderLabelBottom";
            this.borderLabelBottom.Text = "";
            this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
            this.borderLabelBottom.Size = new System.Drawing.Size(2928, 2);
            this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabelBottom);

            // 
            // borderLabel
            // 
            this.borderLabel53 = new System.Windows.Forms.Label();
            this.borderLabel53.Name = "borderLabel53";
            this.borderLabel53.AutoSize = false;
            this.borderLabel53.Text = "";
            this.borderLabel53.Location = new System.Drawing.Point(0, 0);
            this.borderLabel53.Size = new System.Drawing.Size(2, 20);
            this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel53);
 
            // 
            // borderLabel
            // 
            this.borderLabel54 = new System.Windows.Forms.Label();
            this.borderLabel54.Name = "borderLabel54";
            this.borderLabel54.AutoSize = false;
            this.borderLabel54.Text = "";
            this.borderLabel54.Location = new System.Drawing.Point(42, 0);
            this.borderLabel54.Size = new System.Drawing.Size(2, 20);
            this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel54);
 
            // 
            // borderLabel
            // 
            this.borderLabel55 = new System.Windows.Forms.Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize = false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(94, 0);
            this.borderLabel55.Size = new System.Drawing.Size(2, 20);
            this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel55);
 
            // 
            // borderLabel
            // 
            this.borderLabel56 = new System.Windows.Forms.Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize = false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(138, 0);
            this.borderLabel56.Size = new System.Drawing.Size(2, 20);
            this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel56);
 
            // 
            // borderLabel
            // 
            this.borderLabel57 = new System.Windows.Forms.Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize = false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(185, 0);
            this.borderLabel57.Size = new System.Drawing.Size(2, 20);
            this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel57);
 
            // 
            // borderLabel
            // 
            this.borderLabel58 = new System.Windows.Forms.Label();
            this.borderLabel58.Name = "borderLabel58";
            this.borderLabel58.AutoSize = false;
            this.borderLabel58.Text = "";
            this.borderLabel58.Location = new System.Drawing.Point(280, 0);
            this.borderLabel58.Size = new System.Drawing.Size(2, 20);
            this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel58);
 
            // 
            // borderLabel
            // 
            this.borderLabel59 = new System.Windows.Forms.Label();
            this.borderLabel59.Name = "borderLabel59";
            this.borderLabel59.AutoSize = false;
            this.borderLabel59.Text = "";
            this.borderLabel59.Location = new System.Drawing.Point(328, 0);
            this.borderLabel59.Size = new System.Drawing.Size(2, 20);
            this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel59);
 
            // 
            // borderLabel
            // 
            this.borderLabel60 = new System.Windows.Forms.Label();
            this.borderLabel60.Name = "borderLabel60";
            this.borderLabel60.AutoSize = false;
            this.borderLabel60.Text = "";
            this.borderLabel60.Location = new System.Drawing.Point(370, 0);
            this.borderLabel60.Size = new System.Drawing.Size(2, 20);
            this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel60);
 
            // 
            // borderLabel
            // 
            this.borderLabel61 = new System.Windows.Forms.Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize = false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(418, 0);
            this.borderLabel61.Size = new System.Drawing.Size(2, 20);
            this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel61);
 
            // 
            // borderLabel
            // 
            this.borderLabel62 = new System.Windows.Forms.Label();
            this.borderLabel62.Name = "borderLabel62";
            this.borderLabel62.AutoSize = false;
            this.borderLabel62.Text = "";
            this.borderLabel62.Location = new System.Drawing.Point(475, 0);
            this.borderLabel62.Size = new System.Drawing.Size(2, 20);
            this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel62);
 
            // 
            // borderLabel
            // 
            this.borderLabel63 = new System.Windows.Forms.Label();
            this.borderLabel63.Name = "borderLabel63";
            this.borderLabel63.AutoSize = false;
            this.borderLabel63.Text = "";
            this.borderLabel63.Location = new System.Drawing.Point(528, 0);
            this.borderLabel63.Size = new System.Drawing.Size(2, 20);
            this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel63);
 
            // 
            // borderLabel
            // 
            this.borderLabel64 = new System.Windows.Forms.Label();
            this.borderLabel64.Name = "borderLabel64";
            this.borderLabel64.AutoSize = false;
            this.borderLabel64.Text = "";
            this.borderLabel64.Location = new System.Drawing.Point(862, 0);
            this.borderLabel64.Size = new System.Drawing.Size(2, 20);
            this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel64);
 
            // 
            // borderLabel
            // 
            this.borderLabel65 = new System.Windows.Forms.Label();
            this.borderLabel65.Name = "borderLabel65";
            this.borderLabel65.AutoSize = false;
            this.borderLabel65.Text = "";
            this.borderLabel65.Location = new System.Drawing.Point(912, 0);
            this.borderLabel65.Size = new System.Drawing.Size(2, 20);
            this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel65);
 
            // 
            // borderLabel
            // 
            this.borderLabel66 = new System.Windows.Forms.Label();
            this.borderLabel66.Name = "borderLabel66";
            this.borderLabel66.AutoSize = false;
            this.borderLabel66.Text = "";
            this.borderLabel66.Location = new System.Drawing.Point(1014, 0);
            this.borderLabel66.Size = new System.Drawing.Size(2, 20);
            this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel66);
 
            // 
            // borderLabel
            // 
            this.borderLabel67 = new System.Windows.Forms.Label();
            this.borderLabel67.Name = "borderLabel67";
            this.borderLabel67.AutoSize = false;
            this.borderLabel67.Text = "";
            this.borderLabel67.Location = new System.Drawing.Point(1141, 0);
            this.borderLabel67.Size = new System.Drawing.Size(2, 20);
            this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel67);
 
            // 
            // borderLabel
            // 
            this.borderLabel68 = new System.Windows.Forms.Label();
            this.borderLabel68.Name = "borderLabel68";
            this.borderLabel68.AutoSize = false;
            this.borderLabel68.Text = "";
            this.borderLabel68.Location = new System.Drawing.Point(1269, 0);
            this.borderLabel68.Size = new System.Drawing.Size(2, 20);
            this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel68);
 
            // 
            // borderLabel
            // 
            this.borderLabel69 = new System.Windows.Forms.Label();
            this.borderLabel69.Name = "borderLabel69";
            this.borderLabel69.AutoSize = false;
            this.borderLabel69.Text = "";
            this.borderLabel69.Location = new System.Drawing.Point(1332, 0);
            this.borderLabel69.Size = new System.Drawing.Size(2, 20);
            this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel69);
 
            // 
            // borderLabel
            // 
            this.borderLabel70 = new System.Windows.Forms.Label();
            this.borderLabel70.Name = "borderLabel70";
            this.borderLabel70.AutoSize = false;
            this.borderLabel70.Text = "";
            this.borderLabel70.Location = new System.Drawing.Point(1421, 0);
            this.borderLabel70.Size = new System.Drawing.Size(2, 20);
            this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel70);
 
            // 
            // borderLabel
            // 
            this.borderLabel71 = new System.Windows.Forms.Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize = false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(1509, 0);
            this.borderLabel71.Size = new System.Drawing.Size(2, 20);
            this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel71);
 
            // 
            // borderLabel
            // 
            this.borderLabel72 = new System.Windows.Forms.Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize = false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(1596, 0);
            this.borderLabel72.Size = new System.Drawing.Size(2, 20);
            this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel72);
 
            // 
            // borderLabel
            // 
            this.borderLabel73 = new System.Windows.Forms.Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize = false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(1684, 0);
            this.borderLabel73.Size = new System.Drawing.Size(2, 20);
            this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel73);
 
            // 
            // borderLabel
            // 
            this.borderLabel74 = new System.Windows.Forms.Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize = false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(1771, 0);
            this.borderLabel74.Size = new System.Drawing.Size(2, 20);
            this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel74);
 
            // 
            // borderLabel
            // 
            this.borderLabel75 = new System.Windows.Forms.Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize = false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(1829, 0);
            this.borderLabel75.Size = new System.Drawing.Size(2, 20);
            this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel75);
 
            // 
            // borderLabel
            // 
            this.borderLabel76 = new System.Windows.Forms.Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize = false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(1881, 0);
            this.borderLabel76.Size = new System.Drawing.Size(2, 20);
            this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel76);
 
            // 
            // borderLabel
            // 
            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(2036, 0);
            this.borderLabel77.Size = new System.Drawing.Size(2, 20);
            this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel77);
 
            // 
            // borderLabel
            // 
            this.borderLabel78 = new System.Windows.Forms.Label();
            this.borderLabel78.Name = "borderLabel78";
            this.borderLabel78.AutoSize = false;
            this.borderLabel78.Text = "";
            this.borderLabel78.Location = new System.Drawing.Point(2471, 0);
            this.borderLabel78.Size = new System.Drawing.Size(2, 20);
            this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel78);
 
			this.Controls.Add(EdittableCzSklaDok_Rok_Rok);
			this.Controls.Add(EdittableCzSklaDok_Miesiac_Miesiac);
			this.Controls.Add(EdittableCzSklaDok_KRST_KRST);
			this.Controls.Add(EdittableCzSklaDok_DSP_DSP);
			this.Controls.Add(EdittableCzSklaDok_NrInw_S_Indeks);
			this.Controls.Add(EdittableCzSklaDok_SyDok_SY_dokumentu_Z);
			this.Controls.Add(EdittableCzSklaDok_RokS_Rok);
			this.Controls.Add(EdittableCzSklaDok_GrNum);
			this.Controls.Add(EdittableCzSklaDok_NrDok_NR_dokumentu);
			this.Controls.Add(EdittableCzSklaDok_NrCzSkl_NrCzSkl);
			this.Controls.Add(EdittableCzSklaDok_Nazwa_NZ_asortymentu);
			this.Controls.Add(EdittableCzSklaDok_Ilo);
			this.Controls.Add(EdittableCzSklaDok_Cena_Cena);
			this.Controls.Add(EdittableCzSklaDok_WPBrutto_wartosc);
			this.Controls.Add(EdittableCzSklaDok_UmNarast_wartosc);
			this.Controls.Add(EdittableCzSklaDok_SDostaw_Konto_anal_);
			this.Controls.Add(EdittableCzSklaDok_WskRozchCalk_Tak_Nie_P);
			this.Controls.Add(EdittableCzSklaDok_DzZakup);
			this.Controls.Add(EdittableCzSklaDok_DzPrzych);
			this.Controls.Add(EdittableCzSklaDok_DzRozch);
			this.Controls.Add(EdittableCzSklaDok_DzEkspl);
			this.Controls.Add(EdittableCzSklaDok_RokProd_Rok);
			this.Controls.Add(EdittableCzSklaDok_McProd_Miesiac);
			this.Controls.Add(EdittableCzSklaDok_NrFabr_NrFabr);
			this.Controls.Add(EdittableCzSklaDok_Opis1_S_Opis);
			this.Controls.Add(EdittableCzSklaDok_Opis2_S_Opis);
			this.Size = new System.Drawing.Size(2928, 20);
			this.Enter += new System.EventHandler(Browse_CzSklaDokTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
