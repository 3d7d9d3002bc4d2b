using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.ZamkniecieRoku
{
	/// <summary>
	/// The year close of the menu: takes the current depreciation year (PlusDaj_Rok_ZENREREX) and its
	/// row of the parameters table AMParAmor (the open month ROK/MIES, the year's Data_BO/Data_BZ,
	/// AutodoFK), the switches KONTROLE (v_kontrole) and A_ROZKOSZ (v_obsluga_MPK) of the year, and
	/// proposes the new year (Data_BO/Data_BZ a year on, the year's name); DodatkoweParam lets the
	/// user change them or leave with Esc (v_zamykac false). Then the task Zamykanie checks the year,
	/// opens the new one and reports, and the changed parameters row is written back. Written from
	/// its tasks and its callers (MainForm, Program), in the shape of ZamkniecieMiesiaca.
	/// </summary>
	public class ZamkniecieRoku
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>The depreciation year (Okres_obrot) of the parameters row.</summary>
		public int v_0_Rok;
		public bool v_kontrole;
		public bool v_obsluga_MPK;
		/// <summary>Cleared by DodatkoweParam when the user leaves with Esc.</summary>
		public bool v_zamykac;
		public DateTime v_N_data_BO = Dates.InitialDate;
		public DateTime v_N_data_BZ = Dates.InitialDate;
		public string v_N_nazwa = "";
		public bool v_zerowac_licznik;
		public bool vRobicKonwersje;

		public virtual string vRobicKonwersje_String
		{
			get { return Language.Str(vRobicKonwersje, "X"); }
			set { vRobicKonwersje = Language.ValBool(value, "X"); }
		}

		[ParentProgram(true, true)]
		public object parent;

		public TableAMParAmor tableAMParAmorLink3 = new TableAMParAmor();
		private DataEngine DataSource3tableAMParAmor;

		public DodatkoweParam TaskDodatkoweParam;
		public Zamykanie TaskZamykanie;
		public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;

		public ZamkniecieRoku()
		{
			RegisterFields();
		}

		public ZamkniecieRoku(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			tableAMParAmorLink3.RegisterROK(reflect);
			tableAMParAmorLink3.RegisterMIES(reflect);
			tableAMParAmorLink3.RegisterData_BO(reflect);
			tableAMParAmorLink3.RegisterData_BZ(reflect);
			tableAMParAmorLink3.RegisterAutodoFK(reflect);
			tableAMParAmorLink3.RegisterNazwa(reflect);
		}

		public static ZamkniecieRoku Provide()
		{
			return new ZamkniecieRoku();
		}

		public static ZamkniecieRoku Provide(object parentControl)
		{
			return new ZamkniecieRoku(parentControl);
		}

		private void InitDatabase()
		{
			tableAMParAmorLink3.SetFields("[Okres_obrot.],ROK,MIES,Data_BO,Data_BZ,AutodoFK,Nazwa");
			tableAMParAmorLink3.CreateTable();
			tableAMParAmorLink3.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink3.SetOrder(tableAMParAmorLink3.GetKey(1, true));
			DataSource3tableAMParAmor = tableAMParAmorLink3.GetSource();
		}

		/// <summary>
		/// Reads the year, its switches and its parameters row; false when the year has none
		/// (nothing to close). The new year is proposed a year on from the current one.
		/// </summary>
		private bool DataInitialize()
		{
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
			ProgPlusDaj_Rok_ZENREREX.Run(0);
			v_0_Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_0_Rok, "KONTROLE", v_kontrole);
			v_kontrole = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_0_Rok, "A_ROZKOSZ", v_obsluga_MPK);
			v_obsluga_MPK = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			DataSource3tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink3.PrepareOkres_obrot(v_0_Rok));
			DataSource3tableAMParAmor.InitSource();
			if (!DataSource3tableAMParAmor.HasRow(0))
				return false;
			System.Data.DataRowView row = DataSource3tableAMParAmor.ReadRow(0);
			tableAMParAmorLink3.ReadIdentity(row);
			tableAMParAmorLink3.ReadROK(row);
			tableAMParAmorLink3.ReadMIES(row);
			tableAMParAmorLink3.ReadData_BO(row);
			tableAMParAmorLink3.ReadData_BZ(row);
			tableAMParAmorLink3.ReadAutodoFK(row);
			tableAMParAmorLink3.ReadNazwa(row);
			tableAMParAmorLink3.ResetDirty();
			v_N_data_BO = Dates.Add(tableAMParAmorLink3.Data_BO, 1, 0, 0);
			v_N_data_BZ = Dates.Add(tableAMParAmorLink3.Data_BZ, 1, 0, 0);
			v_N_nazwa = tableAMParAmorLink3.Nazwa;
			v_zerowac_licznik = false;
			v_zamykac = true;
			return true;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			if (DataInitialize())
			{
				TaskDodatkoweParam = DodatkoweParam.Provide(this);
				TaskDodatkoweParam.Run();
				if (v_zamykac)
				{
					TaskZamykanie = Zamykanie.Provide(this);
					TaskZamykanie.Run();
					tableAMParAmorLink3.Update();
				}
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskDodatkoweParam != null)
				TaskDodatkoweParam.Terminate();
			if (TaskZamykanie != null)
				TaskZamykanie.Terminate();
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			if (ProgDaj_parametry_Wpisz_domyslne != null)
				ProgDaj_parametry_Wpisz_domyslne.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskDodatkoweParam != null)
				TaskDodatkoweParam.CloseForm();
			if (TaskZamykanie != null)
				TaskZamykanie.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return TaskZamykanie != null && TaskZamykanie.ProcessKeys(sendKeyBack);
		}
	}
}
