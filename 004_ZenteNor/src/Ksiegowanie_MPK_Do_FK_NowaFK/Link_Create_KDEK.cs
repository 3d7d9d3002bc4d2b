/*
 * Looks up or creates one FKDekretyPom row and its FKDowNagPom header row, fills the row's WN and
 * MA account and amount from the parent's current tableMPK_do_FK record, adds those amounts to the
 * header's DowodObWN and DowodObMA totals, and writes both rows. Run drives the work. InitDatabase
 * binds each table's columns, filter and order. RowLoadData then calls DataInitialize, which looks
 * both rows up by the parent's PAR_ values and either reads what it finds or fills in defaults,
 * and RowInitialize applies the amounts before the writes. RowLoadData lets the loop pass at most
 * once, and TaskFinalize then advances the parent's v_Nr_kolejny counter, which supplies the
 * NrDekretu key of the next row.
 */
namespace ZenteNor.Ksiegowanie_MPK_Do_FK_NowaFK
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;

	using Attribute = System.Attribute;
	
	/*@+page*/
	public class Link_Create_KDEK
	{
		/// <summary>
		/// Execution control block.
		/// </summary>
		public ExecutionControl executionControl;

		/// <summary>
		/// Field registry that RegisterFields builds from scratch, holding every column of both
		/// tables plus vJestFKDowNag.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Source of every PAR_ value, of tableMPK_do_FK and of v_Nr_kolejny read below. The
		/// parameterless constructor leaves it null, so it must be assigned before Run.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Ksiegowanie_MPK_Do_FK_NowaFK parent;

		/// <summary>
		/// Main table &#34;AMor&#34;.dbo.FKDekretyPom&lt;tableFKDekretyPom&gt;.
		/// </summary>
		private DataEngine DataSource0tableFKDekretyPom;


		/// <summary>
		/// Main table &#34;AMor&#34;.dbo.FKDowNagPom&lt;tableFKDowNagPom&gt;.
		/// </summary>
		private DataEngine DataSource33tableFKDowNagPom;


		/// <summary>
		/// Row buffer for FKDekretyPom. DataInitialize loads or defaults it, RowInitialize
		/// overwrites its WN/MA columns, and Run writes it.
		/// </summary>
		public RalsaDex.TableFKDekretyPom tableFKDekretyPomLink0 = new RalsaDex.TableFKDekretyPom();

		/// <summary>
		/// Header buffer for FKDowNagPom. Its DowodObWN and DowodObMA accumulate the amounts added
		/// in RowInitialize.
		/// </summary>
		public RalsaDex.TableFKDowNagPom tableFKDowNagPomLink33 = new RalsaDex.TableFKDowNagPom();


		/// <summary>
		/// Backing value for vJestFKDowNag. DataInitialize sets it to true when the header row was
		/// found and to false when defaults were filled in.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_vJestFKDowNag = new RalsaDex.DataTak_Nie_P();


		/// <summary>
		/// Leaves parent null. DataInitialize, RowInitialize and TaskFinalize all dereference
		/// parent, so it has to be set before Run.
		/// </summary>
		public Link_Create_KDEK()
		{
			RegisterFields();
		}


		/// <summary>
		/// Constructor used by Provide; parent is stored before the fields are registered.
		/// </summary>
		public Link_Create_KDEK(Ksiegowanie_MPK_Do_FK_NowaFK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/*** vJestFKDowNag ***/

		public virtual RalsaDex.DataTak_Nie_P vJestFKDowNag
		{
			// Getter only, so callers change the flag through its Tak_Nie_P member, as
			// DataInitialize does.
			get
			{
				return data_vJestFKDowNag;
			}
		}


		/// <summary>
		/// Creates a new FieldStack and registers each column of both buffers and the flag. The
		/// columns follow the same order as the SetFields lists in InitDatabase, decree row first,
		/// then header.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableFKDekretyPomLink0.RegisterOkresO(reflect);
			tableFKDekretyPomLink0.RegisterRok(reflect);
			tableFKDekretyPomLink0.RegisterMies(reflect);
			tableFKDekretyPomLink0.RegisterDowodNr(reflect);
			tableFKDekretyPomLink0.RegisterNrPozycjiKs(reflect);
			tableFKDekretyPomLink0.RegisterNrDekretu(reflect);
			tableFKDekretyPomLink0.RegisterDokLp(reflect);
			tableFKDekretyPomLink0.RegisterDekretLpDz(reflect);
			tableFKDekretyPomLink0.RegisterDekretDokNr(reflect);
			tableFKDekretyPomLink0.RegisterDekretDokDtWys(reflect);
			tableFKDekretyPomLink0.RegisterDekretTresc(reflect);
			tableFKDekretyPomLink0.RegisterDekretOpis(reflect);
			tableFKDekretyPomLink0.RegisterDekretySySchematu(reflect);
			tableFKDekretyPomLink0.RegisterPodatekWN(reflect);
			tableFKDekretyPomLink0.RegisterDataZobPodWN(reflect);
			tableFKDekretyPomLink0.RegisterPodatekMA(reflect);
			tableFKDekretyPomLink0.RegisterDataZobPodMA(reflect);
			tableFKDekretyPomLink0.RegisterRKursowaWN(reflect);
			tableFKDekretyPomLink0.RegisterRKursowaMA(reflect);
			tableFKDekretyPomLink0.RegisterOperZaloz(reflect);
			tableFKDekretyPomLink0.RegisterDataCzasZaloz(reflect);
			tableFKDekretyPomLink0.RegisterOper(reflect);
			tableFKDekretyPomLink0.RegisterDataCzas(reflect);
			tableFKDekretyPomLink0.RegisterKontoWN(reflect);
			tableFKDekretyPomLink0.RegisterDekretKwotaWN(reflect);
			tableFKDekretyPomLink0.RegisterKontoMA(reflect);
			tableFKDekretyPomLink0.RegisterDekretKwotaMA(reflect);
			// The flag is registered under the literal name vJestFKDowNag, between the two tables'
			// columns.
			data_vJestFKDowNag.Register(reflect, "vJestFKDowNag");
			tableFKDowNagPomLink33.RegisterOkresO(reflect);
			tableFKDowNagPomLink33.RegisterRok(reflect);
			tableFKDowNagPomLink33.RegisterMies(reflect);
			tableFKDowNagPomLink33.RegisterDowodNr(reflect);
			tableFKDowNagPomLink33.RegisterSyDanych(reflect);
			tableFKDowNagPomLink33.RegisterOkresStatusRej(reflect);
			tableFKDowNagPomLink33.RegisterDowodStatus(reflect);
			tableFKDowNagPomLink33.RegisterSyRejestru(reflect);
			tableFKDowNagPomLink33.RegisterSyDokumentu(reflect);
			tableFKDowNagPomLink33.RegisterDowodLpDz(reflect);
			tableFKDowNagPomLink33.RegisterDowodLpDzKolWpr(reflect);
			tableFKDowNagPomLink33.RegisterDowodDtSporzadzenia(reflect);
			tableFKDowNagPomLink33.RegisterDowodDtOperacji(reflect);
			tableFKDowNagPomLink33.RegisterDowodDtWpisuWKsiegach(reflect);
			tableFKDowNagPomLink33.RegisterDowodTresc(reflect);
			tableFKDowNagPomLink33.RegisterDowodOpis(reflect);
			tableFKDowNagPomLink33.RegisterOperRejestrujacy(reflect);
			tableFKDowNagPomLink33.RegisterDowodDtrejestracji(reflect);
			tableFKDowNagPomLink33.RegisterOperZatwierdzajacy(reflect);
			tableFKDowNagPomLink33.RegisterDowodDtZatwierdzenia(reflect);
			tableFKDowNagPomLink33.RegisterOperKsiegujacy(reflect);
			tableFKDowNagPomLink33.RegisterDowodDtKsiegowania(reflect);
			tableFKDowNagPomLink33.RegisterTrybEdycji(reflect);
			tableFKDowNagPomLink33.RegisterOperEdycji(reflect);
			tableFKDowNagPomLink33.RegisterDowodDtEdycji(reflect);
			tableFKDowNagPomLink33.RegisterKorekta(reflect);
			tableFKDowNagPomLink33.RegisterDowKorOkresO(reflect);
			tableFKDowNagPomLink33.RegisterDowKorMies(reflect);
			tableFKDowNagPomLink33.RegisterDowKorRok(reflect);
			tableFKDowNagPomLink33.RegisterDowKorDowodNr(reflect);
			tableFKDowNagPomLink33.RegisterDowodNrStos(reflect);
			tableFKDowNagPomLink33.RegisterBzBo(reflect);
			tableFKDowNagPomLink33.RegisterOper(reflect);
			tableFKDowNagPomLink33.RegisterDataCzas(reflect);
			tableFKDowNagPomLink33.RegisterDowodObWN(reflect);
			tableFKDowNagPomLink33.RegisterDowodObMA(reflect);
		}


		/// <summary>
		/// Clears the dirty marks of the flag and both buffers so the values just read or defaulted
		/// by DataInitialize start out unmarked. RowLoadData calls it on both its success and its
		/// failure path.
		/// </summary>
		private void ResetDirty()
		{
			// Kolumns in row.
			vJestFKDowNag.isDirty_Tak_Nie_P = false;

			// Reinitialize method for outer block fields.
			tableFKDekretyPomLink0.ResetDirty();
			tableFKDowNagPomLink33.ResetDirty();
		}


		/// <summary>
		/// Factory that returns a new instance bound to parentControl, the same as calling the
		/// one-argument constructor.
		/// </summary>
		public static Link_Create_KDEK Provide(
			Ksiegowanie_MPK_Do_FK_NowaFK parentControl)
		{
			Link_Create_KDEK subform =
				new Link_Create_KDEK(parentControl);

			return subform;
		}


		/// <summary>
		/// Task finalize - events executed after the main loop.
		/// </summary>
		private void TaskFinalize()
		{
			// Runs once per Run, after the loop, so the next lookup uses NrDekretu one higher. For
			// example, a row handled with Nr_kolejny 5 leaves the counter at 6.
			parent.v_Nr_kolejny.Nr_kolejny = parent.v_Nr_kolejny.Nr_kolejny + 1;
		}


		/// <summary>
		/// Called before row is written to buffer.
		/// </summary>
		private void RowInitialize()
		{
			// The four WN/MA columns are cleared first. A side whose amount is zero therefore ends
			// up with an empty account and a 0 amount, even when the row read from the table held
			// values for it.
			tableFKDekretyPomLink0.KontoWN = "";
			tableFKDekretyPomLink0.DekretKwotaWN = 0;
			tableFKDekretyPomLink0.KontoMA = "";
			tableFKDekretyPomLink0.DekretKwotaMA = 0;
			// Example: with WarAmorWN 120 and WarAmorMA 0, KontoWN takes the MPK value passed
			// through Strings.STrim, DekretKwotaWN becomes 120, DowodObWN grows by 120, and the MA
			// side stays empty.
			if (parent.tableMPK_do_FK.WarAmorWN != 0)
			{
				tableFKDekretyPomLink0.KontoWN = Strings.STrim(parent.tableMPK_do_FK.MPK);
				tableFKDekretyPomLink0.DekretKwotaWN = parent.tableMPK_do_FK.WarAmorWN;
				// Adds instead of assigning, so the header total continues from what
				// DataInitialize loaded. An existing 300 plus 120 gives 420, and a new header
				// starts from the 0 set in DataInitialize.
				tableFKDowNagPomLink33.DowodObWN = tableFKDowNagPomLink33.DowodObWN + parent.tableMPK_do_FK.WarAmorWN;
			}
			// The two sides are tested independently, so a record with both amounts nonzero fills
			// WN and MA of the same row.
			if (parent.tableMPK_do_FK.WarAmorMA != 0)
			{
				tableFKDekretyPomLink0.KontoMA = Strings.STrim(parent.tableMPK_do_FK.MPK);
				tableFKDekretyPomLink0.DekretKwotaMA = parent.tableMPK_do_FK.WarAmorMA;
				tableFKDowNagPomLink33.DowodObMA = tableFKDowNagPomLink33.DowodObMA + parent.tableMPK_do_FK.WarAmorMA;
			}
		}


		/// <summary>
		/// Must run before the first DataInitialize because it creates both DataEngine sources.
		/// While they are null, DataInitialize neither queries nor fills the buffers.
		/// </summary>
		private void InitDatabase()
		{
			/*** Declare: outer block ***/
			tableFKDekretyPomLink0.SetFields("OkresO,Rok,Mies,DowodNr,NrPozycjiKs,NrDekretu,DokLp,DekretLpDz,DekretDokNr,DekretDokDtWys,DekretTresc,DekretOpis,DekretySySchematu,PodatekWN,DataZobPodWN,PodatekMA,DataZobPodMA,RKursowaWN,RKursowaMA,OperZaloz,DataCzasZaloz,Oper,DataCzas,KontoWN,DekretKwotaWN,KontoMA,DekretKwotaMA");
			// The column list matches the registration order in RegisterFields.
			tableFKDekretyPomLink0.CreateTable();
			// Equality on six columns selects the row for one document, position and sequence
			// number. The parameters are bound anew for each row in DataInitialize.
			tableFKDekretyPomLink0.SetWhereFilter("(OkresO = @OkresOMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (DowodNr = @DowodNrMin) AND (NrPozycjiKs = @NrPozycjiKsMin) AND (NrDekretu = @NrDekretuMin)");
			// Sort order comes from key 1 of the table.
			tableFKDekretyPomLink0.SetOrder(tableFKDekretyPomLink0.GetKey(1, true));
			// Kept for DataInitialize, which binds parameters on this source and reruns it.
			DataSource0tableFKDekretyPom = tableFKDekretyPomLink0.GetSource();

			tableFKDowNagPomLink33.SetFields("OkresO,Rok,Mies,DowodNr,SyDanych,OkresStatusRej,DowodStatus,SyRejestru,SyDokumentu,DowodLpDz,DowodLpDzKolWpr,DowodDtSporzadzenia,DowodDtOperacji,DowodDtWpisuWKsiegach,DowodTresc,DowodOpis,OperRejestrujacy,DowodDtrejestracji,OperZatwierdzajacy,DowodDtZatwierdzenia,OperKsiegujacy,DowodDtKsiegowania,TrybEdycji,OperEdycji,DowodDtEdycji,Korekta,DowKorOkresO,DowKorMies,DowKorRok,DowKorDowodNr,DowodNrStos,BzBo,Oper,DataCzas,DowodObWN,DowodObMA");
			tableFKDowNagPomLink33.CreateTable();
			// The header matches on the four leading key columns it shares with the decree row, so
			// all decree rows of one document point to one header.
			tableFKDowNagPomLink33.SetWhereFilter("(OkresO = @OkresOMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (DowodNr = @DowodNrMin)");
			tableFKDowNagPomLink33.SetOrder(tableFKDowNagPomLink33.GetKey(1, true));
			DataSource33tableFKDowNagPom = tableFKDowNagPomLink33.GetSource();
		}

		/// <summary>
		/// Run data manipulation - main loop.
		/// </summary>
		public virtual void Run()
		{
			// A fresh control block for each Run. RowLoadData reads and sets its CurrentDataRow to
			// decide when the loop ends.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Pushed onto the shared FormStack for the length of the run and removed again after
			// Terminate.
			FormStack.Stack.Add(executionControl);

			/***************/
			/*** M A I N ***/
			/***************/
			InitDatabase();
			// RowLoadData both loads data and decides whether the loop continues. Its second call
			// returns false, so the body runs at most once, for RowNumber 0.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				// The amounts are applied after loading, so they replace the WN/MA values read
				// from an existing row.
				RowInitialize();
				// All four mode branches do the same two writes, decree row first and header
				// second. Which of them fire depends on the flags of executionControl.
				if (executionControl.IsCreateMode)
				{
					tableFKDekretyPomLink0.Write();
					tableFKDowNagPomLink33.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableFKDekretyPomLink0.Write();
					tableFKDowNagPomLink33.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableFKDekretyPomLink0.Write();
					tableFKDowNagPomLink33.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableFKDekretyPomLink0.Write();
					tableFKDowNagPomLink33.Write();
				}
				executionControl.ApplicationEvents();
			}

			// The counter is raised after the loop whether or not a row was processed.
			TaskFinalize();
			Terminate();
			// Removes the control block pushed at the start of Run.
			FormStack.Stack.Remove(executionControl);

		}


		/// <summary>
		/// Form termination.
		/// </summary>
		public virtual void Terminate()
		{
		}

		/// <summary>
		/// Close form as fast as possible.
		/// </summary>
		public virtual void CloseForm()
		{
		}


		/// <summary>
		/// KMP Fix / Perform 
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool success;
			// Keys stay disabled while data is loaded, and every return path below turns them back
			// on.
			executionControl.DisableKeys = true;

			// Terminate after the single row has been processed.
			if (executionControl.CurrentDataRow != (-1))
			{
				executionControl.DisableKeys = false;
				return false;
			}

			// DataInitialize returns true on every path.
			success = DataInitialize(RowNumber);

			// The row number is stored before success is checked, so the next call ends the loop
			// whatever this call returned.
			executionControl.CurrentDataRow = RowNumber;

			if (success)
			{
				// Dirty marks are cleared after loading, so only later changes such as those from
				// RowInitialize remain marked.
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}


		/// <summary>
		/// Binds the parent's key values into each source's query and reruns it. For each table it
		/// then either copies the first matching row into the buffer or fills the buffer with
		/// defaults for a new row. The decree row is handled before the header.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			/*** Declare Identity ***/
			tableFKDekretyPomLink0.ResetIdentity();
			// Both buffers start each call with reset identities. A found row then takes its
			// identity from ReadIdentity, and a missing one keeps the reset identity.
			tableFKDowNagPomLink33.ResetIdentity();
			if (DataSource0tableFKDekretyPom != null)
			{
				// Min and Max receive the same value, and the filter from InitDatabase compares
				// each column with its Min parameter for equality.
				DataSource0tableFKDekretyPom.AddQuery("OkresOMin", tableFKDekretyPomLink0.PrepareOkresO(parent.PAR_OkresO));
				DataSource0tableFKDekretyPom.AddQuery("OkresOMax", tableFKDekretyPomLink0.PrepareOkresO(parent.PAR_OkresO));
				DataSource0tableFKDekretyPom.AddQuery("RokMin", tableFKDekretyPomLink0.PrepareRok(parent.PAR_Rok_do_FK.Rok));
				DataSource0tableFKDekretyPom.AddQuery("RokMax", tableFKDekretyPomLink0.PrepareRok(parent.PAR_Rok_do_FK.Rok));
				DataSource0tableFKDekretyPom.AddQuery("MiesMin", tableFKDekretyPomLink0.PrepareMies(parent.PAR_M_c_do_FK.Miesiac));
				DataSource0tableFKDekretyPom.AddQuery("MiesMax", tableFKDekretyPomLink0.PrepareMies(parent.PAR_M_c_do_FK.Miesiac));
				DataSource0tableFKDekretyPom.AddQuery("DowodNrMin", tableFKDekretyPomLink0.PrepareDowodNr(parent.PAR_NrDow_FK.Dowod));
				DataSource0tableFKDekretyPom.AddQuery("DowodNrMax", tableFKDekretyPomLink0.PrepareDowodNr(parent.PAR_NrDow_FK.Dowod));
				// Position is fixed at 1, so every row from this class sits at position 1 of its
				// document.
				DataSource0tableFKDekretyPom.AddQuery("NrPozycjiKsMin", tableFKDekretyPomLink0.PrepareNrPozycjiKs(1));
				DataSource0tableFKDekretyPom.AddQuery("NrPozycjiKsMax", tableFKDekretyPomLink0.PrepareNrPozycjiKs(1));
				// The sequence number comes from the parent's counter, which TaskFinalize raises
				// after each run.
				DataSource0tableFKDekretyPom.AddQuery("NrDekretuMin", tableFKDekretyPomLink0.PrepareNrDekretu(parent.v_Nr_kolejny.Nr_kolejny));
				DataSource0tableFKDekretyPom.AddQuery("NrDekretuMax", tableFKDekretyPomLink0.PrepareNrDekretu(parent.v_Nr_kolejny.Nr_kolejny));
				// Reruns the query with the new parameter values before HasRow is checked.
				DataSource0tableFKDekretyPom.ReinitSource();
			}
			if (DataSource0tableFKDekretyPom != null)
			{
				// Only row 0 is read. If the filter matched more rows, the rest are ignored.
				if (DataSource0tableFKDekretyPom.HasRow(0))
				{
					var DataRowView0tableFKDekretyPom = DataSource0tableFKDekretyPom.ReadRow(0);
					tableFKDekretyPomLink0.ReadIdentity(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadOkresO(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadRok(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadMies(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDowodNr(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadNrPozycjiKs(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadNrDekretu(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDokLp(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDekretLpDz(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDekretDokNr(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDekretDokDtWys(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDekretTresc(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDekretOpis(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDekretySySchematu(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadPodatekWN(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDataZobPodWN(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadPodatekMA(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDataZobPodMA(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadRKursowaWN(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadRKursowaMA(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadOperZaloz(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDataCzasZaloz(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadOper(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDataCzas(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadKontoWN(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDekretKwotaWN(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadKontoMA(DataRowView0tableFKDekretyPom);
					tableFKDekretyPomLink0.ReadDekretKwotaMA(DataRowView0tableFKDekretyPom);
				}
				else
				{
					// No row was found, so the defaults repeat the lookup key: the same period,
					// year, month, document number, position 1 and current sequence number.
					tableFKDekretyPomLink0.ResetIdentity();
					tableFKDekretyPomLink0.OkresO = parent.PAR_OkresO;
					tableFKDekretyPomLink0.Rok = parent.PAR_Rok_do_FK.Rok;
					tableFKDekretyPomLink0.Mies = parent.PAR_M_c_do_FK.Miesiac;
					tableFKDekretyPomLink0.DowodNr = parent.PAR_NrDow_FK.Dowod;
					tableFKDekretyPomLink0.NrPozycjiKs = 1;
					tableFKDekretyPomLink0.NrDekretu = parent.v_Nr_kolejny.Nr_kolejny;
					tableFKDekretyPomLink0.DokLp = 0;
					tableFKDekretyPomLink0.DekretLpDz = 0;
					tableFKDekretyPomLink0.DekretDokNr = "";
					tableFKDekretyPomLink0.DekretDokDtWys = parent.PAR_Data_ksieg.Data;
					tableFKDekretyPomLink0.DekretTresc = parent.PAR_Tresc.Tresc;
					tableFKDekretyPomLink0.DekretOpis = parent.PAR_Tresc.Tresc;
					tableFKDekretyPomLink0.DekretySySchematu = "";
					tableFKDekretyPomLink0.PodatekWN = "";
					// new DateTime(0) is DateTime.MinValue.
					tableFKDekretyPomLink0.DataZobPodWN = new DateTime(0);
					tableFKDekretyPomLink0.PodatekMA = "";
					tableFKDekretyPomLink0.DataZobPodMA = new DateTime(0);
					tableFKDekretyPomLink0.RKursowaWN = "";
					tableFKDekretyPomLink0.RKursowaMA = "";
					tableFKDekretyPomLink0.OperZaloz = "AMOR";
					tableFKDekretyPomLink0.DataCzasZaloz = DateTime.Now;
					tableFKDekretyPomLink0.Oper = "AMOR";
					tableFKDekretyPomLink0.DataCzas = DateTime.Now;
					// The WN/MA columns start empty here, and RowInitialize fills them afterwards.
					tableFKDekretyPomLink0.KontoWN = "";
					tableFKDekretyPomLink0.DekretKwotaWN = 0;
					tableFKDekretyPomLink0.KontoMA = "";
					tableFKDekretyPomLink0.DekretKwotaMA = 0;
				}
			}
			// The header lookup uses the same period, year, month and document number as the
			// decree row, without the position or sequence number.
			if (DataSource33tableFKDowNagPom != null)
			{
				DataSource33tableFKDowNagPom.AddQuery("OkresOMin", tableFKDowNagPomLink33.PrepareOkresO(parent.PAR_OkresO));
				DataSource33tableFKDowNagPom.AddQuery("OkresOMax", tableFKDowNagPomLink33.PrepareOkresO(parent.PAR_OkresO));
				DataSource33tableFKDowNagPom.AddQuery("RokMin", tableFKDowNagPomLink33.PrepareRok(parent.PAR_Rok_do_FK.Rok));
				DataSource33tableFKDowNagPom.AddQuery("RokMax", tableFKDowNagPomLink33.PrepareRok(parent.PAR_Rok_do_FK.Rok));
				DataSource33tableFKDowNagPom.AddQuery("MiesMin", tableFKDowNagPomLink33.PrepareMies(parent.PAR_M_c_do_FK.Miesiac));
				DataSource33tableFKDowNagPom.AddQuery("MiesMax", tableFKDowNagPomLink33.PrepareMies(parent.PAR_M_c_do_FK.Miesiac));
				DataSource33tableFKDowNagPom.AddQuery("DowodNrMin", tableFKDowNagPomLink33.PrepareDowodNr(parent.PAR_NrDow_FK.Dowod));
				DataSource33tableFKDowNagPom.AddQuery("DowodNrMax", tableFKDowNagPomLink33.PrepareDowodNr(parent.PAR_NrDow_FK.Dowod));
				DataSource33tableFKDowNagPom.ReinitSource();
			}
			if (DataSource33tableFKDowNagPom != null)
			{
				if (DataSource33tableFKDowNagPom.HasRow(0))
				{
					var DataRowView33tableFKDowNagPom = DataSource33tableFKDowNagPom.ReadRow(0);
					tableFKDowNagPomLink33.ReadIdentity(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadOkresO(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadRok(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadMies(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodNr(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadSyDanych(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadOkresStatusRej(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodStatus(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadSyRejestru(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadSyDokumentu(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodLpDz(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodLpDzKolWpr(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodDtSporzadzenia(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodDtOperacji(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodDtWpisuWKsiegach(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodTresc(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodOpis(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadOperRejestrujacy(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodDtrejestracji(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadOperZatwierdzajacy(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodDtZatwierdzenia(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadOperKsiegujacy(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodDtKsiegowania(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadTrybEdycji(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadOperEdycji(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodDtEdycji(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadKorekta(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowKorOkresO(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowKorMies(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowKorRok(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowKorDowodNr(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodNrStos(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadBzBo(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadOper(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDataCzas(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodObWN(DataRowView33tableFKDowNagPom);
					tableFKDowNagPomLink33.ReadDowodObMA(DataRowView33tableFKDowNagPom);
					// When the flag is true the header already existed, so its DowodObWN/DowodObMA
					// totals continue from the stored values.
					vJestFKDowNag.Tak_Nie_P = true;
				}
				else
				{
					tableFKDowNagPomLink33.ResetIdentity();
					tableFKDowNagPomLink33.OkresO = parent.PAR_OkresO;
					tableFKDowNagPomLink33.Rok = parent.PAR_Rok_do_FK.Rok;
					tableFKDowNagPomLink33.Mies = parent.PAR_M_c_do_FK.Miesiac;
					tableFKDowNagPomLink33.DowodNr = parent.PAR_NrDow_FK.Dowod;
					tableFKDowNagPomLink33.SyDanych = "AMOR";
					tableFKDowNagPomLink33.OkresStatusRej = 1;
					tableFKDowNagPomLink33.DowodStatus = "";
					// SyRejestru and SyDokumentu both take the parent's register value.
					tableFKDowNagPomLink33.SyRejestru = parent.PAR_Rejestr.Rejestr;
					tableFKDowNagPomLink33.SyDokumentu = parent.PAR_Rejestr.Rejestr;
					tableFKDowNagPomLink33.DowodLpDz = 0;
					tableFKDowNagPomLink33.DowodLpDzKolWpr = 0;
					tableFKDowNagPomLink33.DowodDtSporzadzenia = DateTime.Now;
					tableFKDowNagPomLink33.DowodDtOperacji = parent.PAR_Data_ksieg.Data;
					tableFKDowNagPomLink33.DowodDtWpisuWKsiegach = DateTime.Now;
					tableFKDowNagPomLink33.DowodTresc = parent.PAR_Tresc.Tresc;
					tableFKDowNagPomLink33.DowodOpis = parent.PAR_Tresc.Tresc;
					tableFKDowNagPomLink33.OperRejestrujacy = "AMOR";
					tableFKDowNagPomLink33.DowodDtrejestracji = DateTime.Now;
					tableFKDowNagPomLink33.OperZatwierdzajacy = "AMOR";
					tableFKDowNagPomLink33.DowodDtZatwierdzenia = DateTime.Now;
					tableFKDowNagPomLink33.OperKsiegujacy = "AMOR";
					tableFKDowNagPomLink33.DowodDtKsiegowania = DateTime.Now;
					tableFKDowNagPomLink33.TrybEdycji = false;
					tableFKDowNagPomLink33.OperEdycji = "AMOR";
					tableFKDowNagPomLink33.DowodDtEdycji = new DateTime(0);
					tableFKDowNagPomLink33.Korekta = false;
					tableFKDowNagPomLink33.DowKorOkresO = 0;
					tableFKDowNagPomLink33.DowKorMies = 0;
					tableFKDowNagPomLink33.DowKorRok = 0;
					tableFKDowNagPomLink33.DowKorDowodNr = "";
					tableFKDowNagPomLink33.DowodNrStos = 0;
					tableFKDowNagPomLink33.BzBo = false;
					tableFKDowNagPomLink33.Oper = "AMOR";
					tableFKDowNagPomLink33.DataCzas = DateTime.Now;
					// Totals start at zero for a new header, and RowInitialize then adds this
					// row's amounts.
					tableFKDowNagPomLink33.DowodObWN = 0;
					tableFKDowNagPomLink33.DowodObMA = 0;
					vJestFKDowNag.Tak_Nie_P = false;
				}
			}
			// Returns true on every path, including when either source is null and nothing was
			// loaded.
			return true;
		}


		/// <summary>
		/// Always returns false; this task handles no keys itself.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}


	}

}
