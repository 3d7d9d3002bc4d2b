/*
 * Synchronises one CzSklad_KOP record with the parent's in-memory tableCzSklad_KOP. It looks up
 * the row with the same Rok, Miesiac, KRST, NrInw and NrCzSkl, loads that row or else starts from
 * the parent's key with blank values, copies every non-key field from the parent, and calls Write.
 * Run prepares the table without binding parameters, then runs the row loop, which handles one
 * record because RowLoadData refuses any row after the first. DataInitialize binds the query and
 * reloads it, and RowInitialize must follow it so that the parent's values overwrite the loaded
 * ones.
 */
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using ZenteNor.DordeTo_z_kopii_MILARO;
namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	public class CzSkl_Pisz
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Supplies both the lookup key and the copied values; DataInitialize and RowInitialize
		/// dereference it, so the parameterless constructor cannot be used before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public CzSkl_KOP parent;
		/// <summary>
		/// Obtained in InitDatabase; its parameters are bound later, in DataInitialize, rather than
		/// at setup.
		/// </summary>
		private DataEngine DataSource0tableCzSklad_KOP;
		public RalsaDex.TableCzSklad_KOP tableCzSklad_KOPLink0 = new RalsaDex.TableCzSklad_KOP();
		
		public CzSkl_Pisz()
		{
			RegisterFields();
		}
		
		public CzSkl_Pisz(CzSkl_KOP parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Registers all 22 columns named in SetFields, in the same order.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableCzSklad_KOPLink0.RegisterRok(reflect);
			tableCzSklad_KOPLink0.RegisterMiesiac(reflect);
			tableCzSklad_KOPLink0.RegisterKRST(reflect);
			tableCzSklad_KOPLink0.RegisterNrInw(reflect);
			tableCzSklad_KOPLink0.RegisterNrCzSkl(reflect);
			tableCzSklad_KOPLink0.RegisterDSP(reflect);
			tableCzSklad_KOPLink0.RegisterNazwa(reflect);
			tableCzSklad_KOPLink0.RegisterIlo(reflect);
			tableCzSklad_KOPLink0.RegisterCena(reflect);
			tableCzSklad_KOPLink0.RegisterWPBrutto(reflect);
			tableCzSklad_KOPLink0.RegisterUmNarast(reflect);
			tableCzSklad_KOPLink0.RegisterSyDost(reflect);
			tableCzSklad_KOPLink0.RegisterWskRozchCa(reflect);
			tableCzSklad_KOPLink0.RegisterDzZakup(reflect);
			tableCzSklad_KOPLink0.RegisterDzPrzych(reflect);
			tableCzSklad_KOPLink0.RegisterDzRozch(reflect);
			tableCzSklad_KOPLink0.RegisterDzEkspl(reflect);
			tableCzSklad_KOPLink0.RegisterRokProd(reflect);
			tableCzSklad_KOPLink0.RegisterMcProd(reflect);
			tableCzSklad_KOPLink0.RegisterNrFabr(reflect);
			tableCzSklad_KOPLink0.RegisterOpis1(reflect);
			tableCzSklad_KOPLink0.RegisterOpis2(reflect);
		}
		
		private void ResetDirty()
		{
			tableCzSklad_KOPLink0.ResetDirty();
		}
		
		public static CzSkl_Pisz Provide(CzSkl_KOP parentControl)
		{
			return new CzSkl_Pisz(parentControl);
		}
		
		/// <summary>
		/// Copies the 17 non-key fields from the parent record and leaves the five key fields as
		/// DataInitialize set them. Any values loaded from the database are overwritten, so
		/// afterwards the buffer holds the stored identity and key with the parent's values.
		/// </summary>
		private void RowInitialize()
		{
			tableCzSklad_KOPLink0.DSP.DSP = parent.tableCzSklad_KOP.DSP.DSP;
			tableCzSklad_KOPLink0.Nazwa.NZ_asortymentu = parent.tableCzSklad_KOP.Nazwa.NZ_asortymentu;
			tableCzSklad_KOPLink0.Ilo = parent.tableCzSklad_KOP.Ilo;
			tableCzSklad_KOPLink0.Cena.S_Kwota = parent.tableCzSklad_KOP.Cena.S_Kwota;
			tableCzSklad_KOPLink0.WPBrutto.S_Kwota = parent.tableCzSklad_KOP.WPBrutto.S_Kwota;
			tableCzSklad_KOPLink0.UmNarast.S_Kwota = parent.tableCzSklad_KOP.UmNarast.S_Kwota;
			tableCzSklad_KOPLink0.SyDost.Konto_anal_ = parent.tableCzSklad_KOP.SyDost.Konto_anal_;
			tableCzSklad_KOPLink0.WskRozchCa.Tak_Nie_P = parent.tableCzSklad_KOP.WskRozchCa.Tak_Nie_P;
			tableCzSklad_KOPLink0.DzZakup = parent.tableCzSklad_KOP.DzZakup;
			tableCzSklad_KOPLink0.DzPrzych = parent.tableCzSklad_KOP.DzPrzych;
			tableCzSklad_KOPLink0.DzRozch = parent.tableCzSklad_KOP.DzRozch;
			tableCzSklad_KOPLink0.DzEkspl = parent.tableCzSklad_KOP.DzEkspl;
			tableCzSklad_KOPLink0.RokProd.Rok = parent.tableCzSklad_KOP.RokProd.Rok;
			tableCzSklad_KOPLink0.McProd.Miesiac = parent.tableCzSklad_KOP.McProd.Miesiac;
			tableCzSklad_KOPLink0.NrFabr.NrFabr = parent.tableCzSklad_KOP.NrFabr.NrFabr;
			tableCzSklad_KOPLink0.Opis1.S_Opis = parent.tableCzSklad_KOP.Opis1.S_Opis;
			tableCzSklad_KOPLink0.Opis2.S_Opis = parent.tableCzSklad_KOP.Opis2.S_Opis;
		}
		
		private void InitDatabase()
		{
			tableCzSklad_KOPLink0.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl,DSP,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
			tableCzSklad_KOPLink0.CreateTable();
			// All five key columns must match exactly, with no optional part, so the lookup
			// targets the single combination of the parent's key values.
			tableCzSklad_KOPLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrCzSkl = @NrCzSklMin)");
			tableCzSklad_KOPLink0.SetOrder(tableCzSklad_KOPLink0.GetKey(1, true));
			// No parameters are bound and InitSource is not called here; DataInitialize supplies
			// both through ReinitSource.
			DataSource0tableCzSklad_KOP = tableCzSklad_KOPLink0.GetSource();
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// Runs at most once. The first RowLoadData sets CurrentDataRow to 0, and the second
			// call sees that it is no longer -1 and returns false.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// Each of the four mode flags that is set triggers one Write call, so create,
				// update, select and delete all save the buffer the same way. With none of them
				// set, nothing is written.
				if (executionControl.IsCreateMode)
				{
					tableCzSklad_KOPLink0.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableCzSklad_KOPLink0.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableCzSklad_KOPLink0.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableCzSklad_KOPLink0.Write();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
		}
		
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// cancelData is fixed to true, so any call made after CurrentDataRow has left -1 returns
		/// false before loading anything. This is what limits the loop to one pass, and on the
		/// first call DataInitialize returns true.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool cancelData;
			cancelData = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (cancelData)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// Rebinds every Min and Max parameter to the parent's current key and reinitialises the
		/// source on each call. It then reads only row 0, because the filter selects by the full
		/// key.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableCzSklad_KOPLink0.ResetIdentity();
			if (DataSource0tableCzSklad_KOP != null)
			{
				DataSource0tableCzSklad_KOP.AddQuery("RokMin", tableCzSklad_KOPLink0.PrepareRok((decimal)(parent.tableCzSklad_KOP.Rok.Rok)));
				DataSource0tableCzSklad_KOP.AddQuery("RokMax", tableCzSklad_KOPLink0.PrepareRok((decimal)(parent.tableCzSklad_KOP.Rok.Rok)));
				DataSource0tableCzSklad_KOP.AddQuery("MiesiacMin", tableCzSklad_KOPLink0.PrepareMiesiac((decimal)(parent.tableCzSklad_KOP.Miesiac.Miesiac)));
				DataSource0tableCzSklad_KOP.AddQuery("MiesiacMax", tableCzSklad_KOPLink0.PrepareMiesiac((decimal)(parent.tableCzSklad_KOP.Miesiac.Miesiac)));
				DataSource0tableCzSklad_KOP.AddQuery("KRSTMin", tableCzSklad_KOPLink0.PrepareKRST((decimal)(parent.tableCzSklad_KOP.KRST.KRST)));
				DataSource0tableCzSklad_KOP.AddQuery("KRSTMax", tableCzSklad_KOPLink0.PrepareKRST((decimal)(parent.tableCzSklad_KOP.KRST.KRST)));
				DataSource0tableCzSklad_KOP.AddQuery("NrInwMin", tableCzSklad_KOPLink0.PrepareNrInw(parent.tableCzSklad_KOP.NrInw.S_Indeks));
				DataSource0tableCzSklad_KOP.AddQuery("NrInwMax", tableCzSklad_KOPLink0.PrepareNrInw(parent.tableCzSklad_KOP.NrInw.S_Indeks));
				DataSource0tableCzSklad_KOP.AddQuery("NrCzSklMin", tableCzSklad_KOPLink0.PrepareNrCzSkl((decimal)(parent.tableCzSklad_KOP.NrCzSkl.NrCzSkl)));
				DataSource0tableCzSklad_KOP.AddQuery("NrCzSklMax", tableCzSklad_KOPLink0.PrepareNrCzSkl((decimal)(parent.tableCzSklad_KOP.NrCzSkl.NrCzSkl)));
				DataSource0tableCzSklad_KOP.ReinitSource();
			}
			if (DataSource0tableCzSklad_KOP != null)
			{
				// For an existing record, all 22 columns are read so that the identity and key
				// come from the database; RowInitialize then replaces the non-key values.
				if (DataSource0tableCzSklad_KOP.HasRow(0))
				{
					System.Data.DataRowView tableRow = DataSource0tableCzSklad_KOP.ReadRow(0);
					tableCzSklad_KOPLink0.ReadIdentity(tableRow);
					tableCzSklad_KOPLink0.ReadRok(tableRow);
					tableCzSklad_KOPLink0.ReadMiesiac(tableRow);
					tableCzSklad_KOPLink0.ReadKRST(tableRow);
					tableCzSklad_KOPLink0.ReadNrInw(tableRow);
					tableCzSklad_KOPLink0.ReadNrCzSkl(tableRow);
					tableCzSklad_KOPLink0.ReadDSP(tableRow);
					tableCzSklad_KOPLink0.ReadNazwa(tableRow);
					tableCzSklad_KOPLink0.ReadIlo(tableRow);
					tableCzSklad_KOPLink0.ReadCena(tableRow);
					tableCzSklad_KOPLink0.ReadWPBrutto(tableRow);
					tableCzSklad_KOPLink0.ReadUmNarast(tableRow);
					tableCzSklad_KOPLink0.ReadSyDost(tableRow);
					tableCzSklad_KOPLink0.ReadWskRozchCa(tableRow);
					tableCzSklad_KOPLink0.ReadDzZakup(tableRow);
					tableCzSklad_KOPLink0.ReadDzPrzych(tableRow);
					tableCzSklad_KOPLink0.ReadDzRozch(tableRow);
					tableCzSklad_KOPLink0.ReadDzEkspl(tableRow);
					tableCzSklad_KOPLink0.ReadRokProd(tableRow);
					tableCzSklad_KOPLink0.ReadMcProd(tableRow);
					tableCzSklad_KOPLink0.ReadNrFabr(tableRow);
					tableCzSklad_KOPLink0.ReadOpis1(tableRow);
					tableCzSklad_KOPLink0.ReadOpis2(tableRow);
				}
				else
				{
					// With no stored record, the identity is reset, the key is taken from the
					// parent, and the other 17 fields get empty strings, zeros, false or
					// Dates.InitialDate. RowInitialize then overwrites each of those from the
					// parent.
					tableCzSklad_KOPLink0.ResetIdentity();
					tableCzSklad_KOPLink0.Rok.Rok = parent.tableCzSklad_KOP.Rok.Rok;
					tableCzSklad_KOPLink0.Miesiac.Miesiac = parent.tableCzSklad_KOP.Miesiac.Miesiac;
					tableCzSklad_KOPLink0.KRST.KRST = parent.tableCzSklad_KOP.KRST.KRST;
					tableCzSklad_KOPLink0.NrInw.S_Indeks = parent.tableCzSklad_KOP.NrInw.S_Indeks;
					tableCzSklad_KOPLink0.NrCzSkl.NrCzSkl = parent.tableCzSklad_KOP.NrCzSkl.NrCzSkl;
					tableCzSklad_KOPLink0.DSP.DSP = "";
					tableCzSklad_KOPLink0.Nazwa.NZ_asortymentu = "";
					tableCzSklad_KOPLink0.Ilo = 0;
					tableCzSklad_KOPLink0.Cena.S_Kwota = 0M;
					tableCzSklad_KOPLink0.WPBrutto.S_Kwota = 0M;
					tableCzSklad_KOPLink0.UmNarast.S_Kwota = 0M;
					tableCzSklad_KOPLink0.SyDost.Konto_anal_ = 0;
					tableCzSklad_KOPLink0.WskRozchCa.Tak_Nie_P = false;
					tableCzSklad_KOPLink0.DzZakup = Dates.InitialDate;
					tableCzSklad_KOPLink0.DzPrzych = Dates.InitialDate;
					tableCzSklad_KOPLink0.DzRozch = Dates.InitialDate;
					tableCzSklad_KOPLink0.DzEkspl = Dates.InitialDate;
					tableCzSklad_KOPLink0.RokProd.Rok = 0;
					tableCzSklad_KOPLink0.McProd.Miesiac = 0;
					tableCzSklad_KOPLink0.NrFabr.NrFabr = "";
					tableCzSklad_KOPLink0.Opis1.S_Opis = "";
					tableCzSklad_KOPLink0.Opis2.S_Opis = "";
				}
			}
			// True is returned even when the source is null. In that case neither branch runs, and
			// the loop still goes on to RowInitialize and Write.
			return true;
		}
		
		/// <summary>
		/// This task has no children, so keys are not forwarded; always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
