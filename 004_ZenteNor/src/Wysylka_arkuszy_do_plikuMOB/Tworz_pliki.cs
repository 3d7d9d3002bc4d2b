/*
 * Sends the selected inventory sheet lines to the shared mobile stock-take table, one shared
 * record per line. Run creates an ExecutionControl in mode 'Q' and calls InitDatabase to open
 * three sources. The first holds the sheet lines filtered by values of parent.parent. The other
 * two are the plant lookup and the lookup of an earlier shared record, each left without
 * parameters until a line is read. For each line, RowLoadData calls DataInitialize, which reads
 * the line and re-queries both lookups. RowInitialize then fills the shared record, which is
 * written only in select mode. The loop ends at the first missing line, and Terminate drops all
 * three sources.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.Wysylka_arkuszy_do_plikuMOB
{
	/// <summary>
	/// Sends the inventory sheet lines selected by the caller's year, month and sheet-number range
	/// to the shared table of the mobile stock-take (DalrafenInwWspolny), under the installation's
	/// scanner code: one record per asset with the plant's shared symbol (SZaklDodI, as
	/// SprawdzCzySaZaklady checked it) as old and new plant, the responsible person as old and new
	/// location, and no quantity counted yet. Wczytanie_arkusza_z_plikuMOB reads the counts back.
	/// </summary>
	public class Tworz_pliki
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Selekcja parent;
		public DataEngine DataSourcetableDalrafenInw;
		/// <summary>
		/// The plant lookup, re-queried for each sheet line by year and the line's plant symbol.
		/// </summary>
		private DataEngine DataSource12tableSZaklDodI;
		/// <summary>
		/// The lookup of the shared record already sent for the same year, scanner code and asset,
		/// re-queried for each line.
		/// </summary>
		private DataEngine DataSource18tableDalrafenInwWspolny;
		public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();
		public TableSZaklDodI tableSZaklDodILink12 = new TableSZaklDodI();
		public TableDalrafenInwWspolny tableDalrafenInwWspolnyLink18 = new TableDalrafenInwWspolny();

		public Tworz_pliki(Selekcja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableDalrafenInw.RegisterRok(reflect);
			tableDalrafenInw.RegisterMies(reflect);
			tableDalrafenInw.RegisterKRST(reflect);
			tableDalrafenInw.RegisterNrInw(reflect);
			tableDalrafenInw.RegisterNazwa(reflect);
			tableDalrafenInw.RegisterSyZak(reflect);
			tableDalrafenInw.RegisterSyMod(reflect);
			tableDalrafenInw.RegisterNrDalrafen(reflect);
			tableSZaklDodILink12.RegisterRok(reflect);
			tableSZaklDodILink12.RegisterSyZak(reflect);
			tableSZaklDodILink12.RegisterSyZakWspolny(reflect);
			tableDalrafenInwWspolnyLink18.RegisterRok(reflect);
			tableDalrafenInwWspolnyLink18.RegisterKodInwMob(reflect);
			tableDalrafenInwWspolnyLink18.RegisterKRST(reflect);
			tableDalrafenInwWspolnyLink18.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			tableDalrafenInw.ResetDirty();
			tableSZaklDodILink12.ResetDirty();
			tableDalrafenInwWspolnyLink18.ResetDirty();
		}

		public static Tworz_pliki Provide(Selekcja parentControl)
		{
			return new Tworz_pliki(parentControl);
		}

		/// <summary>
		/// The shared record takes the sheet line's asset and the plant's shared symbol; a record
		/// already sent for the same year, code and asset is written over.
		/// </summary>
		private void RowInitialize()
		{
			// The key values match the parameters of the shared-record lookup, so a record found
			// for this line gets the same year, code, KRST and NrInw.
			tableDalrafenInwWspolnyLink18.Rok.Rok = parent.parent.P_rok.Rok;
			tableDalrafenInwWspolnyLink18.KodInwMob = parent.parent.vKobInwMob;
			tableDalrafenInwWspolnyLink18.KRST.KRST = tableDalrafenInw.KRST.KRST;
			tableDalrafenInwWspolnyLink18.NrInw.S_Indeks = tableDalrafenInw.NrInw.S_Indeks;
			tableDalrafenInwWspolnyLink18.Nazwa.NZ_asortymentu = tableDalrafenInw.Nazwa.NZ_asortymentu;
			// The count, remarks and edit flag are reset on every send, also when an earlier
			// record was found.
			tableDalrafenInwWspolnyLink18.Ilosc = 0;
			// Both plant fields get the shared symbol; when the plant has no SZaklDodI row it is
			// the 0 set in DataInitialize.
			tableDalrafenInwWspolnyLink18.ZakOld.SY_zakladu_Z = tableSZaklDodILink12.SyZakWspolny.SY_zakladu_Z;
			tableDalrafenInwWspolnyLink18.ZakNew.SY_zakladu_Z = tableSZaklDodILink12.SyZakWspolny.SY_zakladu_Z;
			tableDalrafenInwWspolnyLink18.Uwagi = "";
			tableDalrafenInwWspolnyLink18.WskEdycji = false;
			// SyMod of the sheet line fills SyMod, Lokalizacja and LokalizacjaOld; KodKreskowy is
			// not set here, so it keeps what DataInitialize read.
			tableDalrafenInwWspolnyLink18.SyMod.Konto_anal_ = tableDalrafenInw.SyMod.Konto_anal_;
			tableDalrafenInwWspolnyLink18.Lokalizacja.SY_zakladu_Z = tableDalrafenInw.SyMod.Konto_anal_;
			tableDalrafenInwWspolnyLink18.LokalizacjaOld.SY_zakladu_Z = tableDalrafenInw.SyMod.Konto_anal_;
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,NrInw,Nazwa,SyZak,SyStan,SyMod");
			tableDalrafenInw.CreateTable();
			tableDalrafenInw.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (NrDalrafen >= @NrDalrafenMin) AND (NrDalrafen <= @NrDalrafenMax)");
			// A custom sort chosen in the execution control replaces the order of key 1.
			tableDalrafenInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInw.GetKey(1, true));
			DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
			if (DataSourcetableDalrafenInw != null)
			{
				// Year and month come from P_rok and P_mc of parent.parent, and the sheet range is
				// inclusive: P_NrDalrafen_od 5 and P_NrDalrafen_do 7 select sheets 5, 6 and 7.
				DataSourcetableDalrafenInw.AddQuery("RokMin", tableDalrafenInw.PrepareRok((decimal)parent.parent.P_rok.Rok));
				DataSourcetableDalrafenInw.AddQuery("RokMax", tableDalrafenInw.PrepareRok((decimal)parent.parent.P_rok.Rok));
				DataSourcetableDalrafenInw.AddQuery("MiesMin", tableDalrafenInw.PrepareMies((decimal)parent.parent.P_mc.Miesiac));
				DataSourcetableDalrafenInw.AddQuery("MiesMax", tableDalrafenInw.PrepareMies((decimal)parent.parent.P_mc.Miesiac));
				DataSourcetableDalrafenInw.AddQuery("NrDalrafenMin", tableDalrafenInw.PrepareNrDalrafen((decimal)parent.parent.P_NrDalrafen_od));
				DataSourcetableDalrafenInw.AddQuery("NrDalrafenMax", tableDalrafenInw.PrepareNrDalrafen((decimal)parent.parent.P_NrDalrafen_do));
				DataSourcetableDalrafenInw.InitSource();
			}
			tableSZaklDodILink12.SetFields("Rok,SyZak,SyZakWspolny");
			tableSZaklDodILink12.CreateTable();
			tableSZaklDodILink12.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableSZaklDodILink12.SetOrder(tableSZaklDodILink12.GetKey(1, true));
			// No parameters are set here; DataInitialize supplies them for each line.
			DataSource12tableSZaklDodI = tableSZaklDodILink12.GetSource();
			tableDalrafenInwWspolnyLink18.SetFields("Rok,KodKreskowy,KodInwMob,KRST,NrInw,Nazwa,Ilosc,ZakOld,ZakNew,Uwagi,WskEdycji,SyMod,Lokalizacja,LokalizacjaOld");
			tableDalrafenInwWspolnyLink18.CreateTable();
			tableDalrafenInwWspolnyLink18.SetWhereFilter("(Rok = @RokMin) AND (KodInwMob = @KodInwMobMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableDalrafenInwWspolnyLink18.SetOrder(tableDalrafenInwWspolnyLink18.GetKey(1, true));
			DataSource18tableDalrafenInwWspolny = tableDalrafenInwWspolnyLink18.GetSource();
		}

		/// <summary>
		/// Metoda główna: every selected sheet line is read and its shared record written.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData returns false at the first index past the last line, which ends the
			// loop; a range with no lines writes nothing.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// Outside select mode the records are filled but not written.
				if (executionControl.IsSelectMode)
				{
					tableDalrafenInwWspolnyLink18.Write();
				}
				// Called once per line, whether or not the line was written.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			DataSourcetableDalrafenInw = null;
			DataSource12tableSZaklDodI = null;
			DataSource18tableDalrafenInwWspolny = null;
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are blocked while the line and its lookups are read, and CurrentDataRow is set
			// even when no line exists.
			executionControl.DisableKeys = true;
			bool ret = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Clears the dirty state after reading, so only what RowInitialize sets afterwards
			// counts as changed.
			ResetDirty();
			executionControl.DisableKeys = false;
			return ret;
		}

		/// <summary>
		/// Reads sheet line RowNumber, the shared symbol of its plant and the record sent for it
		/// before, if any. False past the last line.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Cleared before the check, so a missing line leaves no identity from the previous
			// line.
			tableDalrafenInw.ResetIdentity();
			if (DataSourcetableDalrafenInw == null || !DataSourcetableDalrafenInw.HasRow(RowNumber))
			{
				return false;
			}
			DataRowView dataRow = DataSourcetableDalrafenInw.ReadRow(RowNumber);
			tableDalrafenInw.ReadIdentity(dataRow);
			tableDalrafenInw.ReadRok(dataRow);
			tableDalrafenInw.ReadMies(dataRow);
			tableDalrafenInw.ReadKRST(dataRow);
			tableDalrafenInw.ReadNrInw(dataRow);
			tableDalrafenInw.ReadNazwa(dataRow);
			tableDalrafenInw.ReadSyZak(dataRow);
			tableDalrafenInw.ReadSyMod(dataRow);
			tableDalrafenInw.ReadNrDalrafen(dataRow);

			tableSZaklDodILink12.ResetIdentity();
			// The default when the plant has no row for the year; RowInitialize then writes 0 as
			// old and new plant.
			tableSZaklDodILink12.SyZakWspolny.SY_zakladu_Z = 0;
			if (DataSource12tableSZaklDodI != null)
			{
				DataSource12tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink12.PrepareRok((decimal)parent.parent.P_rok.Rok));
				DataSource12tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink12.PrepareSyZak((decimal)tableDalrafenInw.SyZak.SY_zakladu_Z));
				// Re-runs the lookup with the parameters just added.
				DataSource12tableSZaklDodI.ReinitSource();
				if (DataSource12tableSZaklDodI.HasRow(0))
				{
					DataRowView plantRow = DataSource12tableSZaklDodI.ReadRow(0);
					tableSZaklDodILink12.ReadIdentity(plantRow);
					tableSZaklDodILink12.ReadRok(plantRow);
					tableSZaklDodILink12.ReadSyZak(plantRow);
					tableSZaklDodILink12.ReadSyZakWspolny(plantRow);
				}
			}

			// The identity is cleared first, so a line without an earlier record does not carry
			// the identity of the previous line.
			tableDalrafenInwWspolnyLink18.ResetIdentity();
			if (DataSource18tableDalrafenInwWspolny != null)
			{
				DataSource18tableDalrafenInwWspolny.AddQuery("RokMin", tableDalrafenInwWspolnyLink18.PrepareRok(parent.parent.P_rok.Rok));
				DataSource18tableDalrafenInwWspolny.AddQuery("KodInwMobMin", tableDalrafenInwWspolnyLink18.PrepareKodInwMob(parent.parent.vKobInwMob));
				DataSource18tableDalrafenInwWspolny.AddQuery("KRSTMin", tableDalrafenInwWspolnyLink18.PrepareKRST(tableDalrafenInw.KRST.KRST));
				DataSource18tableDalrafenInwWspolny.AddQuery("NrInwMin", tableDalrafenInwWspolnyLink18.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
				DataSource18tableDalrafenInwWspolny.ReinitSource();
				if (DataSource18tableDalrafenInwWspolny.HasRow(0))
				{
					DataRowView sentRow = DataSource18tableDalrafenInwWspolny.ReadRow(0);
					tableDalrafenInwWspolnyLink18.ReadIdentity(sentRow);
					// Only the identity and the barcode of the earlier record are taken; every
					// other field comes from RowInitialize.
					tableDalrafenInwWspolnyLink18.ReadKodKreskowy(sentRow);
				}
				else
				{
					// A line without an earlier record gets an empty barcode.
					tableDalrafenInwWspolnyLink18.KodKreskowy = "";
				}
			}
			// True for any existing line, even when neither lookup found a row.
			return true;
		}
	}
}
