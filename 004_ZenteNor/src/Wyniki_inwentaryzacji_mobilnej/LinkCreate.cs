/*
 * Finds, or builds when none exists, one record in each of two tables, keyed by the current values
 * of the parent Dopisz program, and then writes both records. Run pushes a new ExecutionControl
 * onto the FormStack and calls InitDatabase, which sets each link's columns, filter and order and
 * keeps its DataEngine. It then loops on RowLoadData, which calls DataInitialize to bind key
 * parameters from parent and either read the first matching row into each link or fill that link
 * with defaults. RowInitialize then copies several parent values into the first link, and both
 * links are written. The two links, their data sources and executionControl are the state these
 * methods share, so InitDatabase must run before any row is loaded.
 */
namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
    public class LinkCreate
    {
        /// <summary>
        /// Created fresh in Run; RowLoadData and the mode checks read it, so calling RowLoadData
        /// before Run fails on a null reference.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;

        /// <summary>
        /// Built in RegisterFields with every column of both links registered on it.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Dopisz parent;

        /// <summary>
        /// Set by InitDatabase from GetSource; while it is null, DataInitialize neither queries
        /// this table nor fills defaults for the first link.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableDalrafenInwWspolny;

        private KMPRuntime.Database.DataEngine DataSource17tableDalrafenInw;

        /// <summary>
        /// Serves as the value buffer for one record: Read* calls fill it from a found row, the
        /// default branch and RowInitialize assign to it, and Write stores it.
        /// </summary>
        public RalsaDex.TableDalrafenInwWspolny tableDalrafenInwWspolnyLink0 = new RalsaDex.TableDalrafenInwWspolny();

        public RalsaDex.TableDalrafenInw tableDalrafenInwLink17 = new RalsaDex.TableDalrafenInw();

        /// <summary>
        /// Leaves parent null; RowInitialize dereferences parent unconditionally, so parent must be
        /// assigned through the public field before Run.
        /// </summary>
        public LinkCreate()
        {
            RegisterFields();
        }

        public LinkCreate(Dopisz parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Both constructors call this, so reflect is set once an instance exists; the columns are
        /// registered in the same order that InitDatabase lists them in SetFields.
        /// </summary>
        private void RegisterFields()
        {
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableDalrafenInwWspolnyLink0.RegisterRok(reflect);
			tableDalrafenInwWspolnyLink0.RegisterKodKreskowy(reflect);
			tableDalrafenInwWspolnyLink0.RegisterKodInwMob(reflect);
			tableDalrafenInwWspolnyLink0.RegisterKRST(reflect);
			tableDalrafenInwWspolnyLink0.RegisterNrInw(reflect);
			tableDalrafenInwWspolnyLink0.RegisterNazwa(reflect);
			tableDalrafenInwWspolnyLink0.RegisterIlosc(reflect);
			tableDalrafenInwWspolnyLink0.RegisterZakOld(reflect);
			tableDalrafenInwWspolnyLink0.RegisterZakNew(reflect);
			tableDalrafenInwWspolnyLink0.RegisterUwagi(reflect);
			tableDalrafenInwWspolnyLink0.RegisterWskEdycji(reflect);
			tableDalrafenInwWspolnyLink0.RegisterSyMod(reflect);
			tableDalrafenInwWspolnyLink0.RegisterLokalizacja(reflect);
			tableDalrafenInwWspolnyLink0.RegisterLokalizacjaOld(reflect);
			tableDalrafenInwLink17.RegisterRok(reflect);
			tableDalrafenInwLink17.RegisterMies(reflect);
			tableDalrafenInwLink17.RegisterSyPoSpis(reflect);
			tableDalrafenInwLink17.RegisterNrDalrafen(reflect);
			tableDalrafenInwLink17.RegisterLpDalrafen(reflect);
			tableDalrafenInwLink17.RegisterKRST(reflect);
			tableDalrafenInwLink17.RegisterNrInw(reflect);
			tableDalrafenInwLink17.RegisterSyZak(reflect);
			tableDalrafenInwLink17.RegisterSyStan(reflect);
			tableDalrafenInwLink17.RegisterSyMod(reflect);
			tableDalrafenInwLink17.RegisterSyRoInw(reflect);
			tableDalrafenInwLink17.RegisterDSP(reflect);
			tableDalrafenInwLink17.RegisterNazwa(reflect);
			tableDalrafenInwLink17.RegisterIloKs(reflect);
			tableDalrafenInwLink17.RegisterIloSp(reflect);
			tableDalrafenInwLink17.RegisterWarKs(reflect);
			tableDalrafenInwLink17.RegisterWarSp(reflect);
			tableDalrafenInwLink17.RegisterIloRoznica(reflect);
			tableDalrafenInwLink17.RegisterWarRoznica(reflect);
			tableDalrafenInwLink17.RegisterIloCzSklKs(reflect);
			tableDalrafenInwLink17.RegisterIloCzSklSp(reflect);
			tableDalrafenInwLink17.RegisterUwagiKom1(reflect);
			tableDalrafenInwLink17.RegisterUwagiKom2(reflect);
			tableDalrafenInwLink17.RegisterPrzeTran(reflect);
			tableDalrafenInwLink17.RegisterKom1(reflect);
			tableDalrafenInwLink17.RegisterRokProd(reflect);
			tableDalrafenInwLink17.RegisterNrFabr(reflect);
			tableDalrafenInwLink17.RegisterRokS(reflect);
			tableDalrafenInwLink17.RegisterGrpNr(reflect);
			tableDalrafenInwLink17.RegisterNrDok(reflect);
		}

        /// <summary>
        /// RowLoadData calls this after every DataInitialize, whether or not a row loaded, and
        /// before RowInitialize assigns parent values.
        /// </summary>
        private void ResetDirty()
        {
			tableDalrafenInwWspolnyLink0.ResetDirty();
			tableDalrafenInwLink17.ResetDirty();
		}

        /// <summary>
        /// Static factory that gives the same result as the parent-taking constructor.
        /// </summary>
        public static LinkCreate Provide(Dopisz parentControl)
        {
            return new LinkCreate(parentControl);
        }

        /// <summary>
        /// Runs after DataInitialize on each row, so these parent values replace whatever was read
        /// from the table or set as defaults, whichever branch ran; the second link is not touched
        /// here.
        /// </summary>
        private void RowInitialize()
        {
			tableDalrafenInwWspolnyLink0.KodInwMob = parent.vKodInwMob;
			tableDalrafenInwWspolnyLink0.KRST.KRST = parent.vKRST.KRST;
			tableDalrafenInwWspolnyLink0.NrInw.S_Indeks = parent.vNrInw.S_Indeks;
			tableDalrafenInwWspolnyLink0.Nazwa.NZ_asortymentu = parent.vNazwa.NZ_asortymentu;
			tableDalrafenInwWspolnyLink0.ZakNew.SY_zakladu_Z = parent.vZakNew.SY_zakladu_Z;
			// This replaces the Lokalizacja default that DataInitialize sets from vZakNew with
			// parent.vMatOdp.Konto_anal_.
			tableDalrafenInwWspolnyLink0.Lokalizacja.SY_zakladu_Z = parent.vMatOdp.Konto_anal_;
			tableDalrafenInwWspolnyLink0.Uwagi = parent.vUwagi;
			tableDalrafenInwWspolnyLink0.Ilosc = parent.vIlosc;
		}

        /// <summary>
        /// Must run before the first DataInitialize, because it creates the tables and assigns the
        /// data sources that DataInitialize checks for null.
        /// </summary>
        private void InitDatabase()
        {
			tableDalrafenInwWspolnyLink0.SetFields("Rok,KodKreskowy,KodInwMob,KRST,NrInw,Nazwa,Ilosc,ZakOld,ZakNew,Uwagi,WskEdycji,SyMod,Lokalizacja,LokalizacjaOld");
			tableDalrafenInwWspolnyLink0.CreateTable();
			tableDalrafenInwWspolnyLink0.SetWhereFilter("(Rok = @RokMin) AND (KodInwMob = @KodInwMobMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			// When more than one row matches the filter, this order decides which one becomes row
			// 0, the only row DataInitialize reads.
			tableDalrafenInwWspolnyLink0.SetOrder(tableDalrafenInwWspolnyLink0.GetKey(1, true));
			DataSource0tableDalrafenInwWspolny = tableDalrafenInwWspolnyLink0.GetSource();
			tableDalrafenInwLink17.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,NrInw,SyZak,SyStan,SyMod,SyRoInw,DSP,Nazwa,IloKs,IloSp,WarKs,WarSp,IloRoznica,WarRoznica,IloCzSklKs,IloCzSklSp,UwagiKom1,UwagiKom2,PrzeTran,Kom1,RokProd,NrFabr,RokS,GrpNr,NrDok");
			tableDalrafenInwLink17.CreateTable();
			// Ten equality terms, one for each key parameter pair that DataInitialize binds before
			// ReinitSource.
			tableDalrafenInwLink17.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin) AND (NrDalrafen = @NrDalrafenMin) AND (LpDalrafen = @LpDalrafenMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMod = @SyModMin)");
			tableDalrafenInwLink17.SetOrder(tableDalrafenInwLink17.GetKey(1, true));
			DataSource17tableDalrafenInw = tableDalrafenInwLink17.GetSource();
		}

        public virtual void Run()
        {
            // Assigned to the field before InitDatabase and the loop, since RowLoadData and the
            // mode checks read it.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true,
                                                true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowLoadData both loads the row and decides whether to continue; a false result ends
            // the loop without running RowInitialize or any Write for that index.
            for(int rowIndex = 0;RowLoadData(rowIndex);rowIndex++)
            {
                RowInitialize();
                // Each true mode flag writes both links, first link first; if more than one flag
                // is true, the links are written once per true flag.
                if (executionControl.IsCreateMode)
                {
					tableDalrafenInwWspolnyLink0.Write();
					tableDalrafenInwLink17.Write();
				}
                if (executionControl.IsUpdateMode)
                {
					tableDalrafenInwWspolnyLink0.Write();
					tableDalrafenInwLink17.Write();
				}
                if (executionControl.IsSelectMode)
                {
					tableDalrafenInwWspolnyLink0.Write();
					tableDalrafenInwLink17.Write();
				}
                if (executionControl.IsDeleteMode)
                {
					tableDalrafenInwWspolnyLink0.Write();
					tableDalrafenInwLink17.Write();
				}
                // Called after the writes for each row, before RowLoadData is asked for the next
                // index.
                executionControl.ApplicationEvents();
            }
            // Terminate runs while executionControl is still on the FormStack; it is removed only
            // after Terminate returns.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Keys are disabled on entry and re-enabled on every return path. Returns true only after
        /// data has been loaded for RowNumber.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool loaded;
            bool stop = true;
            // Because stop is already true, the || short-circuits, PoolEscKey is not called, and
            // stop stays true.
            stop = stop || KMPRuntime.Lang.Keyboard.PoolEscKey();
            // With stop always true, any CurrentDataRow other than -1 returns false here. If it is
            // -1 on the first call, index 0 loads and CurrentDataRow becomes 0, so the call for
            // index 1 returns false and the loop handles one row.
            if (executionControl.CurrentDataRow != -1)
            {
                if (stop)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            loaded = DataInitialize(RowNumber);
            // Set whether or not the load succeeded, so the check above stops the next call either
            // way.
            executionControl.CurrentDataRow = RowNumber;
            if (loaded)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Fills both links for the current parent values and returns true on every path shown, so
        /// RowLoadData returns true whenever it gets past its stop check.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
			// Clears both identities before either lookup, so a link whose source finds nothing
			// keeps no identity from an earlier read.
			tableDalrafenInwWspolnyLink0.ResetIdentity();
			tableDalrafenInwLink17.ResetIdentity();
            if (DataSource0tableDalrafenInwWspolny != null)
            {
				// Each key is bound twice, as Min and Max, with the same prepared parent value, so
				// the filter's equalities match only the parent's exact key.
				DataSource0tableDalrafenInwWspolny.AddQuery("RokMin", tableDalrafenInwWspolnyLink0.PrepareRok(parent.PARRok.Rok));
				DataSource0tableDalrafenInwWspolny.AddQuery("RokMax", tableDalrafenInwWspolnyLink0.PrepareRok(parent.PARRok.Rok));
				DataSource0tableDalrafenInwWspolny.AddQuery("KodInwMobMin", tableDalrafenInwWspolnyLink0.PrepareKodInwMob(parent.PARKodInwMob));
				DataSource0tableDalrafenInwWspolny.AddQuery("KodInwMobMax", tableDalrafenInwWspolnyLink0.PrepareKodInwMob(parent.PARKodInwMob));
				DataSource0tableDalrafenInwWspolny.AddQuery("KRSTMin", tableDalrafenInwWspolnyLink0.PrepareKRST(parent.vKRST.KRST));
				DataSource0tableDalrafenInwWspolny.AddQuery("KRSTMax", tableDalrafenInwWspolnyLink0.PrepareKRST(parent.vKRST.KRST));
				DataSource0tableDalrafenInwWspolny.AddQuery("NrInwMin", tableDalrafenInwWspolnyLink0.PrepareNrInw(parent.vNrInw.S_Indeks));
				DataSource0tableDalrafenInwWspolny.AddQuery("NrInwMax", tableDalrafenInwWspolnyLink0.PrepareNrInw(parent.vNrInw.S_Indeks));
				// Re-runs the query only after all parameters are bound, so HasRow and ReadRow
				// below see rows for the new key.
				DataSource0tableDalrafenInwWspolny.ReinitSource();
			}
            if (DataSource0tableDalrafenInwWspolny != null)
            {
                // Only row 0 is read; further matches are ignored.
                if (DataSource0tableDalrafenInwWspolny.HasRow(0))
                {
                    System.Data.DataRowView wspolnyRow = DataSource0tableDalrafenInwWspolny.ReadRow(0);
					tableDalrafenInwWspolnyLink0.ReadIdentity(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadRok(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadKodKreskowy(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadKodInwMob(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadKRST(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadNrInw(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadNazwa(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadIlosc(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadZakOld(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadZakNew(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadUwagi(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadWskEdycji(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadSyMod(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadLokalizacja(wspolnyRow);
					tableDalrafenInwWspolnyLink0.ReadLokalizacjaOld(wspolnyRow);
                }
                else
                {
					// No matching row: the link is built from parent values, with an empty barcode
					// and WskEdycji false.
					tableDalrafenInwWspolnyLink0.ResetIdentity();
					tableDalrafenInwWspolnyLink0.Rok.Rok = parent.PARRok.Rok;
					tableDalrafenInwWspolnyLink0.KodKreskowy = "";
					tableDalrafenInwWspolnyLink0.KodInwMob = parent.PARKodInwMob;
					tableDalrafenInwWspolnyLink0.KRST.KRST = parent.vKRST.KRST;
					tableDalrafenInwWspolnyLink0.NrInw.S_Indeks = parent.vNrInw.S_Indeks;
					tableDalrafenInwWspolnyLink0.Nazwa.NZ_asortymentu = parent.vNazwa.NZ_asortymentu;
					tableDalrafenInwWspolnyLink0.Ilosc = parent.vIlosc;
					// ZakOld comes from the parent's tableAMNKaSTraLink34 record, while ZakNew and
					// both location fields come from vZakNew, so a new record starts with old and
					// new location equal.
					tableDalrafenInwWspolnyLink0.ZakOld.SY_zakladu_Z = (int)parent.tableAMNKaSTraLink34.SyZak;
					tableDalrafenInwWspolnyLink0.ZakNew.SY_zakladu_Z = parent.vZakNew.SY_zakladu_Z;
					tableDalrafenInwWspolnyLink0.Uwagi = parent.vUwagi;
					tableDalrafenInwWspolnyLink0.WskEdycji = false;
					tableDalrafenInwWspolnyLink0.SyMod.Konto_anal_ = parent.vMatOdp.Konto_anal_;
					tableDalrafenInwWspolnyLink0.Lokalizacja.SY_zakladu_Z = parent.vZakNew.SY_zakladu_Z;
					tableDalrafenInwWspolnyLink0.LokalizacjaOld.SY_zakladu_Z = parent.vZakNew.SY_zakladu_Z;
				}
			}
            // The second lookup takes five keys from parent.tableDalrafenInwLink3, KRST and NrInw
            // from the same parent values as the first lookup, and SyZak, SyStan and SyMod from
            // vZakNew, tableAMNKaSTraLink34 and vMatOdp.
            if (DataSource17tableDalrafenInw != null)
            {
				DataSource17tableDalrafenInw.AddQuery("RokMin", tableDalrafenInwLink17.PrepareRok(parent.PARRok.Rok));
				DataSource17tableDalrafenInw.AddQuery("RokMax", tableDalrafenInwLink17.PrepareRok(parent.PARRok.Rok));
				DataSource17tableDalrafenInw.AddQuery("MiesMin", tableDalrafenInwLink17.PrepareMies(parent.tableDalrafenInwLink3.Mies.Miesiac));
				DataSource17tableDalrafenInw.AddQuery("MiesMax", tableDalrafenInwLink17.PrepareMies(parent.tableDalrafenInwLink3.Mies.Miesiac));
				DataSource17tableDalrafenInw.AddQuery("SyPoSpisMin", tableDalrafenInwLink17.PrepareSyPoSpis(parent.tableDalrafenInwLink3.SyPoSpis.SySlownik));
				DataSource17tableDalrafenInw.AddQuery("SyPoSpisMax", tableDalrafenInwLink17.PrepareSyPoSpis(parent.tableDalrafenInwLink3.SyPoSpis.SySlownik));
				DataSource17tableDalrafenInw.AddQuery("NrDalrafenMin", tableDalrafenInwLink17.PrepareNrDalrafen(parent.tableDalrafenInwLink3.NrDalrafen));
				DataSource17tableDalrafenInw.AddQuery("NrDalrafenMax", tableDalrafenInwLink17.PrepareNrDalrafen(parent.tableDalrafenInwLink3.NrDalrafen));
				DataSource17tableDalrafenInw.AddQuery("LpDalrafenMin", tableDalrafenInwLink17.PrepareLpDalrafen(parent.tableDalrafenInwLink3.LpDalrafen));
				DataSource17tableDalrafenInw.AddQuery("LpDalrafenMax", tableDalrafenInwLink17.PrepareLpDalrafen(parent.tableDalrafenInwLink3.LpDalrafen));
				DataSource17tableDalrafenInw.AddQuery("KRSTMin", tableDalrafenInwLink17.PrepareKRST(parent.vKRST.KRST));
				DataSource17tableDalrafenInw.AddQuery("KRSTMax", tableDalrafenInwLink17.PrepareKRST(parent.vKRST.KRST));
				DataSource17tableDalrafenInw.AddQuery("NrInwMin", tableDalrafenInwLink17.PrepareNrInw(parent.vNrInw.S_Indeks));
				DataSource17tableDalrafenInw.AddQuery("NrInwMax", tableDalrafenInwLink17.PrepareNrInw(parent.vNrInw.S_Indeks));
				DataSource17tableDalrafenInw.AddQuery("SyZakMin", tableDalrafenInwLink17.PrepareSyZak(parent.vZakNew.SY_zakladu_Z));
				DataSource17tableDalrafenInw.AddQuery("SyZakMax", tableDalrafenInwLink17.PrepareSyZak(parent.vZakNew.SY_zakladu_Z));
				// SyStan is bound from the same tableAMNKaSTraLink34 field that the default branch
				// stores in SyStan, so a record built here matches this key on the next lookup.
				DataSource17tableDalrafenInw.AddQuery("SyStanMin", tableDalrafenInwLink17.PrepareSyStan(parent.tableAMNKaSTraLink34.SyStan));
				DataSource17tableDalrafenInw.AddQuery("SyStanMax", tableDalrafenInwLink17.PrepareSyStan(parent.tableAMNKaSTraLink34.SyStan));
				DataSource17tableDalrafenInw.AddQuery("SyModMin", tableDalrafenInwLink17.PrepareSyMod(parent.vMatOdp.Konto_anal_));
				DataSource17tableDalrafenInw.AddQuery("SyModMax", tableDalrafenInwLink17.PrepareSyMod(parent.vMatOdp.Konto_anal_));
				DataSource17tableDalrafenInw.ReinitSource();
			}
            if (DataSource17tableDalrafenInw != null)
            {
                if (DataSource17tableDalrafenInw.HasRow(0))
                {
                    System.Data.DataRowView dalrafenInwRow = DataSource17tableDalrafenInw.ReadRow(0);
					tableDalrafenInwLink17.ReadIdentity(dalrafenInwRow);
					tableDalrafenInwLink17.ReadRok(dalrafenInwRow);
					tableDalrafenInwLink17.ReadMies(dalrafenInwRow);
					tableDalrafenInwLink17.ReadSyPoSpis(dalrafenInwRow);
					tableDalrafenInwLink17.ReadNrDalrafen(dalrafenInwRow);
					tableDalrafenInwLink17.ReadLpDalrafen(dalrafenInwRow);
					tableDalrafenInwLink17.ReadKRST(dalrafenInwRow);
					tableDalrafenInwLink17.ReadNrInw(dalrafenInwRow);
					tableDalrafenInwLink17.ReadSyZak(dalrafenInwRow);
					tableDalrafenInwLink17.ReadSyStan(dalrafenInwRow);
					tableDalrafenInwLink17.ReadSyMod(dalrafenInwRow);
					tableDalrafenInwLink17.ReadSyRoInw(dalrafenInwRow);
					tableDalrafenInwLink17.ReadDSP(dalrafenInwRow);
					tableDalrafenInwLink17.ReadNazwa(dalrafenInwRow);
					tableDalrafenInwLink17.ReadIloKs(dalrafenInwRow);
					tableDalrafenInwLink17.ReadIloSp(dalrafenInwRow);
					tableDalrafenInwLink17.ReadWarKs(dalrafenInwRow);
					tableDalrafenInwLink17.ReadWarSp(dalrafenInwRow);
					tableDalrafenInwLink17.ReadIloRoznica(dalrafenInwRow);
					tableDalrafenInwLink17.ReadWarRoznica(dalrafenInwRow);
					tableDalrafenInwLink17.ReadIloCzSklKs(dalrafenInwRow);
					tableDalrafenInwLink17.ReadIloCzSklSp(dalrafenInwRow);
					tableDalrafenInwLink17.ReadUwagiKom1(dalrafenInwRow);
					tableDalrafenInwLink17.ReadUwagiKom2(dalrafenInwRow);
					tableDalrafenInwLink17.ReadPrzeTran(dalrafenInwRow);
					tableDalrafenInwLink17.ReadKom1(dalrafenInwRow);
					tableDalrafenInwLink17.ReadRokProd(dalrafenInwRow);
					tableDalrafenInwLink17.ReadNrFabr(dalrafenInwRow);
					tableDalrafenInwLink17.ReadRokS(dalrafenInwRow);
					tableDalrafenInwLink17.ReadGrpNr(dalrafenInwRow);
					tableDalrafenInwLink17.ReadNrDok(dalrafenInwRow);
                }
                else
                {
					// No matching row: the key fields are copied from the same parent values used
					// in the query, and the rest of the record comes from the parent's
					// tableAMNKaSTraLink34 record.
					tableDalrafenInwLink17.ResetIdentity();
					tableDalrafenInwLink17.Rok.Rok = parent.PARRok.Rok;
					tableDalrafenInwLink17.Mies.Miesiac = parent.tableDalrafenInwLink3.Mies.Miesiac;
					tableDalrafenInwLink17.SyPoSpis.SySlownik = parent.tableDalrafenInwLink3.SyPoSpis.SySlownik;
					tableDalrafenInwLink17.NrDalrafen = parent.tableDalrafenInwLink3.NrDalrafen;
					tableDalrafenInwLink17.LpDalrafen = parent.tableDalrafenInwLink3.LpDalrafen;
					tableDalrafenInwLink17.KRST.KRST = parent.vKRST.KRST;
					tableDalrafenInwLink17.NrInw.S_Indeks = parent.vNrInw.S_Indeks;
					tableDalrafenInwLink17.SyZak.SY_zakladu_Z = parent.vZakNew.SY_zakladu_Z;
					tableDalrafenInwLink17.SyStan.Konto_anal_ = (int)parent.tableAMNKaSTraLink34.SyStan;
					tableDalrafenInwLink17.SyMod.Konto_anal_ = parent.vMatOdp.Konto_anal_;
					tableDalrafenInwLink17.SyRoInw.SySlownik = parent.tableDalrafenInwLink3.SyRoInw.SySlownik;
					tableDalrafenInwLink17.DSP.DSP = parent.tableAMNKaSTraLink34.DSP;
					tableDalrafenInwLink17.Nazwa.NZ_asortymentu = parent.tableAMNKaSTraLink34.Nazwa;
					// Book quantity 1, counted 0, difference book minus counted, 1 - 0 = 1.
					tableDalrafenInwLink17.IloKs = 1;
					tableDalrafenInwLink17.IloSp = 0;
					// Book value is the register gross value and counted value is zero, so the
					// value difference is the book value. For a gross value of 2500.00 this gives
					// WarKs 2500.00, WarSp 0 and WarRoznica 2500.00.
					tableDalrafenInwLink17.WarKs.S_Kwota = parent.tableAMNKaSTraLink34.WPBrutto;
					tableDalrafenInwLink17.WarSp.S_Kwota = new decimal(0);
					tableDalrafenInwLink17.IloRoznica = 1;
					tableDalrafenInwLink17.WarRoznica.S_Kwota = parent.tableAMNKaSTraLink34.WPBrutto;
					// Both component counts start at the register's IloCzSkl, so they are equal on
					// a new record.
					tableDalrafenInwLink17.IloCzSklKs.NrCzSkl = (int)parent.tableAMNKaSTraLink34.IloCzSkl;
					tableDalrafenInwLink17.IloCzSklSp.NrCzSkl = (int)parent.tableAMNKaSTraLink34.IloCzSkl;
					tableDalrafenInwLink17.UwagiKom1.S_Opis = "";
					tableDalrafenInwLink17.UwagiKom2.S_Opis = "";
					tableDalrafenInwLink17.PrzeTran.Tak_Nie_P = false;
					// The parent's remarks go into Kom1, and both comment fields start empty.
					tableDalrafenInwLink17.Kom1.S_Opis = parent.vUwagi;
					tableDalrafenInwLink17.RokProd.Rok = (int)parent.tableAMNKaSTraLink34.RokProd;
					tableDalrafenInwLink17.NrFabr.NrFabr = parent.tableAMNKaSTraLink34.NrFabr;
					// RokS, like Rok, takes the parent's PARRok year.
					tableDalrafenInwLink17.RokS.Rok = parent.PARRok.Rok;
					tableDalrafenInwLink17.GrpNr = parent.tableAMNKaSTraLink34.SyGrRoMaj;
					tableDalrafenInwLink17.NrDok.NR_dokumentu = 0;
				}
			}
            return true;
        }

        /// <summary>
        /// Returns false for any sendKeyBack value.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
