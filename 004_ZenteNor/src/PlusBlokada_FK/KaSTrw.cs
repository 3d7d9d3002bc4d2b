using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusBlokada_FK
{
	/// <summary>
	/// Locks the month's cost distribution records (AMRozKosz) of the parent's plant range for the
	/// current user, as KaSTrw_DOD does for the additional events (RozKoszDodZd): each record's lock
	/// entry (the Komentarz of its asset card in AMNKaSTra: year, month, KRST, inventory number) is claimed when it is free or already
	/// the user's; a record that another user holds clears the parent's PAR_OK and Link_Create
	/// writes the notice into the user's report rows.
	/// </summary>
	public class KaSTrw
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public PlusBlokada_FK parent;

		// Table 'AMRozKosz'
		public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
		public DataEngine DataSourcetableAMRozKosz;

		// Table 'AMNKaSTra': the lock entry of the current record
		public TableAMNKaSTra tableAMNKaSTraLink6 = new TableAMNKaSTra();
		private DataEngine DataSource6tableAMNKaSTra;

		public Link_Create TaskLink_Create;

		public KaSTrw()
		{
			RegisterFields();
		}

		public KaSTrw(PlusBlokada_FK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableAMRozKosz.RegisterRok(reflect);
			tableAMRozKosz.RegisterMiesiac(reflect);
			tableAMRozKosz.RegisterKRST(reflect);
			tableAMRozKosz.RegisterNrInw(reflect);
			tableAMRozKosz.RegisterSyZak(reflect);
			tableAMNKaSTraLink6.RegisterRok(reflect);
			tableAMNKaSTraLink6.RegisterMiesiac(reflect);
			tableAMNKaSTraLink6.RegisterKRST(reflect);
			tableAMNKaSTraLink6.RegisterNrInw(reflect);
			tableAMNKaSTraLink6.RegisterKomentarz(reflect);
		}

		private void ResetDirty()
		{
			tableAMRozKosz.ResetDirty();
			tableAMNKaSTraLink6.ResetDirty();
		}

		public static KaSTrw Provide(PlusBlokada_FK parentControl)
		{
			return new KaSTrw(parentControl);
		}

		/// <summary>
		/// The lock entry of the current record: same year and month as the parent, the record's
		/// KRST and inventory number; with none, the fields are emptied and the record counts as free.
		/// </summary>
		private void LoadTableRow6tableAMNKaSTra()
		{
			DataSource6tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink6.PrepareRok(parent.PAR_Rok.Rok));
			DataSource6tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink6.PrepareMiesiac(parent.PAR_Mc.Miesiac));
			DataSource6tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink6.PrepareKRST(tableAMRozKosz.KRST.KRST));
			DataSource6tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink6.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
			DataSource6tableAMNKaSTra.ReinitSource();
			if (DataSource6tableAMNKaSTra.HasRow(0))
			{
				DataRowView dataRowView = DataSource6tableAMNKaSTra.ReadRow(0);
				tableAMNKaSTraLink6.ReadIdentity(dataRowView);
				tableAMNKaSTraLink6.ReadRok(dataRowView);
				tableAMNKaSTraLink6.ReadMiesiac(dataRowView);
				tableAMNKaSTraLink6.ReadKRST(dataRowView);
				tableAMNKaSTraLink6.ReadNrInw(dataRowView);
				tableAMNKaSTraLink6.ReadKomentarz(dataRowView);
			}
			else
			{
				tableAMNKaSTraLink6.ResetIdentity();
				tableAMNKaSTraLink6.Rok = 0L;
				tableAMNKaSTraLink6.Miesiac = 0L;
				tableAMNKaSTraLink6.KRST = 0L;
				tableAMNKaSTraLink6.NrInw = "";
				tableAMNKaSTraLink6.Komentarz = "";
			}
		}

		/// <summary>
		/// A free entry, or one the user already holds, is claimed with the upper-cased user name;
		/// an entry another user holds clears PAR_OK and writes the notice.
		/// </summary>
		private void RowInitialize()
		{
			string user = Users.User(0).ToUpper();
			if (Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink6.Komentarz), "") || Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink6.Komentarz), user))
			{
				tableAMNKaSTraLink6.Komentarz = user;
			}
			if (!Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink6.Komentarz), user))
			{
				parent.PAR_OK = false;
				TaskLink_Create = Link_Create.Provide(this);
				TaskLink_Create.Run();
			}
		}

		private void InitDatabase()
		{
			tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,NrKol");
			tableAMRozKosz.CreateTable();
			tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
			tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(3, true));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.PAR_Rok.Rok));
			DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.PAR_Mc.Miesiac));
			DataSourcetableAMRozKosz.AddQuery("SyZakMin", tableAMRozKosz.PrepareSyZak(parent.PAR_Zakl_od.SY_zakladu_Z));
			DataSourcetableAMRozKosz.AddQuery("SyZakMax", tableAMRozKosz.PrepareSyZak(parent.PAR_Zakl_do.SY_zakladu_Z));
			DataSourcetableAMRozKosz.InitSource();
			tableAMNKaSTraLink6.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz");
			tableAMNKaSTraLink6.CreateTable();
			tableAMNKaSTraLink6.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink6.SetOrder(tableAMNKaSTraLink6.GetKey(1, true));
			DataSource6tableAMNKaSTra = tableAMNKaSTraLink6.GetSource();
		}

		/// <summary>
		/// Reads the RowNumber-th record of the range and its lock entry; false past the last one.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool found = DataSourcetableAMRozKosz.HasRow(RowNumber);
			if (found)
			{
				DataRowView dataRowView = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				tableAMRozKosz.ReadIdentity(dataRowView);
				tableAMRozKosz.ReadRok(dataRowView);
				tableAMRozKosz.ReadMiesiac(dataRowView);
				tableAMRozKosz.ReadKRST(dataRowView);
				tableAMRozKosz.ReadNrInw(dataRowView);
				tableAMRozKosz.ReadSyZak(dataRowView);
				LoadTableRow6tableAMNKaSTra();
				executionControl.CurrentDataRow = RowNumber;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return found;
		}

		/// <summary>
		/// Walks the records; the claim goes into the asset card's row (Update writes only a card
		/// that was read, and only its changed Komentarz).
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				tableAMNKaSTraLink6.Update();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (TaskLink_Create != null) TaskLink_Create.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskLink_Create != null) TaskLink_Create.CloseForm();
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskLink_Create != null) TaskLink_Create.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
