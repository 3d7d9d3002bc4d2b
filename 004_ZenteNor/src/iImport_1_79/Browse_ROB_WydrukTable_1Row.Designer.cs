using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;

namespace ZenteNor.iImport_1_79
{
	using System.Collections.Generic;
	
	public class Browse_ROB_WydrukTable_1Row: UserControl
	{
		public int RowNumber;
		private Browse_ROB_WydrukTable_1 parentTable;

		public NumberEditor EdittableROB_Wydruk_SyZak_SY_zakladu_Z;
		
		public NumberEditor EdittableROB_Wydruk_SyStan_Konto_anal_;
		
		public NumberEditor EdittableROB_Wydruk_SyMod_Konto_anal_;
		
		public NumberEditor EdittableROB_Wydruk_KRST_KRST;
		
		public TextEditor EdittableROB_Wydruk_NrInw_S_Indeks;
		
		public NumberEditor EdittableROB_Wydruk_NrKol_Nr_kolejny;
		
		public TextEditor EdittableROB_Wydruk_SyDok_SY_dokumentu_Z;
		
		public NumberEditor EdittableROB_Wydruk_NrDok_NR_dokumentu;
		
		public TextEditor EdittableROB_Wydruk_Nazwa_NZ_asortymentu;
		
		public DateEditor EdittableROB_Wydruk_DataDok_Data;
		
		public NumberEditor EdittableROB_Wydruk_Wp_S_Podsumowanie;
		
		public NumberEditor EdittableROB_Wydruk_Ud_S_Podsumowanie;
		
		public NumberEditor EdittableROB_Wydruk_StBil_S_Procent;
		
		public DateEditor EdittableROB_Wydruk_DzEkspl_Data;
		
		public NumberEditor EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z;
		
		public NumberEditor EdittableROB_Wydruk_SkadSyStan_Konto_anal_;
		
		public NumberEditor EdittableROB_Wydruk_SkadSyMod_Konto_anal_;
		
		public NumberEditor EdittableROB_Wydruk_RokS_Rok;
		
	Label borderLabelTop;
	
	Label borderLabelBottom;
	
	Label borderLabel37;
	
	Label borderLabel38;
	
	Label borderLabel39;
	
	Label borderLabel40;
	
	Label borderLabel41;
	
	Label borderLabel42;
	
	Label borderLabel43;
	
	Label borderLabel44;
	
	Label borderLabel45;
	
	Label borderLabel46;
	
	Label borderLabel47;
	
	Label borderLabel48;
	
	Label borderLabel49;
	
	Label borderLabel50;
	
	Label borderLabel51;
	
	Label borderLabel52;
	
	Label borderLabel53;
	
	Label borderLabel54;
	
		public Browse_ROB_WydrukTable_1Row() : base()
		{
			InitializeComponent();
		}
		
		public virtual Browse_ROB_WydrukTable_1 Table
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
		
		Browse_ROB_Wydruk parentTask
		{
			get
			{
				return Table.parentTask;
			}
		}
		
		void Browse_ROB_WydrukTable_1Row_Enter(object sender, EventArgs e)
		{
			if (!Table.dbInit && parentTask.ContainsFocus)
			{
				Table.TaskRecordInitialize(RowNumber);
			}
		}
		
		void borderLabel_Click(object sender, EventArgs e)
		{
			KMPRuntime.Lang.Runtime.Focus(this);
		}
		
		public virtual void InitializeData(int RowNumber)
		{
			if (Table.DataInitialize(RowNumber))
			{
				EdittableROB_Wydruk_SyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value1 = (decimal) Table.tableROB_Wydruk.SyZak.SY_zakladu_Z;
				EdittableROB_Wydruk_SyZak_SY_zakladu_Z.SetValueIfDifferent(_Value1);
				
				EdittableROB_Wydruk_SyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value2 = (decimal) Table.tableROB_Wydruk.SyStan.Konto_anal_;
				EdittableROB_Wydruk_SyStan_Konto_anal_.SetValueIfDifferent(_Value2);
				
				EdittableROB_Wydruk_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value3 = (decimal) Table.tableROB_Wydruk.SyMod.Konto_anal_;
				EdittableROB_Wydruk_SyMod_Konto_anal_.SetValueIfDifferent(_Value3);
				
				EdittableROB_Wydruk_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value4 = (decimal) Table.tableROB_Wydruk.KRST.KRST;
				EdittableROB_Wydruk_KRST_KRST.SetValueIfDifferent(_Value4);
				
				EdittableROB_Wydruk_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
				string _Value5 = Table.tableROB_Wydruk.NrInw.S_Indeks;
				EdittableROB_Wydruk_NrInw_S_Indeks.SetTextIfDifferent(_Value5);
				
				EdittableROB_Wydruk_NrKol_Nr_kolejny.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value6 = (decimal) Table.tableROB_Wydruk.NrKol.Nr_kolejny;
				EdittableROB_Wydruk_NrKol_Nr_kolejny.SetValueIfDifferent(_Value6);
				
				EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				string _Value7 = Table.tableROB_Wydruk.SyDok.SY_dokumentu_Z;
				EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.SetTextIfDifferent(_Value7);
				
				EdittableROB_Wydruk_NrDok_NR_dokumentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value8 = (decimal) Table.tableROB_Wydruk.NrDok.NR_dokumentu;
				EdittableROB_Wydruk_NrDok_NR_dokumentu.SetValueIfDifferent(_Value8);
				
				EdittableROB_Wydruk_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
				string _Value9 = Table.tableROB_Wydruk.Nazwa.NZ_asortymentu;
				EdittableROB_Wydruk_Nazwa_NZ_asortymentu.SetTextIfDifferent(_Value9);
				
				EdittableROB_Wydruk_DataDok_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
				DateTime _Value10 = Table.tableROB_Wydruk.DataDok.Data;
				EdittableROB_Wydruk_DataDok_Data.SetValueIfDifferent(_Value10);
				
				EdittableROB_Wydruk_Wp_S_Podsumowanie.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value11 = Table.tableROB_Wydruk.Wp.S_Podsumowanie;
				EdittableROB_Wydruk_Wp_S_Podsumowanie.SetValueIfDifferent(_Value11);
				
				EdittableROB_Wydruk_Ud_S_Podsumowanie.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value12 = Table.tableROB_Wydruk.Ud.S_Podsumowanie;
				EdittableROB_Wydruk_Ud_S_Podsumowanie.SetValueIfDifferent(_Value12);
				
				EdittableROB_Wydruk_StBil_S_Procent.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value13 = Table.tableROB_Wydruk.StBil.S_Procent;
				EdittableROB_Wydruk_StBil_S_Procent.SetValueIfDifferent(_Value13);
				
				EdittableROB_Wydruk_DzEkspl_Data.ReadOnly = parentTask.executionControl.IsSelectMode;
				DateTime _Value14 = Table.tableROB_Wydruk.DzEkspl.Data;
				EdittableROB_Wydruk_DzEkspl_Data.SetValueIfDifferent(_Value14);
				
				EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value15 = (decimal) Table.tableROB_Wydruk.SkadSyZak.SY_zakladu_Z;
				EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.SetValueIfDifferent(_Value15);
				
				EdittableROB_Wydruk_SkadSyStan_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value16 = (decimal) Table.tableROB_Wydruk.SkadSyStan.Konto_anal_;
				EdittableROB_Wydruk_SkadSyStan_Konto_anal_.SetValueIfDifferent(_Value16);
				
				EdittableROB_Wydruk_SkadSyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value17 = (decimal) Table.tableROB_Wydruk.SkadSyMod.Konto_anal_;
				EdittableROB_Wydruk_SkadSyMod_Konto_anal_.SetValueIfDifferent(_Value17);
				
				EdittableROB_Wydruk_RokS_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
				decimal _Value18 = (decimal) Table.tableROB_Wydruk.RokS.Rok;
				EdittableROB_Wydruk_RokS_Rok.SetValueIfDifferent(_Value18);
				
				Visible = true;
				
			}
			else
				Visible = false;
			
		}
		
		public virtual void SelectRow(bool selected)
		{
			if (selected)
			{
				if (parentTask.ContainsFocus)
				{
					Visible = true;
					KMPRuntime.Lang.Runtime.Focus(this);
				}
				borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
				borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
				borderLabel37.BorderStyle = BorderStyle.FixedSingle;
				borderLabel38.BorderStyle = BorderStyle.FixedSingle;
				borderLabel39.BorderStyle = BorderStyle.FixedSingle;
				borderLabel40.BorderStyle = BorderStyle.FixedSingle;
				borderLabel41.BorderStyle = BorderStyle.FixedSingle;
				borderLabel42.BorderStyle = BorderStyle.FixedSingle;
				borderLabel43.BorderStyle = BorderStyle.FixedSingle;
				borderLabel44.BorderStyle = BorderStyle.FixedSingle;
				borderLabel45.BorderStyle = BorderStyle.FixedSingle;
				borderLabel46.BorderStyle = BorderStyle.FixedSingle;
				borderLabel47.BorderStyle = BorderStyle.FixedSingle;
				borderLabel48.BorderStyle = BorderStyle.FixedSingle;
				borderLabel49.BorderStyle = BorderStyle.FixedSingle;
				borderLabel50.BorderStyle = BorderStyle.FixedSingle;
				borderLabel51.BorderStyle = BorderStyle.FixedSingle;
				borderLabel52.BorderStyle = BorderStyle.FixedSingle;
				borderLabel53.BorderStyle = BorderStyle.FixedSingle;
				borderLabel54.BorderStyle = BorderStyle.FixedSingle;
			}
			else
			{
				borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
				borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
				borderLabel37.BorderStyle = BorderStyle.Fixed3D;
				borderLabel38.BorderStyle = BorderStyle.Fixed3D;
				borderLabel39.BorderStyle = BorderStyle.Fixed3D;
				borderLabel40.BorderStyle = BorderStyle.Fixed3D;
				borderLabel41.BorderStyle = BorderStyle.Fixed3D;
				borderLabel42.BorderStyle = BorderStyle.Fixed3D;
				borderLabel43.BorderStyle = BorderStyle.Fixed3D;
				borderLabel44.BorderStyle = BorderStyle.Fixed3D;
				borderLabel45.BorderStyle = BorderStyle.Fixed3D;
				borderLabel46.BorderStyle = BorderStyle.Fixed3D;
				borderLabel47.BorderStyle = BorderStyle.Fixed3D;
				borderLabel48.BorderStyle = BorderStyle.Fixed3D;
				borderLabel49.BorderStyle = BorderStyle.Fixed3D;
				borderLabel50.BorderStyle = BorderStyle.Fixed3D;
				borderLabel51.BorderStyle = BorderStyle.Fixed3D;
				borderLabel52.BorderStyle = BorderStyle.Fixed3D;
				borderLabel53.BorderStyle = BorderStyle.Fixed3D;
				borderLabel54.BorderStyle = BorderStyle.Fixed3D;
			}
		}
		
		void EdittableROB_Wydruk_SyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_SyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Enabled && !EdittableROB_Wydruk_SyZak_SY_zakladu_Z.ReadOnly)
			{
				if (EdittableROB_Wydruk_SyZak_SY_zakladu_Z.IsUserModified)
				{
					parentTask.tableROB_Wydruk.SyZak.SY_zakladu_Z = (int) EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_SyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_SyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_SyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_SyStan_Konto_anal_.Enabled && !EdittableROB_Wydruk_SyStan_Konto_anal_.ReadOnly)
			{
				if (EdittableROB_Wydruk_SyStan_Konto_anal_.IsUserModified)
				{
					parentTask.tableROB_Wydruk.SyStan.Konto_anal_ = (int) EdittableROB_Wydruk_SyStan_Konto_anal_.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_SyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_SyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_SyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_SyMod_Konto_anal_.Enabled && !EdittableROB_Wydruk_SyMod_Konto_anal_.ReadOnly)
			{
				if (EdittableROB_Wydruk_SyMod_Konto_anal_.IsUserModified)
				{
					parentTask.tableROB_Wydruk.SyMod.Konto_anal_ = (int) EdittableROB_Wydruk_SyMod_Konto_anal_.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_SyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_KRST_KRST_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_KRST_KRST_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_KRST_KRST.Enabled && !EdittableROB_Wydruk_KRST_KRST.ReadOnly)
			{
				if (EdittableROB_Wydruk_KRST_KRST.IsUserModified)
				{
					parentTask.tableROB_Wydruk.KRST.KRST = (int) EdittableROB_Wydruk_KRST_KRST.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_KRST_KRST;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_NrInw_S_Indeks_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_NrInw_S_Indeks_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_NrInw_S_Indeks.Enabled && !EdittableROB_Wydruk_NrInw_S_Indeks.ReadOnly)
			{
				if (EdittableROB_Wydruk_NrInw_S_Indeks.IsUserModified)
				{
					parentTask.tableROB_Wydruk.NrInw.S_Indeks = EdittableROB_Wydruk_NrInw_S_Indeks.Text;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_NrInw_S_Indeks;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_NrKol_Nr_kolejny_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_NrKol_Nr_kolejny_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_NrKol_Nr_kolejny.Enabled && !EdittableROB_Wydruk_NrKol_Nr_kolejny.ReadOnly)
			{
				if (EdittableROB_Wydruk_NrKol_Nr_kolejny.IsUserModified)
				{
					parentTask.tableROB_Wydruk.NrKol.Nr_kolejny = (int) EdittableROB_Wydruk_NrKol_Nr_kolejny.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_NrKol_Nr_kolejny;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_SyDok_SY_dokumentu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_SyDok_SY_dokumentu_Z_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.Enabled && !EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.ReadOnly)
			{
				if (EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.IsUserModified)
				{
					parentTask.tableROB_Wydruk.SyDok.SY_dokumentu_Z = EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.Text;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_SyDok_SY_dokumentu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_NrDok_NR_dokumentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_NrDok_NR_dokumentu_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_NrDok_NR_dokumentu.Enabled && !EdittableROB_Wydruk_NrDok_NR_dokumentu.ReadOnly)
			{
				if (EdittableROB_Wydruk_NrDok_NR_dokumentu.IsUserModified)
				{
					parentTask.tableROB_Wydruk.NrDok.NR_dokumentu = (int) EdittableROB_Wydruk_NrDok_NR_dokumentu.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_NrDok_NR_dokumentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_Nazwa_NZ_asortymentu.Enabled && !EdittableROB_Wydruk_Nazwa_NZ_asortymentu.ReadOnly)
			{
				if (EdittableROB_Wydruk_Nazwa_NZ_asortymentu.IsUserModified)
				{
					parentTask.tableROB_Wydruk.Nazwa.NZ_asortymentu = EdittableROB_Wydruk_Nazwa_NZ_asortymentu.Text;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_Nazwa_NZ_asortymentu;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_DataDok_Data_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_DataDok_Data_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_DataDok_Data.Enabled && !EdittableROB_Wydruk_DataDok_Data.ReadOnly)
			{
				if (EdittableROB_Wydruk_DataDok_Data.IsUserModified)
				{
					parentTask.tableROB_Wydruk.DataDok.Data = EdittableROB_Wydruk_DataDok_Data.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_DataDok_Data;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_Wp_S_Podsumowanie_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_Wp_S_Podsumowanie_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_Wp_S_Podsumowanie.Enabled && !EdittableROB_Wydruk_Wp_S_Podsumowanie.ReadOnly)
			{
				if (EdittableROB_Wydruk_Wp_S_Podsumowanie.IsUserModified)
				{
					parentTask.tableROB_Wydruk.Wp.S_Podsumowanie = EdittableROB_Wydruk_Wp_S_Podsumowanie.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_Wp_S_Podsumowanie;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_Ud_S_Podsumowanie_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_Ud_S_Podsumowanie_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_Ud_S_Podsumowanie.Enabled && !EdittableROB_Wydruk_Ud_S_Podsumowanie.ReadOnly)
			{
				if (EdittableROB_Wydruk_Ud_S_Podsumowanie.IsUserModified)
				{
					parentTask.tableROB_Wydruk.Ud.S_Podsumowanie = EdittableROB_Wydruk_Ud_S_Podsumowanie.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_Ud_S_Podsumowanie;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_StBil_S_Procent_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_StBil_S_Procent_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_StBil_S_Procent.Enabled && !EdittableROB_Wydruk_StBil_S_Procent.ReadOnly)
			{
				if (EdittableROB_Wydruk_StBil_S_Procent.IsUserModified)
				{
					parentTask.tableROB_Wydruk.StBil.S_Procent = EdittableROB_Wydruk_StBil_S_Procent.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_StBil_S_Procent;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_DzEkspl_Data_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_DzEkspl_Data_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_DzEkspl_Data.Enabled && !EdittableROB_Wydruk_DzEkspl_Data.ReadOnly)
			{
				if (EdittableROB_Wydruk_DzEkspl_Data.IsUserModified)
				{
					parentTask.tableROB_Wydruk.DzEkspl.Data = EdittableROB_Wydruk_DzEkspl_Data.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_DzEkspl_Data;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Enabled && !EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.ReadOnly)
			{
				if (EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.IsUserModified)
				{
					parentTask.tableROB_Wydruk.SkadSyZak.SY_zakladu_Z = (int) EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_SkadSyStan_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_SkadSyStan_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Enabled && !EdittableROB_Wydruk_SkadSyStan_Konto_anal_.ReadOnly)
			{
				if (EdittableROB_Wydruk_SkadSyStan_Konto_anal_.IsUserModified)
				{
					parentTask.tableROB_Wydruk.SkadSyStan.Konto_anal_ = (int) EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_SkadSyStan_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_SkadSyMod_Konto_anal__Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_SkadSyMod_Konto_anal__Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Enabled && !EdittableROB_Wydruk_SkadSyMod_Konto_anal_.ReadOnly)
			{
				if (EdittableROB_Wydruk_SkadSyMod_Konto_anal_.IsUserModified)
				{
					parentTask.tableROB_Wydruk.SkadSyMod.Konto_anal_ = (int) EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_SkadSyMod_Konto_anal_;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void EdittableROB_Wydruk_RokS_Rok_Enter(object sender, EventArgs e)
		{
			parentTask.executionControl.CurrentControl = (Control)sender;
			if (parentTask.executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		
		void EdittableROB_Wydruk_RokS_Rok_Validated(object sender, EventArgs e)
		{
			if (parentTask.executionControl.BindControls && EdittableROB_Wydruk_RokS_Rok.Enabled && !EdittableROB_Wydruk_RokS_Rok.ReadOnly)
			{
				if (EdittableROB_Wydruk_RokS_Rok.IsUserModified)
				{
					parentTask.tableROB_Wydruk.RokS.Rok = (int) EdittableROB_Wydruk_RokS_Rok.Value;
				}
			}
			parentTask.executionControl.PreviousControl = EdittableROB_Wydruk_RokS_Rok;
			parentTask.executionControl.CurrentControl = ActiveControl;
			parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
		}
		
		void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// EdittableROB_Wydruk_SyZak_SY_zakladu_Z
			// 
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z = new NumberEditor();
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Location = new Point(5, 3);
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Name = "EdittableROB_Wydruk_SyZak_SY_zakladu_Z";
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Size = new Size(26, 13);
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.TabIndex = 1;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Enter += new EventHandler(EdittableROB_Wydruk_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z.Validated += new EventHandler(EdittableROB_Wydruk_SyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableROB_Wydruk_SyStan_Konto_anal_
			// 
			this.EdittableROB_Wydruk_SyStan_Konto_anal_ = new NumberEditor();
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Location = new Point(51, 3);
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Name = "EdittableROB_Wydruk_SyStan_Konto_anal_";
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Size = new Size(54, 13);
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.TabIndex = 2;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.TabStop = true;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Enter += new EventHandler(EdittableROB_Wydruk_SyStan_Konto_anal__Enter);
			this.EdittableROB_Wydruk_SyStan_Konto_anal_.Validated += new EventHandler(EdittableROB_Wydruk_SyStan_Konto_anal__Validated);
			// 
			// EdittableROB_Wydruk_SyMod_Konto_anal_
			// 
			this.EdittableROB_Wydruk_SyMod_Konto_anal_ = new NumberEditor();
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.HasPadding = true;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Location = new Point(115, 3);
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Name = "EdittableROB_Wydruk_SyMod_Konto_anal_";
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Size = new Size(54, 13);
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.TabIndex = 3;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.TabStop = true;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Enter += new EventHandler(EdittableROB_Wydruk_SyMod_Konto_anal__Enter);
			this.EdittableROB_Wydruk_SyMod_Konto_anal_.Validated += new EventHandler(EdittableROB_Wydruk_SyMod_Konto_anal__Validated);
			// 
			// EdittableROB_Wydruk_KRST_KRST
			// 
			this.EdittableROB_Wydruk_KRST_KRST = new NumberEditor();
			this.EdittableROB_Wydruk_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_KRST_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_KRST_KRST.Location = new Point(179, 3);
			this.EdittableROB_Wydruk_KRST_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			this.EdittableROB_Wydruk_KRST_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_KRST_KRST.Name = "EdittableROB_Wydruk_KRST_KRST";
			this.EdittableROB_Wydruk_KRST_KRST.ReadOnly = true;
			this.EdittableROB_Wydruk_KRST_KRST.Size = new Size(26, 13);
			this.EdittableROB_Wydruk_KRST_KRST.TabIndex = 4;
			this.EdittableROB_Wydruk_KRST_KRST.TabStop = true;
			this.EdittableROB_Wydruk_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_KRST_KRST.Enter += new EventHandler(EdittableROB_Wydruk_KRST_KRST_Enter);
			this.EdittableROB_Wydruk_KRST_KRST.Validated += new EventHandler(EdittableROB_Wydruk_KRST_KRST_Validated);
			// 
			// EdittableROB_Wydruk_NrInw_S_Indeks
			// 
			this.EdittableROB_Wydruk_NrInw_S_Indeks = new TextEditor();
			this.EdittableROB_Wydruk_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Location = new Point(222, 3);
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Name = "EdittableROB_Wydruk_NrInw_S_Indeks";
			this.EdittableROB_Wydruk_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Size = new Size(85, 13);
			this.EdittableROB_Wydruk_NrInw_S_Indeks.TabIndex = 5;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Enter += new EventHandler(EdittableROB_Wydruk_NrInw_S_Indeks_Enter);
			this.EdittableROB_Wydruk_NrInw_S_Indeks.Validated += new EventHandler(EdittableROB_Wydruk_NrInw_S_Indeks_Validated);
			// 
			// EdittableROB_Wydruk_NrKol_Nr_kolejny
			// 
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny = new NumberEditor();
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.Location = new Point(318, 3);
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.Name = "EdittableROB_Wydruk_NrKol_Nr_kolejny";
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.ReadOnly = true;
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.Size = new Size(32, 13);
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.TabIndex = 6;
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.TabStop = true;
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.Enter += new EventHandler(EdittableROB_Wydruk_NrKol_Nr_kolejny_Enter);
			this.EdittableROB_Wydruk_NrKol_Nr_kolejny.Validated += new EventHandler(EdittableROB_Wydruk_NrKol_Nr_kolejny_Validated);
			// 
			// EdittableROB_Wydruk_SyDok_SY_dokumentu_Z
			// 
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z = new TextEditor();
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.Location = new Point(360, 3);
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.Mask = "UUU";
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.Name = "EdittableROB_Wydruk_SyDok_SY_dokumentu_Z";
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.ReadOnly = true;
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.Size = new Size(29, 13);
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.TabIndex = 7;
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.TabStop = true;
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.Enter += new EventHandler(EdittableROB_Wydruk_SyDok_SY_dokumentu_Z_Enter);
			this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z.Validated += new EventHandler(EdittableROB_Wydruk_SyDok_SY_dokumentu_Z_Validated);
			// 
			// EdittableROB_Wydruk_NrDok_NR_dokumentu
			// 
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu = new NumberEditor();
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.Location = new Point(408, 3);
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.Maximum = new decimal(new int[] { 999999, 0, 0, 0});
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.Name = "EdittableROB_Wydruk_NrDok_NR_dokumentu";
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.ReadOnly = true;
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.Size = new Size(48, 13);
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.TabIndex = 8;
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.TabStop = true;
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.Enter += new EventHandler(EdittableROB_Wydruk_NrDok_NR_dokumentu_Enter);
			this.EdittableROB_Wydruk_NrDok_NR_dokumentu.Validated += new EventHandler(EdittableROB_Wydruk_NrDok_NR_dokumentu_Validated);
			// 
			// EdittableROB_Wydruk_Nazwa_NZ_asortymentu
			// 
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu = new TextEditor();
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.Location = new Point(465, 3);
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.Name = "EdittableROB_Wydruk_Nazwa_NZ_asortymentu";
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.ReadOnly = true;
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.Size = new Size(325, 13);
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.TabIndex = 9;
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.TabStop = true;
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.Enter += new EventHandler(EdittableROB_Wydruk_Nazwa_NZ_asortymentu_Enter);
			this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu.Validated += new EventHandler(EdittableROB_Wydruk_Nazwa_NZ_asortymentu_Validated);
			// 
			// EdittableROB_Wydruk_DataDok_Data
			// 
			this.EdittableROB_Wydruk_DataDok_Data = new DateEditor();
			this.EdittableROB_Wydruk_DataDok_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_DataDok_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_DataDok_Data.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_DataDok_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_DataDok_Data.Location = new Point(800, 3);
			this.EdittableROB_Wydruk_DataDok_Data.Name = "EdittableROB_Wydruk_DataDok_Data";
			this.EdittableROB_Wydruk_DataDok_Data.ReadOnly = true;
			this.EdittableROB_Wydruk_DataDok_Data.Size = new Size(78, 13);
			this.EdittableROB_Wydruk_DataDok_Data.TabIndex = 10;
			this.EdittableROB_Wydruk_DataDok_Data.TabStop = true;
			this.EdittableROB_Wydruk_DataDok_Data.Enter += new EventHandler(EdittableROB_Wydruk_DataDok_Data_Enter);
			this.EdittableROB_Wydruk_DataDok_Data.Validated += new EventHandler(EdittableROB_Wydruk_DataDok_Data_Validated);
			// 
			// EdittableROB_Wydruk_Wp_S_Podsumowanie
			// 
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie = new NumberEditor();
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.DecimalPlaces = 2;
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.Location = new Point(888, 3);
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.Maximum = new decimal(new int[] { 276447231, 23283, 0, 131072});
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.Minimum = new decimal(new int[] { 276447231, 23283, 0, -2147352576});
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.Name = "EdittableROB_Wydruk_Wp_S_Podsumowanie";
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.ReadOnly = true;
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.Size = new Size(118, 13);
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.TabIndex = 11;
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.TabStop = true;
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.ThousandsSeparator = true;
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.Enter += new EventHandler(EdittableROB_Wydruk_Wp_S_Podsumowanie_Enter);
			this.EdittableROB_Wydruk_Wp_S_Podsumowanie.Validated += new EventHandler(EdittableROB_Wydruk_Wp_S_Podsumowanie_Validated);
			// 
			// EdittableROB_Wydruk_Ud_S_Podsumowanie
			// 
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie = new NumberEditor();
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.DecimalPlaces = 2;
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.Location = new Point(1015, 3);
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.Maximum = new decimal(new int[] { 276447231, 23283, 0, 131072});
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.Minimum = new decimal(new int[] { 276447231, 23283, 0, -2147352576});
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.Name = "EdittableROB_Wydruk_Ud_S_Podsumowanie";
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.ReadOnly = true;
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.Size = new Size(118, 13);
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.TabIndex = 12;
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.TabStop = true;
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.ThousandsSeparator = true;
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.Enter += new EventHandler(EdittableROB_Wydruk_Ud_S_Podsumowanie_Enter);
			this.EdittableROB_Wydruk_Ud_S_Podsumowanie.Validated += new EventHandler(EdittableROB_Wydruk_Ud_S_Podsumowanie_Validated);
			// 
			// EdittableROB_Wydruk_StBil_S_Procent
			// 
			this.EdittableROB_Wydruk_StBil_S_Procent = new NumberEditor();
			this.EdittableROB_Wydruk_StBil_S_Procent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_StBil_S_Procent.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_StBil_S_Procent.DecimalPlaces = 2;
			this.EdittableROB_Wydruk_StBil_S_Procent.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_StBil_S_Procent.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_StBil_S_Procent.Location = new Point(1142, 3);
			this.EdittableROB_Wydruk_StBil_S_Procent.Maximum = new decimal(new int[] { 99999, 0, 0, 131072});
			this.EdittableROB_Wydruk_StBil_S_Procent.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_StBil_S_Procent.Name = "EdittableROB_Wydruk_StBil_S_Procent";
			this.EdittableROB_Wydruk_StBil_S_Procent.ReadOnly = true;
			this.EdittableROB_Wydruk_StBil_S_Procent.Size = new Size(42, 13);
			this.EdittableROB_Wydruk_StBil_S_Procent.TabIndex = 13;
			this.EdittableROB_Wydruk_StBil_S_Procent.TabStop = true;
			this.EdittableROB_Wydruk_StBil_S_Procent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_StBil_S_Procent.Enter += new EventHandler(EdittableROB_Wydruk_StBil_S_Procent_Enter);
			this.EdittableROB_Wydruk_StBil_S_Procent.Validated += new EventHandler(EdittableROB_Wydruk_StBil_S_Procent_Validated);
			// 
			// EdittableROB_Wydruk_DzEkspl_Data
			// 
			this.EdittableROB_Wydruk_DzEkspl_Data = new DateEditor();
			this.EdittableROB_Wydruk_DzEkspl_Data.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_DzEkspl_Data.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_DzEkspl_Data.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_DzEkspl_Data.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_DzEkspl_Data.Location = new Point(1195, 3);
			this.EdittableROB_Wydruk_DzEkspl_Data.Name = "EdittableROB_Wydruk_DzEkspl_Data";
			this.EdittableROB_Wydruk_DzEkspl_Data.ReadOnly = true;
			this.EdittableROB_Wydruk_DzEkspl_Data.Size = new Size(78, 13);
			this.EdittableROB_Wydruk_DzEkspl_Data.TabIndex = 14;
			this.EdittableROB_Wydruk_DzEkspl_Data.TabStop = true;
			this.EdittableROB_Wydruk_DzEkspl_Data.Enter += new EventHandler(EdittableROB_Wydruk_DzEkspl_Data_Enter);
			this.EdittableROB_Wydruk_DzEkspl_Data.Validated += new EventHandler(EdittableROB_Wydruk_DzEkspl_Data_Validated);
			// 
			// EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z
			// 
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z = new NumberEditor();
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Location = new Point(1282, 3);
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Maximum = new decimal(new int[] { 999, 0, 0, 0});
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Name = "EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z";
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Size = new Size(26, 13);
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.TabIndex = 15;
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Enter += new EventHandler(EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z.Validated += new EventHandler(EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z_Validated);
			// 
			// EdittableROB_Wydruk_SkadSyStan_Konto_anal_
			// 
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_ = new NumberEditor();
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Location = new Point(1354, 3);
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Name = "EdittableROB_Wydruk_SkadSyStan_Konto_anal_";
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Size = new Size(54, 13);
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.TabIndex = 16;
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.TabStop = true;
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Enter += new EventHandler(EdittableROB_Wydruk_SkadSyStan_Konto_anal__Enter);
			this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_.Validated += new EventHandler(EdittableROB_Wydruk_SkadSyStan_Konto_anal__Validated);
			// 
			// EdittableROB_Wydruk_SkadSyMod_Konto_anal_
			// 
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_ = new NumberEditor();
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.HasPadding = true;
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Location = new Point(1428, 3);
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Name = "EdittableROB_Wydruk_SkadSyMod_Konto_anal_";
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.ReadOnly = true;
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Size = new Size(54, 13);
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.TabIndex = 17;
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.TabStop = true;
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Enter += new EventHandler(EdittableROB_Wydruk_SkadSyMod_Konto_anal__Enter);
			this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_.Validated += new EventHandler(EdittableROB_Wydruk_SkadSyMod_Konto_anal__Validated);
			// 
			// EdittableROB_Wydruk_RokS_Rok
			// 
			this.EdittableROB_Wydruk_RokS_Rok = new NumberEditor();
			this.EdittableROB_Wydruk_RokS_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_Wydruk_RokS_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableROB_Wydruk_RokS_Rok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableROB_Wydruk_RokS_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_Wydruk_RokS_Rok.Location = new Point(1500, 3);
			this.EdittableROB_Wydruk_RokS_Rok.Maximum = new decimal(new int[] { 9999, 0, 0, 0});
			this.EdittableROB_Wydruk_RokS_Rok.Minimum = new decimal(new int[] { 0, 0, 0, 0});
			this.EdittableROB_Wydruk_RokS_Rok.Name = "EdittableROB_Wydruk_RokS_Rok";
			this.EdittableROB_Wydruk_RokS_Rok.ReadOnly = true;
			this.EdittableROB_Wydruk_RokS_Rok.Size = new Size(32, 13);
			this.EdittableROB_Wydruk_RokS_Rok.TabIndex = 18;
			this.EdittableROB_Wydruk_RokS_Rok.TabStop = true;
			this.EdittableROB_Wydruk_RokS_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_Wydruk_RokS_Rok.Enter += new EventHandler(EdittableROB_Wydruk_RokS_Rok_Enter);
			this.EdittableROB_Wydruk_RokS_Rok.Validated += new EventHandler(EdittableROB_Wydruk_RokS_Rok_Validated);
		// 
		// borderLabelTop
		// 
		this.borderLabelTop = new Label();
		this.borderLabelTop.Name = "borderLabelTop";
		this.borderLabelTop.Text = "";
		this.borderLabelTop.Location = new Point(0, -1);
		this.borderLabelTop.Size = new Size(1559, 2);
		this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabelTop);
		// 
		// borderLabelBottom
		// 
		this.borderLabelBottom = new Label();
		this.borderLabelBottom.Name = "borderLabelBottom";
		this.borderLabelBottom.Text = "";
		this.borderLabelBottom.Location = new Point(0, 19);
		this.borderLabelBottom.Size = new Size(1559, 2);
		this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabelBottom);
		// 
		// borderLabel37
		// 
		this.borderLabel37 = new Label();
		this.borderLabel37.Name = "borderLabel37";
		this.borderLabel37.AutoSize = false;
		this.borderLabel37.Text = "";
		this.borderLabel37.Location = new Point(0, 0);
		this.borderLabel37.Size = new Size(2, 20);
		this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel37);
		// 
		// borderLabel38
		// 
		this.borderLabel38 = new Label();
		this.borderLabel38.Name = "borderLabel38";
		this.borderLabel38.AutoSize = false;
		this.borderLabel38.Text = "";
		this.borderLabel38.Location = new Point(46, 0);
		this.borderLabel38.Size = new Size(2, 20);
		this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel38);
		// 
		// borderLabel39
		// 
		this.borderLabel39 = new Label();
		this.borderLabel39.Name = "borderLabel39";
		this.borderLabel39.AutoSize = false;
		this.borderLabel39.Text = "";
		this.borderLabel39.Location = new Point(110, 0);
		this.borderLabel39.Size = new Size(2, 20);
		this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel39);
		// 
		// borderLabel40
		// 
		this.borderLabel40 = new Label();
		this.borderLabel40.Name = "borderLabel40";
		this.borderLabel40.AutoSize = false;
		this.borderLabel40.Text = "";
		this.borderLabel40.Location = new Point(174, 0);
		this.borderLabel40.Size = new Size(2, 20);
		this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel40);
		// 
		// borderLabel41
		// 
		this.borderLabel41 = new Label();
		this.borderLabel41.Name = "borderLabel41";
		this.borderLabel41.AutoSize = false;
		this.borderLabel41.Text = "";
		this.borderLabel41.Location = new Point(218, 0);
		this.borderLabel41.Size = new Size(2, 20);
		this.borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel41);
		// 
		// borderLabel42
		// 
		this.borderLabel42 = new Label();
		this.borderLabel42.Name = "borderLabel42";
		this.borderLabel42.AutoSize = false;
		this.borderLabel42.Text = "";
		this.borderLabel42.Location = new Point(312, 0);
		this.borderLabel42.Size = new Size(2, 20);
		this.borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel42);
		// 
		// borderLabel43
		// 
		this.borderLabel43 = new Label();
		this.borderLabel43.Name = "borderLabel43";
		this.borderLabel43.AutoSize = false;
		this.borderLabel43.Text = "";
		this.borderLabel43.Location = new Point(355, 0);
		this.borderLabel43.Size = new Size(2, 20);
		this.borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel43);
		// 
		// borderLabel44
		// 
		this.borderLabel44 = new Label();
		this.borderLabel44.Name = "borderLabel44";
		this.borderLabel44.AutoSize = false;
		this.borderLabel44.Text = "";
		this.borderLabel44.Location = new Point(402, 0);
		this.borderLabel44.Size = new Size(2, 20);
		this.borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel44);
		// 
		// borderLabel45
		// 
		this.borderLabel45 = new Label();
		this.borderLabel45.Name = "borderLabel45";
		this.borderLabel45.AutoSize = false;
		this.borderLabel45.Text = "";
		this.borderLabel45.Location = new Point(460, 0);
		this.borderLabel45.Size = new Size(2, 20);
		this.borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel45);
		// 
		// borderLabel46
		// 
		this.borderLabel46 = new Label();
		this.borderLabel46.Name = "borderLabel46";
		this.borderLabel46.AutoSize = false;
		this.borderLabel46.Text = "";
		this.borderLabel46.Location = new Point(795, 0);
		this.borderLabel46.Size = new Size(2, 20);
		this.borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel46);
		// 
		// borderLabel47
		// 
		this.borderLabel47 = new Label();
		this.borderLabel47.Name = "borderLabel47";
		this.borderLabel47.AutoSize = false;
		this.borderLabel47.Text = "";
		this.borderLabel47.Location = new Point(882, 0);
		this.borderLabel47.Size = new Size(2, 20);
		this.borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel47);
		// 
		// borderLabel48
		// 
		this.borderLabel48 = new Label();
		this.borderLabel48.Name = "borderLabel48";
		this.borderLabel48.AutoSize = false;
		this.borderLabel48.Text = "";
		this.borderLabel48.Location = new Point(1010, 0);
		this.borderLabel48.Size = new Size(2, 20);
		this.borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel48);
		// 
		// borderLabel49
		// 
		this.borderLabel49 = new Label();
		this.borderLabel49.Name = "borderLabel49";
		this.borderLabel49.AutoSize = false;
		this.borderLabel49.Text = "";
		this.borderLabel49.Location = new Point(1138, 0);
		this.borderLabel49.Size = new Size(2, 20);
		this.borderLabel49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel49);
		// 
		// borderLabel50
		// 
		this.borderLabel50 = new Label();
		this.borderLabel50.Name = "borderLabel50";
		this.borderLabel50.AutoSize = false;
		this.borderLabel50.Text = "";
		this.borderLabel50.Location = new Point(1190, 0);
		this.borderLabel50.Size = new Size(2, 20);
		this.borderLabel50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel50);
		// 
		// borderLabel51
		// 
		this.borderLabel51 = new Label();
		this.borderLabel51.Name = "borderLabel51";
		this.borderLabel51.AutoSize = false;
		this.borderLabel51.Text = "";
		this.borderLabel51.Location = new Point(1278, 0);
		this.borderLabel51.Size = new Size(2, 20);
		this.borderLabel51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel51);
		// 
		// borderLabel52
		// 
		this.borderLabel52 = new Label();
		this.borderLabel52.Name = "borderLabel52";
		this.borderLabel52.AutoSize = false;
		this.borderLabel52.Text = "";
		this.borderLabel52.Location = new Point(1349, 0);
		this.borderLabel52.Size = new Size(2, 20);
		this.borderLabel52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel52);
		// 
		// borderLabel53
		// 
		this.borderLabel53 = new Label();
		this.borderLabel53.Name = "borderLabel53";
		this.borderLabel53.AutoSize = false;
		this.borderLabel53.Text = "";
		this.borderLabel53.Location = new Point(1422, 0);
		this.borderLabel53.Size = new Size(2, 20);
		this.borderLabel53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel53);
		// 
		// borderLabel54
		// 
		this.borderLabel54 = new Label();
		this.borderLabel54.Name = "borderLabel54";
		this.borderLabel54.AutoSize = false;
		this.borderLabel54.Text = "";
		this.borderLabel54.Location = new Point(1495, 0);
		this.borderLabel54.Size = new Size(2, 20);
		this.borderLabel54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel54);
			this.Controls.Add(this.EdittableROB_Wydruk_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableROB_Wydruk_SyStan_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Wydruk_SyMod_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Wydruk_KRST_KRST);
			this.Controls.Add(this.EdittableROB_Wydruk_NrInw_S_Indeks);
			this.Controls.Add(this.EdittableROB_Wydruk_NrKol_Nr_kolejny);
			this.Controls.Add(this.EdittableROB_Wydruk_SyDok_SY_dokumentu_Z);
			this.Controls.Add(this.EdittableROB_Wydruk_NrDok_NR_dokumentu);
			this.Controls.Add(this.EdittableROB_Wydruk_Nazwa_NZ_asortymentu);
			this.Controls.Add(this.EdittableROB_Wydruk_DataDok_Data);
			this.Controls.Add(this.EdittableROB_Wydruk_Wp_S_Podsumowanie);
			this.Controls.Add(this.EdittableROB_Wydruk_Ud_S_Podsumowanie);
			this.Controls.Add(this.EdittableROB_Wydruk_StBil_S_Procent);
			this.Controls.Add(this.EdittableROB_Wydruk_DzEkspl_Data);
			this.Controls.Add(this.EdittableROB_Wydruk_SkadSyZak_SY_zakladu_Z);
			this.Controls.Add(this.EdittableROB_Wydruk_SkadSyStan_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Wydruk_SkadSyMod_Konto_anal_);
			this.Controls.Add(this.EdittableROB_Wydruk_RokS_Rok);
			this.Size = new System.Drawing.Size(1559, 20);
			this.Enter += new EventHandler(Browse_ROB_WydrukTable_1Row_Enter);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
