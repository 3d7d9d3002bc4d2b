/*
 * Maps one row of a database table onto a partial class that implements ISqlTable. Public string
 * and date fields and private wrapper objects hold the row's column values, each set to a starting
 * value when the object is built. Delete removes the stored row that matches the object's four
 * identity values.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
	public partial class TableKastra_NOWA : ISqlTable {
		public TableKastra_NOWA() {}

		/// <summary>
		/// Static, so the database name and both source-name fields are shared by every instance
		/// rather than held per row.
		/// </summary>
		private static string databaseName = @"AmorSQL";
		private static string origSourceName = "nkastra";
		/// <summary>
		/// Shared by all instances and empty at startup.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		/// <summary>
		/// Builds a new DataEngine on each call. It binds the year, month and KRST identity values
		/// as ints and NrInw after Storage.StringToDbString, then runs a single DELETE statement.
		/// </summary>
		public virtual void Delete() {
			DataEngine table = new DataEngine(databaseName);
			table.AddKnown("KeyRok", (int)identityRok);
			table.AddKnown("KeyMiesiac", (int)identityMiesiac);
			table.AddKnown("KeyKRST", (int)identityKRST);
			table.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
			// Only the table name is joined into the SQL text, while every key value goes in as a
			// named parameter. A row is removed only when all four columns match. If no row
			// matches, the statement deletes nothing.
			table.SetSQL(@"DELETE FROM " + SQLSafeSourceName + @" WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
			table.Execute();
		}

		// Columns and struct instances
		private DataRok data_Rok = new DataRok();
		private DataMiesiac data_Miesiac = new DataMiesiac();
		/// <summary>
		/// Plain column values are kept as public strings built with Language.ZeroStr. The other
		/// columns use private Data* objects.
		/// </summary>
		public string field_DSP = Language.ZeroStr("","UUUU");
		public string field_SyRodzWNP = Language.ZeroStr("","UUUUUU");
		public string field_NrInw = Language.ZeroStr("","UUUUUUUUUU");
		private DataNZ_asortymentu data_Nazwa = new DataNZ_asortymentu();
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		private DataKonto_anal_ data_SyMod = new DataKonto_anal_();
		public string field_LiczUmAm = Language.ZeroStr("", "XX");
		/// <summary>
		/// Each range_ array sits next to the field of the same suffix and lists that field's
		/// values as plain strings.
		/// </summary>
		public string[] range_LiczUmAm = new string[] {"U","UA", "NN"};
		public string field_RachBilPod = Language.ZeroStr("", "X");
		public string[] range_RachBilPod = new string[] {"P","B", "O"};
		public string field_MetodaBil = Language.ZeroStr("", "XX");
		/// <summary>
		/// Holds the same seven entries as range_MetodaPod, so the balance and tax method lists are
		/// identical as they stand.
		/// </summary>
		public string[] range_MetodaBil = new string[] {"L liniowa","D degresywna","LD degresywna w fazie liniowej","S 100% umorzenia","K","LP","P"};
		public string field_MetodaPod = Language.ZeroStr("", "XX");
		public string[] range_MetodaPod = new string[] {"L liniowa","D degresywna","LD degresywna w fazie liniowej","S 100% umorzenia","K","LP","P"};
		private DataTak_Nie_P data_StopaUstBil = new DataTak_Nie_P();
		private DataTak_Nie_P data_StopaUstPod = new DataTak_Nie_P();
		private DataTak_Nie_P data_BlokadaBil = new DataTak_Nie_P();
		private DataTak_Nie_P data_BlokadaPod = new DataTak_Nie_P();
		private DataTak_Nie_P data_Sezon = new DataTak_Nie_P();
		public string field_SyRoMaj = Language.ZeroStr("","UUUUUU");
		public string field_SyGrRoMaj = Language.ZeroStr("","UUUUUU");
		public string field_SyGoWy = Language.ZeroStr("","UUUUUU");
		public string field_SyRodzDz = Language.ZeroStr("","UUUUUU");
		public string field_SumaIloCzSkl = Language.ZeroStr("","UUUUUU");
		public string field_SyGrWNP = Language.ZeroStr("","UUUUUU");
		private DataKonto_anal_ data_SyDost = new DataKonto_anal_();
		public string field_SyDotacji = Language.ZeroStr("","UUUUUU");
		private DataTak_Nie_P data_WskRozchCa = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskPrzerzutu = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskLaczenia = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskPodzialu = new DataTak_Nie_P();
		private DataTak_Nie_P data_WspPrzeceny = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskZmianKRST = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskModerniz = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskDokOper = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskWNP = new DataTak_Nie_P();
		private DataTak_Nie_P data_WskModOpis = new DataTak_Nie_P();
		/// <summary>
		/// Date columns start at Dates.InitialDate rather than the default DateTime value.
		/// </summary>
		public DateTime field_DzZakup = Dates.InitialDate;
		public DateTime field_DzPrzych = Dates.InitialDate;
		public DateTime field_DzRozch = Dates.InitialDate;
		public DateTime field_DzEkspl = Dates.InitialDate;
		private DataRok data_RokProd = new DataRok();
		private DataMiesiac data_MiesProd = new DataMiesiac();
		public string field_NrFabr = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public string field_SyTyp = Language.ZeroStr("","UUUUUU");
		private DataKomentarz data_Komentarz = new DataKomentarz();
		private DataTak_Nie_P data_ZmianaZLpNaD = new DataTak_Nie_P();
		private DataTak_Nie_P data_RoboczeBrowsy = new DataTak_Nie_P();
		public string field_Pusste114 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	} //end Class TableKastra_NOWA:ISqlTable
} //end Namespace RalsaDex
