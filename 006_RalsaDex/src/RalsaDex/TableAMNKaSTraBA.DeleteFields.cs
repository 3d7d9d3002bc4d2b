/*
 * Deletes one row of the AMNKaSTraBA source in the FKSQL database by its four-part key, and sets
 * default values for the table's columns. Delete reads the instance's identity values, binds them
 * as named parameters on a DataEngine and runs one DELETE; Delete does not read the field_ and
 * range_ members.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public partial class TableAMNKaSTraBA : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Static, so every instance opens its DataEngine against this same database name.
		/// </summary>
		private static string databaseName = "FKSQL";
		private static string origSourceName = "AMNKaSTraBA";
		private static List<string> tempSourceName = new List<string>();

		public virtual void Delete()
		{
			DataEngine engine = new DataEngine(databaseName);
			// Each AddKnown name must match an @ placeholder in the SQL below, so key values are
			// bound as parameters, not spliced into the statement text.
			engine.AddKnown("KeyRok",identityRok.Value);
			engine.AddKnown("KeyMiesiac",identityMiesiac.Value);
			engine.AddKnown("KeyKRST",identityKRST.Value);
			// NrInw, unlike the other three keys, is a string and goes through
			// Storage.StringToDbString before binding.
			engine.AddKnown("KeyNrInw",Storage.StringToDbString(identityNrInw));
			// All four key columns must match, so only rows with this exact composite key are
			// removed.
			engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
			engine.Execute();
		}

		/// <summary>
		/// Each range_ default is one string joining int.MinValue and int.MaxValue with a hyphen,
		/// covering the full Int32 span.
		/// </summary>
		public string[] range_Rok = new string[]{"-2147483648-2147483647"};
		public string[] range_Miesiac = new string[]{"-2147483648-2147483647"};
		public string[] range_KRST = new string[]{"-2147483648-2147483647"};
		/// <summary>
		/// Each field_ default passes an empty string and an X pattern to Language.ZeroStr; the
		/// pattern length differs per field, e.g. 4 here and 40 for Nazwa.
		/// </summary>
		public string field_DSP = Language.ZeroStr("", "XXXX");
		public string field_SyRodzWNP = Language.ZeroStr("", "XXXXXX");
		public string field_NrInw = Language.ZeroStr("", "XXXXXXXXXX");
		public string field_Nazwa = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string[] range_SyZak = new string[]{"-2147483648-2147483647"};
		public string[] range_SyStan = new string[]{"-2147483648-2147483647"};
		public string[] range_SyMod = new string[]{"-2147483648-2147483647"};
		public string field_LiczUmAm = Language.ZeroStr("", "XX");
		public string field_RachBilPod = Language.ZeroStr("", "X");
		public string field_MetodaBil = Language.ZeroStr("", "XX");
		public string field_MetodaPod = Language.ZeroStr("", "XX");
		public string field_SyRoMaj = Language.ZeroStr("", "XXXXXX");
		public string field_SyGrRoMaj = Language.ZeroStr("", "XXXXXX");
		public string field_SyGoWy = Language.ZeroStr("", "XXXXXX");
		public string field_SyRodzDz = Language.ZeroStr("", "XXXXXX");
		public string field_SumaIloCzSkl = Language.ZeroStr("", "XXXXXX");
		public string field_SyGrWNP = Language.ZeroStr("", "XXXXXX");
		public string[] range_SyDost = new string[]{"-2147483648-2147483647"};
		public string field_SyDotacji = Language.ZeroStr("", "XXXXXX");
		public string field_DzZakup = Language.ZeroStr("", "XXXXXXXX");
		public string field_DzPrzych = Language.ZeroStr("", "XXXXXXXX");
		public string field_DzRozch = Language.ZeroStr("", "XXXXXXXX");
		public string field_DzEkspl = Language.ZeroStr("", "XXXXXXXX");
		public string[] range_RokProd = new string[]{"-2147483648-2147483647"};
		public string[] range_MiesProd = new string[]{"-2147483648-2147483647"};
		public string field_NrFabr = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public string[] range_IloCzSkl = new string[]{"-2147483648-2147483647"};
		public string field_SyTyp = Language.ZeroStr("", "XXXXXX");
		public string[] range_IloKontMPK = new string[]{"-2147483648-2147483647"};
		public string field_Komentarz = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_Pusste114 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		public string field_Oper = Language.ZeroStr("", "XXXXXXXXXX");
		/// <summary>
		/// Starts at Dates.InitialDate rather than default(DateTime).
		/// </summary>
		public DateTime field_DataCzas = Dates.InitialDate;
	}
}
