using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;
namespace ZenteNor.ZamkniecieMiesiaca
{
	/// <summary>
	/// The month close of the menu: takes the current depreciation year (PlusDaj_Rok_ZENREREX) and its
	/// row of the parameters table AMParAmor (the open month ROK/MIES, the year's end Data_BZ), runs
	/// the task Zamykanie, which checks the month, opens the next one and reports, and writes the
	/// changed parameters back. vLiczRozkosz asks Zamykanie to repair the month's cost split as well;
	/// the menu runs it without. Written from its task Zamykanie and its callers (MainForm, Program).
	/// </summary>
	public class ZamkniecieMiesiaca
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		/// <summary>The depreciation year (Okres_obrot) of the parameters row.</summary>
		public int v0Rok;
		/// <summary>Whether the close repairs the new month's cost split.</summary>
		public bool vLiczRozkosz;

		[ParentProgram(true, true)]
		public object parent;

		public TableAMParAmor tableAMParZentenorLink1 = new TableAMParAmor();
		private DataEngine DataSource1tableAMParAmor;

		public Zamykanie TaskZamykanie;
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;

		public ZamkniecieMiesiaca()
		{
			RegisterFields();
		}

		public ZamkniecieMiesiaca(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			tableAMParZentenorLink1.RegisterROK(reflect);
			tableAMParZentenorLink1.RegisterMIES(reflect);
			tableAMParZentenorLink1.RegisterWprowBO(reflect);
			tableAMParZentenorLink1.RegisterData_BZ(reflect);
		}

		public static ZamkniecieMiesiaca Provide()
		{
			return new ZamkniecieMiesiaca();
		}

		public static ZamkniecieMiesiaca Provide(object parentControl)
		{
			return new ZamkniecieMiesiaca(parentControl);
		}

		private void InitDatabase()
		{
			tableAMParZentenorLink1.SetFields("[Okres_obrot.],ROK,MIES,WprowBO,Data_BZ");
			tableAMParZentenorLink1.CreateTable();
			tableAMParZentenorLink1.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParZentenorLink1.SetOrder(tableAMParZentenorLink1.GetKey(1, true));
			DataSource1tableAMParAmor = tableAMParZentenorLink1.GetSource();
		}

		/// <summary>
		/// Reads the parameters row of the year; false when the year has none (nothing to close).
		/// </summary>
		private bool DataInitialize()
		{
			ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
			ProgPlusDaj_Rok_ZENREREX.Run(0);
			v0Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
			DataSource1tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParZentenorLink1.PrepareOkres_obrot(v0Rok));
			DataSource1tableAMParAmor.InitSource();
			if (!DataSource1tableAMParAmor.HasRow(0))
				return false;
			System.Data.DataRowView row = DataSource1tableAMParAmor.ReadRow(0);
			tableAMParZentenorLink1.ReadIdentity(row);
			tableAMParZentenorLink1.ReadROK(row);
			tableAMParZentenorLink1.ReadMIES(row);
			tableAMParZentenorLink1.ReadWprowBO(row);
			tableAMParZentenorLink1.ReadData_BZ(row);
			tableAMParZentenorLink1.ResetDirty();
			return true;
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			if (DataInitialize())
			{
				TaskZamykanie = Zamykanie.Provide(this);
				TaskZamykanie.Run();
				tableAMParZentenorLink1.Update();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskZamykanie != null)
				TaskZamykanie.Terminate();
			if (ProgPlusDaj_Rok_ZENREREX != null)
				ProgPlusDaj_Rok_ZENREREX.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskZamykanie != null)
				TaskZamykanie.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return TaskZamykanie != null && TaskZamykanie.ProcessKeys(sendKeyBack);
		}
	}
}
