using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusSKRST
{
	public partial class Wydruk: Form
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		public TextOutputEngine IODrukarka;
		
		[ParentProgram(false, true)]
		public Drukuj parent;
		
		public DataEngine DataSourcetableAMSKRST;
		
		public RalsaDex.TableAMSKRST tableAMSKRST = new RalsaDex.TableAMSKRST();
		
		private Report_Wydruk_Naglowki_1_4_3 textDataWydruk_Naglowki_1_4_3;
		private Report_Wydruk_Naglowki_5_3 textDataWydruk_Naglowki_5_3;
		private Report_Wydruk_Naglowki_6_3 textDataWydruk_Naglowki_6_3;
		private Report_Wydruk_Pierwsza_strona_3 textDataWydruk_Pierwsza_strona_3;
		private Report_Wydruk_Nowa_strona_3 textDataWydruk_Nowa_strona_3;
		private Report_Wydruk_Linia_1_2 textDataWydruk_Linia_1_2;
		private Report_Wydruk_Linia_2_2 textDataWydruk_Linia_2_2;
		private Report_Wydruk_Legenda_1 textDataWydruk_Legenda_1;
		private Report_Wydruk_Koniec_3 textDataWydruk_Koniec_3;
		private Report_Wydruk_Przerwanie_3 textDataWydruk_Przerwanie_3;
		
		public ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
		public ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		public ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
		
		private System.ComponentModel.IContainer components;
		
		public WideLabel Label_Rodzaj;
		public NumberEditor EdittableAMSKRST_KRST;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		
		public Wydruk(): base()
		{
			InitializeComponent();
			RegisterFields();
		}
		
		public Wydruk(Drukuj parentControl): base()
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		
		#region 'Internal Methods'
		
		private void RegisterUpdateHandlers()
		{
			tableAMSKRST.eventUpdate_Rok += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_KRST += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa1 += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa2 += new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_WDSP += new EventHandler(BindControls);
		}
		
		private void UnregisterUpdateHandlers()
		{
			tableAMSKRST.eventUpdate_Rok -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_KRST -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa1 -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_Nazwa2 -= new EventHandler(BindControls);
			tableAMSKRST.eventUpdate_WDSP -= new EventHandler(BindControls);
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			
			// Register non-control fields
			tableAMSKRST.RegisterRok(reflect);
			tableAMSKRST.RegisterKRST(reflect);
			tableAMSKRST.RegisterNazwa1(reflect);
			tableAMSKRST.RegisterNazwa2(reflect);
			tableAMSKRST.RegisterWDSP(reflect);
		}
		
		private void ResetDirty()
		{
			tableAMSKRST.ResetDirty();
		}
		
		#endregion
	}
	
	public partial class Wydruk
	{
		#region 'Generator Methods'
		
		public static Wydruk Provide(Drukuj parentControl)
		{
			return new Wydruk(parentControl);
		}
		
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNazwa_operatora_w_nagl_PROC>(this);
			ProgPlusiNazwa_operatora_w_nagl_PROC.Run(parent.v_operator, 50);
			parent.v_operator = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
			ProcessKeys(true);
			ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.v_szer_wydr_, parent.v_kody_druk.Kody_ster_drukarki, parent.v_dl_nagl, parent.v_czasdata.CzasData_wydruk, parent.v_N1.Linia_wydruku, parent.v_N2.Linia_wydruku, parent.v_N3.Linia_wydruku, parent.v_N4.Linia_wydruku, parent.v_N5.Linia_wydruku, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr_ = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.v_kody_druk.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			parent.v_dl_nagl = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.v_czasdata.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.v_N1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.v_N2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.v_N3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.v_N4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.v_N5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			ProcessKeys(true);
			IODrukarka.Append(typeof(Report_Wydruk_Naglowki_1_4_3), new object[] { Language.Str(parent.v_N1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			if (parent.v_dl_nagl >= 5) IODrukarka.Append(typeof(Report_Wydruk_Naglowki_5_3), new object[] { Language.Str(parent.v_N5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			if (parent.v_dl_nagl >= 6) IODrukarka.Append(typeof(Report_Wydruk_Naglowki_6_3), new object[] { Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			IODrukarka.Append(typeof(Report_Wydruk_Pierwsza_strona_3), new object[] { Language.Str((parent.parent.parent.P_Range) ? ("od " + Language.Str(parent.parent.parent.P_Range_od, "###Z") + " do " + Language.Str(parent.parent.parent.P_Range_do, "###Z")) : "", "XXXXXXXXXXXXX"), Language.Str(parent.v_Symb_wydruku, "XXXXXXXXXX"), Language.Str(parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			parent.v_nr_linii = parent.v_dl_nagl + 10;
			parent.v_nr_strony = 1;
			executionControl.BindControls = true;
		}
		
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive) return;
			if (parent.v_nr_linii + 3 >= parent.v_dl_str_.DL_strony_wydruku)
			{
				parent.v_nr_linii = 7;
				parent.v_nr_strony += 1;
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr_, "Słownik podgrup śr.trw. wgr KRŚT GUS", parent.v_nr_strony, parent.v_N6.Linia_wydruku);
				parent.v_szer_wydr_ = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				ProcessKeys(true);
				IODrukarka.Append(typeof(Report_Wydruk_Nowa_strona_3), new object[] { Language.Str(parent.v_nr_strony, "###"), Language.Str(Language.ToOldChar(12), "X"), Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			}
			IODrukarka.Append(typeof(Report_Wydruk_Legenda_1), new object[0], new object[0], new object[0]);
			parent.v_nr_linii += 2;
			ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
			ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szer_wydr_, parent.v_N6.Linia_wydruku);
			parent.v_szer_wydr_ = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
			parent.v_N6.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
			ProcessKeys(true);
			if (!parent.v_esc.Tak_Nie_P) IODrukarka.Append(typeof(Report_Wydruk_Koniec_3), new object[] { Language.Str(Strings.Repeat("-", parent.v_szer_wydr_), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			if (parent.v_esc.Tak_Nie_P) IODrukarka.Append(typeof(Report_Wydruk_Przerwanie_3), new object[0], new object[0], new object[0]);
			executionControl.IsActive = false;
		}
		
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			if (((Strings.StrEquals(Strings.STrim(parent.parent.tableAMSKRST.Nazwa2), "")) ? (parent.v_nr_linii + 2) : (parent.v_nr_linii + 3)) >= parent.v_dl_str_.DL_strony_wydruku)
			{
				parent.v_nr_linii = 7;
				parent.v_nr_strony += 1;
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.v_szer_wydr_, "Słownik podgrup śr.trw. wgr KRŚT GUS", parent.v_nr_strony, parent.v_N6.Linia_wydruku);
				parent.v_szer_wydr_ = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.v_nr_strony = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.v_N6.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				ProcessKeys(true);
				IODrukarka.Append(typeof(Report_Wydruk_Nowa_strona_3), new object[] { Language.Str(parent.v_nr_strony, "###"), Language.Str(Language.ToOldChar(12), "X"), Language.Str(parent.v_czasdata.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.v_N6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			}
			IODrukarka.Append(typeof(Report_Wydruk_Linia_1_2), new object[] { Language.Str(Runtime.IterCount(this, 0), "####"), Language.Str(tableAMSKRST.KRST, "###Z0"), Language.Str(tableAMSKRST.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((object) tableAMSKRST.WDSP, "XXX") }, new object[0], new object[0]);
			if (!Strings.StrEquals(Strings.STrim(tableAMSKRST.Nazwa2), "")) IODrukarka.Append(typeof(Report_Wydruk_Linia_2_2), new object[] { Language.Str(tableAMSKRST.Nazwa2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
			recordInitControl.Visible = false;
			parent.v_nr_linii = (Strings.StrEquals(Strings.STrim(tableAMSKRST.Nazwa2), "")) ? (parent.v_nr_linii + 1) : (parent.v_nr_linii + 2);
			ProcessKeys(true);
		}
		
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;
			if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Naciśnięto Escape.&Przerwać wydruk?", parent.v_esc.Tak_Nie_P, false, true);
				parent.v_esc.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}
		
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			
			tableAMSKRST.SetFields(@"Rok,KRST,Nazwa1,Nazwa2,WDSP");
			tableAMSKRST.CreateTable();
			tableAMSKRST.SetWhereFilter(@"(Rok = @RokMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
			tableAMSKRST.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSKRST.GetKey(parent.parent.parent.v0_klucz, true));
			
			DataSourcetableAMSKRST = tableAMSKRST.GetSource();
			if (DataSourcetableAMSKRST != null)
			{
				DataSourcetableAMSKRST.AddQuery("RokMin", tableAMSKRST.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSourcetableAMSKRST.AddQuery("RokMax", tableAMSKRST.PrepareRok(parent.parent.parent.v0_Rok.Rok));
				DataSourcetableAMSKRST.AddQuery("KRSTMin", tableAMSKRST.PrepareKRST((parent.parent.parent.P_Range) ? parent.parent.parent.P_Range_od : 0));
				DataSourcetableAMSKRST.AddQuery("KRSTMax", tableAMSKRST.PrepareKRST((parent.parent.parent.P_Range) ? parent.parent.parent.P_Range_do : 999));
				
				DataSourcetableAMSKRST.InitSource();
			}
		}
		
		#endregion
	}
	
	public partial class Wydruk
	{
		#region 'Flow and Event Methods'
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M',
				true,
				true,
				true,
				true
			);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			
			RegisterUpdateHandlers();
			IODrukarka = new TextOutputEngine(this, Strings.STrim(parent.v_plik.Pelny_plik), false, true);
			
			textDataWydruk_Naglowki_1_4_3 = new Report_Wydruk_Naglowki_1_4_3(this);
			textDataWydruk_Naglowki_5_3 = new Report_Wydruk_Naglowki_5_3(this);
			textDataWydruk_Naglowki_6_3 = new Report_Wydruk_Naglowki_6_3(this);
			textDataWydruk_Pierwsza_strona_3 = new Report_Wydruk_Pierwsza_strona_3(this);
			textDataWydruk_Nowa_strona_3 = new Report_Wydruk_Nowa_strona_3(this);
			textDataWydruk_Linia_1_2 = new Report_Wydruk_Linia_1_2(this);
			textDataWydruk_Linia_2_2 = new Report_Wydruk_Linia_2_2(this);
			textDataWydruk_Legenda_1 = new Report_Wydruk_Legenda_1(this);
			textDataWydruk_Koniec_3 = new Report_Wydruk_Koniec_3(this);
			textDataWydruk_Przerwanie_3 = new Report_Wydruk_Przerwanie_3(this);
			
			executionControl.ShowDialog(this);
		}
		
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			
			RowFinalize();
			TaskFinalize();
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
			
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			
			DataSourcetableAMSKRST = null;
			tableAMSKRST.ResetIdentity();
			
			if (IODrukarka != null) IODrukarka.Generate();
			IODrukarka = null;
			
			textDataWydruk_Naglowki_1_4_3 = null;
			textDataWydruk_Naglowki_5_3 = null;
			textDataWydruk_Naglowki_6_3 = null;
			textDataWydruk_Pierwsza_strona_3 = null;
			textDataWydruk_Nowa_strona_3 = null;
			textDataWydruk_Linia_1_2 = null;
			textDataWydruk_Linia_2_2 = null;
			textDataWydruk_Legenda_1 = null;
			textDataWydruk_Koniec_3 = null;
			textDataWydruk_Przerwanie_3 = null;
		}
		
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		public virtual void CloseForm()
		{
			if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
			
			if (Visible && !executionControl.IsOnClosed) Close();
		}
		
		#endregion
		
		#region 'GUI Event Handlers'
		
		private void Wydruk_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive) executionControl.FocusCurrent();
		}
		
		#endregion
		
		#region 'Main Task Form Methods'
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			
			bool loadOk = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool esc = parent.v_esc.Tak_Nie_P;
			
			executionControl.BindControls = true;
			if (loadOk && !esc)
			{
				BindControls();
				ResetDirty();
				
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			
			if (!executionControl.IsCreateMode)
			{
				tableAMSKRST.ResetIdentity();
				
				if (DataSourcetableAMSKRST == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				if (!DataSourcetableAMSKRST.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				
				var row = DataSourcetableAMSKRST.ReadRow(RowNumber);
				tableAMSKRST.ReadIdentity(row);
				tableAMSKRST.ReadRok(row);
				tableAMSKRST.ReadKRST(row);
				tableAMSKRST.ReadNazwa1(row);
				tableAMSKRST.ReadNazwa2(row);
				tableAMSKRST.ReadWDSP(row);
			}
			else
			{
				tableAMSKRST.ResetIdentity();
				tableAMSKRST.Rok = 0;
				tableAMSKRST.KRST = 0;
				tableAMSKRST.Nazwa1 = @"";
				tableAMSKRST.Nazwa2 = @"";
				tableAMSKRST.WDSP = false;
			}
			
			RegisterUpdateHandlers();
			return true;
		}
		
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				#region 'Checking Subforms'
				
				if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.ProcessKeys(sendKeyBack);
				if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
				if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
				if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
				if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
				
				#endregion
				
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
				}
				
				executionControl.DisableKeys = true;
				
				string event_key = Keyboard.PeekKeyBuffer();
				if (String.IsNullOrEmpty(event_key)) return false;
				
				event_key = Keyboard.PoolKeyBuffer();
				if (Main_Program.Main_Program.This.ProcessKeys(event_key, this)) event_key = null;
				
				if (Keyboard.IsEventKey(event_key, EventDefs.EventClose))
				{
					Terminate();
					event_key = null;
				}
				
				if (Keyboard.IsEventKey(event_key, EventDefs.EventCancel))
				{
					InitDatabase();
					
					if (RowLoadData(0)) BindControls();
					else Terminate();
					
					event_key = null;
				}
				
				if (Keyboard.IsEventKey(event_key, EventDefs.EventExit))
				{
					Terminate();
					event_key = null;
				}
				
				if (Keyboard.IsEventKey(event_key, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					
					if (RowLoadData(0)) BindControls();
					else Terminate();
					
					event_key = null;
				}
				
				if (Keyboard.IsEventKey(event_key, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(event_key, ActiveControl)) Keyboard.SendShiftTabKey();
					event_key = null;
				}
				
				if (Keyboard.IsEventKey(event_key, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(event_key, ActiveControl))
						if (SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack)
							return true;	// Process other keys on subsequent ProcessKeys() call
					event_key = null;
				}
				
				event_key = GlobalEventHandler.HandleGlobalEvents(event_key);
				
				// Resend key if no relevant event was found
				if (sendKeyBack && event_key != null)
					Keyboard.SendKeys(event_key);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			
			// Process other keys on subsequent ProcessKeys() call
			ProcessKeys(sendKeyBack);
			
			// NOTE: if at least one key has been processed, it can not be resent anymore (e.g. on read only controls after navigation)
			return false;
		}
		
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			
			// Initialize data sources and read initial data row
			InitDatabase();
			for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter++)
			{
				RowInitialize();
				RowContent();
				RowFinalize();
				
				// SaveRow what was requested by the user
				if (executionControl.IsCreateMode) tableAMSKRST.Insert();
				if (executionControl.IsUpdateMode) tableAMSKRST.Update();
				if (executionControl.IsDeleteMode) tableAMSKRST.Delete();
				
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
			
			if (IODrukarka != null) IODrukarka.Generate();
			IODrukarka = null;
			
			textDataWydruk_Naglowki_1_4_3 = null;
			textDataWydruk_Naglowki_5_3 = null;
			textDataWydruk_Naglowki_6_3 = null;
			textDataWydruk_Pierwsza_strona_3 = null;
			textDataWydruk_Nowa_strona_3 = null;
			textDataWydruk_Linia_1_2 = null;
			textDataWydruk_Linia_2_2 = null;
			textDataWydruk_Legenda_1 = null;
			textDataWydruk_Koniec_3 = null;
			textDataWydruk_Przerwanie_3 = null;
			executionControl.IsActive = false;
			
			// Close this Form
			if (Visible) Close();
		}
		
		private void Wydruk_Shown(object sender, EventArgs e)
		{
		}
		
		#endregion
		
		#region 'User GUI Methods'
		
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}
			return true;	// Terminate PerformGUI() event handler
		}
		
		private void Wydruk_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		
		#endregion
		
		#region 'Control-specific Code'
		
		#region 'Label_Rodzaj'
		#endregion
		
		#region 'EdittableAMSKRST_KRST'
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		
		private void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls) return;
			
			EdittableAMSKRST_KRST.ReadOnly = executionControl.IsSelectMode;
			EdittableAMSKRST_KRST.SetValueIfDifferent((decimal) tableAMSKRST.KRST);
			Runtime.UpdateActiveControl(this);
		}
		
		private void EdittableAMSKRST_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control) sender;
			if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage(@"");
		}
		
		private void EdittableAMSKRST_KRST_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls && EdittableAMSKRST_KRST.Enabled && !EdittableAMSKRST_KRST.ReadOnly && EdittableAMSKRST_KRST.IsUserModified)
				tableAMSKRST.KRST = (long) EdittableAMSKRST_KRST.Value;
			executionControl.PreviousControl = EdittableAMSKRST_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
		}
		#endregion
		
		#region 'recordInitControl'
		
		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control) sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		
		#endregion
		
		#region 'recordFinalizeControl'
		
		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}
		
		#endregion
		
		#endregion
		
		#region 'User Definitions Methods'
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) return true;	// Ignore arrow keys
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		#endregion
		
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
			this.Label_Rodzaj = new KMPRuntime.UI.WideLabel();
			this.EdittableAMSKRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			(this).SuspendLayout();
			this.Label_Rodzaj.AllowBreak = true;
			this.Label_Rodzaj.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Rodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Rodzaj.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.Label_Rodzaj.Location = new System.Drawing.Point(0, 0);
			this.Label_Rodzaj.Name = "Label_Rodzaj";
			this.Label_Rodzaj.Size = new System.Drawing.Size(35, 13);
			this.Label_Rodzaj.TabIndex = 0;
			this.Label_Rodzaj.TabStop = false;
			this.Label_Rodzaj.Text = " Rodzaj";
			this.EdittableAMSKRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMSKRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMSKRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMSKRST_KRST.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.EdittableAMSKRST_KRST.Location = new System.Drawing.Point(45, 0);
			this.EdittableAMSKRST_KRST.Maximum = new decimal(new int[] {
				999,
				0,
				0,
				0
			});
			this.EdittableAMSKRST_KRST.Minimum = new decimal(new int[] {
				0,
				0,
				0,
				0
			});
			this.EdittableAMSKRST_KRST.Name = "EdittableAMSKRST_KRST";
			this.EdittableAMSKRST_KRST.Size = new System.Drawing.Size(15, 13);
			this.EdittableAMSKRST_KRST.TabIndex = 2;
			this.EdittableAMSKRST_KRST.TabStop = true;
			this.EdittableAMSKRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMSKRST_KRST.Enter += new System.EventHandler(this.EdittableAMSKRST_KRST_Enter);
			this.EdittableAMSKRST_KRST.Validated += new System.EventHandler(this.EdittableAMSKRST_KRST_Validated);
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 7;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(65, 13);
			this.Controls.Add(this.EdittableAMSKRST_KRST);
			this.Controls.Add(this.Label_Rodzaj);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(320, 299);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(65, 13);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wydruk";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Wydruk";
			this.Click += new System.EventHandler(this.Wydruk_Click);
			this.Shown += new System.EventHandler(this.Wydruk_Shown);
			(this).ResumeLayout(false);
			(this).PerformLayout();
		}
	}
}
