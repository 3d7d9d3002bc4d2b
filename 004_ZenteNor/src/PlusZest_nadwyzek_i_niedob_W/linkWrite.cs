/*
 * Creates or refreshes one row of the inventory printout table for the record currently shown on
 * the parent Arkusz sheet. Run pushes an ExecutionControl onto the form stack and sets up both
 * table links in InitDatabase. It then loops on RowLoadData, which calls DataInitialize to fetch
 * the matching AMNKaSTra row and any existing ROB_WydrukInw row, using key values taken from the
 * sheet and its ancestors. RowInitialize then copies sheet and AMNKaSTra values into the printout
 * row, and the mode flags of the control decide which tables are written. The vJestKastra flag,
 * set during loading, records whether an AMNKaSTra row was found and later decides the Uwagi2
 * text.
 */
#pragma warning disable 105
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;
#pragma warning restore 105


namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W {
	/// <summary>
	/// Reads its keys through parent, from the current tableDalrafenInw row and the programs above
	/// it, so parent must be set before Run; the parameterless constructor does not set it.
	/// </summary>
	public class LinkWrite {
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[ParentProgram( false, true ) ]
		public Arkusz parent;
		/// <summary>
		/// Data sources taken from the two links in InitDatabase; they stay null until then, and
		/// DataInitialize skips any table whose source is null.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource1tableAMNKaSTra;
		private KMPRuntime.Database.DataEngine DataSource12tableROB_WydrukInw;
		/// <summary>
		/// Column buffers for the register lookup; after each load they hold either the first
		/// matching row or zeros and empty strings.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink1=new RalsaDex.TableAMNKaSTra();
		/// <summary>
		/// Column buffers for the printout row, which DataInitialize loads or seeds, RowInitialize
		/// fills and Run writes.
		/// </summary>
		public RalsaDex.TableROB_WydrukInw tableROB_WydrukInwLink12=new RalsaDex.TableROB_WydrukInw();
		/// <summary>
		/// Backing value of vJestKastra: true when DataInitialize found an AMNKaSTra row for the
		/// current key, false when it reset the buffers instead.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_vJestKastra=new RalsaDex.DataTak_Nie_P();
		//  Public constructors 
		public LinkWrite() {
			// Frequency: Job
			RegisterFields();
		}
		public LinkWrite( Arkusz parentControl ) {
			// Frequency: Job
			this.parent = parentControl;
			RegisterFields();
		}
		// FieldStack registration fields
		public virtual RalsaDex.DataTak_Nie_P vJestKastra {
			get {
				return this.data_vJestKastra;
			}
		}
		/// <summary>
		/// Builds a new FieldStack bound to this instance and registers the variable and each
		/// listed column with it; both constructors call this.
		/// </summary>
		private void RegisterFields() {
			// Frequency: Job
			this.reflect = new KMPRuntime.Lang.FieldStack( this, false );
			data_vJestKastra.Register( reflect, "vJestKastra");
			tableAMNKaSTraLink1.RegisterRok( reflect );
			tableAMNKaSTraLink1.RegisterMiesiac( reflect );
			tableAMNKaSTraLink1.RegisterKRST( reflect );
			tableAMNKaSTraLink1.RegisterNrInw( reflect );
			tableAMNKaSTraLink1.RegisterUmNarast( reflect );
			tableAMNKaSTraLink1.RegisterWskWNP( reflect );
			tableAMNKaSTraLink1.RegisterSyRodzWNP( reflect );
			tableAMNKaSTraLink1.RegisterSyZak( reflect );
			tableROB_WydrukInwLink12.RegisterSyZak( reflect );
			tableROB_WydrukInwLink12.RegisterSyStan( reflect );
			tableROB_WydrukInwLink12.RegisterKRST( reflect );
			tableROB_WydrukInwLink12.RegisterNrInw( reflect );
			tableROB_WydrukInwLink12.RegisterSyPoSpis( reflect );
			tableROB_WydrukInwLink12.RegisterNrDalrafen( reflect );
			tableROB_WydrukInwLink12.RegisterLpDalrafen( reflect );
			tableROB_WydrukInwLink12.RegisterNazwa( reflect );
			tableROB_WydrukInwLink12.RegisterNiedoborNadwyzka( reflect );
			tableROB_WydrukInwLink12.RegisterWarKs( reflect );
			tableROB_WydrukInwLink12.RegisterUmNarast( reflect );
			tableROB_WydrukInwLink12.RegisterWskWNP( reflect );
			tableROB_WydrukInwLink12.RegisterRodzWNP( reflect );
			tableROB_WydrukInwLink12.RegisterIloscSp( reflect );
			tableROB_WydrukInwLink12.RegisterUwagi( reflect );
			tableROB_WydrukInwLink12.RegisterUwagi2( reflect );
		}
		/// <summary>
		/// RowLoadData calls this after every load, whether or not data was found, so values that
		/// were just read or defaulted start with cleared change flags.
		/// </summary>
		private void ResetDirty() {
			// Frequency: Job
			vJestKastra.isDirty_Tak_Nie_P = false;
			tableAMNKaSTraLink1.ResetDirty();
			tableROB_WydrukInwLink12.ResetDirty();
		}
		/// <summary>
		/// Factory that returns a new instance already bound to the given sheet.
		/// </summary>
		public static LinkWrite Provide( Arkusz parentControl ) {
			return new  LinkWrite(parentControl); ;
		}
		//  Row Initialize for Loop 
		private void RowInitialize() {
			// Frequency: LoopMain
			tableROB_WydrukInwLink12.SyPoSpis.SySlownik=parent.tableDalrafenInw.SyPoSpis.SySlownik;
			// Runs after DataInitialize for the row, so each value set here overwrites what was
			// read from an existing printout row; only the key columns SyZak, SyStan, KRST and
			// NrInw keep their loaded or seeded values.
			tableROB_WydrukInwLink12.NrDalrafen=parent.tableDalrafenInw.NrDalrafen;
			tableROB_WydrukInwLink12.LpDalrafen=parent.tableDalrafenInw.LpDalrafen;
			tableROB_WydrukInwLink12.Nazwa.NZ_asortymentu=parent.tableDalrafenInw.Nazwa.NZ_asortymentu;
			// Compares book quantity IloKs with counted IloSp: book 5 and counted 3 gives "Nied",
			// book 3 and counted 5 gives "Nadw", and equal quantities give an empty string.
			tableROB_WydrukInwLink12.NiedoborNadwyzka=((parent.tableDalrafenInw.IloKs > parent.tableDalrafenInw.IloSp ? "Nied" : (parent.tableDalrafenInw.IloSp > parent.tableDalrafenInw.IloKs ? "Nadw" : "")));
			// When the sheet carries a book unit value, the difference is value × (counted −
			// book), e.g. 120 × (3 − 5) = −240. When it is zero, the price comes from
			// tableDalrafenInwLink32, but only if parent.vJestNaArkuszu is set; it is multiplied by the
			// counted quantity alone, otherwise the result is 0.
			tableROB_WydrukInwLink12.WarKs.S_Kwota=((parent.tableDalrafenInw.WarKs.S_Kwota != 0) ? parent.tableDalrafenInw.WarKs.S_Kwota*parent.tableDalrafenInw.IloSp-parent.tableDalrafenInw.WarKs.S_Kwota*parent.tableDalrafenInw.IloKs : (parent.vJestNaArkuszu.Tak_Nie_P ? parent.tableDalrafenInwLink32.WarKs.S_Kwota*parent.tableDalrafenInw.IloSp : 0M));
			// These three values come from the AMNKaSTra buffers, so when no register row was
			// found they carry 0, false and an empty string from the reset branch of
			// DataInitialize.
			tableROB_WydrukInwLink12.UmNarast.S_Kwota=tableAMNKaSTraLink1.UmNarast;
			tableROB_WydrukInwLink12.WskWNP.Tak_Nie_P=tableAMNKaSTraLink1.WskWNP;
			tableROB_WydrukInwLink12.RodzWNP.SySlownik=tableAMNKaSTraLink1.SyRodzWNP;
			tableROB_WydrukInwLink12.IloscSp=parent.tableDalrafenInw.IloSp;
			tableROB_WydrukInwLink12.Uwagi=parent.tableDalrafenInw.UwagiKom1.S_Opis;
			// With a register row found, the SyZak number is formatted with the mask "#3P0Z0";
			// otherwise three spaces are stored.
			tableROB_WydrukInwLink12.Uwagi2=(vJestKastra.Tak_Nie_P ? KMPRuntime.Lang.Language.Str(tableAMNKaSTraLink1.SyZak,"#3P0Z0") : "   ");
		}

		//  Init Database 
		private void InitDatabase() {
			// Frequency: Global
			tableAMNKaSTraLink1.SetFields( "Rok,Miesiac,KRST,NrInw,UmNarast,WskWNP,SyRodzWNP,SyZak" );
			// Column list, table creation, filter and sort order are set once per Run, before any
			// row is loaded; the @...Min names in the filters are the parameters that
			// DataInitialize binds.
			tableAMNKaSTraLink1.CreateTable();
			// Each key is compared by equality against its Min parameter only, so a lookup matches
			// one year, month, KRST and inventory number.
			tableAMNKaSTraLink1.SetWhereFilter( "(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)" );
			tableAMNKaSTraLink1.SetOrder(tableAMNKaSTraLink1.GetKey(1,true) );
			// Keeps the source handle that DataInitialize uses to bind parameters and read rows.
			DataSource1tableAMNKaSTra = tableAMNKaSTraLink1.GetSource();
			tableROB_WydrukInwLink12.SetFields( "SyZak,SyStan,KRST,NrInw,SyPoSpis,NrDalrafen,LpDalrafen,Nazwa,NiedoborNadwyzka,WarKs,UmNarast,WskWNP,RodzWNP,IloscSp,Uwagi,Uwagi2" );
			tableROB_WydrukInwLink12.CreateTable();
			// The printout row is keyed by SyZak, SyStan, KRST and inventory number, all taken
			// from the current sheet row.
			tableROB_WydrukInwLink12.SetWhereFilter( "(SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)" );
			tableROB_WydrukInwLink12.SetOrder(tableROB_WydrukInwLink12.GetKey(4,true) );
			DataSource12tableROB_WydrukInw = tableROB_WydrukInwLink12.GetSource();
		}
		public virtual void Run() {
			// Frequency: Job
			executionControl = new ExecutionControl('M',true,true,true,true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData returns true only while CurrentDataRow is -1, and it then stores the row
			// number, so the next call returns false and the body runs at most once.
			for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++) {
				/* ---RowInitialize--- */
				RowInitialize();
				// Frequency: LoopMain
				if (executionControl.IsCreateMode) { // Statements: Strt
					// Create, update and delete modes all update the register row and write the
					// printout row, while select mode writes only the printout row; the flags are
					// tested one after another, not as alternatives.
					tableAMNKaSTraLink1.Update();
					tableROB_WydrukInwLink12.Write();
				} // Statements: Stop
				if (executionControl.IsUpdateMode) { // Statements: Strt
					tableAMNKaSTraLink1.Update();
					tableROB_WydrukInwLink12.Write();
				} // Statements: Stop
				if (executionControl.IsSelectMode) { // Statements: Strt
					tableROB_WydrukInwLink12.Write();
				} // Statements: Stop
				if (executionControl.IsDeleteMode) { // Statements: Strt
					tableAMNKaSTraLink1.Update();
					tableROB_WydrukInwLink12.Write();
				} // Statements: Stop
				executionControl.ApplicationEvents();
			}
			// Terminate is an empty virtual hook that runs before the control leaves the form
			// stack, so an override still finds it there.
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {
			// Frequency: Job
		}
		public virtual void CloseForm() {
			// Frequency: Job
		}
		public virtual bool RowLoadData( int RowNumber ) {
			// Frequency: Job
			executionControl.DisableKeys = true;
			bool _LoadData;
			bool _ExpressionResult=true;;
			// _ExpressionResult is always true, so any CurrentDataRow other than -1 returns false
			// without loading anything.
			if (executionControl.CurrentDataRow != -1) {
				if (_ExpressionResult) {
					executionControl.DisableKeys = false;
					return(false);
				}
			}
			_LoadData = DataInitialize( RowNumber );
			// Set after every load attempt, which makes the next call take the early false return.
			executionControl.CurrentDataRow = RowNumber;
			if (_LoadData == true) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return(true);
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return(false);
		}
		// Data Initialize method for table subflow records
		private bool DataInitialize( int RowNumber ) {
			// Clears both row identities before the lookups, so identities from an earlier load
			// are not kept.
			tableAMNKaSTraLink1.ResetIdentity();
			tableROB_WydrukInwLink12.ResetIdentity();
			if (DataSource1tableAMNKaSTra != null) {
				// Year and month come from the program three levels up, while KRST and inventory
				// number come from the sheet's current row; each Min and Max pair gets the same
				// value.
				DataSource1tableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.P_rok.Rok));
				DataSource1tableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTraLink1.PrepareRok(parent.parent.parent.P_rok.Rok));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMin",tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.P_mc.Miesiac));
				DataSource1tableAMNKaSTra.AddQuery("MiesiacMax",tableAMNKaSTraLink1.PrepareMiesiac(parent.parent.parent.P_mc.Miesiac));
				DataSource1tableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTraLink1.PrepareKRST(parent.tableDalrafenInw.KRST.KRST));
				DataSource1tableAMNKaSTra.AddQuery("KRSTMax",tableAMNKaSTraLink1.PrepareKRST(parent.tableDalrafenInw.KRST.KRST));
				DataSource1tableAMNKaSTra.AddQuery("NrInwMin",tableAMNKaSTraLink1.PrepareNrInw(parent.tableDalrafenInw.NrInw.S_Indeks));
				DataSource1tableAMNKaSTra.AddQuery("NrInwMax",tableAMNKaSTraLink1.PrepareNrInw(parent.tableDalrafenInw.NrInw.S_Indeks));
				// Parameters are bound first, and only after ReinitSource is the result tested for
				// a row.
				DataSource1tableAMNKaSTra.ReinitSource();
			}
			if (DataSource1tableAMNKaSTra != null) {
				// Only row 0 is read; any further matches are ignored.
				if (DataSource1tableAMNKaSTra.HasRow(0)) {
					DataRowView _Row = DataSource1tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink1.ReadIdentity(_Row);
					tableAMNKaSTraLink1.ReadRok(_Row);
					tableAMNKaSTraLink1.ReadMiesiac(_Row);
					tableAMNKaSTraLink1.ReadKRST(_Row);
					tableAMNKaSTraLink1.ReadNrInw(_Row);
					tableAMNKaSTraLink1.ReadUmNarast(_Row);
					tableAMNKaSTraLink1.ReadWskWNP(_Row);
					tableAMNKaSTraLink1.ReadSyRodzWNP(_Row);
					tableAMNKaSTraLink1.ReadSyZak(_Row);
					vJestKastra.Tak_Nie_P=true;
				} else {
					// With no register row, the buffers get zeros and empty strings, and
					// vJestKastra false makes RowInitialize store blanks in Uwagi2.
					tableAMNKaSTraLink1.ResetIdentity();
					tableAMNKaSTraLink1.Rok=0;
					tableAMNKaSTraLink1.Miesiac=0;
					tableAMNKaSTraLink1.KRST=0;
					tableAMNKaSTraLink1.NrInw="";
					tableAMNKaSTraLink1.UmNarast=0M;
					tableAMNKaSTraLink1.WskWNP=false;
					tableAMNKaSTraLink1.SyRodzWNP="";
					tableAMNKaSTraLink1.SyZak=0;
					vJestKastra.Tak_Nie_P=false;
				}
			}
			if (DataSource12tableROB_WydrukInw != null) {
				DataSource12tableROB_WydrukInw.AddQuery("SyZakMin",tableROB_WydrukInwLink12.PrepareSyZak(parent.tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource12tableROB_WydrukInw.AddQuery("SyZakMax",tableROB_WydrukInwLink12.PrepareSyZak(parent.tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource12tableROB_WydrukInw.AddQuery("SyStanMin",tableROB_WydrukInwLink12.PrepareSyStan(parent.tableDalrafenInw.SyStan.Konto_anal_));
				DataSource12tableROB_WydrukInw.AddQuery("SyStanMax",tableROB_WydrukInwLink12.PrepareSyStan(parent.tableDalrafenInw.SyStan.Konto_anal_));
				DataSource12tableROB_WydrukInw.AddQuery("KRSTMin",tableROB_WydrukInwLink12.PrepareKRST(parent.tableDalrafenInw.KRST.KRST));
				DataSource12tableROB_WydrukInw.AddQuery("KRSTMax",tableROB_WydrukInwLink12.PrepareKRST(parent.tableDalrafenInw.KRST.KRST));
				DataSource12tableROB_WydrukInw.AddQuery("NrInwMin",tableROB_WydrukInwLink12.PrepareNrInw(parent.tableDalrafenInw.NrInw.S_Indeks));
				DataSource12tableROB_WydrukInw.AddQuery("NrInwMax",tableROB_WydrukInwLink12.PrepareNrInw(parent.tableDalrafenInw.NrInw.S_Indeks));
				DataSource12tableROB_WydrukInw.ReinitSource();
			}
			if (DataSource12tableROB_WydrukInw != null) {
				if (DataSource12tableROB_WydrukInw.HasRow(0)) {
					DataRowView _Row = DataSource12tableROB_WydrukInw.ReadRow(0);
					tableROB_WydrukInwLink12.ReadIdentity(_Row);
					tableROB_WydrukInwLink12.ReadSyZak(_Row);
					tableROB_WydrukInwLink12.ReadSyStan(_Row);
					tableROB_WydrukInwLink12.ReadKRST(_Row);
					tableROB_WydrukInwLink12.ReadNrInw(_Row);
					tableROB_WydrukInwLink12.ReadSyPoSpis(_Row);
					tableROB_WydrukInwLink12.ReadNrDalrafen(_Row);
					tableROB_WydrukInwLink12.ReadLpDalrafen(_Row);
					tableROB_WydrukInwLink12.ReadNazwa(_Row);
					tableROB_WydrukInwLink12.ReadNiedoborNadwyzka(_Row);
					tableROB_WydrukInwLink12.ReadWarKs(_Row);
					tableROB_WydrukInwLink12.ReadUmNarast(_Row);
					tableROB_WydrukInwLink12.ReadWskWNP(_Row);
					tableROB_WydrukInwLink12.ReadRodzWNP(_Row);
					tableROB_WydrukInwLink12.ReadIloscSp(_Row);
					tableROB_WydrukInwLink12.ReadUwagi(_Row);
					tableROB_WydrukInwLink12.ReadUwagi2(_Row);
				} else {
					// With no existing printout row, the key columns are seeded from the sheet so
					// the new row carries that key, and the other columns are blanked before
					// RowInitialize fills them.
					tableROB_WydrukInwLink12.ResetIdentity();
					tableROB_WydrukInwLink12.SyZak.SY_zakladu_Z=parent.tableDalrafenInw.SyZak.SY_zakladu_Z;
					tableROB_WydrukInwLink12.SyStan.Konto_anal_=parent.tableDalrafenInw.SyStan.Konto_anal_;
					tableROB_WydrukInwLink12.KRST.KRST=parent.tableDalrafenInw.KRST.KRST;
					tableROB_WydrukInwLink12.NrInw.S_Indeks=parent.tableDalrafenInw.NrInw.S_Indeks;
					tableROB_WydrukInwLink12.SyPoSpis.SySlownik="";
					tableROB_WydrukInwLink12.NrDalrafen=0;
					tableROB_WydrukInwLink12.LpDalrafen=0;
					tableROB_WydrukInwLink12.Nazwa.NZ_asortymentu="";
					tableROB_WydrukInwLink12.NiedoborNadwyzka="";
					tableROB_WydrukInwLink12.WarKs.S_Kwota=0M;
					tableROB_WydrukInwLink12.UmNarast.S_Kwota=0M;
					tableROB_WydrukInwLink12.WskWNP.Tak_Nie_P=false;
					tableROB_WydrukInwLink12.RodzWNP.SySlownik="";
					tableROB_WydrukInwLink12.IloscSp=0;
					tableROB_WydrukInwLink12.Uwagi="";
					tableROB_WydrukInwLink12.Uwagi2="";
				}
			}
			// Returns true whether or not either row was found; whether the register row was found
			// is passed on through vJestKastra instead.
			return ( true );
		}
		public virtual bool ProcessKeys( bool sendKeyBack ) {
			// Enable overwrite to handle user keypress events
			return ( false );
		}
	}
}
