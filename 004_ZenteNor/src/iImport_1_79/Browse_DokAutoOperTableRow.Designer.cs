using ZenteNor.iImport_1_79;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.iImport_1_79 { 
	public class Browse_DokAutoOperTableRow : UserControl
	{
		public int RowNumber;
		private Browse_DokAutoOperTable parentTable;
		
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_Rok_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_Mies_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_NrOpcji;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_SyDok1_SY_dokumentu_Z;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_SyDok2_SY_dokumentu_Z;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_NrDok1_NR_dokumentu;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_NrDok2_NR_dokumentu;
		public KMPRuntime.UI.DateEditor EdittableDokAutoOper_DzReal1_Data;
		public KMPRuntime.UI.DateEditor EdittableDokAutoOper_DzReal2_Data;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_KRST1_KRST;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_KRST2_KRST;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_DSP1_DSP;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_DSP2_DSP;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_NrInw1_S_Indeks;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_NrInw2_S_Indeks;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_RokDot1_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_RokDot2_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_MiesDot1_Miesiac;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_MiesDot2_Miesiac;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_Nazwa;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_WPBrutto1_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_WPBrutto2_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_UmNarast1_S_Kwota;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_UmNarast2_S_Kwota;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_Opis1_S_Opis;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_Opis2_S_Opis;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_Rok_S_1_Rok;
		public KMPRuntime.UI.NumberEditor EdittableDokAutoOper_Rok_S_2_Rok;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_GrNum_1;
		public KMPRuntime.UI.TextEditor EdittableDokAutoOper_GrNum_2;

		private System.Windows.Forms.Label borderLabelTop;
		private System.Windows.Forms.Label borderLabelBottom;
		private System.Windows.Forms.Label borderLabel61;
		private System.Windows.Forms.Label borderLabel62;
		private System.Windows.Forms.Label borderLabel63;
		private System.Windows.Forms.Label borderLabel64;
		private System.Windows.Forms.Label borderLabel65;
		private System.Windows.Forms.Label borderLabel66;
		private System.Windows.Forms.Label borderLabel67;
		private System.Windows.Forms.Label borderLabel68;
		private System.Windows.Forms.Label borderLabel69;
		private System.Windows.Forms.Label borderLabel70;
		private System.Windows.Forms.Label borderLabel71;
		private System.Windows.Forms.Label borderLabel72;
		private System.Windows.Forms.Label borderLabel73;
		private System.Windows.Forms.Label borderLabel74;
		private System.Windows.Forms.Label borderLabel75;
		private System.Windows.Forms.Label borderLabel76;
		private System.Windows.Forms.Label borderLabel77;
		private System.Windows.Forms.Label borderLabel78;
		private System.Windows.Forms.Label borderLabel79;
		private System.Windows.Forms.Label borderLabel80;
		private System.Windows.Forms.Label borderLabel81;
		private System.Windows.Forms.Label borderLabel82;
		private System.Windows.Forms.Label borderLabel83;
		private System.Windows.Forms.Label borderLabel84;
		private System.Windows.Forms.Label borderLabel85;
		private System.Windows.Forms.Label borderLabel86;
		private System.Windows.Forms.Label borderLabel87;
		private System.Windows.Forms.Label borderLabel88;
		private System.Windows.Forms.Label borderLabel89;
		private System.Windows.Forms.Label borderLabel90;
		public Browse_DokAutoOperTableRow()
		{
			InitializeComponent();
		}
		public virtual Browse_DokAutoOperTable Table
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
		Browse_DokAutoOper parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}
		private void Browse_DokAutoOperTableRow_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}
		private void borderLabel_Click(object sender, EventArgs e)
		{
			Runtime.Focus(this);
		}
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				//EdittableDokAutoOper_Rok_Rok
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_Rok_Rok_3104 = (decimal)Table.tableDokAutoOper.Rok.Rok;
				EdittableDokAutoOper_Rok_Rok.SetValueIfDifferent(EdittableDokAutoOper_Rok_Rok_3104);
				//EdittableDokAutoOper_Mies_Miesiac
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_Mies_Miesiac_3105 = (decimal)Table.tableDokAutoOper.Mies.Miesiac;
				EdittableDokAutoOper_Mies_Miesiac.SetValueIfDifferent(EdittableDokAutoOper_Mies_Miesiac_3105);
				//EdittableDokAutoOper_NrOpcji
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_NrOpcji_3106 = (decimal)Table.tableDokAutoOper.NrOpcji;
				EdittableDokAutoOper_NrOpcji.SetValueIfDifferent(EdittableDokAutoOper_NrOpcji_3106);
				//EdittableDokAutoOper_SyDok1_SY_dokumentu_Z
				EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_SyDok1_SY_dokumentu_Z_3109 = Table.tableDokAutoOper.SyDok1.SY_dokumentu_Z;
				EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.SetTextIfDifferent(EdittableDokAutoOper_SyDok1_SY_dokumentu_Z_3109);
				//EdittableDokAutoOper_SyDok2_SY_dokumentu_Z
				EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_SyDok2_SY_dokumentu_Z_3111 = Table.tableDokAutoOper.SyDok2.SY_dokumentu_Z;
				EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.SetTextIfDifferent(EdittableDokAutoOper_SyDok2_SY_dokumentu_Z_3111);
				//EdittableDokAutoOper_NrDok1_NR_dokumentu
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_NrDok1_NR_dokumentu_3112 = (decimal)Table.tableDokAutoOper.NrDok1.NR_dokumentu;
				EdittableDokAutoOper_NrDok1_NR_dokumentu.SetValueIfDifferent(EdittableDokAutoOper_NrDok1_NR_dokumentu_3112);
				//EdittableDokAutoOper_NrDok2_NR_dokumentu
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_NrDok2_NR_dokumentu_3115 = (decimal)Table.tableDokAutoOper.NrDok2.NR_dokumentu;
				EdittableDokAutoOper_NrDok2_NR_dokumentu.SetValueIfDifferent(EdittableDokAutoOper_NrDok2_NR_dokumentu_3115);
				//EdittableDokAutoOper_DzReal1_Data
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal1_Data).ReadOnly = parentTask.executionControl.IsSelectMode;
				DateTime EdittableDokAutoOper_DzReal1_Data_3118 = Table.tableDokAutoOper.DzReal1.Data;
				EdittableDokAutoOper_DzReal1_Data.SetValueIfDifferent(EdittableDokAutoOper_DzReal1_Data_3118);
				//EdittableDokAutoOper_DzReal2_Data
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal2_Data).ReadOnly = parentTask.executionControl.IsSelectMode;
				DateTime EdittableDokAutoOper_DzReal2_Data_3121 = Table.tableDokAutoOper.DzReal2.Data;
				EdittableDokAutoOper_DzReal2_Data.SetValueIfDifferent(EdittableDokAutoOper_DzReal2_Data_3121);
				//EdittableDokAutoOper_KRST1_KRST
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_KRST1_KRST_3124 = (decimal)Table.tableDokAutoOper.KRST1.KRST;
				EdittableDokAutoOper_KRST1_KRST.SetValueIfDifferent(EdittableDokAutoOper_KRST1_KRST_3124);
				//EdittableDokAutoOper_KRST2_KRST
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_KRST2_KRST_3126 = (decimal)Table.tableDokAutoOper.KRST2.KRST;
				EdittableDokAutoOper_KRST2_KRST.SetValueIfDifferent(EdittableDokAutoOper_KRST2_KRST_3126);
				//EdittableDokAutoOper_DSP1_DSP
				EdittableDokAutoOper_DSP1_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_DSP1_DSP_3129 = Table.tableDokAutoOper.DSP1.DSP;
				EdittableDokAutoOper_DSP1_DSP.SetTextIfDifferent(EdittableDokAutoOper_DSP1_DSP_3129);
				//EdittableDokAutoOper_DSP2_DSP
				EdittableDokAutoOper_DSP2_DSP.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_DSP2_DSP_3130 = Table.tableDokAutoOper.DSP2.DSP;
				EdittableDokAutoOper_DSP2_DSP.SetTextIfDifferent(EdittableDokAutoOper_DSP2_DSP_3130);
				//EdittableDokAutoOper_NrInw1_S_Indeks
				EdittableDokAutoOper_NrInw1_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_NrInw1_S_Indeks_3132 = Table.tableDokAutoOper.NrInw1.S_Indeks;
				EdittableDokAutoOper_NrInw1_S_Indeks.SetTextIfDifferent(EdittableDokAutoOper_NrInw1_S_Indeks_3132);
				//EdittableDokAutoOper_NrInw2_S_Indeks
				EdittableDokAutoOper_NrInw2_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_NrInw2_S_Indeks_3133 = Table.tableDokAutoOper.NrInw2.S_Indeks;
				EdittableDokAutoOper_NrInw2_S_Indeks.SetTextIfDifferent(EdittableDokAutoOper_NrInw2_S_Indeks_3133);
				//EdittableDokAutoOper_RokDot1_Rok
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_RokDot1_Rok_3135 = (decimal)Table.tableDokAutoOper.RokDot1.Rok;
				EdittableDokAutoOper_RokDot1_Rok.SetValueIfDifferent(EdittableDokAutoOper_RokDot1_Rok_3135);
				//EdittableDokAutoOper_RokDot2_Rok
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_RokDot2_Rok_3136 = (decimal)Table.tableDokAutoOper.RokDot2.Rok;
				EdittableDokAutoOper_RokDot2_Rok.SetValueIfDifferent(EdittableDokAutoOper_RokDot2_Rok_3136);
				//EdittableDokAutoOper_MiesDot1_Miesiac
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_MiesDot1_Miesiac_3137 = (decimal)Table.tableDokAutoOper.MiesDot1.Miesiac;
				EdittableDokAutoOper_MiesDot1_Miesiac.SetValueIfDifferent(EdittableDokAutoOper_MiesDot1_Miesiac_3137);
				//EdittableDokAutoOper_MiesDot2_Miesiac
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_MiesDot2_Miesiac_3138 = (decimal)Table.tableDokAutoOper.MiesDot2.Miesiac;
				EdittableDokAutoOper_MiesDot2_Miesiac.SetValueIfDifferent(EdittableDokAutoOper_MiesDot2_Miesiac_3138);
				//EdittableDokAutoOper_Nazwa
				EdittableDokAutoOper_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_Nazwa_3140 = Table.tableDokAutoOper.Nazwa;
				EdittableDokAutoOper_Nazwa.SetTextIfDifferent(EdittableDokAutoOper_Nazwa_3140);
				//EdittableDokAutoOper_WPBrutto1_S_Kwota
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_WPBrutto1_S_Kwota_3141 = Table.tableDokAutoOper.WPBrutto1.S_Kwota;
				EdittableDokAutoOper_WPBrutto1_S_Kwota.SetValueIfDifferent(EdittableDokAutoOper_WPBrutto1_S_Kwota_3141);
				//EdittableDokAutoOper_WPBrutto2_S_Kwota
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_WPBrutto2_S_Kwota_3142 = Table.tableDokAutoOper.WPBrutto2.S_Kwota;
				EdittableDokAutoOper_WPBrutto2_S_Kwota.SetValueIfDifferent(EdittableDokAutoOper_WPBrutto2_S_Kwota_3142);
				//EdittableDokAutoOper_UmNarast1_S_Kwota
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_UmNarast1_S_Kwota_3146 = Table.tableDokAutoOper.UmNarast1.S_Kwota;
				EdittableDokAutoOper_UmNarast1_S_Kwota.SetValueIfDifferent(EdittableDokAutoOper_UmNarast1_S_Kwota_3146);
				//EdittableDokAutoOper_UmNarast2_S_Kwota
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_UmNarast2_S_Kwota_3147 = Table.tableDokAutoOper.UmNarast2.S_Kwota;
				EdittableDokAutoOper_UmNarast2_S_Kwota.SetValueIfDifferent(EdittableDokAutoOper_UmNarast2_S_Kwota_3147);
				//EdittableDokAutoOper_Opis1_S_Opis
				EdittableDokAutoOper_Opis1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_Opis1_S_Opis_3150 = Table.tableDokAutoOper.Opis1.S_Opis;
				EdittableDokAutoOper_Opis1_S_Opis.SetTextIfDifferent(EdittableDokAutoOper_Opis1_S_Opis_3150);
				//EdittableDokAutoOper_Opis2_S_Opis
				EdittableDokAutoOper_Opis2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_Opis2_S_Opis_3151 = Table.tableDokAutoOper.Opis2.S_Opis;
				EdittableDokAutoOper_Opis2_S_Opis.SetTextIfDifferent(EdittableDokAutoOper_Opis2_S_Opis_3151);
				//EdittableDokAutoOper_Rok_S_1_Rok
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_Rok_S_1_Rok_3152 = (decimal)Table.tableDokAutoOper.Rok_S_1.Rok;
				EdittableDokAutoOper_Rok_S_1_Rok.SetValueIfDifferent(EdittableDokAutoOper_Rok_S_1_Rok_3152);
				//EdittableDokAutoOper_Rok_S_2_Rok
				((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal EdittableDokAutoOper_Rok_S_2_Rok_3153 = (decimal)Table.tableDokAutoOper.Rok_S_2.Rok;
				EdittableDokAutoOper_Rok_S_2_Rok.SetValueIfDifferent(EdittableDokAutoOper_Rok_S_2_Rok_3153);
				//EdittableDokAutoOper_GrNum_1
				EdittableDokAutoOper_GrNum_1.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_GrNum_1_3154 = Table.tableDokAutoOper.GrNum_1;
				EdittableDokAutoOper_GrNum_1.SetTextIfDifferent(EdittableDokAutoOper_GrNum_1_3154);
				//EdittableDokAutoOper_GrNum_2
				EdittableDokAutoOper_GrNum_2.ReadOnly = parentTask.executionControl.IsSelectMode;
				string EdittableDokAutoOper_GrNum_2_3155 = Table.tableDokAutoOper.GrNum_2;
				EdittableDokAutoOper_GrNum_2.SetTextIfDifferent(EdittableDokAutoOper_GrNum_2_3155);

				this.Visible = true;
			}
			else
			{
				this.Visible = false;
			}
		}
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				if (parentTask.ContainsFocus)
				{
					this.Visible = true;
					Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel61.BorderStyle = BorderStyle.FixedSingle;
				borderLabel62.BorderStyle = BorderStyle.FixedSingle;
				borderLabel63.BorderStyle = BorderStyle.FixedSingle;
				borderLabel64.BorderStyle = BorderStyle.FixedSingle;
				borderLabel65.BorderStyle = BorderStyle.FixedSingle;
				borderLabel66.BorderStyle = BorderStyle.FixedSingle;
				borderLabel67.BorderStyle = BorderStyle.FixedSingle;
				borderLabel68.BorderStyle = BorderStyle.FixedSingle;
				borderLabel69.BorderStyle = BorderStyle.FixedSingle;
				borderLabel70.BorderStyle = BorderStyle.FixedSingle;
				borderLabel71.BorderStyle = BorderStyle.FixedSingle;
				borderLabel72.BorderStyle = BorderStyle.FixedSingle;
				borderLabel73.BorderStyle = BorderStyle.FixedSingle;
				borderLabel74.BorderStyle = BorderStyle.FixedSingle;
				borderLabel75.BorderStyle = BorderStyle.FixedSingle;
				borderLabel76.BorderStyle = BorderStyle.FixedSingle;
				borderLabel77.BorderStyle = BorderStyle.FixedSingle;
				borderLabel78.BorderStyle = BorderStyle.FixedSingle;
				borderLabel79.BorderStyle = BorderStyle.FixedSingle;
				borderLabel80.BorderStyle = BorderStyle.FixedSingle;
				borderLabel81.BorderStyle = BorderStyle.FixedSingle;
				borderLabel82.BorderStyle = BorderStyle.FixedSingle;
				borderLabel83.BorderStyle = BorderStyle.FixedSingle;
				borderLabel84.BorderStyle = BorderStyle.FixedSingle;
				borderLabel85.BorderStyle = BorderStyle.FixedSingle;
				borderLabel86.BorderStyle = BorderStyle.FixedSingle;
				borderLabel87.BorderStyle = BorderStyle.FixedSingle;
				borderLabel88.BorderStyle = BorderStyle.FixedSingle;
				borderLabel89.BorderStyle = BorderStyle.FixedSingle;
				borderLabel90.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel61.BorderStyle = BorderStyle.Fixed3D;
				borderLabel62.BorderStyle = BorderStyle.Fixed3D;
				borderLabel63.BorderStyle = BorderStyle.Fixed3D;
				borderLabel64.BorderStyle = BorderStyle.Fixed3D;
				borderLabel65.BorderStyle = BorderStyle.Fixed3D;
				borderLabel66.BorderStyle = BorderStyle.Fixed3D;
				borderLabel67.BorderStyle = BorderStyle.Fixed3D;
				borderLabel68.BorderStyle = BorderStyle.Fixed3D;
				borderLabel69.BorderStyle = BorderStyle.Fixed3D;
				borderLabel70.BorderStyle = BorderStyle.Fixed3D;
				borderLabel71.BorderStyle = BorderStyle.Fixed3D;
				borderLabel72.BorderStyle = BorderStyle.Fixed3D;
				borderLabel73.BorderStyle = BorderStyle.Fixed3D;
				borderLabel74.BorderStyle = BorderStyle.Fixed3D;
				borderLabel75.BorderStyle = BorderStyle.Fixed3D;
				borderLabel76.BorderStyle = BorderStyle.Fixed3D;
				borderLabel77.BorderStyle = BorderStyle.Fixed3D;
				borderLabel78.BorderStyle = BorderStyle.Fixed3D;
				borderLabel79.BorderStyle = BorderStyle.Fixed3D;
				borderLabel80.BorderStyle = BorderStyle.Fixed3D;
				borderLabel81.BorderStyle = BorderStyle.Fixed3D;
				borderLabel82.BorderStyle = BorderStyle.Fixed3D;
				borderLabel83.BorderStyle = BorderStyle.Fixed3D;
				borderLabel84.BorderStyle = BorderStyle.Fixed3D;
				borderLabel85.BorderStyle = BorderStyle.Fixed3D;
				borderLabel86.BorderStyle = BorderStyle.Fixed3D;
				borderLabel87.BorderStyle = BorderStyle.Fixed3D;
				borderLabel88.BorderStyle = BorderStyle.Fixed3D;
				borderLabel89.BorderStyle = BorderStyle.Fixed3D;
				borderLabel90.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		//EdittableDokAutoOper_Rok_Rok
		private void EdittableDokAutoOper_Rok_Rok_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_Rok_Rok_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).IsUserModified)
			{
				parentTask.tableDokAutoOper.Rok.Rok = (int)EdittableDokAutoOper_Rok_Rok.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_Rok_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_Mies_Miesiac
		private void EdittableDokAutoOper_Mies_Miesiac_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_Mies_Miesiac_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).IsUserModified)
			{
				parentTask.tableDokAutoOper.Mies.Miesiac = (int)EdittableDokAutoOper_Mies_Miesiac.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_Mies_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_NrOpcji
		private void EdittableDokAutoOper_NrOpcji_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_NrOpcji_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).IsUserModified)
			{
				parentTask.tableDokAutoOper.NrOpcji = (int)EdittableDokAutoOper_NrOpcji.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_NrOpcji;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_SyDok1_SY_dokumentu_Z
		private void EdittableDokAutoOper_SyDok1_SY_dokumentu_Z_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_SyDok1_SY_dokumentu_Z_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.Enabled && !EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.ReadOnly && EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.IsUserModified)
			{
				parentTask.tableDokAutoOper.SyDok1.SY_dokumentu_Z = ((Control)EdittableDokAutoOper_SyDok1_SY_dokumentu_Z).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_SyDok1_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_SyDok2_SY_dokumentu_Z
		private void EdittableDokAutoOper_SyDok2_SY_dokumentu_Z_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_SyDok2_SY_dokumentu_Z_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.Enabled && !EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.ReadOnly && EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.IsUserModified)
			{
				parentTask.tableDokAutoOper.SyDok2.SY_dokumentu_Z = ((Control)EdittableDokAutoOper_SyDok2_SY_dokumentu_Z).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_SyDok2_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_NrDok1_NR_dokumentu
		private void EdittableDokAutoOper_NrDok1_NR_dokumentu_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_NrDok1_NR_dokumentu_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).IsUserModified)
			{
				parentTask.tableDokAutoOper.NrDok1.NR_dokumentu = (int)EdittableDokAutoOper_NrDok1_NR_dokumentu.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_NrDok1_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_NrDok2_NR_dokumentu
		private void EdittableDokAutoOper_NrDok2_NR_dokumentu_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_NrDok2_NR_dokumentu_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).IsUserModified)
			{
				parentTask.tableDokAutoOper.NrDok2.NR_dokumentu = (int)EdittableDokAutoOper_NrDok2_NR_dokumentu.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_NrDok2_NR_dokumentu;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_DzReal1_Data
		private void EdittableDokAutoOper_DzReal1_Data_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_DzReal1_Data_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal1_Data).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal1_Data).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal1_Data).IsUserModified)
			{
				parentTask.tableDokAutoOper.DzReal1.Data = EdittableDokAutoOper_DzReal1_Data.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_DzReal1_Data;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_DzReal2_Data
		private void EdittableDokAutoOper_DzReal2_Data_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_DzReal2_Data_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal2_Data).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal2_Data).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal2_Data).IsUserModified)
			{
				parentTask.tableDokAutoOper.DzReal2.Data = EdittableDokAutoOper_DzReal2_Data.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_DzReal2_Data;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_KRST1_KRST
		private void EdittableDokAutoOper_KRST1_KRST_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_KRST1_KRST_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).IsUserModified)
			{
				parentTask.tableDokAutoOper.KRST1.KRST = (int)EdittableDokAutoOper_KRST1_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_KRST1_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_KRST2_KRST
		private void EdittableDokAutoOper_KRST2_KRST_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_KRST2_KRST_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).IsUserModified)
			{
				parentTask.tableDokAutoOper.KRST2.KRST = (int)EdittableDokAutoOper_KRST2_KRST.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_KRST2_KRST;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_DSP1_DSP
		private void EdittableDokAutoOper_DSP1_DSP_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_DSP1_DSP_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_DSP1_DSP.Enabled && !EdittableDokAutoOper_DSP1_DSP.ReadOnly && EdittableDokAutoOper_DSP1_DSP.IsUserModified)
			{
				parentTask.tableDokAutoOper.DSP1.DSP = ((Control)EdittableDokAutoOper_DSP1_DSP).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_DSP1_DSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_DSP2_DSP
		private void EdittableDokAutoOper_DSP2_DSP_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_DSP2_DSP_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_DSP2_DSP.Enabled && !EdittableDokAutoOper_DSP2_DSP.ReadOnly && EdittableDokAutoOper_DSP2_DSP.IsUserModified)
			{
				parentTask.tableDokAutoOper.DSP2.DSP = ((Control)EdittableDokAutoOper_DSP2_DSP).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_DSP2_DSP;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_NrInw1_S_Indeks
		private void EdittableDokAutoOper_NrInw1_S_Indeks_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_NrInw1_S_Indeks_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_NrInw1_S_Indeks.Enabled && !EdittableDokAutoOper_NrInw1_S_Indeks.ReadOnly && EdittableDokAutoOper_NrInw1_S_Indeks.IsUserModified)
			{
				parentTask.tableDokAutoOper.NrInw1.S_Indeks = ((Control)EdittableDokAutoOper_NrInw1_S_Indeks).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_NrInw1_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_NrInw2_S_Indeks
		private void EdittableDokAutoOper_NrInw2_S_Indeks_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_NrInw2_S_Indeks_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_NrInw2_S_Indeks.Enabled && !EdittableDokAutoOper_NrInw2_S_Indeks.ReadOnly && EdittableDokAutoOper_NrInw2_S_Indeks.IsUserModified)
			{
				parentTask.tableDokAutoOper.NrInw2.S_Indeks = ((Control)EdittableDokAutoOper_NrInw2_S_Indeks).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_NrInw2_S_Indeks;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_RokDot1_Rok
		private void EdittableDokAutoOper_RokDot1_Rok_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_RokDot1_Rok_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).IsUserModified)
			{
				parentTask.tableDokAutoOper.RokDot1.Rok = (int)EdittableDokAutoOper_RokDot1_Rok.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_RokDot1_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_RokDot2_Rok
		private void EdittableDokAutoOper_RokDot2_Rok_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_RokDot2_Rok_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).IsUserModified)
			{
				parentTask.tableDokAutoOper.RokDot2.Rok = (int)EdittableDokAutoOper_RokDot2_Rok.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_RokDot2_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_MiesDot1_Miesiac
		private void EdittableDokAutoOper_MiesDot1_Miesiac_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_MiesDot1_Miesiac_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).IsUserModified)
			{
				parentTask.tableDokAutoOper.MiesDot1.Miesiac = (int)EdittableDokAutoOper_MiesDot1_Miesiac.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_MiesDot1_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_MiesDot2_Miesiac
		private void EdittableDokAutoOper_MiesDot2_Miesiac_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_MiesDot2_Miesiac_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).IsUserModified)
			{
				parentTask.tableDokAutoOper.MiesDot2.Miesiac = (int)EdittableDokAutoOper_MiesDot2_Miesiac.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_MiesDot2_Miesiac;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_Nazwa
		private void EdittableDokAutoOper_Nazwa_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_Nazwa_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_Nazwa.Enabled && !EdittableDokAutoOper_Nazwa.ReadOnly && EdittableDokAutoOper_Nazwa.IsUserModified)
			{
				parentTask.tableDokAutoOper.Nazwa = ((Control)EdittableDokAutoOper_Nazwa).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_Nazwa;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_WPBrutto1_S_Kwota
		private void EdittableDokAutoOper_WPBrutto1_S_Kwota_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_WPBrutto1_S_Kwota_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).IsUserModified)
			{
				parentTask.tableDokAutoOper.WPBrutto1.S_Kwota = EdittableDokAutoOper_WPBrutto1_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_WPBrutto1_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_WPBrutto2_S_Kwota
		private void EdittableDokAutoOper_WPBrutto2_S_Kwota_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_WPBrutto2_S_Kwota_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).IsUserModified)
			{
				parentTask.tableDokAutoOper.WPBrutto2.S_Kwota = EdittableDokAutoOper_WPBrutto2_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_WPBrutto2_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_UmNarast1_S_Kwota
		private void EdittableDokAutoOper_UmNarast1_S_Kwota_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_UmNarast1_S_Kwota_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).IsUserModified)
			{
				parentTask.tableDokAutoOper.UmNarast1.S_Kwota = EdittableDokAutoOper_UmNarast1_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_UmNarast1_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_UmNarast2_S_Kwota
		private void EdittableDokAutoOper_UmNarast2_S_Kwota_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_UmNarast2_S_Kwota_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).IsUserModified)
			{
				parentTask.tableDokAutoOper.UmNarast2.S_Kwota = EdittableDokAutoOper_UmNarast2_S_Kwota.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_UmNarast2_S_Kwota;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_Opis1_S_Opis
		private void EdittableDokAutoOper_Opis1_S_Opis_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_Opis1_S_Opis_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_Opis1_S_Opis.Enabled && !EdittableDokAutoOper_Opis1_S_Opis.ReadOnly && EdittableDokAutoOper_Opis1_S_Opis.IsUserModified)
			{
				parentTask.tableDokAutoOper.Opis1.S_Opis = ((Control)EdittableDokAutoOper_Opis1_S_Opis).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_Opis1_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_Opis2_S_Opis
		private void EdittableDokAutoOper_Opis2_S_Opis_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_Opis2_S_Opis_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_Opis2_S_Opis.Enabled && !EdittableDokAutoOper_Opis2_S_Opis.ReadOnly && EdittableDokAutoOper_Opis2_S_Opis.IsUserModified)
			{
				parentTask.tableDokAutoOper.Opis2.S_Opis = ((Control)EdittableDokAutoOper_Opis2_S_Opis).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_Opis2_S_Opis;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_Rok_S_1_Rok
		private void EdittableDokAutoOper_Rok_S_1_Rok_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_Rok_S_1_Rok_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).IsUserModified)
			{
				parentTask.tableDokAutoOper.Rok_S_1.Rok = (int)EdittableDokAutoOper_Rok_S_1_Rok.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_Rok_S_1_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_Rok_S_2_Rok
		private void EdittableDokAutoOper_Rok_S_2_Rok_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_Rok_S_2_Rok_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).Enabled && !((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).ReadOnly && ((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).IsUserModified)
			{
				parentTask.tableDokAutoOper.Rok_S_2.Rok = (int)EdittableDokAutoOper_Rok_S_2_Rok.Value;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_Rok_S_2_Rok;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_GrNum_1
		private void EdittableDokAutoOper_GrNum_1_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_GrNum_1_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_GrNum_1.Enabled && !EdittableDokAutoOper_GrNum_1.ReadOnly && EdittableDokAutoOper_GrNum_1.IsUserModified)
			{
				parentTask.tableDokAutoOper.GrNum_1 = ((Control)EdittableDokAutoOper_GrNum_1).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_GrNum_1;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		//EdittableDokAutoOper_GrNum_2
		private void EdittableDokAutoOper_GrNum_2_Enter(object sender, EventArgs e) 
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}
		private void EdittableDokAutoOper_GrNum_2_Validated(object sender, EventArgs e) 
		{
			if (parentTask.executionControl.BindControls && EdittableDokAutoOper_GrNum_2.Enabled && !EdittableDokAutoOper_GrNum_2.ReadOnly && EdittableDokAutoOper_GrNum_2.IsUserModified)
			{
				parentTask.tableDokAutoOper.GrNum_2 = ((Control)EdittableDokAutoOper_GrNum_2).Text;
			}
			parentTask.executionControl.PreviousControl = EdittableDokAutoOper_GrNum_2;
			parentTask.executionControl.CurrentControl = this.ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
		}
		private void InitializeComponent()
		{
			EdittableDokAutoOper_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_Mies_Miesiac = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_NrOpcji = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_SyDok1_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			EdittableDokAutoOper_SyDok2_SY_dokumentu_Z = new KMPRuntime.UI.TextEditor();
			EdittableDokAutoOper_NrDok1_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_NrDok2_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_DzReal1_Data = new KMPRuntime.UI.DateEditor();
			EdittableDokAutoOper_DzReal2_Data = new KMPRuntime.UI.DateEditor();
			EdittableDokAutoOper_KRST1_KRST = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_KRST2_KRST = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_DSP1_DSP = new KMPRuntime.UI.TextEditor();
			EdittableDokAutoOper_DSP2_DSP = new KMPRuntime.UI.TextEditor();
			EdittableDokAutoOper_NrInw1_S_Indeks = new KMPRuntime.UI.TextEditor();
			EdittableDokAutoOper_NrInw2_S_Indeks = new KMPRuntime.UI.TextEditor();
			EdittableDokAutoOper_RokDot1_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_RokDot2_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_MiesDot1_Miesiac = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_MiesDot2_Miesiac = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_Nazwa = new KMPRuntime.UI.TextEditor();
			EdittableDokAutoOper_WPBrutto1_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_WPBrutto2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_UmNarast1_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_UmNarast2_S_Kwota = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_Opis1_S_Opis = new KMPRuntime.UI.TextEditor();
			EdittableDokAutoOper_Opis2_S_Opis = new KMPRuntime.UI.TextEditor();
			EdittableDokAutoOper_Rok_S_1_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_Rok_S_2_Rok = new KMPRuntime.UI.NumberEditor();
			EdittableDokAutoOper_GrNum_1 = new KMPRuntime.UI.TextEditor();
			EdittableDokAutoOper_GrNum_2 = new KMPRuntime.UI.TextEditor();
			this.SuspendLayout();
			// 
			// EdittableDokAutoOper_Rok_Rok
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_Rok).Location = new System.Drawing.Point(5, 3);
			EdittableDokAutoOper_Rok_Rok.Maximum = new decimal(new int[] {9999,
            0,
            0,
            0});
			EdittableDokAutoOper_Rok_Rok.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_Rok).Name = "EdittableDokAutoOper_Rok_Rok";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_Rok).Size = new System.Drawing.Size(32, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_Rok).TabIndex = 1;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_Rok).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_Rok).Enter += new System.EventHandler(this.EdittableDokAutoOper_Rok_Rok_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_Rok).Validated += new System.EventHandler(this.EdittableDokAutoOper_Rok_Rok_Validated);
			// 
			// EdittableDokAutoOper_Mies_Miesiac
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Mies_Miesiac).Location = new System.Drawing.Point(48, 3);
			EdittableDokAutoOper_Mies_Miesiac.Maximum = new decimal(new int[] {99,
            0,
            0,
            0});
			EdittableDokAutoOper_Mies_Miesiac.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_Mies_Miesiac).Name = "EdittableDokAutoOper_Mies_Miesiac";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Mies_Miesiac).Size = new System.Drawing.Size(19, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Mies_Miesiac).TabIndex = 2;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Mies_Miesiac).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Mies_Miesiac).Enter += new System.EventHandler(this.EdittableDokAutoOper_Mies_Miesiac_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Mies_Miesiac).Validated += new System.EventHandler(this.EdittableDokAutoOper_Mies_Miesiac_Validated);
			// 
			// EdittableDokAutoOper_NrOpcji
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrOpcji).Location = new System.Drawing.Point(85, 3);
			EdittableDokAutoOper_NrOpcji.Maximum = new decimal(new int[] {99999,
            0,
            0,
            0});
			EdittableDokAutoOper_NrOpcji.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrOpcji).Name = "EdittableDokAutoOper_NrOpcji";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrOpcji).Size = new System.Drawing.Size(40, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrOpcji).TabIndex = 3;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrOpcji).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrOpcji).Enter += new System.EventHandler(this.EdittableDokAutoOper_NrOpcji_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrOpcji).Validated += new System.EventHandler(this.EdittableDokAutoOper_NrOpcji_Validated);
			// 
			// EdittableDokAutoOper_SyDok1_SY_dokumentu_Z
			// 
			EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok1_SY_dokumentu_Z).Location = new System.Drawing.Point(135, 3);
			EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.Mask = "UUU";
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok1_SY_dokumentu_Z).Name = "EdittableDokAutoOper_SyDok1_SY_dokumentu_Z";
			EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok1_SY_dokumentu_Z).Size = new System.Drawing.Size(29, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok1_SY_dokumentu_Z).TabIndex = 4;
			EdittableDokAutoOper_SyDok1_SY_dokumentu_Z.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok1_SY_dokumentu_Z).Enter += new System.EventHandler(this.EdittableDokAutoOper_SyDok1_SY_dokumentu_Z_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok1_SY_dokumentu_Z).Validated += new System.EventHandler(this.EdittableDokAutoOper_SyDok1_SY_dokumentu_Z_Validated);
			// 
			// EdittableDokAutoOper_SyDok2_SY_dokumentu_Z
			// 
			EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok2_SY_dokumentu_Z).Location = new System.Drawing.Point(188, 3);
			EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.Mask = "UUU";
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok2_SY_dokumentu_Z).Name = "EdittableDokAutoOper_SyDok2_SY_dokumentu_Z";
			EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok2_SY_dokumentu_Z).Size = new System.Drawing.Size(29, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok2_SY_dokumentu_Z).TabIndex = 5;
			EdittableDokAutoOper_SyDok2_SY_dokumentu_Z.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok2_SY_dokumentu_Z).Enter += new System.EventHandler(this.EdittableDokAutoOper_SyDok2_SY_dokumentu_Z_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_SyDok2_SY_dokumentu_Z).Validated += new System.EventHandler(this.EdittableDokAutoOper_SyDok2_SY_dokumentu_Z_Validated);
			// 
			// EdittableDokAutoOper_NrDok1_NR_dokumentu
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok1_NR_dokumentu).Location = new System.Drawing.Point(240, 3);
			EdittableDokAutoOper_NrDok1_NR_dokumentu.Maximum = new decimal(new int[] {999999,
            0,
            0,
            0});
			EdittableDokAutoOper_NrDok1_NR_dokumentu.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok1_NR_dokumentu).Name = "EdittableDokAutoOper_NrDok1_NR_dokumentu";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok1_NR_dokumentu).Size = new System.Drawing.Size(48, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok1_NR_dokumentu).TabIndex = 6;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok1_NR_dokumentu).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok1_NR_dokumentu).Enter += new System.EventHandler(this.EdittableDokAutoOper_NrDok1_NR_dokumentu_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok1_NR_dokumentu).Validated += new System.EventHandler(this.EdittableDokAutoOper_NrDok1_NR_dokumentu_Validated);
			// 
			// EdittableDokAutoOper_NrDok2_NR_dokumentu
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok2_NR_dokumentu).Location = new System.Drawing.Point(298, 3);
			EdittableDokAutoOper_NrDok2_NR_dokumentu.Maximum = new decimal(new int[] {999999,
            0,
            0,
            0});
			EdittableDokAutoOper_NrDok2_NR_dokumentu.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok2_NR_dokumentu).Name = "EdittableDokAutoOper_NrDok2_NR_dokumentu";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok2_NR_dokumentu).Size = new System.Drawing.Size(48, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok2_NR_dokumentu).TabIndex = 7;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_NrDok2_NR_dokumentu).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok2_NR_dokumentu).Enter += new System.EventHandler(this.EdittableDokAutoOper_NrDok2_NR_dokumentu_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrDok2_NR_dokumentu).Validated += new System.EventHandler(this.EdittableDokAutoOper_NrDok2_NR_dokumentu_Validated);
			// 
			// EdittableDokAutoOper_DzReal1_Data
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal1_Data).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal1_Data).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal1_Data).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal1_Data).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal1_Data).Location = new System.Drawing.Point(355, 3);
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal1_Data).Name = "EdittableDokAutoOper_DzReal1_Data";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal1_Data).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal1_Data).Size = new System.Drawing.Size(78, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal1_Data).TabIndex = 8;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal1_Data).TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal1_Data).Enter += new System.EventHandler(this.EdittableDokAutoOper_DzReal1_Data_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal1_Data).Validated += new System.EventHandler(this.EdittableDokAutoOper_DzReal1_Data_Validated);
			// 
			// EdittableDokAutoOper_DzReal2_Data
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal2_Data).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal2_Data).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal2_Data).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal2_Data).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal2_Data).Location = new System.Drawing.Point(442, 3);
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal2_Data).Name = "EdittableDokAutoOper_DzReal2_Data";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal2_Data).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal2_Data).Size = new System.Drawing.Size(78, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal2_Data).TabIndex = 9;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_DzReal2_Data).TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal2_Data).Enter += new System.EventHandler(this.EdittableDokAutoOper_DzReal2_Data_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_DzReal2_Data).Validated += new System.EventHandler(this.EdittableDokAutoOper_DzReal2_Data_Validated);
			// 
			// EdittableDokAutoOper_KRST1_KRST
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST1_KRST).Location = new System.Drawing.Point(530, 3);
			EdittableDokAutoOper_KRST1_KRST.Maximum = new decimal(new int[] {999,
            0,
            0,
            0});
			EdittableDokAutoOper_KRST1_KRST.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST1_KRST).Name = "EdittableDokAutoOper_KRST1_KRST";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST1_KRST).Size = new System.Drawing.Size(26, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST1_KRST).TabIndex = 10;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST1_KRST).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST1_KRST).Enter += new System.EventHandler(this.EdittableDokAutoOper_KRST1_KRST_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST1_KRST).Validated += new System.EventHandler(this.EdittableDokAutoOper_KRST1_KRST_Validated);
			// 
			// EdittableDokAutoOper_KRST2_KRST
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST2_KRST).Location = new System.Drawing.Point(580, 3);
			EdittableDokAutoOper_KRST2_KRST.Maximum = new decimal(new int[] {999,
            0,
            0,
            0});
			EdittableDokAutoOper_KRST2_KRST.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST2_KRST).Name = "EdittableDokAutoOper_KRST2_KRST";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST2_KRST).Size = new System.Drawing.Size(26, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST2_KRST).TabIndex = 11;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_KRST2_KRST).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST2_KRST).Enter += new System.EventHandler(this.EdittableDokAutoOper_KRST2_KRST_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_KRST2_KRST).Validated += new System.EventHandler(this.EdittableDokAutoOper_KRST2_KRST_Validated);
			// 
			// EdittableDokAutoOper_DSP1_DSP
			// 
			EdittableDokAutoOper_DSP1_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_DSP1_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_DSP1_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_DSP1_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP1_DSP).Location = new System.Drawing.Point(630, 3);
			EdittableDokAutoOper_DSP1_DSP.Mask = "UUUU";
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP1_DSP).Name = "EdittableDokAutoOper_DSP1_DSP";
			EdittableDokAutoOper_DSP1_DSP.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP1_DSP).Size = new System.Drawing.Size(38, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP1_DSP).TabIndex = 12;
			EdittableDokAutoOper_DSP1_DSP.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP1_DSP).Enter += new System.EventHandler(this.EdittableDokAutoOper_DSP1_DSP_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP1_DSP).Validated += new System.EventHandler(this.EdittableDokAutoOper_DSP1_DSP_Validated);
			// 
			// EdittableDokAutoOper_DSP2_DSP
			// 
			EdittableDokAutoOper_DSP2_DSP.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_DSP2_DSP.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_DSP2_DSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_DSP2_DSP.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP2_DSP).Location = new System.Drawing.Point(678, 3);
			EdittableDokAutoOper_DSP2_DSP.Mask = "UUUU";
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP2_DSP).Name = "EdittableDokAutoOper_DSP2_DSP";
			EdittableDokAutoOper_DSP2_DSP.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP2_DSP).Size = new System.Drawing.Size(38, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP2_DSP).TabIndex = 13;
			EdittableDokAutoOper_DSP2_DSP.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP2_DSP).Enter += new System.EventHandler(this.EdittableDokAutoOper_DSP2_DSP_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_DSP2_DSP).Validated += new System.EventHandler(this.EdittableDokAutoOper_DSP2_DSP_Validated);
			// 
			// EdittableDokAutoOper_NrInw1_S_Indeks
			// 
			EdittableDokAutoOper_NrInw1_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_NrInw1_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_NrInw1_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_NrInw1_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw1_S_Indeks).Location = new System.Drawing.Point(725, 3);
			EdittableDokAutoOper_NrInw1_S_Indeks.Mask = "UUUUUUUUUU";
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw1_S_Indeks).Name = "EdittableDokAutoOper_NrInw1_S_Indeks";
			EdittableDokAutoOper_NrInw1_S_Indeks.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw1_S_Indeks).Size = new System.Drawing.Size(85, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw1_S_Indeks).TabIndex = 14;
			EdittableDokAutoOper_NrInw1_S_Indeks.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw1_S_Indeks).Enter += new System.EventHandler(this.EdittableDokAutoOper_NrInw1_S_Indeks_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw1_S_Indeks).Validated += new System.EventHandler(this.EdittableDokAutoOper_NrInw1_S_Indeks_Validated);
			// 
			// EdittableDokAutoOper_NrInw2_S_Indeks
			// 
			EdittableDokAutoOper_NrInw2_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_NrInw2_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_NrInw2_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_NrInw2_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw2_S_Indeks).Location = new System.Drawing.Point(820, 3);
			EdittableDokAutoOper_NrInw2_S_Indeks.Mask = "UUUUUUUUUU";
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw2_S_Indeks).Name = "EdittableDokAutoOper_NrInw2_S_Indeks";
			EdittableDokAutoOper_NrInw2_S_Indeks.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw2_S_Indeks).Size = new System.Drawing.Size(85, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw2_S_Indeks).TabIndex = 15;
			EdittableDokAutoOper_NrInw2_S_Indeks.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw2_S_Indeks).Enter += new System.EventHandler(this.EdittableDokAutoOper_NrInw2_S_Indeks_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_NrInw2_S_Indeks).Validated += new System.EventHandler(this.EdittableDokAutoOper_NrInw2_S_Indeks_Validated);
			// 
			// EdittableDokAutoOper_RokDot1_Rok
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot1_Rok).Location = new System.Drawing.Point(915, 3);
			EdittableDokAutoOper_RokDot1_Rok.Maximum = new decimal(new int[] {9999,
            0,
            0,
            0});
			EdittableDokAutoOper_RokDot1_Rok.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot1_Rok).Name = "EdittableDokAutoOper_RokDot1_Rok";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot1_Rok).Size = new System.Drawing.Size(32, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot1_Rok).TabIndex = 16;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot1_Rok).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot1_Rok).Enter += new System.EventHandler(this.EdittableDokAutoOper_RokDot1_Rok_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot1_Rok).Validated += new System.EventHandler(this.EdittableDokAutoOper_RokDot1_Rok_Validated);
			// 
			// EdittableDokAutoOper_RokDot2_Rok
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot2_Rok).Location = new System.Drawing.Point(972, 3);
			EdittableDokAutoOper_RokDot2_Rok.Maximum = new decimal(new int[] {9999,
            0,
            0,
            0});
			EdittableDokAutoOper_RokDot2_Rok.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot2_Rok).Name = "EdittableDokAutoOper_RokDot2_Rok";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot2_Rok).Size = new System.Drawing.Size(32, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot2_Rok).TabIndex = 17;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_RokDot2_Rok).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot2_Rok).Enter += new System.EventHandler(this.EdittableDokAutoOper_RokDot2_Rok_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_RokDot2_Rok).Validated += new System.EventHandler(this.EdittableDokAutoOper_RokDot2_Rok_Validated);
			// 
			// EdittableDokAutoOper_MiesDot1_Miesiac
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot1_Miesiac).Location = new System.Drawing.Point(1030, 3);
			EdittableDokAutoOper_MiesDot1_Miesiac.Maximum = new decimal(new int[] {99,
            0,
            0,
            0});
			EdittableDokAutoOper_MiesDot1_Miesiac.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot1_Miesiac).Name = "EdittableDokAutoOper_MiesDot1_Miesiac";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot1_Miesiac).Size = new System.Drawing.Size(19, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot1_Miesiac).TabIndex = 18;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot1_Miesiac).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot1_Miesiac).Enter += new System.EventHandler(this.EdittableDokAutoOper_MiesDot1_Miesiac_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot1_Miesiac).Validated += new System.EventHandler(this.EdittableDokAutoOper_MiesDot1_Miesiac_Validated);
			// 
			// EdittableDokAutoOper_MiesDot2_Miesiac
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot2_Miesiac).Location = new System.Drawing.Point(1090, 3);
			EdittableDokAutoOper_MiesDot2_Miesiac.Maximum = new decimal(new int[] {99,
            0,
            0,
            0});
			EdittableDokAutoOper_MiesDot2_Miesiac.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot2_Miesiac).Name = "EdittableDokAutoOper_MiesDot2_Miesiac";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot2_Miesiac).Size = new System.Drawing.Size(19, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot2_Miesiac).TabIndex = 19;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_MiesDot2_Miesiac).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot2_Miesiac).Enter += new System.EventHandler(this.EdittableDokAutoOper_MiesDot2_Miesiac_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_MiesDot2_Miesiac).Validated += new System.EventHandler(this.EdittableDokAutoOper_MiesDot2_Miesiac_Validated);
			// 
			// EdittableDokAutoOper_Nazwa
			// 
			EdittableDokAutoOper_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Nazwa).Location = new System.Drawing.Point(1150, 3);
			EdittableDokAutoOper_Nazwa.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			((System.Windows.Forms.Control)EdittableDokAutoOper_Nazwa).Name = "EdittableDokAutoOper_Nazwa";
			EdittableDokAutoOper_Nazwa.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Nazwa).Size = new System.Drawing.Size(325, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Nazwa).TabIndex = 20;
			EdittableDokAutoOper_Nazwa.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Nazwa).Enter += new System.EventHandler(this.EdittableDokAutoOper_Nazwa_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Nazwa).Validated += new System.EventHandler(this.EdittableDokAutoOper_Nazwa_Validated);
			// 
			// EdittableDokAutoOper_WPBrutto1_S_Kwota
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_WPBrutto1_S_Kwota.DecimalPlaces = 2;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto1_S_Kwota).Location = new System.Drawing.Point(1485, 3);
			EdittableDokAutoOper_WPBrutto1_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			EdittableDokAutoOper_WPBrutto1_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto1_S_Kwota).Name = "EdittableDokAutoOper_WPBrutto1_S_Kwota";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto1_S_Kwota).Size = new System.Drawing.Size(94, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto1_S_Kwota).TabIndex = 21;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto1_S_Kwota).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDokAutoOper_WPBrutto1_S_Kwota.ThousandsSeparator = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto1_S_Kwota).Enter += new System.EventHandler(this.EdittableDokAutoOper_WPBrutto1_S_Kwota_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto1_S_Kwota).Validated += new System.EventHandler(this.EdittableDokAutoOper_WPBrutto1_S_Kwota_Validated);
			// 
			// EdittableDokAutoOper_WPBrutto2_S_Kwota
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_WPBrutto2_S_Kwota.DecimalPlaces = 2;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto2_S_Kwota).Location = new System.Drawing.Point(1589, 3);
			EdittableDokAutoOper_WPBrutto2_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			EdittableDokAutoOper_WPBrutto2_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto2_S_Kwota).Name = "EdittableDokAutoOper_WPBrutto2_S_Kwota";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto2_S_Kwota).Size = new System.Drawing.Size(94, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto2_S_Kwota).TabIndex = 22;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_WPBrutto2_S_Kwota).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDokAutoOper_WPBrutto2_S_Kwota.ThousandsSeparator = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto2_S_Kwota).Enter += new System.EventHandler(this.EdittableDokAutoOper_WPBrutto2_S_Kwota_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_WPBrutto2_S_Kwota).Validated += new System.EventHandler(this.EdittableDokAutoOper_WPBrutto2_S_Kwota_Validated);
			// 
			// EdittableDokAutoOper_UmNarast1_S_Kwota
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_UmNarast1_S_Kwota.DecimalPlaces = 2;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast1_S_Kwota).Location = new System.Drawing.Point(1692, 3);
			EdittableDokAutoOper_UmNarast1_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			EdittableDokAutoOper_UmNarast1_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast1_S_Kwota).Name = "EdittableDokAutoOper_UmNarast1_S_Kwota";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast1_S_Kwota).Size = new System.Drawing.Size(94, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast1_S_Kwota).TabIndex = 23;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast1_S_Kwota).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDokAutoOper_UmNarast1_S_Kwota.ThousandsSeparator = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast1_S_Kwota).Enter += new System.EventHandler(this.EdittableDokAutoOper_UmNarast1_S_Kwota_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast1_S_Kwota).Validated += new System.EventHandler(this.EdittableDokAutoOper_UmNarast1_S_Kwota_Validated);
			// 
			// EdittableDokAutoOper_UmNarast2_S_Kwota
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_UmNarast2_S_Kwota.DecimalPlaces = 2;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast2_S_Kwota).Location = new System.Drawing.Point(1796, 3);
			EdittableDokAutoOper_UmNarast2_S_Kwota.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
			EdittableDokAutoOper_UmNarast2_S_Kwota.Minimum = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast2_S_Kwota).Name = "EdittableDokAutoOper_UmNarast2_S_Kwota";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast2_S_Kwota).Size = new System.Drawing.Size(94, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast2_S_Kwota).TabIndex = 24;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_UmNarast2_S_Kwota).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			EdittableDokAutoOper_UmNarast2_S_Kwota.ThousandsSeparator = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast2_S_Kwota).Enter += new System.EventHandler(this.EdittableDokAutoOper_UmNarast2_S_Kwota_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_UmNarast2_S_Kwota).Validated += new System.EventHandler(this.EdittableDokAutoOper_UmNarast2_S_Kwota_Validated);
			// 
			// EdittableDokAutoOper_Opis1_S_Opis
			// 
			EdittableDokAutoOper_Opis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_Opis1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_Opis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_Opis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis1_S_Opis).Location = new System.Drawing.Point(1900, 3);
			EdittableDokAutoOper_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis1_S_Opis).Name = "EdittableDokAutoOper_Opis1_S_Opis";
			EdittableDokAutoOper_Opis1_S_Opis.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis1_S_Opis).Size = new System.Drawing.Size(425, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis1_S_Opis).TabIndex = 25;
			EdittableDokAutoOper_Opis1_S_Opis.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis1_S_Opis).Enter += new System.EventHandler(this.EdittableDokAutoOper_Opis1_S_Opis_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis1_S_Opis).Validated += new System.EventHandler(this.EdittableDokAutoOper_Opis1_S_Opis_Validated);
			// 
			// EdittableDokAutoOper_Opis2_S_Opis
			// 
			EdittableDokAutoOper_Opis2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_Opis2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_Opis2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_Opis2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis2_S_Opis).Location = new System.Drawing.Point(2335, 3);
			EdittableDokAutoOper_Opis2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis2_S_Opis).Name = "EdittableDokAutoOper_Opis2_S_Opis";
			EdittableDokAutoOper_Opis2_S_Opis.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis2_S_Opis).Size = new System.Drawing.Size(425, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis2_S_Opis).TabIndex = 26;
			EdittableDokAutoOper_Opis2_S_Opis.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis2_S_Opis).Enter += new System.EventHandler(this.EdittableDokAutoOper_Opis2_S_Opis_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Opis2_S_Opis).Validated += new System.EventHandler(this.EdittableDokAutoOper_Opis2_S_Opis_Validated);
			// 
			// EdittableDokAutoOper_Rok_S_1_Rok
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_1_Rok).Location = new System.Drawing.Point(2770, 3);
			EdittableDokAutoOper_Rok_S_1_Rok.Maximum = new decimal(new int[] {9999,
            0,
            0,
            0});
			EdittableDokAutoOper_Rok_S_1_Rok.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_1_Rok).Name = "EdittableDokAutoOper_Rok_S_1_Rok";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_1_Rok).Size = new System.Drawing.Size(32, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_1_Rok).TabIndex = 27;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_1_Rok).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_1_Rok).Enter += new System.EventHandler(this.EdittableDokAutoOper_Rok_S_1_Rok_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_1_Rok).Validated += new System.EventHandler(this.EdittableDokAutoOper_Rok_S_1_Rok_Validated);
			// 
			// EdittableDokAutoOper_Rok_S_2_Rok
			// 
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).BackColor = System.Drawing.SystemColors.ButtonFace;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_2_Rok).Location = new System.Drawing.Point(2824, 3);
			EdittableDokAutoOper_Rok_S_2_Rok.Maximum = new decimal(new int[] {9999,
            0,
            0,
            0});
			EdittableDokAutoOper_Rok_S_2_Rok.Minimum = new decimal(new int[] {0,
            0,
            0,
            0});
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_2_Rok).Name = "EdittableDokAutoOper_Rok_S_2_Rok";
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_2_Rok).Size = new System.Drawing.Size(32, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_2_Rok).TabIndex = 28;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).TabStop = true;
			((KMPRuntime.UI.TextEditor)EdittableDokAutoOper_Rok_S_2_Rok).TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_2_Rok).Enter += new System.EventHandler(this.EdittableDokAutoOper_Rok_S_2_Rok_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_Rok_S_2_Rok).Validated += new System.EventHandler(this.EdittableDokAutoOper_Rok_S_2_Rok_Validated);
			// 
			// EdittableDokAutoOper_GrNum_1
			// 
			EdittableDokAutoOper_GrNum_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_GrNum_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_GrNum_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_GrNum_1.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_1).Location = new System.Drawing.Point(2878, 3);
			EdittableDokAutoOper_GrNum_1.Mask = "UUU";
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_1).Name = "EdittableDokAutoOper_GrNum_1";
			EdittableDokAutoOper_GrNum_1.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_1).Size = new System.Drawing.Size(29, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_1).TabIndex = 29;
			EdittableDokAutoOper_GrNum_1.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_1).Enter += new System.EventHandler(this.EdittableDokAutoOper_GrNum_1_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_1).Validated += new System.EventHandler(this.EdittableDokAutoOper_GrNum_1_Validated);
			// 
			// EdittableDokAutoOper_GrNum_2
			// 
			EdittableDokAutoOper_GrNum_2.BackColor = System.Drawing.SystemColors.ButtonFace;
			EdittableDokAutoOper_GrNum_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			EdittableDokAutoOper_GrNum_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			EdittableDokAutoOper_GrNum_2.ForeColor = System.Drawing.SystemColors.WindowText;
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_2).Location = new System.Drawing.Point(2935, 3);
			EdittableDokAutoOper_GrNum_2.Mask = "UUU";
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_2).Name = "EdittableDokAutoOper_GrNum_2";
			EdittableDokAutoOper_GrNum_2.ReadOnly = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_2).Size = new System.Drawing.Size(29, 13);
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_2).TabIndex = 30;
			EdittableDokAutoOper_GrNum_2.TabStop = true;
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_2).Enter += new System.EventHandler(this.EdittableDokAutoOper_GrNum_2_Enter);
			((System.Windows.Forms.Control)EdittableDokAutoOper_GrNum_2).Validated += new System.EventHandler(this.EdittableDokAutoOper_GrNum_2_Validated);
			// 
			// borderLabelTop
			// 
			this.borderLabelTop = new System.Windows.Forms.Label();
			this.borderLabelTop.Name = "borderLabelTop";
			this.borderLabelTop.Text = "";
			this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
			this.borderLabelTop.Size = new System.Drawing.Size(3009, 2);
			this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelTop);
			// 
			// borderLabelBottom
			// 
			this.borderLabelBottom = new System.Windows.Forms.Label();
			this.borderLabelBottom.Name = "borderLabelBottom";
			this.borderLabelBottom.Text = "";
			this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
			this.borderLabelBottom.Size = new System.Drawing.Size(3009, 2);
			this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabelBottom);
			// 
			// borderLabel61
			// 
			this.borderLabel61 = new System.Windows.Forms.Label();
			this.borderLabel61.Name = "borderLabel61";
			this.borderLabel61.AutoSize = false;
			this.borderLabel61.Text = "";
			this.borderLabel61.Location = new System.Drawing.Point(0, 0);
			this.borderLabel61.Size = new System.Drawing.Size(2, 20);
			this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel61);
			// 
			// borderLabel62
			// 
			this.borderLabel62 = new System.Windows.Forms.Label();
			this.borderLabel62.Name = "borderLabel62";
			this.borderLabel62.AutoSize = false;
			this.borderLabel62.Text = "";
			this.borderLabel62.Location = new System.Drawing.Point(42, 0);
			this.borderLabel62.Size = new System.Drawing.Size(2, 20);
			this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel62);
			// 
			// borderLabel63
			// 
			this.borderLabel63 = new System.Windows.Forms.Label();
			this.borderLabel63.Name = "borderLabel63";
			this.borderLabel63.AutoSize = false;
			this.borderLabel63.Text = "";
			this.borderLabel63.Location = new System.Drawing.Point(80, 0);
			this.borderLabel63.Size = new System.Drawing.Size(2, 20);
			this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel63);
			// 
			// borderLabel64
			// 
			this.borderLabel64 = new System.Windows.Forms.Label();
			this.borderLabel64.Name = "borderLabel64";
			this.borderLabel64.AutoSize = false;
			this.borderLabel64.Text = "";
			this.borderLabel64.Location = new System.Drawing.Point(130, 0);
			this.borderLabel64.Size = new System.Drawing.Size(2, 20);
			this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel64);
			// 
			// borderLabel65
			// 
			this.borderLabel65 = new System.Windows.Forms.Label();
			this.borderLabel65.Name = "borderLabel65";
			this.borderLabel65.AutoSize = false;
			this.borderLabel65.Text = "";
			this.borderLabel65.Location = new System.Drawing.Point(182, 0);
			this.borderLabel65.Size = new System.Drawing.Size(2, 20);
			this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel65);
			// 
			// borderLabel66
			// 
			this.borderLabel66 = new System.Windows.Forms.Label();
			this.borderLabel66.Name = "borderLabel66";
			this.borderLabel66.AutoSize = false;
			this.borderLabel66.Text = "";
			this.borderLabel66.Location = new System.Drawing.Point(235, 0);
			this.borderLabel66.Size = new System.Drawing.Size(2, 20);
			this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel66);
			// 
			// borderLabel67
			// 
			this.borderLabel67 = new System.Windows.Forms.Label();
			this.borderLabel67.Name = "borderLabel67";
			this.borderLabel67.AutoSize = false;
			this.borderLabel67.Text = "";
			this.borderLabel67.Location = new System.Drawing.Point(292, 0);
			this.borderLabel67.Size = new System.Drawing.Size(2, 20);
			this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel67);
			// 
			// borderLabel68
			// 
			this.borderLabel68 = new System.Windows.Forms.Label();
			this.borderLabel68.Name = "borderLabel68";
			this.borderLabel68.AutoSize = false;
			this.borderLabel68.Text = "";
			this.borderLabel68.Location = new System.Drawing.Point(350, 0);
			this.borderLabel68.Size = new System.Drawing.Size(2, 20);
			this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel68);
			// 
			// borderLabel69
			// 
			this.borderLabel69 = new System.Windows.Forms.Label();
			this.borderLabel69.Name = "borderLabel69";
			this.borderLabel69.AutoSize = false;
			this.borderLabel69.Text = "";
			this.borderLabel69.Location = new System.Drawing.Point(438, 0);
			this.borderLabel69.Size = new System.Drawing.Size(2, 20);
			this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel69);
			// 
			// borderLabel70
			// 
			this.borderLabel70 = new System.Windows.Forms.Label();
			this.borderLabel70.Name = "borderLabel70";
			this.borderLabel70.AutoSize = false;
			this.borderLabel70.Text = "";
			this.borderLabel70.Location = new System.Drawing.Point(525, 0);
			this.borderLabel70.Size = new System.Drawing.Size(2, 20);
			this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel70);
			// 
			// borderLabel71
			// 
			this.borderLabel71 = new System.Windows.Forms.Label();
			this.borderLabel71.Name = "borderLabel71";
			this.borderLabel71.AutoSize = false;
			this.borderLabel71.Text = "";
			this.borderLabel71.Location = new System.Drawing.Point(575, 0);
			this.borderLabel71.Size = new System.Drawing.Size(2, 20);
			this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel71);
			// 
			// borderLabel72
			// 
			this.borderLabel72 = new System.Windows.Forms.Label();
			this.borderLabel72.Name = "borderLabel72";
			this.borderLabel72.AutoSize = false;
			this.borderLabel72.Text = "";
			this.borderLabel72.Location = new System.Drawing.Point(625, 0);
			this.borderLabel72.Size = new System.Drawing.Size(2, 20);
			this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel72);
			// 
			// borderLabel73
			// 
			this.borderLabel73 = new System.Windows.Forms.Label();
			this.borderLabel73.Name = "borderLabel73";
			this.borderLabel73.AutoSize = false;
			this.borderLabel73.Text = "";
			this.borderLabel73.Location = new System.Drawing.Point(672, 0);
			this.borderLabel73.Size = new System.Drawing.Size(2, 20);
			this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel73);
			// 
			// borderLabel74
			// 
			this.borderLabel74 = new System.Windows.Forms.Label();
			this.borderLabel74.Name = "borderLabel74";
			this.borderLabel74.AutoSize = false;
			this.borderLabel74.Text = "";
			this.borderLabel74.Location = new System.Drawing.Point(720, 0);
			this.borderLabel74.Size = new System.Drawing.Size(2, 20);
			this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel74);
			// 
			// borderLabel75
			// 
			this.borderLabel75 = new System.Windows.Forms.Label();
			this.borderLabel75.Name = "borderLabel75";
			this.borderLabel75.AutoSize = false;
			this.borderLabel75.Text = "";
			this.borderLabel75.Location = new System.Drawing.Point(815, 0);
			this.borderLabel75.Size = new System.Drawing.Size(2, 20);
			this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel75);
			// 
			// borderLabel76
			// 
			this.borderLabel76 = new System.Windows.Forms.Label();
			this.borderLabel76.Name = "borderLabel76";
			this.borderLabel76.AutoSize = false;
			this.borderLabel76.Text = "";
			this.borderLabel76.Location = new System.Drawing.Point(910, 0);
			this.borderLabel76.Size = new System.Drawing.Size(2, 20);
			this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel76);
			// 
			// borderLabel77
			// 
			this.borderLabel77 = new System.Windows.Forms.Label();
			this.borderLabel77.Name = "borderLabel77";
			this.borderLabel77.AutoSize = false;
			this.borderLabel77.Text = "";
			this.borderLabel77.Location = new System.Drawing.Point(968, 0);
			this.borderLabel77.Size = new System.Drawing.Size(2, 20);
			this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel77);
			// 
			// borderLabel78
			// 
			this.borderLabel78 = new System.Windows.Forms.Label();
			this.borderLabel78.Name = "borderLabel78";
			this.borderLabel78.AutoSize = false;
			this.borderLabel78.Text = "";
			this.borderLabel78.Location = new System.Drawing.Point(1025, 0);
			this.borderLabel78.Size = new System.Drawing.Size(2, 20);
			this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel78);
			// 
			// borderLabel79
			// 
			this.borderLabel79 = new System.Windows.Forms.Label();
			this.borderLabel79.Name = "borderLabel79";
			this.borderLabel79.AutoSize = false;
			this.borderLabel79.Text = "";
			this.borderLabel79.Location = new System.Drawing.Point(1085, 0);
			this.borderLabel79.Size = new System.Drawing.Size(2, 20);
			this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel79);
			// 
			// borderLabel80
			// 
			this.borderLabel80 = new System.Windows.Forms.Label();
			this.borderLabel80.Name = "borderLabel80";
			this.borderLabel80.AutoSize = false;
			this.borderLabel80.Text = "";
			this.borderLabel80.Location = new System.Drawing.Point(1145, 0);
			this.borderLabel80.Size = new System.Drawing.Size(2, 20);
			this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel80);
			// 
			// borderLabel81
			// 
			this.borderLabel81 = new System.Windows.Forms.Label();
			this.borderLabel81.Name = "borderLabel81";
			this.borderLabel81.AutoSize = false;
			this.borderLabel81.Text = "";
			this.borderLabel81.Location = new System.Drawing.Point(1480, 0);
			this.borderLabel81.Size = new System.Drawing.Size(2, 20);
			this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel81);
			// 
			// borderLabel82
			// 
			this.borderLabel82 = new System.Windows.Forms.Label();
			this.borderLabel82.Name = "borderLabel82";
			this.borderLabel82.AutoSize = false;
			this.borderLabel82.Text = "";
			this.borderLabel82.Location = new System.Drawing.Point(1584, 0);
			this.borderLabel82.Size = new System.Drawing.Size(2, 20);
			this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel82);
			// 
			// borderLabel83
			// 
			this.borderLabel83 = new System.Windows.Forms.Label();
			this.borderLabel83.Name = "borderLabel83";
			this.borderLabel83.AutoSize = false;
			this.borderLabel83.Text = "";
			this.borderLabel83.Location = new System.Drawing.Point(1688, 0);
			this.borderLabel83.Size = new System.Drawing.Size(2, 20);
			this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel83);
			// 
			// borderLabel84
			// 
			this.borderLabel84 = new System.Windows.Forms.Label();
			this.borderLabel84.Name = "borderLabel84";
			this.borderLabel84.AutoSize = false;
			this.borderLabel84.Text = "";
			this.borderLabel84.Location = new System.Drawing.Point(1791, 0);
			this.borderLabel84.Size = new System.Drawing.Size(2, 20);
			this.borderLabel84.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel84);
			// 
			// borderLabel85
			// 
			this.borderLabel85 = new System.Windows.Forms.Label();
			this.borderLabel85.Name = "borderLabel85";
			this.borderLabel85.AutoSize = false;
			this.borderLabel85.Text = "";
			this.borderLabel85.Location = new System.Drawing.Point(1895, 0);
			this.borderLabel85.Size = new System.Drawing.Size(2, 20);
			this.borderLabel85.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel85);
			// 
			// borderLabel86
			// 
			this.borderLabel86 = new System.Windows.Forms.Label();
			this.borderLabel86.Name = "borderLabel86";
			this.borderLabel86.AutoSize = false;
			this.borderLabel86.Text = "";
			this.borderLabel86.Location = new System.Drawing.Point(2330, 0);
			this.borderLabel86.Size = new System.Drawing.Size(2, 20);
			this.borderLabel86.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel86);
			// 
			// borderLabel87
			// 
			this.borderLabel87 = new System.Windows.Forms.Label();
			this.borderLabel87.Name = "borderLabel87";
			this.borderLabel87.AutoSize = false;
			this.borderLabel87.Text = "";
			this.borderLabel87.Location = new System.Drawing.Point(2765, 0);
			this.borderLabel87.Size = new System.Drawing.Size(2, 20);
			this.borderLabel87.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel87);
			// 
			// borderLabel88
			// 
			this.borderLabel88 = new System.Windows.Forms.Label();
			this.borderLabel88.Name = "borderLabel88";
			this.borderLabel88.AutoSize = false;
			this.borderLabel88.Text = "";
			this.borderLabel88.Location = new System.Drawing.Point(2819, 0);
			this.borderLabel88.Size = new System.Drawing.Size(2, 20);
			this.borderLabel88.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel88);
			// 
			// borderLabel89
			// 
			this.borderLabel89 = new System.Windows.Forms.Label();
			this.borderLabel89.Name = "borderLabel89";
			this.borderLabel89.AutoSize = false;
			this.borderLabel89.Text = "";
			this.borderLabel89.Location = new System.Drawing.Point(2872, 0);
			this.borderLabel89.Size = new System.Drawing.Size(2, 20);
			this.borderLabel89.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel89);
			// 
			// borderLabel90
			// 
			this.borderLabel90 = new System.Windows.Forms.Label();
			this.borderLabel90.Name = "borderLabel90";
			this.borderLabel90.AutoSize = false;
			this.borderLabel90.Text = "";
			this.borderLabel90.Location = new System.Drawing.Point(2930, 0);
			this.borderLabel90.Size = new System.Drawing.Size(2, 20);
			this.borderLabel90.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.borderLabel90);
			// 
			// Control
			// 
			this.Controls.Add(this.EdittableDokAutoOper_Rok_Rok);
			this.Controls.Add(this.EdittableDokAutoOper_Mies_Miesiac);
			this.Controls.Add(this.EdittableDokAutoOper_NrOpcji);
			this.Controls.Add(this.EdittableDokAutoOper_SyDok1_SY_dokumentu_Z);
			this.Controls.Add(this.EdittableDokAutoOper_SyDok2_SY_dokumentu_Z);
			this.Controls.Add(this.EdittableDokAutoOper_NrDok1_NR_dokumentu);
			this.Controls.Add(this.EdittableDokAutoOper_NrDok2_NR_dokumentu);
			this.Controls.Add(this.EdittableDokAutoOper_DzReal1_Data);
			this.Controls.Add(this.EdittableDokAutoOper_DzReal2_Data);
			this.Controls.Add(this.EdittableDokAutoOper_KRST1_KRST);
			this.Controls.Add(this.EdittableDokAutoOper_KRST2_KRST);
			this.Controls.Add(this.EdittableDokAutoOper_DSP1_DSP);
			this.Controls.Add(this.EdittableDokAutoOper_DSP2_DSP);
			this.Controls.Add(this.EdittableDokAutoOper_NrInw1_S_Indeks);
			this.Controls.Add(this.EdittableDokAutoOper_NrInw2_S_Indeks);
			this.Controls.Add(this.EdittableDokAutoOper_RokDot1_Rok);
			this.Controls.Add(this.EdittableDokAutoOper_RokDot2_Rok);
			this.Controls.Add(this.EdittableDokAutoOper_MiesDot1_Miesiac);
			this.Controls.Add(this.EdittableDokAutoOper_MiesDot2_Miesiac);
			this.Controls.Add(this.EdittableDokAutoOper_Nazwa);
			this.Controls.Add(this.EdittableDokAutoOper_WPBrutto1_S_Kwota);
			this.Controls.Add(this.EdittableDokAutoOper_WPBrutto2_S_Kwota);
			this.Controls.Add(this.EdittableDokAutoOper_UmNarast1_S_Kwota);
			this.Controls.Add(this.EdittableDokAutoOper_UmNarast2_S_Kwota);
			this.Controls.Add(this.EdittableDokAutoOper_Opis1_S_Opis);
			this.Controls.Add(this.EdittableDokAutoOper_Opis2_S_Opis);
			this.Controls.Add(this.EdittableDokAutoOper_Rok_S_1_Rok);
			this.Controls.Add(this.EdittableDokAutoOper_Rok_S_2_Rok);
			this.Controls.Add(this.EdittableDokAutoOper_GrNum_1);
			this.Controls.Add(this.EdittableDokAutoOper_GrNum_2);
			this.Size = new System.Drawing.Size(3009, 20);
			this.Enter += new System.EventHandler(this.Browse_DokAutoOperTableRow_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
