namespace RalsaDex
{
	
	/// <summary>
	/// Represents the SQL Table: infodok
	/// </summary>
	public partial class TableINFODOK : KMPRuntime.Database.ISqlTable
	{
		#region Identity

		/// <summary>
		/// Removes the stored row identified by the six-part key Rok, Mies, KRST, NrInw, SyDok,
		/// NrDokumentu, taken from the identity values rather than the current field values, so
		/// changing a field such as field_NrInw before calling Delete does not change which row is
		/// removed.
		/// </summary>
		public virtual void Delete()
		{
			// Each call builds its own engine on the shared database name, so nothing about a
			// previous Delete or another row's engine carries over into this one.
			KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(databaseName);
			
			// The six identity values are bound before the statement is set; every @Key name used
			// in the WHERE clause must have a matching AddKnown entry here, or the statement runs
			// with an unbound parameter.
			engine.AddKnown("KeyRok", identityRok.Value);
			engine.AddKnown("KeyMies", identityMies.Value);
			engine.AddKnown("KeyKRST", identityKRST.Value);
			// The two text parts of the key pass through StringToDbString before binding, while
			// the numeric parts go in through .Value unchanged, so both kinds reach the database
			// in the form the stored columns hold.
			engine.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
			engine.AddKnown("KeySyDok", KMPRuntime.Database.Storage.StringToDbString(identitySyDok));
			// Reading .Value on each identity holder means Delete depends on the identity having
			// been set for this row; a row that was never loaded or keyed has no meaningful key to
			// delete by.
			engine.AddKnown("KeyNrDokumentu", identityNrDokumentu.Value);
			
			// Only the table name is concatenated into the SQL text; every key value travels as a
			// named parameter added above, so a key value never becomes part of the statement
			// itself. All six key columns must match, so at most the one row carrying this exact
			// key is removed, and a key that matches no row deletes nothing.
			engine.SetSQL("DELETE FROM " + SQLSafeSourceName +
                " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NrDokumentu=@KeyNrDokumentu");
						
			// The delete runs immediately when Execute is called; this object's field values are
			// left as they were, so the instance still describes the removed row afterwards.
			engine.Execute();
			
		}
		#endregion
		
		
		
		/// <summary>
		/// SQL Table Column: Rok
		/// </summary>
		private DataRok data_Rok = new DataRok();
		
		/// <summary>
		/// SQL Table Column: Mies
		/// </summary>
		private DataMiesiac data_Mies = new DataMiesiac();
		
		/// <summary>
		/// SQL Table Column: SyDok
		/// </summary>
		private DataSY_dokumentu_Z data_SyDok = new DataSY_dokumentu_Z();
		
		/// <summary>
		/// SQL Table Column: GrDok
		/// </summary>
		public string field_GrDok =  KMPRuntime.Lang.Language.ZeroStr("", "UUU");
		
		/// <summary>
		/// SQL Table Column: SyOper
		/// </summary>
		public string field_SyOper =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUU");
		
		/// <summary>
		/// SQL Table Column: NrDokumentu
		/// </summary>
		private DataNR_dokumentu data_NrDokumentu = new DataNR_dokumentu();
		
		/// <summary>
		/// SQL Table Column: GrpNum
		/// </summary>
		public string field_GrpNum =  KMPRuntime.Lang.Language.ZeroStr("", "UUU");
		
		/// <summary>
		/// SQL Table Column: RokS
		/// </summary>
		private DataRok data_RokS = new DataRok();
		
		/// <summary>
		/// SQL Table Column: DzSyst
		/// </summary>
		public System.DateTime field_DzSyst = KMPRuntime.Lang.Dates.InitialDate;
		
		/// <summary>
		/// SQL Table Column: DzWyst
		/// </summary>
		public System.DateTime field_DzWyst = KMPRuntime.Lang.Dates.InitialDate;
		
		/// <summary>
		/// SQL Table Column: DzReal
		/// </summary>
		public System.DateTime field_DzReal = KMPRuntime.Lang.Dates.InitialDate;
		
		/// <summary>
		/// SQL Table Column: DzEksl
		/// </summary>
		public System.DateTime field_DzEksl = KMPRuntime.Lang.Dates.InitialDate;
		
		/// <summary>
		/// SQL Table Column: DzZakup
		/// </summary>
		public System.DateTime field_DzZakup = KMPRuntime.Lang.Dates.InitialDate;
		
		/// <summary>
		/// SQL Table Column: DSP
		/// </summary>
		public string field_DSP =  KMPRuntime.Lang.Language.ZeroStr("", "UUUU");
		
		/// <summary>
		/// SQL Table Column: NrInw
		/// </summary>
		public string field_NrInw =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUUUUUU");
		
		/// <summary>
		/// SQL Table Column: Nazwa
		/// </summary>
		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
		
		/// <summary>
		/// SQL Table Column: SyZak
		/// </summary>
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		
		/// <summary>
		/// SQL Table Column: SyStan
		/// </summary>
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		
		/// <summary>
		/// SQL Table Column: SyMod
		/// </summary>
		private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
		
		/// <summary>
		/// SQL Table Column: LiczUmAm
		/// </summary>
		public string field_LiczUmAm =  KMPRuntime.Lang.Language.ZeroStr("", "XX");

        /// <summary>
        /// SQL Table Column: LiczUmAm
        /// </summary>
        public string[] range_LiczUmAm = new string[] { "U", "UA", "NN" };
		
		/// <summary>
		/// SQL Table Column: RachBilPod
		/// </summary>
		public string field_RachBilPod =  KMPRuntime.Lang.Language.ZeroStr("", "X");

        /// <summary>
        /// SQL Table Column: RachBilPod
        /// </summary>
        public string[] range_RachBilPod = new string[] { "P", "B", "O" };
		
		/// <summary>
		/// SQL Table Column: MetodaBil
		/// </summary>
		public string field_MetodaBil =  KMPRuntime.Lang.Language.ZeroStr("", "XX");
		
		/// <summary>
		/// SQL Table Column: MetodaPod
		/// </summary>
		public string field_MetodaPod =  KMPRuntime.Lang.Language.ZeroStr("", "XX");

        /// <summary>
        /// SQL Table Column: MetodaBil|MetodaPod
        ///  "L liniowa", "D degresywna", "P Preferencyjna", "S 100% umorzenia", "K"
        /// </summary>
        public string[] range_MetodaBil = new string[] { "L liniowa", "D degresywna", "P Preferencyjna", "S 100% umorzenia", "K" };
        /// <summary>
        /// Both methods columns offer the same five choices; the first four entries pair a code
        /// letter with a label, while "K" has no label, so code that reads the letter from an entry
        /// should take the first character rather than split on a space.
        /// </summary>
        public string[] range_MetodaPod = new string[] { "L liniowa", "D degresywna", "P Preferencyjna", "S 100% umorzenia", "K" };
		
		/// <summary>
		/// SQL Table Column: StopaUstBil
		/// </summary>
		private DataTak_Nie_P data_StopaUstBil = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: StopaUstPod
		/// </summary>
		private DataTak_Nie_P data_StopaUstPod = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: OdpisBmcBil
		/// </summary>
		private DataTak_Nie_P data_OdpisBmcBil = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: OdpisBpcPod
		/// </summary>
		private DataTak_Nie_P data_OdpisBpcPod = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: BlokadaBil
		/// </summary>
		private DataTak_Nie_P data_BlokadaBil = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: BlokadaPod
		/// </summary>
		private DataTak_Nie_P data_BlokadaPod = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: Sezon
		/// </summary>
		private DataTak_Nie_P data_Sezon = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: MiesSezon
		/// </summary>
		public string field_MiesSezon =  KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXX");
		
		/// <summary>
		/// SQL Table Column: SyRoMaj
		/// </summary>
		public string field_SyRoMaj =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUU");
		
		/// <summary>
		/// SQL Table Column: SyGrRoMaj
		/// </summary>
		public string field_SyGrRoMaj =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUU");
		
		/// <summary>
		/// SQL Table Column: SyGoWy
		/// </summary>
		public string field_SyGoWy =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUU");
		
		/// <summary>
		/// SQL Table Column: SyDotac
		/// </summary>
		public string field_SyDotac =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUU");
		
		/// <summary>
		/// SQL Table Column: SyRodzDz
		/// </summary>
		public string field_SyRodzDz =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUU");
		
		/// <summary>
		/// SQL Table Column: SyRodzWNP
		/// </summary>
		public string field_SyRodzWNP =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUU");
		
		/// <summary>
		/// SQL Table Column: SyGrWNP
		/// </summary>
		public string field_SyGrWNP =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUU");
		
		/// <summary>
		/// SQL Table Column: SyTyp
		/// </summary>
		public string field_SyTyp =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUU");
		
		/// <summary>
		/// SQL Table Column: SyDostaw
		/// </summary>
		private DataKonto_anal_ data_SyDostaw = new DataKonto_anal_();
		
		/// <summary>
		/// SQL Table Column: WskPrzychCa
		/// </summary>
		private DataTak_Nie_P data_WskPrzychCa = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskPrzychCz
		/// </summary>
		private DataTak_Nie_P data_WskPrzychCz = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskRozchCa
		/// </summary>
		private DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskRozchCz
		/// </summary>
		private DataTak_Nie_P data_WskRozchCz = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskPrzerzutu
		/// </summary>
		private DataTak_Nie_P data_WskPrzerzutu = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskLaczenia
		/// </summary>
		private DataTak_Nie_P data_WskLaczenia = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskPodzialu
		/// </summary>
		private DataTak_Nie_P data_WskPodzialu = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskZmianKRST
		/// </summary>
		private DataTak_Nie_P data_WskZmianKRST = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskUzywania
		/// </summary>
		private DataTak_Nie_P data_WskUzywania = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskUlepszania
		/// </summary>
		private DataTak_Nie_P data_WskUlepszania = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskWNP
		/// </summary>
		private DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: WskModOdpisu
		/// </summary>
		private DataTak_Nie_P data_WskModOdpisu = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: RokProd
		/// </summary>
		private DataRok data_RokProd = new DataRok();
		
		/// <summary>
		/// SQL Table Column: MiesProd
		/// </summary>
		private DataMiesiac data_MiesProd = new DataMiesiac();
		
		/// <summary>
		/// SQL Table Column: NrFabr
		/// </summary>
		public string field_NrFabr =  KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		
		/// <summary>
		/// SQL Table Column: Tresc1
		/// </summary>
		public string field_Tresc1 =  KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		
		/// <summary>
		/// SQL Table Column: Tresc2
		/// </summary>
		public string field_Tresc2 =  KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		
		/// <summary>
		/// SQL Table Column: LpDz
		/// </summary>
		private DataNr_kolejny data_LpDz = new DataNr_kolejny();
		
		/// <summary>
		/// SQL Table Column: PartDSP
		/// </summary>
		public string field_PartDSP =  KMPRuntime.Lang.Language.ZeroStr("", "UUUU");
		
		/// <summary>
		/// SQL Table Column: PartNrInw
		/// </summary>
		public string field_PartNrInw =  KMPRuntime.Lang.Language.ZeroStr("", "UUUUUUUUUU");
		
		/// <summary>
		/// SQL Table Column: PartSyZak
		/// </summary>
		private DataSY_zakladu_Z data_PartSyZak = new DataSY_zakladu_Z();
		
		/// <summary>
		/// SQL Table Column: PartSyStan
		/// </summary>
		private DataKonto_anal_ data_PartSyStan = new DataKonto_anal_();
		
		/// <summary>
		/// SQL Table Column: PartSyMod
		/// </summary>
		private DataKonto_anal_ data_PartSyMod = new DataKonto_anal_();
		
		/// <summary>
		/// SQL Table Column: PrzeTran
		/// </summary>
		private DataTak_Nie_P data_PrzeTran = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: Koment
		/// </summary>
		private DataTresc data_Koment = new DataTresc();
		
		/// <summary>
		/// SQL Table Column: RokDot
		/// </summary>
		private DataRok data_RokDot = new DataRok();
		
		/// <summary>
		/// SQL Table Column: M_cDot
		/// </summary>
		private DataMiesiac data_M_cDot = new DataMiesiac();
		
		/// <summary>
		/// SQL Table Column: Operator
		/// </summary>
		private DataOperator data_Operator = new DataOperator();
		
		/// <summary>
		/// SQL Table Column: Puste159
		/// </summary>
		private DataTak_Nie_P data_Puste159 = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: Puste160
		/// </summary>
		private DataTak_Nie_P data_Puste160 = new DataTak_Nie_P();
		
		/// <summary>
		/// SQL Table Column: Puste161
		/// </summary>
		public string field_Puste161 =  KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		
		/// <summary>
		/// These names are shared by every instance: all rows of this table use the same database
		/// name, and origSourceName is the base table name that the per-instance SQL source name is
		/// built from.
		/// </summary>
		static string databaseName = "AmorSQL";
		static string origSourceName = "infodok";
		/// <summary>
		/// Because this list is static, whatever is placed in it is shared across all instances of
		/// the class rather than kept per row.
		/// </summary>
		static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();
		
		#region Constructors
		// ____________________________________________________________________________________________
		public TableINFODOK()
		{
		}
		#endregion

	} // TableINFODOK
} // namespace RalsaDex
