/*
 * Writes the changed fields of one row object back to its table as a single parameterized UPDATE,
 * and copies each written value into the attached row view. Update walks a fixed sequence of
 * blocks, one per column. Each block tests a dirty flag, converts the value through Storage where
 * needed, binds it under the column name, appends "Col=@Col" to a shared StringBuilder, and sets
 * the same value in dataRowView when one is attached. The builder's length does two jobs: it tells
 * each block whether a comma is needed, and it decides at the end whether any statement runs. The
 * key parameter and the statement text are added only after the last block, so a call builds and
 * executes at most one UPDATE.
 */
using KMPRuntime.Database;

namespace RalsaDex
{
	public partial class TableOpcjeAutoOper_2: ISqlTable
	{
		/// <summary>
		/// Runs top to bottom with no early exit, and each block depends only on its own flag and
		/// on sb, so the outcome is fixed by which flags are set at the moment of the call. The
		/// method reads databaseName, identity, dataRowView and SQLSafeSourceName, so these must
		/// hold their intended values beforehand. It does not clear any flag, so unless something
		/// else clears them between calls, a second call writes the same columns again.
		/// </summary>
		public virtual void Update()
		{
			// A new engine is created on each call, so parameters from an earlier Update never
			// leak into this statement.
			DataEngine dataEngine = new DataEngine(databaseName);
			// Holds only the comma-separated SET assignments, never the rest of the statement.
			// Every block reads its Length to decide on a separator, and the final guard reads it
			// to decide whether to run, so nothing else may be appended to it before the last
			// block.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Nested values such as Rok carry their own dirty flag, for example isDirty_Rok. Plain
			// properties such as NrOpcji use a flag on this class instead.
			if (this.Rok.isDirty_Rok)
			{
				// Reading the value once into an object local means the parameter and the view
				// cell get the identical object, even if the getter builds a new value on each
				// read.
				object value = this.Rok.Rok;
				// The parameter name must match the "@name" text appended below letter for letter.
				// A mismatch leaves the placeholder unbound when the statement runs.
				dataEngine.AddKnown("Rok", value);
				// The separator goes in only when something already precedes it. With this rule,
				// any subset of dirty fields gives a valid list, e.g. only Rok and NrOpcji gives
				// "Rok=@Rok, NrOpcji=@NrOpcji".
				if (sb.Length > 0)
					sb.Append(", ");

				// Rok is the first block, so when it is dirty it never gets a leading comma. When
				// Rok is clean, whichever dirty block comes first takes that position instead, and
				// the separator check still gives a valid list.
				sb.Append("Rok=@Rok");
				// The row view gets the converted database value, not the property value. For
				// example, a flag becomes the bit from BooleanToDbBit and a date becomes the int
				// from DateToDbInt. This keeps the displayed row in the same form a fresh load
				// from the table would give.
				if (this.dataRowView != null)
					this.dataRowView["Rok"] = value;
			}

			// Only the flag inside Mies is read here. No flag on this class covers this column, so
			// it is written exactly when Mies.isDirty_Miesiac is true.
			if (this.Mies.isDirty_Miesiac)
			{
				// The member read is Miesiac, bound raw, but the column, parameter and view key
				// are all named Mies. Keep the three strings in this block on the column spelling,
				// not the member name.
				object value = this.Mies.Miesiac;
				dataEngine.AddKnown("Mies", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("Mies=@Mies");
				if (this.dataRowView != null)
					this.dataRowView["Mies"] = value;
			}

			// NrOpcji has no nested value. Its flag isDirty_NrOpcji is a member of this class and
			// is the only condition for writing this column.
			if (this.isDirty_NrOpcji)
			{
				object value = this.NrOpcji;
				dataEngine.AddKnown("NrOpcji", value);
				if (sb.Length > 0)
					sb.Append(", ");

				// Example: with Rok clean and Mies and NrOpcji dirty, sb is empty when the Mies
				// block runs, so Mies gets no comma. This block then sees Length > 0, and sb
				// becomes "Mies=@Mies, NrOpcji=@NrOpcji".
				sb.Append("NrOpcji=@NrOpcji");
				if (this.dataRowView != null)
					this.dataRowView["NrOpcji"] = value;
			}

			if (this.ST.isDirty_Tak_Nie_P)
			{
				// Yes/no flags are stored as a bit, and the same bit value goes to the view.
				object value = Storage.BooleanToDbBit(this.ST.Tak_Nie_P);
				// The parameter is bound from the converted result of BooleanToDbBit, not from the
				// bool property, so the statement and the view cell below receive the same object.
				dataEngine.AddKnown("ST", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("ST=@ST");
				if (this.dataRowView != null)
					this.dataRowView["ST"] = value;
			}

			if (this.WNP.isDirty_Tak_Nie_P)
			{
				// Each bit column is tested on its own. A change to ST alone leaves WNP out of the
				// SET list entirely, and the reverse is also true.
				object value = Storage.BooleanToDbBit(this.WNP.Tak_Nie_P);
				dataEngine.AddKnown("WNP", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WNP=@WNP");
				if (this.dataRowView != null)
					this.dataRowView["WNP"] = value;
			}

			// Blocks run in fixed source order, and that order is the order of assignments in the
			// SET text. Moving a block changes only that text order, since each column is appended
			// at most once.
			if (this.Przychody.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.Przychody.Tak_Nie_P);
				dataEngine.AddKnown("Przychody", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("Przychody=@Przychody");
				if (this.dataRowView != null)
					this.dataRowView["Przychody"] = value;
			}

			if (this.SyDok_1.isDirty_SY_dokumentu_Z)
			{
				// Strings go through StringToDbString before binding and before being copied to
				// the view. This keeps both in the stored string form.
				object value = Storage.StringToDbString(this.SyDok_1.SY_dokumentu_Z);
				// The parameter name is SyDok1, without the underscore, because the parameter
				// name, the column name and the view key must all agree.
				dataEngine.AddKnown("SyDok1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				// Column names drop the underscore of the property name: SyDok_1 maps to SyDok1,
				// and NrDok_End_1 maps to NrDokEnd1. When adding a field, the column name,
				// parameter name and view key must all use the column spelling.
				sb.Append("SyDok1=@SyDok1");
				if (this.dataRowView != null)
					this.dataRowView["SyDok1"] = value;
			}

			// SyDok_2 reads the same SY_dokumentu_Z member as SyDok_1, but through its own
			// instance and flag, so the two columns change independently of each other.
			if (this.SyDok_2.isDirty_SY_dokumentu_Z)
			{
				object value = Storage.StringToDbString(this.SyDok_2.SY_dokumentu_Z);
				dataEngine.AddKnown("SyDok2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyDok2=@SyDok2");
				if (this.dataRowView != null)
					this.dataRowView["SyDok2"] = value;
			}

			if (this.NrDok_1.isDirty_NR_dokumentu)
			{
				// Document numbers are bound as the raw property value, with no Storage
				// conversion.
				object value = this.NrDok_1.NR_dokumentu;
				// NrDok_1 becomes NrDok1 under the same underscore-dropping rule. The value is
				// still the raw NR_dokumentu, so the parameter carries whatever type that member
				// has.
				dataEngine.AddKnown("NrDok1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("NrDok1=@NrDok1");
				if (this.dataRowView != null)
					this.dataRowView["NrDok1"] = value;
			}

			if (this.NrDok_2.isDirty_NR_dokumentu)
			{
				object value = this.NrDok_2.NR_dokumentu;
				dataEngine.AddKnown("NrDok2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("NrDok2=@NrDok2");
				if (this.dataRowView != null)
					this.dataRowView["NrDok2"] = value;
			}

			// NrDok_End_1 drops both underscores and becomes NrDokEnd1. NrDok_End_2 below becomes
			// NrDokEnd2 in the same way.
			if (this.NrDok_End_1.isDirty_NR_dokumentu)
			{
				object value = this.NrDok_End_1.NR_dokumentu;
				dataEngine.AddKnown("NrDokEnd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("NrDokEnd1=@NrDokEnd1");
				if (this.dataRowView != null)
					this.dataRowView["NrDokEnd1"] = value;
			}

			if (this.NrDok_End_2.isDirty_NR_dokumentu)
			{
				object value = this.NrDok_End_2.NR_dokumentu;
				dataEngine.AddKnown("NrDokEnd2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("NrDokEnd2=@NrDokEnd2");
				if (this.dataRowView != null)
					this.dataRowView["NrDokEnd2"] = value;
			}

			if (this.DzReal_1.isDirty_Data)
			{
				// Dates are stored as integers. The view column therefore receives the int from
				// DateToDbInt, not a DateTime.
				object value = Storage.DateToDbInt(this.DzReal_1.Data);
				dataEngine.AddKnown("DzReal1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("DzReal1=@DzReal1");
				if (this.dataRowView != null)
					this.dataRowView["DzReal1"] = value;
			}

			// DzReal_2 is converted through DateToDbInt exactly like DzReal_1. The two blocks
			// share nothing but sb, so either date column can be written without the other.
			if (this.DzReal_2.isDirty_Data)
			{
				object value = Storage.DateToDbInt(this.DzReal_2.Data);
				dataEngine.AddKnown("DzReal2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("DzReal2=@DzReal2");
				if (this.dataRowView != null)
					this.dataRowView["DzReal2"] = value;
			}

			// Tresc1_1 is a plain string property flagged on this class. Dropping its underscore
			// merges the digits, so Tresc1_1 and Tresc1_2 become the columns Tresc11 and Tresc12.
			if (this.isDirty_Tresc1_1)
			{
				object value = Storage.StringToDbString(this.Tresc1_1);
				dataEngine.AddKnown("Tresc11", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("Tresc11=@Tresc11");
				if (this.dataRowView != null)
					this.dataRowView["Tresc11"] = value;
			}

			// The flag is isDirty_Tresc1_2 on this class. It is independent of isDirty_Tresc1_1,
			// so setting both yields "Tresc11=@Tresc11, Tresc12=@Tresc12" when nothing earlier is
			// dirty.
			if (this.isDirty_Tresc1_2)
			{
				object value = Storage.StringToDbString(this.Tresc1_2);
				dataEngine.AddKnown("Tresc12", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("Tresc12=@Tresc12");
				if (this.dataRowView != null)
					this.dataRowView["Tresc12"] = value;
			}

			// KRST values are bound raw. The Od/Do pair and the _2 value are independent columns,
			// each with its own flag.
			if (this.KRST_Od_1.isDirty_KRST)
			{
				object value = this.KRST_Od_1.KRST;
				dataEngine.AddKnown("KRSTOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("KRSTOd1=@KRSTOd1");
				if (this.dataRowView != null)
					this.dataRowView["KRSTOd1"] = value;
			}

			// KRST_Do_1 reads the same KRST member as KRST_Od_1. Only the instance, its flag and
			// the column name KRSTDo1 differ.
			if (this.KRST_Do_1.isDirty_KRST)
			{
				object value = this.KRST_Do_1.KRST;
				dataEngine.AddKnown("KRSTDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("KRSTDo1=@KRSTDo1");
				if (this.dataRowView != null)
					this.dataRowView["KRSTDo1"] = value;
			}

			if (this.KRST_2.isDirty_KRST)
			{
				object value = this.KRST_2.KRST;
				dataEngine.AddKnown("KRST2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("KRST2=@KRST2");
				if (this.dataRowView != null)
					this.dataRowView["KRST2"] = value;
			}

			// Unlike the raw KRST blocks just above, DSP_2 passes through StringToDbString. When
			// copying a block to add a field, keep the conversion of the member type being copied,
			// not that of its neighbour.
			if (this.DSP_2.isDirty_DSP)
			{
				object value = Storage.StringToDbString(this.DSP_2.DSP);
				dataEngine.AddKnown("DSP2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("DSP2=@DSP2");
				if (this.dataRowView != null)
					this.dataRowView["DSP2"] = value;
			}

			// The NrInw values are S_Indeks strings and are converted like other strings. The _2
			// member here is NrInw_Start_2, which maps to NrInwStart2 rather than following the
			// Od/Do spelling.
			if (this.NrInw_Od_1.isDirty_S_Indeks)
			{
				object value = Storage.StringToDbString(this.NrInw_Od_1.S_Indeks);
				dataEngine.AddKnown("NrInwOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("NrInwOd1=@NrInwOd1");
				if (this.dataRowView != null)
					this.dataRowView["NrInwOd1"] = value;
			}

			if (this.NrInw_Do_1.isDirty_S_Indeks)
			{
				object value = Storage.StringToDbString(this.NrInw_Do_1.S_Indeks);
				dataEngine.AddKnown("NrInwDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("NrInwDo1=@NrInwDo1");
				if (this.dataRowView != null)
					this.dataRowView["NrInwDo1"] = value;
			}

			if (this.NrInw_Start_2.isDirty_S_Indeks)
			{
				object value = Storage.StringToDbString(this.NrInw_Start_2.S_Indeks);
				dataEngine.AddKnown("NrInwStart2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("NrInwStart2=@NrInwStart2");
				if (this.dataRowView != null)
					this.dataRowView["NrInwStart2"] = value;
			}

			if (this.SyZak_Od_1.isDirty_SY_zakladu_Z)
			{
				// SY_zakladu_Z is bound raw here, while SY_dokumentu_Z in the SyDok blocks goes
				// through StringToDbString. Each member type keeps its own conversion rule.
				object value = this.SyZak_Od_1.SY_zakladu_Z;
				dataEngine.AddKnown("SyZakOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyZakOd1=@SyZakOd1");
				if (this.dataRowView != null)
					this.dataRowView["SyZakOd1"] = value;
			}

			if (this.SyZak_Do_1.isDirty_SY_zakladu_Z)
			{
				object value = this.SyZak_Do_1.SY_zakladu_Z;
				dataEngine.AddKnown("SyZakDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyZakDo1=@SyZakDo1");
				if (this.dataRowView != null)
					this.dataRowView["SyZakDo1"] = value;
			}

			// The _Mod members throughout are Tak_Nie_P values stored through BooleanToDbBit. Each
			// one sits after its _Od_1/_Do_1 pair and before its _2 value, so SyZakMod follows
			// SyZakDo1 in the SET list when both are dirty.
			if (this.SyZak_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.SyZak_Mod.Tak_Nie_P);
				dataEngine.AddKnown("SyZakMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyZakMod=@SyZakMod");
				if (this.dataRowView != null)
					this.dataRowView["SyZakMod"] = value;
			}

			if (this.SyZak_2.isDirty_SY_zakladu_Z)
			{
				object value = this.SyZak_2.SY_zakladu_Z;
				dataEngine.AddKnown("SyZak2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyZak2=@SyZak2");
				if (this.dataRowView != null)
					this.dataRowView["SyZak2"] = value;
			}

			if (this.SyStan_Od_1.isDirty_Konto_anal_)
			{
				// Konto_anal_ ends in an underscore, but column names come from the property name
				// SyStan_Od_1, not from the member. The trailing underscore therefore never
				// reaches the SQL text.
				object value = this.SyStan_Od_1.Konto_anal_;
				dataEngine.AddKnown("SyStanOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyStanOd1=@SyStanOd1");
				if (this.dataRowView != null)
					this.dataRowView["SyStanOd1"] = value;
			}

			if (this.SyStan_Do_1.isDirty_Konto_anal_)
			{
				object value = this.SyStan_Do_1.Konto_anal_;
				dataEngine.AddKnown("SyStanDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyStanDo1=@SyStanDo1");
				if (this.dataRowView != null)
					this.dataRowView["SyStanDo1"] = value;
			}

			if (this.SyStan_Mod.isDirty_Tak_Nie_P)
			{
				// SyStan_Mod is checked through its own Tak_Nie_P flag, so SyStanMod can be
				// written even when neither SyStanOd1 nor SyStanDo1 changed.
				object value = Storage.BooleanToDbBit(this.SyStan_Mod.Tak_Nie_P);
				dataEngine.AddKnown("SyStanMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyStanMod=@SyStanMod");
				if (this.dataRowView != null)
					this.dataRowView["SyStanMod"] = value;
			}

			if (this.SyStan_2.isDirty_Konto_anal_)
			{
				object value = this.SyStan_2.Konto_anal_;
				dataEngine.AddKnown("SyStan2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyStan2=@SyStan2");
				if (this.dataRowView != null)
					this.dataRowView["SyStan2"] = value;
			}

			if (this.SyMod_Od_1.isDirty_Konto_anal_)
			{
				object value = this.SyMod_Od_1.Konto_anal_;
				dataEngine.AddKnown("SyModOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyModOd1=@SyModOd1");
				if (this.dataRowView != null)
					this.dataRowView["SyModOd1"] = value;
			}

			if (this.SyMod_Do_1.isDirty_Konto_anal_)
			{
				object value = this.SyMod_Do_1.Konto_anal_;
				dataEngine.AddKnown("SyModDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyModDo1=@SyModDo1");
				if (this.dataRowView != null)
					this.dataRowView["SyModDo1"] = value;
			}

			if (this.SyMod_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.SyMod_Mod.Tak_Nie_P);
				dataEngine.AddKnown("SyModMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				// SyMod_Mod maps to SyModMod, a name with Mod twice. The doubled text is
				// consistent in the column, the parameter and the view key and must stay that way
				// in all three.
				sb.Append("SyModMod=@SyModMod");
				if (this.dataRowView != null)
					this.dataRowView["SyModMod"] = value;
			}

			if (this.SyMod_2.isDirty_Konto_anal_)
			{
				object value = this.SyMod_2.Konto_anal_;
				dataEngine.AddKnown("SyMod2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyMod2=@SyMod2");
				if (this.dataRowView != null)
					this.dataRowView["SyMod2"] = value;
			}

			// SySlownik values are strings and go through StringToDbString, so SyRoMajOd1,
			// SyRoMajDo1 and SyRoMaj2 follow the string rule while SyRoMajMod follows the bit
			// rule.
			if (this.SyRoMaj_Od_1.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyRoMaj_Od_1.SySlownik);
				dataEngine.AddKnown("SyRoMajOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRoMajOd1=@SyRoMajOd1");
				if (this.dataRowView != null)
					this.dataRowView["SyRoMajOd1"] = value;
			}

			if (this.SyRoMaj_Do_1.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyRoMaj_Do_1.SySlownik);
				dataEngine.AddKnown("SyRoMajDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRoMajDo1=@SyRoMajDo1");
				if (this.dataRowView != null)
					this.dataRowView["SyRoMajDo1"] = value;
			}

			if (this.SyRoMaj_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.SyRoMaj_Mod.Tak_Nie_P);
				dataEngine.AddKnown("SyRoMajMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRoMajMod=@SyRoMajMod");
				if (this.dataRowView != null)
					this.dataRowView["SyRoMajMod"] = value;
			}

			if (this.SyRoMaj_2.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyRoMaj_2.SySlownik);
				dataEngine.AddKnown("SyRoMaj2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRoMaj2=@SyRoMaj2");
				if (this.dataRowView != null)
					this.dataRowView["SyRoMaj2"] = value;
			}

			if (this.SyGoWy_Od_1.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyGoWy_Od_1.SySlownik);
				dataEngine.AddKnown("SyGoWyOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				// Example: if only SyGoWy_Od_1 and SyGoWy_Mod are dirty and every earlier flag is
				// clean, sb becomes "SyGoWyOd1=@SyGoWyOd1, SyGoWyMod=@SyGoWyMod", and SyGoWyDo1
				// and SyGoWy2 are left untouched in the row.
				sb.Append("SyGoWyOd1=@SyGoWyOd1");
				if (this.dataRowView != null)
					this.dataRowView["SyGoWyOd1"] = value;
			}

			if (this.SyGoWy_Do_1.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyGoWy_Do_1.SySlownik);
				dataEngine.AddKnown("SyGoWyDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyGoWyDo1=@SyGoWyDo1");
				if (this.dataRowView != null)
					this.dataRowView["SyGoWyDo1"] = value;
			}

			if (this.SyGoWy_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.SyGoWy_Mod.Tak_Nie_P);
				dataEngine.AddKnown("SyGoWyMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyGoWyMod=@SyGoWyMod");
				if (this.dataRowView != null)
					this.dataRowView["SyGoWyMod"] = value;
			}

			if (this.SyGoWy_2.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyGoWy_2.SySlownik);
				dataEngine.AddKnown("SyGoWy2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyGoWy2=@SyGoWy2");
				if (this.dataRowView != null)
					this.dataRowView["SyGoWy2"] = value;
			}

			if (this.SyRoDz_Od_1.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyRoDz_Od_1.SySlownik);
				dataEngine.AddKnown("SyRoDzOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRoDzOd1=@SyRoDzOd1");
				if (this.dataRowView != null)
					this.dataRowView["SyRoDzOd1"] = value;
			}

			// The property SyRoDz_Do_2 maps to the column SyRoDzDo2, and the suffix is kept as
			// written.
			if (this.SyRoDz_Do_2.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyRoDz_Do_2.SySlownik);
				dataEngine.AddKnown("SyRoDzDo2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRoDzDo2=@SyRoDzDo2");
				if (this.dataRowView != null)
					this.dataRowView["SyRoDzDo2"] = value;
			}

			if (this.SyRoDz_Mod.isDirty_Tak_Nie_P)
			{
				// SyRoDz_Mod follows the bit rule like the other _Mod members. Its column
				// SyRoDzMod sits in SET order between SyRoDzDo2 and SyRoDz2.
				object value = Storage.BooleanToDbBit(this.SyRoDz_Mod.Tak_Nie_P);
				dataEngine.AddKnown("SyRoDzMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRoDzMod=@SyRoDzMod");
				if (this.dataRowView != null)
					this.dataRowView["SyRoDzMod"] = value;
			}

			if (this.SyRoDz_2.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyRoDz_2.SySlownik);
				dataEngine.AddKnown("SyRoDz2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRoDz2=@SyRoDz2");
				if (this.dataRowView != null)
					this.dataRowView["SyRoDz2"] = value;
			}

			if (this.Typ_Od_1.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.Typ_Od_1.SySlownik);
				dataEngine.AddKnown("TypOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("TypOd1=@TypOd1");
				if (this.dataRowView != null)
					this.dataRowView["TypOd1"] = value;
			}

			// This property is Typ_Od_1_1, but its column is TypOd1_1. Only the first underscore
			// is dropped, so the trailing "_1" stays in the column and parameter name.
			if (this.Typ_Od_1_1.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.Typ_Od_1_1.SySlownik);
				dataEngine.AddKnown("TypOd1_1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("TypOd1_1=@TypOd1_1");
				if (this.dataRowView != null)
					this.dataRowView["TypOd1_1"] = value;
			}

			if (this.Typ_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.Typ_Mod.Tak_Nie_P);
				dataEngine.AddKnown("TypMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("TypMod=@TypMod");
				if (this.dataRowView != null)
					this.dataRowView["TypMod"] = value;
			}

			if (this.Typ_2.isDirty_SySlownik)
			{
				// Typ_2 maps to Typ2. It is a SySlownik string converted through StringToDbString,
				// like both Typ_Od blocks above.
				object value = Storage.StringToDbString(this.Typ_2.SySlownik);
				dataEngine.AddKnown("Typ2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("Typ2=@Typ2");
				if (this.dataRowView != null)
					this.dataRowView["Typ2"] = value;
			}

			// Three of the four DzEkspl columns hold dates converted through DateToDbInt, and
			// DzEksplMod is a bit. The view therefore receives an int in three of these cells and
			// a bit value in the fourth.
			if (this.DzEkspl_Od_1.isDirty_Data)
			{
				object value = Storage.DateToDbInt(this.DzEkspl_Od_1.Data);
				dataEngine.AddKnown("DzEksplOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("DzEksplOd1=@DzEksplOd1");
				if (this.dataRowView != null)
					this.dataRowView["DzEksplOd1"] = value;
			}

			if (this.DzEkspl_Do_1.isDirty_Data)
			{
				object value = Storage.DateToDbInt(this.DzEkspl_Do_1.Data);
				dataEngine.AddKnown("DzEksplDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("DzEksplDo1=@DzEksplDo1");
				if (this.dataRowView != null)
					this.dataRowView["DzEksplDo1"] = value;
			}

			if (this.DzEkspl_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.DzEkspl_Mod.Tak_Nie_P);
				dataEngine.AddKnown("DzEksplMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("DzEksplMod=@DzEksplMod");
				if (this.dataRowView != null)
					this.dataRowView["DzEksplMod"] = value;
			}

			if (this.DzEkspl_2.isDirty_Data)
			{
				object value = Storage.DateToDbInt(this.DzEkspl_2.Data);
				dataEngine.AddKnown("DzEkspl2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("DzEkspl2=@DzEkspl2");
				if (this.dataRowView != null)
					this.dataRowView["DzEkspl2"] = value;
			}

			if (this.Dostawca_Od_1.isDirty_Konto_anal_)
			{
				// Dostawca values are Konto_anal_ members bound raw, matching the SyStan and SyMod
				// blocks that use the same member.
				object value = this.Dostawca_Od_1.Konto_anal_;
				dataEngine.AddKnown("DostawcaOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("DostawcaOd1=@DostawcaOd1");
				if (this.dataRowView != null)
					this.dataRowView["DostawcaOd1"] = value;
			}

			// The column keeps "_1" here as well: DostawcaOd1_1. It is distinct from DostawcaOd1
			// above, so both can appear in one statement.
			if (this.Dostawca_Od_1_1.isDirty_Konto_anal_)
			{
				object value = this.Dostawca_Od_1_1.Konto_anal_;
				dataEngine.AddKnown("DostawcaOd1_1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("DostawcaOd1_1=@DostawcaOd1_1");
				if (this.dataRowView != null)
					this.dataRowView["DostawcaOd1_1"] = value;
			}

			if (this.Dostawca_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.Dostawca_Mod.Tak_Nie_P);
				dataEngine.AddKnown("DostawcaMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("DostawcaMod=@DostawcaMod");
				if (this.dataRowView != null)
					this.dataRowView["DostawcaMod"] = value;
			}

			if (this.Dostawca_2.isDirty_Konto_anal_)
			{
				object value = this.Dostawca_2.Konto_anal_;
				dataEngine.AddKnown("Dostawca2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("Dostawca2=@Dostawca2");
				if (this.dataRowView != null)
					this.dataRowView["Dostawca2"] = value;
			}

			if (this.SyRodzWNP_Od_1.isDirty_SySlownik)
			{
				// The SyRodzWNP values are SySlownik strings converted through StringToDbString.
				// The underscore before Od is dropped, so SyRodzWNP_Od_1 becomes SyRodzWNPOd1.
				object value = Storage.StringToDbString(this.SyRodzWNP_Od_1.SySlownik);
				dataEngine.AddKnown("SyRodzWNPOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRodzWNPOd1=@SyRodzWNPOd1");
				if (this.dataRowView != null)
					this.dataRowView["SyRodzWNPOd1"] = value;
			}

			// The column is SyRodzWNPOd1_1, a separate column from SyRodzWNPOd1 with its own
			// parameter.
			if (this.SyRodzWNP_Od_1_1.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyRodzWNP_Od_1_1.SySlownik);
				dataEngine.AddKnown("SyRodzWNPOd1_1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRodzWNPOd1_1=@SyRodzWNPOd1_1");
				if (this.dataRowView != null)
					this.dataRowView["SyRodzWNPOd1_1"] = value;
			}

			if (this.SyRodzWNP_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.SyRodzWNP_Mod.Tak_Nie_P);
				dataEngine.AddKnown("SyRodzWNPMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRodzWNPMod=@SyRodzWNPMod");
				if (this.dataRowView != null)
					this.dataRowView["SyRodzWNPMod"] = value;
			}

			if (this.SyRodzWNP_2.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyRodzWNP_2.SySlownik);
				dataEngine.AddKnown("SyRodzWNP2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyRodzWNP2=@SyRodzWNP2");
				if (this.dataRowView != null)
					this.dataRowView["SyRodzWNP2"] = value;
			}

			if (this.WPNetto.isDirty_Tak_Nie_P)
			{
				// WPNetto has no _Od/_Do/_Mod family. It is a single bit column whose name needs
				// no change because the property has no underscore.
				object value = Storage.BooleanToDbBit(this.WPNetto.Tak_Nie_P);
				dataEngine.AddKnown("WPNetto", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WPNetto=@WPNetto");
				if (this.dataRowView != null)
					this.dataRowView["WPNetto"] = value;
			}

			// WPWsp is a plain property with its own isDirty_WPWsp flag. It is bound without
			// conversion.
			if (this.isDirty_WPWsp)
			{
				object value = this.WPWsp;
				dataEngine.AddKnown("WPWsp", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WPWsp=@WPWsp");
				if (this.dataRowView != null)
					this.dataRowView["WPWsp"] = value;
			}

			if (this.UmZero.isDirty_Tak_Nie_P)
			{
				// UmZero is another single bit column. Its property name and column name are
				// identical, so all three strings in the block equal the property name.
				object value = Storage.BooleanToDbBit(this.UmZero.Tak_Nie_P);
				dataEngine.AddKnown("UmZero", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("UmZero=@UmZero");
				if (this.dataRowView != null)
					this.dataRowView["UmZero"] = value;
			}

			if (this.isDirty_LiczUmAm1)
			{
				// LiczUmAm1 is a plain string on this class with its own flag, while LiczUmAmMod
				// comes from the nested LiczUmAm_Mod. These three columns are therefore marked by
				// two kinds of flag.
				object value = Storage.StringToDbString(this.LiczUmAm1);
				dataEngine.AddKnown("LiczUmAm1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("LiczUmAm1=@LiczUmAm1");
				if (this.dataRowView != null)
					this.dataRowView["LiczUmAm1"] = value;
			}

			if (this.LiczUmAm_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.LiczUmAm_Mod.Tak_Nie_P);
				dataEngine.AddKnown("LiczUmAmMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("LiczUmAmMod=@LiczUmAmMod");
				if (this.dataRowView != null)
					this.dataRowView["LiczUmAmMod"] = value;
			}

			if (this.isDirty_LiczUmAm2)
			{
				object value = Storage.StringToDbString(this.LiczUmAm2);
				dataEngine.AddKnown("LiczUmAm2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("LiczUmAm2=@LiczUmAm2");
				if (this.dataRowView != null)
					this.dataRowView["LiczUmAm2"] = value;
			}

			if (this.isDirty_RachBilPod_1)
			{
				// From here to StopaUstPod_2, the _1 and _2 values are plain string properties
				// flagged on this class, and each _Mod is nested. RachBilPod_1 becomes
				// RachBilPod1.
				object value = Storage.StringToDbString(this.RachBilPod_1);
				dataEngine.AddKnown("RachBilPod1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("RachBilPod1=@RachBilPod1");
				if (this.dataRowView != null)
					this.dataRowView["RachBilPod1"] = value;
			}

			if (this.RachBilPod_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.RachBilPod_Mod.Tak_Nie_P);
				dataEngine.AddKnown("RachBilPodMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("RachBilPodMod=@RachBilPodMod");
				if (this.dataRowView != null)
					this.dataRowView["RachBilPodMod"] = value;
			}

			if (this.isDirty_RachBilPod_2)
			{
				object value = Storage.StringToDbString(this.RachBilPod_2);
				dataEngine.AddKnown("RachBilPod2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("RachBilPod2=@RachBilPod2");
				if (this.dataRowView != null)
					this.dataRowView["RachBilPod2"] = value;
			}

			if (this.isDirty_MetodaBil_1)
			{
				// MetodaBil_1 maps to MetodaBil1. The flag checked is isDirty_MetodaBil_1 on this
				// class, not a flag of a nested value.
				object value = Storage.StringToDbString(this.MetodaBil_1);
				dataEngine.AddKnown("MetodaBil1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("MetodaBil1=@MetodaBil1");
				if (this.dataRowView != null)
					this.dataRowView["MetodaBil1"] = value;
			}

			if (this.MetodaBil_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.MetodaBil_Mod.Tak_Nie_P);
				dataEngine.AddKnown("MetodaBilMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("MetodaBilMod=@MetodaBilMod");
				if (this.dataRowView != null)
					this.dataRowView["MetodaBilMod"] = value;
			}

			if (this.isDirty_MetodaBil_2)
			{
				object value = Storage.StringToDbString(this.MetodaBil_2);
				dataEngine.AddKnown("MetodaBil2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("MetodaBil2=@MetodaBil2");
				if (this.dataRowView != null)
					this.dataRowView["MetodaBil2"] = value;
			}

			if (this.isDirty_MetodaPod_1)
			{
				object value = Storage.StringToDbString(this.MetodaPod_1);
				dataEngine.AddKnown("MetodaPod1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("MetodaPod1=@MetodaPod1");
				if (this.dataRowView != null)
					this.dataRowView["MetodaPod1"] = value;
			}

			if (this.MetodaPod_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.MetodaPod_Mod.Tak_Nie_P);
				dataEngine.AddKnown("MetodaPodMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("MetodaPodMod=@MetodaPodMod");
				if (this.dataRowView != null)
					this.dataRowView["MetodaPodMod"] = value;
			}

			if (this.isDirty_MetodaPod_2)
			{
				object value = Storage.StringToDbString(this.MetodaPod_2);
				dataEngine.AddKnown("MetodaPod2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("MetodaPod2=@MetodaPod2");
				if (this.dataRowView != null)
					this.dataRowView["MetodaPod2"] = value;
			}

			if (this.isDirty_StopaUstBil_1)
			{
				// The StopaUstBil and StopaUstPod values are strings converted through
				// StringToDbString. The StopaBil and StopaPod blocks further down bind S_Procent
				// raw, so similarly named columns use different conversions.
				object value = Storage.StringToDbString(this.StopaUstBil_1);
				dataEngine.AddKnown("StopaUstBil1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaUstBil1=@StopaUstBil1");
				if (this.dataRowView != null)
					this.dataRowView["StopaUstBil1"] = value;
			}

			if (this.StopaUstBil_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.StopaUstBil_Mod.Tak_Nie_P);
				dataEngine.AddKnown("StopaUstBilMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaUstBilMod=@StopaUstBilMod");
				if (this.dataRowView != null)
					this.dataRowView["StopaUstBilMod"] = value;
			}

			if (this.isDirty_StopaUstBil_2)
			{
				object value = Storage.StringToDbString(this.StopaUstBil_2);
				dataEngine.AddKnown("StopaUstBil2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaUstBil2=@StopaUstBil2");
				if (this.dataRowView != null)
					this.dataRowView["StopaUstBil2"] = value;
			}

			if (this.isDirty_StopaUstPod_1)
			{
				object value = Storage.StringToDbString(this.StopaUstPod_1);
				dataEngine.AddKnown("StopaUstPod1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaUstPod1=@StopaUstPod1");
				if (this.dataRowView != null)
					this.dataRowView["StopaUstPod1"] = value;
			}

			if (this.StopaUstPod_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.StopaUstPod_Mod.Tak_Nie_P);
				dataEngine.AddKnown("StopaUstPodMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaUstPodMod=@StopaUstPodMod");
				if (this.dataRowView != null)
					this.dataRowView["StopaUstPodMod"] = value;
			}

			if (this.isDirty_StopaUstPod_2)
			{
				object value = Storage.StringToDbString(this.StopaUstPod_2);
				dataEngine.AddKnown("StopaUstPod2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaUstPod2=@StopaUstPod2");
				if (this.dataRowView != null)
					this.dataRowView["StopaUstPod2"] = value;
			}

			// Percentage fields are bound as the raw S_Procent value, with no Storage conversion.
			// The same holds for the IloMies and WspPodw blocks below, which use the same
			// S_Procent member.
			if (this.StopaBil_Od_1.isDirty_S_Procent)
			{
				object value = this.StopaBil_Od_1.S_Procent;
				dataEngine.AddKnown("StopaBilOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaBilOd1=@StopaBilOd1");
				if (this.dataRowView != null)
					this.dataRowView["StopaBilOd1"] = value;
			}

			if (this.StopaBil_Do_1.isDirty_S_Procent)
			{
				object value = this.StopaBil_Do_1.S_Procent;
				dataEngine.AddKnown("StopaBilDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaBilDo1=@StopaBilDo1");
				if (this.dataRowView != null)
					this.dataRowView["StopaBilDo1"] = value;
			}

			if (this.StopaBil_Mod.isDirty_Tak_Nie_P)
			{
				// StopaBil_Mod is stored as a bit and is tested by its own flag, independent of
				// the S_Procent values around it.
				object value = Storage.BooleanToDbBit(this.StopaBil_Mod.Tak_Nie_P);
				dataEngine.AddKnown("StopaBilMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaBilMod=@StopaBilMod");
				if (this.dataRowView != null)
					this.dataRowView["StopaBilMod"] = value;
			}

			if (this.StopaBil_2.isDirty_S_Procent)
			{
				object value = this.StopaBil_2.S_Procent;
				dataEngine.AddKnown("StopaBil2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaBil2=@StopaBil2");
				if (this.dataRowView != null)
					this.dataRowView["StopaBil2"] = value;
			}

			if (this.StopaPod_Od_1.isDirty_S_Procent)
			{
				object value = this.StopaPod_Od_1.S_Procent;
				dataEngine.AddKnown("StopaPodOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaPodOd1=@StopaPodOd1");
				if (this.dataRowView != null)
					this.dataRowView["StopaPodOd1"] = value;
			}

			if (this.StopaPod_Do_1.isDirty_S_Procent)
			{
				object value = this.StopaPod_Do_1.S_Procent;
				dataEngine.AddKnown("StopaPodDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaPodDo1=@StopaPodDo1");
				if (this.dataRowView != null)
					this.dataRowView["StopaPodDo1"] = value;
			}

			if (this.StopaPod_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.StopaPod_Mod.Tak_Nie_P);
				dataEngine.AddKnown("StopaPodMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaPodMod=@StopaPodMod");
				if (this.dataRowView != null)
					this.dataRowView["StopaPodMod"] = value;
			}

			if (this.StopaPod_2.isDirty_S_Procent)
			{
				object value = this.StopaPod_2.S_Procent;
				dataEngine.AddKnown("StopaPod2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("StopaPod2=@StopaPod2");
				if (this.dataRowView != null)
					this.dataRowView["StopaPod2"] = value;
			}

			if (this.IloMiesBilWNP_Od_1.isDirty_S_Procent)
			{
				object value = this.IloMiesBilWNP_Od_1.S_Procent;
				dataEngine.AddKnown("IloMiesBilWNPOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloMiesBilWNPOd1=@IloMiesBilWNPOd1");
				if (this.dataRowView != null)
					this.dataRowView["IloMiesBilWNPOd1"] = value;
			}

			if (this.IloMiesBilWNP_Do_1.isDirty_S_Procent)
			{
				object value = this.IloMiesBilWNP_Do_1.S_Procent;
				dataEngine.AddKnown("IloMiesBilWNPDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloMiesBilWNPDo1=@IloMiesBilWNPDo1");
				if (this.dataRowView != null)
					this.dataRowView["IloMiesBilWNPDo1"] = value;
			}

			// IloMiesBilMod has no underscore before Mod, unlike most _Mod members. Its column
			// name therefore equals the property name unchanged.
			if (this.IloMiesBilMod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.IloMiesBilMod.Tak_Nie_P);
				dataEngine.AddKnown("IloMiesBilMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloMiesBilMod=@IloMiesBilMod");
				if (this.dataRowView != null)
					this.dataRowView["IloMiesBilMod"] = value;
			}

			if (this.IloMiesBilWNP_2.isDirty_S_Procent)
			{
				object value = this.IloMiesBilWNP_2.S_Procent;
				dataEngine.AddKnown("IloMiesBilWNP2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloMiesBilWNP2=@IloMiesBilWNP2");
				if (this.dataRowView != null)
					this.dataRowView["IloMiesBilWNP2"] = value;
			}

			if (this.IloMiesPodWNP_Od_1.isDirty_S_Procent)
			{
				object value = this.IloMiesPodWNP_Od_1.S_Procent;
				dataEngine.AddKnown("IloMiesPodWNPOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloMiesPodWNPOd1=@IloMiesPodWNPOd1");
				if (this.dataRowView != null)
					this.dataRowView["IloMiesPodWNPOd1"] = value;
			}

			if (this.IloMiesPodWNP_Do_1.isDirty_S_Procent)
			{
				object value = this.IloMiesPodWNP_Do_1.S_Procent;
				dataEngine.AddKnown("IloMiesPodWNPDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloMiesPodWNPDo1=@IloMiesPodWNPDo1");
				if (this.dataRowView != null)
					this.dataRowView["IloMiesPodWNPDo1"] = value;
			}

			if (this.IloMiesPodMod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.IloMiesPodMod.Tak_Nie_P);
				dataEngine.AddKnown("IloMiesPodMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloMiesPodMod=@IloMiesPodMod");
				if (this.dataRowView != null)
					this.dataRowView["IloMiesPodMod"] = value;
			}

			if (this.IloMiesPodWNP_2.isDirty_S_Procent)
			{
				object value = this.IloMiesPodWNP_2.S_Procent;
				dataEngine.AddKnown("IloMiesPodWNP2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloMiesPodWNP2=@IloMiesPodWNP2");
				if (this.dataRowView != null)
					this.dataRowView["IloMiesPodWNP2"] = value;
			}

			if (this.WspPodwBil_Od_1.isDirty_S_Procent)
			{
				// WspPodwBil_Od_1 becomes WspPodwBilOd1. The S_Procent value is bound raw, so the
				// view cell gets the same type the property holds.
				object value = this.WspPodwBil_Od_1.S_Procent;
				dataEngine.AddKnown("WspPodwBilOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspPodwBilOd1=@WspPodwBilOd1");
				if (this.dataRowView != null)
					this.dataRowView["WspPodwBilOd1"] = value;
			}

			if (this.WspPodwBil_Do_1.isDirty_S_Procent)
			{
				object value = this.WspPodwBil_Do_1.S_Procent;
				dataEngine.AddKnown("WspPodwBilDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspPodwBilDo1=@WspPodwBilDo1");
				if (this.dataRowView != null)
					this.dataRowView["WspPodwBilDo1"] = value;
			}

			if (this.WspPodwBil_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.WspPodwBil_Mod.Tak_Nie_P);
				dataEngine.AddKnown("WspPodwBilMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspPodwBilMod=@WspPodwBilMod");
				if (this.dataRowView != null)
					this.dataRowView["WspPodwBilMod"] = value;
			}

			if (this.WspPodwBil_2.isDirty_S_Procent)
			{
				object value = this.WspPodwBil_2.S_Procent;
				dataEngine.AddKnown("WspPodwBil2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspPodwBil2=@WspPodwBil2");
				if (this.dataRowView != null)
					this.dataRowView["WspPodwBil2"] = value;
			}

			if (this.WspPodwPod_Od_1.isDirty_S_Procent)
			{
				object value = this.WspPodwPod_Od_1.S_Procent;
				dataEngine.AddKnown("WspPodwPodOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspPodwPodOd1=@WspPodwPodOd1");
				if (this.dataRowView != null)
					this.dataRowView["WspPodwPodOd1"] = value;
			}

			if (this.WspPodwPod_Do_1.isDirty_S_Procent)
			{
				object value = this.WspPodwPod_Do_1.S_Procent;
				dataEngine.AddKnown("WspPodwPodDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspPodwPodDo1=@WspPodwPodDo1");
				if (this.dataRowView != null)
					this.dataRowView["WspPodwPodDo1"] = value;
			}

			if (this.WspPodwPod_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.WspPodwPod_Mod.Tak_Nie_P);
				dataEngine.AddKnown("WspPodwPodMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspPodwPodMod=@WspPodwPodMod");
				if (this.dataRowView != null)
					this.dataRowView["WspPodwPodMod"] = value;
			}

			if (this.WspPodwPod_2.isDirty_S_Procent)
			{
				object value = this.WspPodwPod_2.S_Procent;
				dataEngine.AddKnown("WspPodwPod2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspPodwPod2=@WspPodwPod2");
				if (this.dataRowView != null)
					this.dataRowView["WspPodwPod2"] = value;
			}

			if (this.WspSkupNkup_Od_1.isDirty_S_Procent)
			{
				// The WspSkupNkup family follows the same four-block pattern as the Stopa and
				// WspPodw families: Od1 and Do1 raw, Mod as a bit, then 2 raw.
				object value = this.WspSkupNkup_Od_1.S_Procent;
				dataEngine.AddKnown("WspSkupNkupOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspSkupNkupOd1=@WspSkupNkupOd1");
				if (this.dataRowView != null)
					this.dataRowView["WspSkupNkupOd1"] = value;
			}

			if (this.WspSkupNkup_Do_1.isDirty_S_Procent)
			{
				object value = this.WspSkupNkup_Do_1.S_Procent;
				dataEngine.AddKnown("WspSkupNkupDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspSkupNkupDo1=@WspSkupNkupDo1");
				if (this.dataRowView != null)
					this.dataRowView["WspSkupNkupDo1"] = value;
			}

			if (this.WspSkupNkup_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.WspSkupNkup_Mod.Tak_Nie_P);
				dataEngine.AddKnown("WspSkupNkupMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspSkupNkupMod=@WspSkupNkupMod");
				if (this.dataRowView != null)
					this.dataRowView["WspSkupNkupMod"] = value;
			}

			if (this.WspSkupNkup_2.isDirty_S_Procent)
			{
				object value = this.WspSkupNkup_2.S_Procent;
				dataEngine.AddKnown("WspSkupNkup2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WspSkupNkup2=@WspSkupNkup2");
				if (this.dataRowView != null)
					this.dataRowView["WspSkupNkup2"] = value;
			}

			// The flags from here to BlokadaPod2 are independent bit columns. Each is written only
			// if its own flag is dirty.
			if (this.OdpisBMCBil_2.isDirty_Tak_Nie_P)
			{
				// OdpisBMCBil_2 maps to OdpisBMCBil2. It has no _1 or _Mod partner, so it is the
				// only place this column is written.
				object value = Storage.BooleanToDbBit(this.OdpisBMCBil_2.Tak_Nie_P);
				dataEngine.AddKnown("OdpisBMCBil2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("OdpisBMCBil2=@OdpisBMCBil2");
				if (this.dataRowView != null)
					this.dataRowView["OdpisBMCBil2"] = value;
			}

			if (this.OdpisBMCPod_2.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.OdpisBMCPod_2.Tak_Nie_P);
				dataEngine.AddKnown("OdpisBMCPod2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("OdpisBMCPod2=@OdpisBMCPod2");
				if (this.dataRowView != null)
					this.dataRowView["OdpisBMCPod2"] = value;
			}

			if (this.BlokadaBil_2.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.BlokadaBil_2.Tak_Nie_P);
				dataEngine.AddKnown("BlokadaBil2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("BlokadaBil2=@BlokadaBil2");
				if (this.dataRowView != null)
					this.dataRowView["BlokadaBil2"] = value;
			}

			if (this.BlokadaPod_2.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.BlokadaPod_2.Tak_Nie_P);
				dataEngine.AddKnown("BlokadaPod2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("BlokadaPod2=@BlokadaPod2");
				if (this.dataRowView != null)
					this.dataRowView["BlokadaPod2"] = value;
			}

			if (this.isDirty_Sezon_1)
			{
				// Sezon_1 is a plain string property with its own flag, converted through
				// StringToDbString before binding and before it reaches the view.
				object value = Storage.StringToDbString(this.Sezon_1);
				dataEngine.AddKnown("Sezon1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("Sezon1=@Sezon1");
				if (this.dataRowView != null)
					this.dataRowView["Sezon1"] = value;
			}

			if (this.Sezon_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.Sezon_Mod.Tak_Nie_P);
				dataEngine.AddKnown("SezonMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SezonMod=@SezonMod");
				if (this.dataRowView != null)
					this.dataRowView["SezonMod"] = value;
			}

			if (this.isDirty_Sezon_2)
			{
				object value = Storage.StringToDbString(this.Sezon_2);
				dataEngine.AddKnown("Sezon2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("Sezon2=@Sezon2");
				if (this.dataRowView != null)
					this.dataRowView["Sezon2"] = value;
			}

			if (this.SyDotac_Od_1.isDirty_SySlownik)
			{
				// SyDotac follows the SySlownik pattern: three string columns converted through
				// StringToDbString and SyDotacMod stored as a bit.
				object value = Storage.StringToDbString(this.SyDotac_Od_1.SySlownik);
				dataEngine.AddKnown("SyDotacOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyDotacOd1=@SyDotacOd1");
				if (this.dataRowView != null)
					this.dataRowView["SyDotacOd1"] = value;
			}

			if (this.SyDotac_Do_1.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyDotac_Do_1.SySlownik);
				dataEngine.AddKnown("SyDotacDo1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyDotacDo1=@SyDotacDo1");
				if (this.dataRowView != null)
					this.dataRowView["SyDotacDo1"] = value;
			}

			if (this.SyDotac_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.SyDotac_Mod.Tak_Nie_P);
				dataEngine.AddKnown("SyDotacMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyDotacMod=@SyDotacMod");
				if (this.dataRowView != null)
					this.dataRowView["SyDotacMod"] = value;
			}

			if (this.SyDotac_2.isDirty_SySlownik)
			{
				object value = Storage.StringToDbString(this.SyDotac_2.SySlownik);
				dataEngine.AddKnown("SyDotac2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("SyDotac2=@SyDotac2");
				if (this.dataRowView != null)
					this.dataRowView["SyDotac2"] = value;
			}

			// IloCzSkl_1 and IloCzSkl_2 bind NrCzSkl directly, without conversion.
			if (this.IloCzSkl_1.isDirty_NrCzSkl)
			{
				object value = this.IloCzSkl_1.NrCzSkl;
				dataEngine.AddKnown("IloCzSkl1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloCzSkl1=@IloCzSkl1");
				if (this.dataRowView != null)
					this.dataRowView["IloCzSkl1"] = value;
			}

			if (this.IloCzSkl_2.isDirty_NrCzSkl)
			{
				object value = this.IloCzSkl_2.NrCzSkl;
				dataEngine.AddKnown("IloCzSkl2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloCzSkl2=@IloCzSkl2");
				if (this.dataRowView != null)
					this.dataRowView["IloCzSkl2"] = value;
			}

			if (this.isDirty_RokMiesProd_Od_1)
			{
				// RokMiesProd_Od_1 is a plain string flagged on this class and maps to
				// RokMiesProdOd1.
				object value = Storage.StringToDbString(this.RokMiesProd_Od_1);
				dataEngine.AddKnown("RokMiesProdOd1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("RokMiesProdOd1=@RokMiesProdOd1");
				if (this.dataRowView != null)
					this.dataRowView["RokMiesProdOd1"] = value;
			}

			// The property RokMiesProd_Do_2 maps to the column RokMiesProdDo2. Do not align it
			// with RokMiesProdOd1 without changing the table.
			if (this.isDirty_RokMiesProd_Do_2)
			{
				object value = Storage.StringToDbString(this.RokMiesProd_Do_2);
				dataEngine.AddKnown("RokMiesProdDo2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("RokMiesProdDo2=@RokMiesProdDo2");
				if (this.dataRowView != null)
					this.dataRowView["RokMiesProdDo2"] = value;
			}

			if (this.RokMiesProd_Mod.isDirty_Tak_Nie_P)
			{
				object value = Storage.BooleanToDbBit(this.RokMiesProd_Mod.Tak_Nie_P);
				dataEngine.AddKnown("RokMiesProdMod", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("RokMiesProdMod=@RokMiesProdMod");
				if (this.dataRowView != null)
					this.dataRowView["RokMiesProdMod"] = value;
			}

			if (this.isDirty_RokMiesProd_2)
			{
				object value = Storage.StringToDbString(this.RokMiesProd_2);
				dataEngine.AddKnown("RokMiesProd2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("RokMiesProd2=@RokMiesProd2");
				if (this.dataRowView != null)
					this.dataRowView["RokMiesProd2"] = value;
			}

			// The year and month for RokDot and MiesDot are bound as raw values, like Rok and Mies
			// at the top of the method.
			if (this.Rok_Dot_1.isDirty_Rok)
			{
				// Rok_Dot_1 becomes RokDot1 once the underscore is dropped. MiesDot_1 below has no
				// inner underscore, so only its trailing one goes.
				object value = this.Rok_Dot_1.Rok;
				dataEngine.AddKnown("RokDot1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("RokDot1=@RokDot1");
				if (this.dataRowView != null)
					this.dataRowView["RokDot1"] = value;
			}

			if (this.MiesDot_1.isDirty_Miesiac)
			{
				// MiesDot_1 reads the Miesiac member just as Mies does at the top of the method,
				// but binds it under MiesDot1.
				object value = this.MiesDot_1.Miesiac;
				dataEngine.AddKnown("MiesDot1", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("MiesDot1=@MiesDot1");
				if (this.dataRowView != null)
					this.dataRowView["MiesDot1"] = value;
			}

			if (this.Rok_Dot_2.isDirty_Rok)
			{
				object value = this.Rok_Dot_2.Rok;
				dataEngine.AddKnown("RokDot2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("RokDot2=@RokDot2");
				if (this.dataRowView != null)
					this.dataRowView["RokDot2"] = value;
			}

			if (this.MiesDot_2.isDirty_Miesiac)
			{
				object value = this.MiesDot_2.Miesiac;
				dataEngine.AddKnown("MiesDot2", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("MiesDot2=@MiesDot2");
				if (this.dataRowView != null)
					this.dataRowView["MiesDot2"] = value;
			}

			// IloDok is bound as is, without conversion.
			if (this.isDirty_IloDok)
			{
				// IloDok is flagged on this class and its name has no underscore, so the property,
				// column, parameter and view key are all IloDok.
				object value = this.IloDok;
				dataEngine.AddKnown("IloDok", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("IloDok=@IloDok");
				if (this.dataRowView != null)
					this.dataRowView["IloDok"] = value;
			}

			// WEdycji stores the Operator string in its stored string form.
			if (this.WEdycji.isDirty_Operator)
			{
				object value = Storage.StringToDbString(this.WEdycji.Operator);
				// The column WEdycji carries the name of the property, not the member Operator, so
				// the member name never appears in the SQL.
				dataEngine.AddKnown("WEdycji", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WEdycji=@WEdycji");
				if (this.dataRowView != null)
					this.dataRowView["WEdycji"] = value;
			}

			// The property WBrutto_od maps to the column WBruttood. Removing the underscore joins
			// "od" to the name, and the column, parameter and view key must all keep that
			// spelling.
			if (this.WBrutto_od.isDirty_S_Kwota)
			{
				// S_Kwota is bound raw, with no Storage call, so the parameter carries the
				// member's own type.
				object value = this.WBrutto_od.S_Kwota;
				dataEngine.AddKnown("WBruttood", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WBruttood=@WBruttood");
				if (this.dataRowView != null)
					this.dataRowView["WBruttood"] = value;
			}

			// By the same rule, WBrutto_do maps to the column WBruttodo.
			if (this.WBrutto_do.isDirty_S_Kwota)
			{
				object value = this.WBrutto_do.S_Kwota;
				dataEngine.AddKnown("WBruttodo", value);
				if (sb.Length > 0)
					sb.Append(", ");

				sb.Append("WBruttodo=@WBruttodo");
				// This is the last block. What sb holds now is the complete SET list, and no
				// assignment can be added once the statement text is built from it.
				if (this.dataRowView != null)
					this.dataRowView["WBruttodo"] = value;
			}

			// This guard is the empty-input rule. When no flag is set, the SET list is empty and
			// no statement runs at all, so "UPDATE t SET  WHERE ..." is never produced.
			if (sb.Length > 0)
			{
				// The key is bound with Add, not AddKnown, and its name cannot clash with any
				// column parameter. It is only bound when there is something to update.
				dataEngine.Add("KeyIdentity", (object)this.identity);
				// The table name comes from SQLSafeSourceName and the column list is built only
				// from fixed literals in this method. Every user value travels as a parameter.
				// Columns appear in the SET list in block order, and each column appears at most
				// once because each flag is checked once.
				dataEngine.SetSQL("UPDATE " + this.SQLSafeSourceName + " SET " + (object)sb + " WHERE id_num=@KeyIdentity");
				// The row view has already been changed by every block above before this runs. If
				// Execute fails, the screen shows the new values while the database keeps the old
				// ones. The dirty flags are not cleared in this method.
				dataEngine.Execute();
			}
		}
	}
}
