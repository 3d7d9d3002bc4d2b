namespace ZenteNor.P_Naliczenia
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;
	using KMPRuntime.UI;

	using RalsaDex;

	public class II_KASTRA_BO : UserControl
	{
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
			tableAMNKaSTra.RegisterSyZak(reflect);
			tableAMNKaSTra.RegisterWPBORR(reflect);
			tableAMNKaSTra.RegisterWPBOMM(reflect);
			tableAMNKaSTra.RegisterUmBORR(reflect);
			tableAMNKaSTra.RegisterUmBOMM(reflect);
			tableAMNKaSTra.RegisterAmBilBORR(reflect);
			tableAMNKaSTra.RegisterAmBilBOMM(reflect);
			tableAMNKaSTra.RegisterAmPodBORR(reflect);
			tableAMNKaSTra.RegisterAmPodBOMM(reflect);
			tableAMNKaSTra.RegisterWskWNP(reflect);
			tableAMNKaSTra.RegisterSyGrWNP(reflect);

			tableKarDokLink18.RegisterRok(reflect);
			tableKarDokLink18.RegisterMies(reflect);
			tableKarDokLink18.RegisterSyZak(reflect);
			tableKarDokLink18.RegisterKRST(reflect);
			tableKarDokLink18.RegisterNrInw(reflect);
			tableKarDokLink18.RegisterRodzOper(reflect);
			tableKarDokLink18.RegisterSyDok(reflect);
			tableKarDokLink18.RegisterNrDok(reflect);
			tableKarDokLink18.RegisterDzWyst(reflect);
			tableKarDokLink18.RegisterWPBOMM(reflect);
			tableKarDokLink18.RegisterUmBOMM(reflect);
			tableKarDokLink18.RegisterAmBilBOMM(reflect);
			tableKarDokLink18.RegisterAmPodBOMM(reflect);
			tableKarDokLink18.RegisterWNP(reflect);
			tableKarDokLink18.RegisterSyGrWNP(reflect);
			tableKarDokLink18.RegisterKRSTPlusNrInw(reflect);
			tableKarDokLink18.RegisterRokPlusmiec(reflect);
		}

		private void ResetDirty()
		{
			tableAMNKaSTra.ResetDirty();

			tableKarDokLink18.ResetDirty();
		}

		private static II_KASTRA_BO singleton;

		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public P_Naliczenia parent;

		public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
		public TableKarDok tableKarDokLink18 = new TableKarDok();

		public DataEngine DataSourcetableAMNKaSTra;
		private DataEngine DataSource18tableKarDok;

		private IContainer components = null;

		public WideLabel LabelII;
		public WideLabel LabelEtap_Bilans_otwarcia_miesiaca;
		public NumberEditor EdittableAMNKaSTra_KRST;
		public TextEditor EdittableAMNKaSTra_NrInw;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;

		public static II_KASTRA_BO Provide(P_Naliczenia parentControl)
		{
			if (singleton == null || Runtime.CheckParent(singleton, singleton.parent, parentControl) || !(singleton.Visible))
			{
				singleton = new II_KASTRA_BO(parentControl);
			}
			else
			{
				singleton.Enabled = true;
				singleton.parent = parentControl;
				singleton.ResetData();
			}

			return singleton;
		}

		private void ResetData()
		{
			recordInitControl.Visible = true;
			UnregisterUpdateHandlers();
			tableAMNKaSTra = new TableAMNKaSTra();
			tableKarDokLink18 = new TableKarDok();
			DataSourcetableAMNKaSTra = null;
			DataSource18tableKarDok = null;
			ResetDirty();
			RegisterUpdateHandlers();
			RegisterFields();
		}

		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive) return;

			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;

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

			ProcessKeys(true);
		}

		private void Update_KRSTTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow18tableKarDok();

			BindControls();
		}

		private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow18tableKarDok();

			BindControls();
		}

		private void Update_SyZakTableAMNKaSTra(object sender, EventArgs e)
		{
			LoadTableRow18tableKarDok();

			BindControls();
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();

			tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,WPBORR,WPBOMM,UmBORR,UmBOMM,AmBilBORR,AmBilBOMM,AmPodBORR,AmPodBOMM,WskWNP,SyGrWNP");
			tableAMNKaSTra.CreateTable();
			tableAMNKaSTra.SetWhereFilter("(Rok = " + "@RokMin" + ") AND (Miesiac = " + "@MiesiacMin" + ") AND ((case when (" + "@parent_PAR_Naliczac_zerowe" + " = 1) then 1 else (case when (" + "@parent_v_czy_1_mc" + " = 1) then (case when ((((WPBORR <> 0) OR (UmBORR <> 0)) OR (AmBilBORR <> 0)) OR (AmPodBORR <> 0)) then 1 else 0 end) else (case when ((((WPBOMM <> 0) OR (UmBOMM <> 0)) OR (AmBilBOMM <> 0)) OR (AmPodBOMM <> 0)) then 1 else 0 end) end) end) = 1)");
			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1, true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();

			if(DataSourcetableAMNKaSTra != null)
			{
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.PAR_Mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.PAR_Mc.Miesiac));

				DataSourcetableAMNKaSTra.Add("parent_PAR_Naliczac_zerowe", parent.PAR_Naliczac_zerowe);
				DataSourcetableAMNKaSTra.Add("parent_v_czy_1_mc", parent.v_czy_1_mc);

				DataSourcetableAMNKaSTra.InitSource();
			}

			tableKarDokLink18.SetFields("id_num,Rok,Mies,SyZak,KRST,NrInw,RodzOper,SyDok,NrDok,DzWyst,WPBOMM,UmBOMM,AmBilBOMM,AmPodBOMM,WNP,SyGrWNP,KRSTPlusNrInw,RokPlusmiec");
			tableKarDokLink18.CreateTable();
			tableKarDokLink18.SetWhereFilter("(Rok = " + "@RokMin" + ") AND (Mies = " + "@MiesMin" + ") AND (SyZak = " + "@SyZakMin" + ") AND (KRST = " + "@KRSTMin" + ") AND (NrInw = " + "@NrInwMin" + ") AND (RodzOper = " + "@RodzOperMin" + ") AND (SyDok = " + "@SyDokMin" + ") AND (NrDok = " + "@NrDokMin" + ")");
			tableKarDokLink18.SetOrder(tableKarDokLink18.GetKey(1, true));

			DataSource18tableKarDok = tableKarDokLink18.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

			RegisterUpdateHandlers();
			executionControl.ShowControl(this, parent);
		}

		public virtual void Terminate()
		{
			if (executionControl.IsTerminating) return;

			executionControl.IsTerminating = true;

			RowFinalize();
			TaskFinalize();

			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
		}

		private void LoadTableRow18tableKarDok()
		{
			if (DataSource18tableKarDok != null)
			{
				DataSource18tableKarDok.AddQuery("RokMin", tableKarDokLink18.PrepareRok(parent.PAR_Rok.Rok));
				DataSource18tableKarDok.AddQuery("RokMax", tableKarDokLink18.PrepareRok(parent.PAR_Rok.Rok));
				DataSource18tableKarDok.AddQuery("MiesMin", tableKarDokLink18.PrepareMies(parent.PAR_Mc.Miesiac));
				DataSource18tableKarDok.AddQuery("MiesMax", tableKarDokLink18.PrepareMies(parent.PAR_Mc.Miesiac));
				DataSource18tableKarDok.AddQuery("SyZakMin", tableKarDokLink18.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource18tableKarDok.AddQuery("SyZakMax", tableKarDokLink18.PrepareSyZak(tableAMNKaSTra.SyZak));
				DataSource18tableKarDok.AddQuery("KRSTMin", tableKarDokLink18.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource18tableKarDok.AddQuery("KRSTMax", tableKarDokLink18.PrepareKRST(tableAMNKaSTra.KRST));
				DataSource18tableKarDok.AddQuery("NrInwMin", tableKarDokLink18.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource18tableKarDok.AddQuery("NrInwMax", tableKarDokLink18.PrepareNrInw(tableAMNKaSTra.NrInw));
				DataSource18tableKarDok.AddQuery("RodzOperMin", tableKarDokLink18.PrepareRodzOper("B"));
				DataSource18tableKarDok.AddQuery("RodzOperMax", tableKarDokLink18.PrepareRodzOper("B"));
				DataSource18tableKarDok.AddQuery("SyDokMin", tableKarDokLink18.PrepareSyDok("000"));
				DataSource18tableKarDok.AddQuery("SyDokMax", tableKarDokLink18.PrepareSyDok("000"));
				DataSource18tableKarDok.AddQuery("NrDokMin", tableKarDokLink18.PrepareNrDok(parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));
				DataSource18tableKarDok.AddQuery("NrDokMax", tableKarDokLink18.PrepareNrDok(parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));

				DataSource18tableKarDok.ReinitSource();
			}

			if (DataSource18tableKarDok != null)
			{
				if (DataSource18tableKarDok.HasRow(0))
				{
					var dataRow = DataSource18tableKarDok.ReadRow(0);
					tableKarDokLink18.ReadIdentity(dataRow);
					tableKarDokLink18.ReadRok(dataRow);
					tableKarDokLink18.ReadMies(dataRow);
					tableKarDokLink18.ReadSyZak(dataRow);
					tableKarDokLink18.ReadKRST(dataRow);
					tableKarDokLink18.ReadNrInw(dataRow);
					tableKarDokLink18.ReadRodzOper(dataRow);
					tableKarDokLink18.ReadSyDok(dataRow);
					tableKarDokLink18.ReadNrDok(dataRow);
					tableKarDokLink18.ReadDzWyst(dataRow);
					tableKarDokLink18.ReadWPBOMM(dataRow);
					tableKarDokLink18.ReadUmBOMM(dataRow);
					tableKarDokLink18.ReadAmBilBOMM(dataRow);
					tableKarDokLink18.ReadAmPodBOMM(dataRow);
					tableKarDokLink18.ReadWNP(dataRow);
					tableKarDokLink18.ReadSyGrWNP(dataRow);
					tableKarDokLink18.ReadKRSTPlusNrInw(dataRow);
					tableKarDokLink18.ReadRokPlusmiec(dataRow);
				}
				else
				{
					tableKarDokLink18.ResetIdentity();
					tableKarDokLink18.Rok.Rok = parent.PAR_Rok.Rok;
					tableKarDokLink18.Mies.Miesiac = parent.PAR_Mc.Miesiac;
					tableKarDokLink18.SyZak.SY_zakladu_Z = (int)tableAMNKaSTra.SyZak;
					tableKarDokLink18.KRST.KRST = (int)tableAMNKaSTra.KRST;
					tableKarDokLink18.NrInw.S_Indeks = tableAMNKaSTra.NrInw;
					tableKarDokLink18.RodzOper = "B";
					tableKarDokLink18.SyDok.SY_dokumentu_Z = "000";
					tableKarDokLink18.NrDok.NR_dokumentu = parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
					tableKarDokLink18.DzWyst.Data = Language.DVal("01" + Language.Str(parent.PAR_Mc.Miesiac, "#2") + Language.Str(parent.PAR_Rok.Rok, "#4"), "DDMMYYYY");
					tableKarDokLink18.WPBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.WPBORR : tableAMNKaSTra.WPBOMM;
					tableKarDokLink18.UmBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.UmBORR : tableAMNKaSTra.UmBOMM;
					tableKarDokLink18.AmBilBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.AmBilBORR : tableAMNKaSTra.AmBilBOMM;
					tableKarDokLink18.AmPodBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.AmPodBORR : tableAMNKaSTra.AmPodBOMM;
					tableKarDokLink18.WNP.Tak_Nie_P = tableAMNKaSTra.WskWNP;
					tableKarDokLink18.SyGrWNP.SySlownik = tableAMNKaSTra.WskWNP ? tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#");
					tableKarDokLink18.KRSTPlusNrInw = Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw;
					tableKarDokLink18.RokPlusmiec = parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
				}
			}
		}

		private void RegisterUpdateHandlers()
		{
			tableAMNKaSTra.eventUpdate_Rok += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_KRST += new EventHandler(this.Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_NrInw += new EventHandler(this.Update_NrInwTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyZak += new EventHandler(this.Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_WPBORR += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UmBORR += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UmBOMM += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBORR += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBOMM += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBORR += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBOMM += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler(this.BindControls);
			tableKarDokLink18.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
			tableKarDokLink18.Mies.eventUpdate_Miesiac += new EventHandler(this.BindControls);
			tableKarDokLink18.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
			tableKarDokLink18.KRST.eventUpdate_KRST += new EventHandler(this.BindControls);
			tableKarDokLink18.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
			tableKarDokLink18.eventUpdate_RodzOper += new EventHandler(this.BindControls);
			tableKarDokLink18.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(this.BindControls);
			tableKarDokLink18.NrDok.eventUpdate_NR_dokumentu += new EventHandler(this.BindControls);
			tableKarDokLink18.DzWyst.eventUpdate_Data += new EventHandler(this.BindControls);
			tableKarDokLink18.WPBOMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableKarDokLink18.UmBOMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableKarDokLink18.AmBilBOMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableKarDokLink18.AmPodBOMM.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
			tableKarDokLink18.WNP.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			tableKarDokLink18.SyGrWNP.eventUpdate_SySlownik += new EventHandler(this.BindControls);
			tableKarDokLink18.eventUpdate_KRSTPlusNrInw += new EventHandler(this.BindControls);
			tableKarDokLink18.eventUpdate_RokPlusmiec += new EventHandler(this.BindControls);
			parent.eventUpdate_v_pic += new EventHandler(this.BindControls);
		}

		private void UnregisterUpdateHandlers()
		{
			tableAMNKaSTra.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_KRST -= new EventHandler(this.Update_KRSTTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler(this.Update_NrInwTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler(this.Update_SyZakTableAMNKaSTra);
			tableAMNKaSTra.eventUpdate_WPBORR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UmBORR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_UmBOMM -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBORR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmBilBOMM -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBORR -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_AmPodBOMM -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler(this.BindControls);
			tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler(this.BindControls);
			tableKarDokLink18.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
			tableKarDokLink18.Mies.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
			tableKarDokLink18.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
			tableKarDokLink18.KRST.eventUpdate_KRST -= new EventHandler(this.BindControls);
			tableKarDokLink18.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
			tableKarDokLink18.eventUpdate_RodzOper -= new EventHandler(this.BindControls);
			tableKarDokLink18.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(this.BindControls);
			tableKarDokLink18.NrDok.eventUpdate_NR_dokumentu -= new EventHandler(this.BindControls);
			tableKarDokLink18.DzWyst.eventUpdate_Data -= new EventHandler(this.BindControls);
			tableKarDokLink18.WPBOMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableKarDokLink18.UmBOMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableKarDokLink18.AmBilBOMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableKarDokLink18.AmPodBOMM.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
			tableKarDokLink18.WNP.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			tableKarDokLink18.SyGrWNP.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
			tableKarDokLink18.eventUpdate_KRSTPlusNrInw -= new EventHandler(this.BindControls);
			tableKarDokLink18.eventUpdate_RokPlusmiec -= new EventHandler(this.BindControls);
			parent.eventUpdate_v_pic -= new EventHandler(this.BindControls);
		}

		public II_KASTRA_BO()
			: base()
		{
			InitializeComponent();

			RegisterFields();
		}

		public II_KASTRA_BO(P_Naliczenia parentControl)
			: base()
		{
			InitializeComponent();

			parent = parentControl;
			RegisterFields();
		}

		protected override void OnParentChanged(EventArgs e)
		{
			if (this.Parent == null)
			{
				singleton = null;
				Terminate();
			}

			base.OnParentChanged(e);
		}

		public virtual void CloseForm()
		{
			if (this.Parent != null)
			{
				this.Visible = false;
				this.Parent.Controls.Remove(this);
			}
		}

		private void II_KASTRA_BO_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive) executionControl.FocusCurrent();
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;

			if (!(executionControl.CurrentDataRow == -1))
			{
				if (parent.v_esc)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			executionControl.BindControls = false;
			bool returnValue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			executionControl.BindControls = true;
			if (returnValue)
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

			if (!(executionControl.IsCreateMode))
			{
				tableAMNKaSTra.ResetIdentity();
				tableKarDokLink18.ResetIdentity();
				if (DataSourcetableAMNKaSTra == null)
				{
					RegisterUpdateHandlers();                
					return false;
				}

				if (!DataSourcetableAMNKaSTra.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();                
					return false;
				}

				var dataRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
				tableAMNKaSTra.ReadIdentity(dataRow);
				tableAMNKaSTra.ReadRok(dataRow);
				tableAMNKaSTra.ReadMiesiac(dataRow);
				tableAMNKaSTra.ReadKRST(dataRow);
				tableAMNKaSTra.ReadNrInw(dataRow);
				tableAMNKaSTra.ReadSyZak(dataRow);
				tableAMNKaSTra.ReadWPBORR(dataRow);
				tableAMNKaSTra.ReadWPBOMM(dataRow);
				tableAMNKaSTra.ReadUmBORR(dataRow);
				tableAMNKaSTra.ReadUmBOMM(dataRow);
				tableAMNKaSTra.ReadAmBilBORR(dataRow);
				tableAMNKaSTra.ReadAmBilBOMM(dataRow);
				tableAMNKaSTra.ReadAmPodBORR(dataRow);
				tableAMNKaSTra.ReadAmPodBOMM(dataRow);
				tableAMNKaSTra.ReadWskWNP(dataRow);
				tableAMNKaSTra.ReadSyGrWNP(dataRow);
				if (DataSource18tableKarDok != null)
				{
					DataSource18tableKarDok.AddQuery("RokMin", tableKarDokLink18.PrepareRok(parent.PAR_Rok.Rok));
					DataSource18tableKarDok.AddQuery("RokMax", tableKarDokLink18.PrepareRok(parent.PAR_Rok.Rok));
					DataSource18tableKarDok.AddQuery("MiesMin", tableKarDokLink18.PrepareMies(parent.PAR_Mc.Miesiac));
					DataSource18tableKarDok.AddQuery("MiesMax", tableKarDokLink18.PrepareMies(parent.PAR_Mc.Miesiac));
					DataSource18tableKarDok.AddQuery("SyZakMin", tableKarDokLink18.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource18tableKarDok.AddQuery("SyZakMax", tableKarDokLink18.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource18tableKarDok.AddQuery("KRSTMin", tableKarDokLink18.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource18tableKarDok.AddQuery("KRSTMax", tableKarDokLink18.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource18tableKarDok.AddQuery("NrInwMin", tableKarDokLink18.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource18tableKarDok.AddQuery("NrInwMax", tableKarDokLink18.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource18tableKarDok.AddQuery("RodzOperMin", tableKarDokLink18.PrepareRodzOper("B"));
					DataSource18tableKarDok.AddQuery("RodzOperMax", tableKarDokLink18.PrepareRodzOper("B"));
					DataSource18tableKarDok.AddQuery("SyDokMin", tableKarDokLink18.PrepareSyDok("000"));
					DataSource18tableKarDok.AddQuery("SyDokMax", tableKarDokLink18.PrepareSyDok("000"));
					DataSource18tableKarDok.AddQuery("NrDokMin", tableKarDokLink18.PrepareNrDok(parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));
					DataSource18tableKarDok.AddQuery("NrDokMax", tableKarDokLink18.PrepareNrDok(parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));

					DataSource18tableKarDok.ReinitSource();
				}

				if (DataSource18tableKarDok != null)
				{
					if (DataSource18tableKarDok.HasRow(0))
					{
						var dataRow1 = DataSource18tableKarDok.ReadRow(0);
						tableKarDokLink18.ReadIdentity(dataRow1);
						tableKarDokLink18.ReadRok(dataRow1);
						tableKarDokLink18.ReadMies(dataRow1);
						tableKarDokLink18.ReadSyZak(dataRow1);
						tableKarDokLink18.ReadKRST(dataRow1);
						tableKarDokLink18.ReadNrInw(dataRow1);
						tableKarDokLink18.ReadRodzOper(dataRow1);
						tableKarDokLink18.ReadSyDok(dataRow1);
						tableKarDokLink18.ReadNrDok(dataRow1);
						tableKarDokLink18.ReadDzWyst(dataRow1);
						tableKarDokLink18.ReadWPBOMM(dataRow1);
						tableKarDokLink18.ReadUmBOMM(dataRow1);
						tableKarDokLink18.ReadAmBilBOMM(dataRow1);
						tableKarDokLink18.ReadAmPodBOMM(dataRow1);
						tableKarDokLink18.ReadWNP(dataRow1);
						tableKarDokLink18.ReadSyGrWNP(dataRow1);
						tableKarDokLink18.ReadKRSTPlusNrInw(dataRow1);
						tableKarDokLink18.ReadRokPlusmiec(dataRow1);
					}
					else
					{
						tableKarDokLink18.ResetIdentity();
						tableKarDokLink18.Rok.Rok = parent.PAR_Rok.Rok;
						tableKarDokLink18.Mies.Miesiac = parent.PAR_Mc.Miesiac;
						tableKarDokLink18.SyZak.SY_zakladu_Z = (int)tableAMNKaSTra.SyZak;
						tableKarDokLink18.KRST.KRST = (int)tableAMNKaSTra.KRST;
						tableKarDokLink18.NrInw.S_Indeks = tableAMNKaSTra.NrInw;
						tableKarDokLink18.RodzOper = "B";
						tableKarDokLink18.SyDok.SY_dokumentu_Z = "000";
						tableKarDokLink18.NrDok.NR_dokumentu = parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
						tableKarDokLink18.DzWyst.Data = Language.DVal("01" + Language.Str(parent.PAR_Mc.Miesiac, "#2") + Language.Str(parent.PAR_Rok.Rok, "#4"), "DDMMYYYY");
						tableKarDokLink18.WPBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.WPBORR : tableAMNKaSTra.WPBOMM;
						tableKarDokLink18.UmBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.UmBORR : tableAMNKaSTra.UmBOMM;
						tableKarDokLink18.AmBilBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.AmBilBORR : tableAMNKaSTra.AmBilBOMM;
						tableKarDokLink18.AmPodBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.AmPodBORR : tableAMNKaSTra.AmPodBOMM;
						tableKarDokLink18.WNP.Tak_Nie_P = tableAMNKaSTra.WskWNP;
						tableKarDokLink18.SyGrWNP.SySlownik = tableAMNKaSTra.WskWNP ? tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#");
						tableKarDokLink18.KRSTPlusNrInw = Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw;
						tableKarDokLink18.RokPlusmiec = parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
					}
				}
			}
			else
			{
				tableAMNKaSTra.ResetIdentity();
				tableKarDokLink18.ResetIdentity();
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.Miesiac = 0;
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
				tableAMNKaSTra.SyZak = 0;
				tableAMNKaSTra.WPBORR = 0;
				tableAMNKaSTra.WPBOMM = 0;
				tableAMNKaSTra.UmBORR = 0;
				tableAMNKaSTra.UmBOMM = 0;
				tableAMNKaSTra.AmBilBORR = 0;
				tableAMNKaSTra.AmBilBOMM = 0;
				tableAMNKaSTra.AmPodBORR = 0;
				tableAMNKaSTra.AmPodBOMM = 0;
				tableAMNKaSTra.WskWNP = false;
				tableAMNKaSTra.SyGrWNP = "";
				if (DataSource18tableKarDok != null)
				{
					DataSource18tableKarDok.AddQuery("RokMin", tableKarDokLink18.PrepareRok(parent.PAR_Rok.Rok));
					DataSource18tableKarDok.AddQuery("RokMax", tableKarDokLink18.PrepareRok(parent.PAR_Rok.Rok));
					DataSource18tableKarDok.AddQuery("MiesMin", tableKarDokLink18.PrepareMies(parent.PAR_Mc.Miesiac));
					DataSource18tableKarDok.AddQuery("MiesMax", tableKarDokLink18.PrepareMies(parent.PAR_Mc.Miesiac));
					DataSource18tableKarDok.AddQuery("SyZakMin", tableKarDokLink18.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource18tableKarDok.AddQuery("SyZakMax", tableKarDokLink18.PrepareSyZak(tableAMNKaSTra.SyZak));
					DataSource18tableKarDok.AddQuery("KRSTMin", tableKarDokLink18.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource18tableKarDok.AddQuery("KRSTMax", tableKarDokLink18.PrepareKRST(tableAMNKaSTra.KRST));
					DataSource18tableKarDok.AddQuery("NrInwMin", tableKarDokLink18.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource18tableKarDok.AddQuery("NrInwMax", tableKarDokLink18.PrepareNrInw(tableAMNKaSTra.NrInw));
					DataSource18tableKarDok.AddQuery("RodzOperMin", tableKarDokLink18.PrepareRodzOper("B"));
					DataSource18tableKarDok.AddQuery("RodzOperMax", tableKarDokLink18.PrepareRodzOper("B"));
					DataSource18tableKarDok.AddQuery("SyDokMin", tableKarDokLink18.PrepareSyDok("000"));
					DataSource18tableKarDok.AddQuery("SyDokMax", tableKarDokLink18.PrepareSyDok("000"));
					DataSource18tableKarDok.AddQuery("NrDokMin", tableKarDokLink18.PrepareNrDok(parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));
					DataSource18tableKarDok.AddQuery("NrDokMax", tableKarDokLink18.PrepareNrDok(parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac));

					DataSource18tableKarDok.ReinitSource();
				}

				if (DataSource18tableKarDok != null)
				{
					if (DataSource18tableKarDok.HasRow(0))
					{
						var dataRow = DataSource18tableKarDok.ReadRow(0);
						tableKarDokLink18.ReadIdentity(dataRow);
						tableKarDokLink18.ReadRok(dataRow);
						tableKarDokLink18.ReadMies(dataRow);
						tableKarDokLink18.ReadSyZak(dataRow);
						tableKarDokLink18.ReadKRST(dataRow);
						tableKarDokLink18.ReadNrInw(dataRow);
						tableKarDokLink18.ReadRodzOper(dataRow);
						tableKarDokLink18.ReadSyDok(dataRow);
						tableKarDokLink18.ReadNrDok(dataRow);
						tableKarDokLink18.ReadDzWyst(dataRow);
						tableKarDokLink18.ReadWPBOMM(dataRow);
						tableKarDokLink18.ReadUmBOMM(dataRow);
						tableKarDokLink18.ReadAmBilBOMM(dataRow);
						tableKarDokLink18.ReadAmPodBOMM(dataRow);
						tableKarDokLink18.ReadWNP(dataRow);
						tableKarDokLink18.ReadSyGrWNP(dataRow);
						tableKarDokLink18.ReadKRSTPlusNrInw(dataRow);
						tableKarDokLink18.ReadRokPlusmiec(dataRow);
					}
					else
					{
						tableKarDokLink18.ResetIdentity();
						tableKarDokLink18.Rok.Rok = parent.PAR_Rok.Rok;
						tableKarDokLink18.Mies.Miesiac = parent.PAR_Mc.Miesiac;
						tableKarDokLink18.SyZak.SY_zakladu_Z = (int)tableAMNKaSTra.SyZak;
						tableKarDokLink18.KRST.KRST = (int)tableAMNKaSTra.KRST;
						tableKarDokLink18.NrInw.S_Indeks = tableAMNKaSTra.NrInw;
						tableKarDokLink18.RodzOper = "B";
						tableKarDokLink18.SyDok.SY_dokumentu_Z = "000";
						tableKarDokLink18.NrDok.NR_dokumentu = parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
						tableKarDokLink18.DzWyst.Data = Language.DVal("01" + Language.Str(parent.PAR_Mc.Miesiac, "#2") + Language.Str(parent.PAR_Rok.Rok, "#4"), "DDMMYYYY");
						tableKarDokLink18.WPBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.WPBORR : tableAMNKaSTra.WPBOMM;
						tableKarDokLink18.UmBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.UmBORR : tableAMNKaSTra.UmBOMM;
						tableKarDokLink18.AmBilBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.AmBilBORR : tableAMNKaSTra.AmBilBOMM;
						tableKarDokLink18.AmPodBOMM.S_Kwota = parent.v_czy_1_mc ? tableAMNKaSTra.AmPodBORR : tableAMNKaSTra.AmPodBOMM;
						tableKarDokLink18.WNP.Tak_Nie_P = tableAMNKaSTra.WskWNP;
						tableKarDokLink18.SyGrWNP.SySlownik = tableAMNKaSTra.WskWNP ? tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100), "#");
						tableKarDokLink18.KRSTPlusNrInw = Language.Str(tableAMNKaSTra.KRST, "#3P0Z0") + tableAMNKaSTra.NrInw;
						tableKarDokLink18.RokPlusmiec = parent.PAR_Rok.Rok * 100 + parent.PAR_Mc.Miesiac;
					}
				}
			}

			RegisterUpdateHandlers();

			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					return false;
				}
				executionControl.DisableKeys = true;

				string pooledKey = Keyboard.PeekKeyBuffer();
				if (string.IsNullOrEmpty(pooledKey)) return false;

				pooledKey = Keyboard.PoolKeyBuffer();

				if (Main_Program.Main_Program.This.ProcessKeys(pooledKey, this))
				{
					pooledKey = null;
				}

				if (Keyboard.IsEventKey(pooledKey, EventDefs.EventClose))
				{
					Terminate();
					pooledKey = null;
				}

				if (Keyboard.IsEventKey(pooledKey, EventDefs.EventCancel))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					pooledKey = null;
				}

				if (Keyboard.IsEventKey(pooledKey, EventDefs.EventExit))
				{
					Terminate();
					pooledKey = null;
				}

				if (Keyboard.IsEventKey(pooledKey, EventDefs.EventViewRefresh))
				{
					InitDatabase();
					if (RowLoadData(0))
					{
						BindControls();
					}
					else
					{
						Terminate();
					}
					pooledKey = null;
				}

				if (Keyboard.IsEventKey(pooledKey, EventDefs.EventPreviousField))
				{
					if (!Keyboard.AcceptsKey(pooledKey, ActiveControl))
					{
						Keyboard.SendShiftTabKey();
					}
					pooledKey = null;
				}

				if (Keyboard.IsEventKey(pooledKey, EventDefs.EventNextField))
				{
					if (!Keyboard.AcceptsKey(pooledKey, ActiveControl))
					{
						if (SelectNextControl(ActiveControl, true, true, true, true))
						{
							if (!sendKeyBack)
							{
								return true;
							}
						}
					}
					pooledKey = null;
				}

				pooledKey = GlobalEventHandler.HandleGlobalEvents(pooledKey);
				if (sendKeyBack && (pooledKey != null))
				{
					Keyboard.SendKeys(pooledKey);
				}
			}
			finally
			{
				executionControl.DisableKeys = false;
			}

			ProcessKeys(sendKeyBack);
			return false;
		}

		private void InitializeForm()
		{
			if (this.Parent != null)
			{
				FormStack.Stack.Add(executionControl);
				InitDatabase();
				for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
				{
					RowInitialize();
					RowContent();
					RowFinalize();

					if (executionControl.IsCreateMode)
					{
						tableAMNKaSTra.Insert();
						tableKarDokLink18.Write();
					}

					if (executionControl.IsUpdateMode)
					{
						tableAMNKaSTra.Update();
						tableKarDokLink18.Write();
					}

					if (executionControl.IsSelectMode)
					{
						tableKarDokLink18.Write();
					}

					if (executionControl.IsDeleteMode)
					{
						tableAMNKaSTra.Delete();
						tableKarDokLink18.Write();
					}

					executionControl.ApplicationEvents();
				}

				Terminate();
				FormStack.Stack.Remove(executionControl);
				executionControl.IsActive = false;
			}
		}

		private void II_KASTRA_BO_Load(object sender, EventArgs e)
		{

		}

		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				PerformGUI(0, true, true);
				SelectNextControl(this, true, true, true, true);
			}

			return true;
		}

		private void II_KASTRA_BO_KeyDown(object sender, KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}

		private void BindControls()
		{
			if ((executionControl == null) || (executionControl.BindControls == false)) return;

			EdittableAMNKaSTra_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal valueToDisplayEdittableAMNKaSTra_KRST = tableAMNKaSTra.KRST;
			EdittableAMNKaSTra_KRST.SetValueIfDifferent(valueToDisplayEdittableAMNKaSTra_KRST);
			EdittableAMNKaSTra_NrInw.Mask = parent.v_pic;
			EdittableAMNKaSTra_NrInw.ReadOnly = executionControl.IsSelectMode;
			string valueToDisplayEdittableAMNKaSTra_NrInw = tableAMNKaSTra.NrInw;
			EdittableAMNKaSTra_NrInw.SetTextIfDifferent(valueToDisplayEdittableAMNKaSTra_NrInw);
			Runtime.UpdateActiveControl(this);
		}

		private void EdittableAMNKaSTra_KRST_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMNKaSTra_KRST_Validated(object sender, EventArgs e)
		{
			if ((executionControl.BindControls) && (EdittableAMNKaSTra_KRST.Enabled) && (!(EdittableAMNKaSTra_KRST.ReadOnly)) && (EdittableAMNKaSTra_KRST.IsUserModified))
			{
				tableAMNKaSTra.KRST = (long)EdittableAMNKaSTra_KRST.Value;
			}

			executionControl.PreviousControl = EdittableAMNKaSTra_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}

		private void EdittableAMNKaSTra_NrInw_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;

			if (executionControl.HasControlChanged())
			{
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			}
		}

		private void EdittableAMNKaSTra_NrInw_Validated(object sender, EventArgs e)
		{
			if ((executionControl.BindControls) && (EdittableAMNKaSTra_NrInw.Enabled) && (!(EdittableAMNKaSTra_NrInw.ReadOnly)) && (EdittableAMNKaSTra_NrInw.IsUserModified))
			{
				tableAMNKaSTra.NrInw = EdittableAMNKaSTra_NrInw.Text;
			}

			executionControl.PreviousControl = EdittableAMNKaSTra_NrInw;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, sender, ActiveControl);
		}

		private void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}

		private void recordFinalizeControl_Enter(object sender, EventArgs e)
		{

		}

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
			this.LabelII = new KMPRuntime.UI.WideLabel();
			this.LabelEtap_Bilans_otwarcia_miesiaca = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelII
			// 
			this.LabelII.AllowBreak = true;
			this.LabelII.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelII.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelII.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelII.Location = new System.Drawing.Point(5, 0);
			this.LabelII.Name = "LabelII";
			this.LabelII.Size = new System.Drawing.Size(10, 13);
			this.LabelII.TabIndex = 0;
			this.LabelII.TabStop = false;
			this.LabelII.Text = "II";
			// 
			// LabelEtap_Bilans_otwarcia_miesiaca
			// 
			this.LabelEtap_Bilans_otwarcia_miesiaca.AllowBreak = true;
			this.LabelEtap_Bilans_otwarcia_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEtap_Bilans_otwarcia_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelEtap_Bilans_otwarcia_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEtap_Bilans_otwarcia_miesiaca.Location = new System.Drawing.Point(25, 0);
			this.LabelEtap_Bilans_otwarcia_miesiaca.Name = "LabelEtap_Bilans_otwarcia_miesiaca";
			this.LabelEtap_Bilans_otwarcia_miesiaca.Size = new System.Drawing.Size(155, 13);
			this.LabelEtap_Bilans_otwarcia_miesiaca.TabIndex = 0;
			this.LabelEtap_Bilans_otwarcia_miesiaca.TabStop = false;
			this.LabelEtap_Bilans_otwarcia_miesiaca.Text = "Etap - Bilans otwarcia miesiąca";
			// 
			// EdittableAMNKaSTra_KRST
			// 
			this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(290, 0);
			this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
			this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(26, 13);
			this.EdittableAMNKaSTra_KRST.TabIndex = 3;
			this.EdittableAMNKaSTra_KRST.TabStop = true;
			this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
			this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
			// 
			// EdittableAMNKaSTra_NrInw
			// 
			this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(325, 0);
			this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
			this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
			this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(91, 15);
			this.EdittableAMNKaSTra_NrInw.TabIndex = 4;
			this.EdittableAMNKaSTra_NrInw.TabStop = true;
			this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
			this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 39;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// II_KASTRA_BO
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(425, 20);
			this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
			this.Controls.Add(this.EdittableAMNKaSTra_KRST);
			this.Controls.Add(this.LabelEtap_Bilans_otwarcia_miesiaca);
			this.Controls.Add(this.LabelII);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Location = new System.Drawing.Point(0, 46);
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "II_KASTRA_BO";
			this.Text = "II KASTRA BO";
			this.Click += new System.EventHandler(this.II_KASTRA_BO_Click);
			this.Load += new System.EventHandler(this.II_KASTRA_BO_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
