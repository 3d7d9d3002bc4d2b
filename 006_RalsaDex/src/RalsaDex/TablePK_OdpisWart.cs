/*
 * Maps one row of the AMPKOdpisWart table in the AmorSQL database onto an object with a typed
 * member for each column, and tracks which columns have changed. Values come in through the Read*
 * methods from a DataRowView, or through property setters that normalize strings with
 * Language.ZeroStr and raise a per-column dirty flag; the Register* methods expose the same
 * members to a FieldStack by name. The five key columns Rok, Mies, Przedmiot, StrKonta and
 * DodKlucz are copied into the identity fields by ReadIdentity or after a write. Write then calls
 * Insert when any of them is unset and Update otherwise. Update sends only the dirty columns and,
 * like Delete, finds the row by the stored key, so ReadIdentity or an earlier write has to come
 * first. A static stack driven by SetSource and ResetSource can redirect every instance to another
 * table name.
 */
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace RalsaDex
{
	/// <summary>
	/// Each of the 35 columns is held either in a local field, property and dirty-flag trio, or in
	/// a wrapper object of a Data* type that carries its own field_ and isDirty_ members. Every
	/// method below reaches a column the same way, so a new column needs a matching entry in the
	/// Read, Prepare, Register, GetStructure, IsDirty, ResetDirty, CreateTable, Insert and Update
	/// code.
	/// </summary>
	public class TablePK_OdpisWart : ISqlTable
	{
		private string whereFilter;	// where condition to apply to current table, if set
		private string fields;	// view with only specific fields to apply, if set
		private string order;	// custom ordering to use
		/// <summary>
		/// Besides keeping the row the object was read from, Update writes every changed value back
		/// into this view, so a bound grid shows the new data without re-reading it.
		/// </summary>
		private DataRowView dataRowView;	// row view with this object's PK
		/// <summary>
		/// The five identity fields together hold the key the row had when it was last read or
		/// written. Update and Delete put them in the WHERE clause, and HasIdentity counts any
		/// unset one as a new row. ResetIdentity clears all five.
		/// </summary>
		private int? identityRok;	// identity field is optional
		private int? identityMies;	// identity field is optional
		private string identityPrzedmiot;	// identity string is optional
		private string identityStrKonta;	// identity string is optional
		private string identityDodKlucz;	// identity string is optional

		/// <summary>
		/// Set only by the Przedmiot setter when the normalized value actually changes; cleared by
		/// ResetDirty. Neither Insert nor Update clears it.
		/// </summary>
		public bool isDirty_Przedmiot;
		private const string format_Przedmiot = "U";
		public string[] range_Przedmiot = new string[] {"ST","WNP"};
		/// <summary>
		/// Public, so writing it directly skips both normalization and the dirty flag; the
		/// raw-setter delegate in RegisterPrzedmiot does exactly that.
		/// </summary>
		public string field_Przedmiot = Language.ZeroStr(@"", format_Przedmiot);

		/// <summary>
		/// The same flag, format and raw-field trio as Przedmiot, used by the DodKlucz property.
		/// DodKlucz is the fifth key column, so changing it also changes which row Update and
		/// Delete will address after the next write.
		/// </summary>
		public bool isDirty_DodKlucz;	// -DodKlucz(90)
		private const string format_DodKlucz = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_DodKlucz = Language.ZeroStr(@"", format_DodKlucz);

		/// <summary>
		/// STAN keeps its value in this class, not in a wrapper object; its setter normalizes
		/// through format_STAN in the same way Przedmiot does.
		/// </summary>
		public bool isDirty_STAN;	// -STAN(1)
		private const string format_STAN = @"X";
		public string field_STAN = Language.ZeroStr(@"", format_STAN);

		/// <summary>
		/// AmBilMa, AmPodWn and AmNKUPWn each begin one of the alternate sort keys returned by
		/// GetKey (numbers 2, 3 and 4), after Rok and Mies.
		/// </summary>
		public bool isDirty_AmBilMa;	// -AmBilMa(50)
		private const string format_AmBilMa = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_AmBilMa = Language.ZeroStr(@"", format_AmBilMa);

		public bool isDirty_AmPodWn;	// -AmPodWn(50)
		private const string format_AmPodWn = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_AmPodWn = Language.ZeroStr(@"", format_AmPodWn);

		public bool isDirty_AmNKUPWn;	// -AmNKUPWn(50)
		private const string format_AmNKUPWn = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public string field_AmNKUPWn = Language.ZeroStr(@"", format_AmNKUPWn);

		/// <summary>
		/// LiczFK is the only column held locally as an int. Its format is used only by
		/// LiczFK_String, not by the int setter.
		/// </summary>
		public bool isDirty_LiczFK;	// -LiczFK(2)
		private const string format_LiczFK = @"##";
		/// <summary>
		/// Starts at 0 and can be written directly, bypassing isDirty_LiczFK and
		/// eventUpdate_LiczFK.
		/// </summary>
		public int field_LiczFK = 0;

		/// <summary>
		/// Clears the stored key and the row view, so HasIdentity returns true and the next Write
		/// inserts a new row. Column values and dirty flags are left as they are, so the current
		/// data can be saved again under a new row.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityMies = null;
			identityPrzedmiot = null;
			identityStrKonta = null;
			identityDodKlucz = null;
		}

		/// <summary>
		/// Captures the row view and its five key columns without touching the column values
		/// themselves. Call it before Update or Delete on a loaded row; without it the identity
		/// fields stay null, Write inserts, and Delete fails on the first .Value.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
			identityPrzedmiot = Storage.DbStringToString(dataRowView["Przedmiot"]);
			identityStrKonta = Storage.DbStringToString(dataRowView["StrKonta"]);
			identityDodKlucz = Storage.DbStringToString(dataRowView["DodKlucz"]);
		}

		/// <summary>
		/// Takes the key from the raw field values. It runs after a successful insert or update, so those
		/// values are exactly what was written.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityMies = Mies.field_Miesiac;
			identityPrzedmiot = field_Przedmiot;
			identityStrKonta = StrKonta.field_Strona_Ksiegowa;
			identityDodKlucz = field_DodKlucz;
		}

		/// <summary>
		/// The Read* methods each copy one column from the row view into its member. They go
		/// through property setters, so any value that differs from the current one marks that
		/// column dirty; a caller that loads a row this way needs ResetDirty afterwards, or the
		/// next Update rewrites every column it read.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadMies(DataRowView dataRowView)
		{
			Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
		}

		/// <summary>
		/// Passes through the Przedmiot setter, which normalizes the database string with
		/// format_Przedmiot before comparing and storing it, and raises eventUpdate_Przedmiot on
		/// change.
		/// </summary>
		public virtual void ReadPrzedmiot(DataRowView dataRowView)
		{
			Przedmiot = Storage.DbStringToString(dataRowView["Przedmiot"]);
		}

		public virtual void ReadStrKonta(DataRowView dataRowView)
		{
			StrKonta.Strona_Ksiegowa = Storage.DbStringToString(dataRowView["StrKonta"]);
		}

		public virtual void ReadDodKlucz(DataRowView dataRowView)
		{
			// DodKlucz is a key column, but reading it here fills only the value, not
			// identityDodKlucz; ReadIdentity handles the key.
			DodKlucz = Storage.DbStringToString(dataRowView["DodKlucz"]);
		}

		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}

		public virtual void ReadSyStan(DataRowView dataRowView)
		{
			SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}

		public virtual void ReadSySlow(DataRowView dataRowView)
		{
			SySlow.SySlownik = Storage.DbStringToString(dataRowView["SySlow"]);
		}

		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		/// <summary>
		/// The ten amount columns all go through DbNumberToDecimal into separate DataS_Kwota
		/// instances, so each keeps its own dirty flag even though they share a type.
		/// </summary>
		public virtual void ReadAmBil(DataRowView dataRowView)
		{
			AmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBil"]);
		}

		public virtual void ReadAmPod(DataRowView dataRowView)
		{
			AmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPod"]);
		}

		public virtual void ReadAmNKUP(DataRowView dataRowView)
		{
			AmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
		}

		public virtual void ReadSumKontr(DataRowView dataRowView)
		{
			SumKontr.S_Kwota = Storage.DbNumberToDecimal(dataRowView["SumKontr"]);
		}

		public virtual void ReadFKAmBil(DataRowView dataRowView)
		{
			FKAmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmBil"]);
		}

		public virtual void ReadFKAmPod(DataRowView dataRowView)
		{
			FKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmPod"]);
		}

		public virtual void ReadFKAmNKUP(DataRowView dataRowView)
		{
			FKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["FKAmNKUP"]);
		}

		public virtual void ReadPOMFKAmBil(DataRowView dataRowView)
		{
			POMFKAmBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["POMFKAmBil"]);
		}

		public virtual void ReadPOMFKAmPod(DataRowView dataRowView)
		{
			POMFKAmPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["POMFKAmPod"]);
		}

		public virtual void ReadPOMFKAmNKUP(DataRowView dataRowView)
		{
			POMFKAmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["POMFKAmNKUP"]);
		}

		public virtual void ReadSTAN(DataRowView dataRowView)
		{
			// STAN, AmBilMa, AmPodWn and AmNKUPWn are string columns stored locally, so these
			// readers use this class's setters and events instead of wrapper members.
			STAN = Storage.DbStringToString(dataRowView["STAN"]);
		}

		public virtual void ReadAmBilMa(DataRowView dataRowView)
		{
			AmBilMa = Storage.DbStringToString(dataRowView["AmBilMa"]);
		}

		public virtual void ReadAmPodWn(DataRowView dataRowView)
		{
			AmPodWn = Storage.DbStringToString(dataRowView["AmPodWn"]);
		}

		public virtual void ReadAmNKUPWn(DataRowView dataRowView)
		{
			AmNKUPWn = Storage.DbStringToString(dataRowView["AmNKUPWn"]);
		}

		public virtual void ReadGrZdAmBilMa(DataRowView dataRowView)
		{
			GrZdAmBilMa.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdAmBilMa"]);
		}

		public virtual void ReadSyZdAmBilMa(DataRowView dataRowView)
		{
			SyZdAmBilMa.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdAmBilMa"]);
		}

		public virtual void ReadGrZdAmPodWn(DataRowView dataRowView)
		{
			GrZdAmPodWn.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdAmPodWn"]);
		}

		public virtual void ReadSyZdAmPodWn(DataRowView dataRowView)
		{
			SyZdAmPodWn.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdAmPodWn"]);
		}

		public virtual void ReadGrZdAmNKUPWn(DataRowView dataRowView)
		{
			GrZdAmNKUPWn.Symb_GRZ = Storage.DbStringToString(dataRowView["GrZdAmNKUPWn"]);
		}

		public virtual void ReadSyZdAmNKUPWn(DataRowView dataRowView)
		{
			SyZdAmNKUPWn.SYMB_Zdarzenia = Storage.DbStringToString(dataRowView["SyZdAmNKUPWn"]);
		}

		public virtual void ReadRDAnalBil(DataRowView dataRowView)
		{
			RDAnalBil.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAnalBil"]);
		}

		public virtual void ReadRDAnalPod(DataRowView dataRowView)
		{
			RDAnalPod.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAnalPod"]);
		}

		public virtual void ReadRDAnalNKUP(DataRowView dataRowView)
		{
			RDAnalNKUP.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAnalNKUP"]);
		}

		public virtual void ReadLiczFK(DataRowView dataRowView)
		{
			// Goes through the LiczFK property, which compares the int directly, so reading the
			// same number twice leaves the dirty flag untouched.
			LiczFK = Storage.DbIntegerToInt(dataRowView["LiczFK"]);
		}

		public virtual void ReadNrDowFK(DataRowView dataRowView)
		{
			NrDowFK.Nr_dokumentu_1 = Storage.DbStringToString(dataRowView["NrDowFK"]);
		}

		public virtual void ReadKoment(DataRowView dataRowView)
		{
			Koment.Komentarz = Storage.DbStringToString(dataRowView["Koment"]);
		}

		/// <summary>
		/// The Prepare* methods turn a value into the object sent as a query parameter. For int
		/// columns the decimal is cast with truncation toward zero: 2024.9 becomes 2024 and -3.7
		/// becomes -3, and a value outside the int range throws OverflowException.
		/// </summary>
		public virtual object PrepareRok(decimal val)
		{
			return (int)val;
		}

		/// <summary>
		/// A null input stays null so the caller can pass it on unchanged. Any other value goes
		/// through Storage.NumberToDecimal and then through the decimal overload above, so an
		/// override of the decimal version also affects this one.
		/// </summary>
		public virtual object PrepareRok(object val)
		{
			if (val == null)
				return null;
			return PrepareRok(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Same truncating cast as PrepareRok; a month given as 12.5 becomes 12. No range check is
		/// made here.
		/// </summary>
		public virtual object PrepareMies(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareMies(object val)
		{
			if (val == null)
				return null;
			return PrepareMies(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// String columns are converted with Storage.StringToDbString, the same call Insert and
		/// Update use, so a prepared value matches what those methods would write.
		/// </summary>
		public virtual object PreparePrzedmiot(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// The cast to string throws InvalidCastException for anything that is not a string, for
		/// example a boxed int; only null gets special handling.
		/// </summary>
		public virtual object PreparePrzedmiot(object val)
		{
			if (val == null)
				return null;
			return PreparePrzedmiot((string)val);
		}

		public virtual object PrepareStrKonta(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareStrKonta(object val)
		{
			if (val == null)
				return null;
			return PrepareStrKonta((string)val);
		}

		public virtual object PrepareDodKlucz(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareDodKlucz(object val)
		{
			if (val == null)
				return null;
			return PrepareDodKlucz((string)val);
		}

		/// <summary>
		/// SyZak and SyStan are int columns and follow the same decimal-to-int truncation as Rok
		/// and Mies.
		/// </summary>
		public virtual object PrepareSyZak(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareSyZak(object val)
		{
			if (val == null)
				return null;
			return PrepareSyZak(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSyStan(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareSyStan(object val)
		{
			if (val == null)
				return null;
			return PrepareSyStan(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSySlow(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSySlow(object val)
		{
			if (val == null)
				return null;
			return PrepareSySlow((string)val);
		}

		public virtual object PrepareNrInw(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNrInw(object val)
		{
			if (val == null)
				return null;
			return PrepareNrInw((string)val);
		}

		/// <summary>
		/// Amounts keep full decimal precision here; nothing rounds them to the two places of the
		/// decimal(11,2) column, so any rounding happens on the database side.
		/// </summary>
		public virtual object PrepareAmBil(decimal val)
		{
			return val;
		}

		public virtual object PrepareAmBil(object val)
		{
			if (val == null)
				return null;
			// A non-null value is first normalized to decimal, so an int 5 and a string-free
			// double 5.0 both reach the decimal overload as 5 and come back boxed as decimal.
			return PrepareAmBil(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmPod(decimal val)
		{
			return val;
		}

		public virtual object PrepareAmPod(object val)
		{
			if (val == null)
				return null;
			return PrepareAmPod(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareAmNKUP(decimal val)
		{
			return val;
		}

		public virtual object PrepareAmNKUP(object val)
		{
			if (val == null)
				return null;
			return PrepareAmNKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareSumKontr(decimal val)
		{
			return val;
		}

		public virtual object PrepareSumKontr(object val)
		{
			if (val == null)
				return null;
			return PrepareSumKontr(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareFKAmBil(decimal val)
		{
			return val;
		}

		public virtual object PrepareFKAmBil(object val)
		{
			if (val == null)
				return null;
			return PrepareFKAmBil(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareFKAmPod(decimal val)
		{
			return val;
		}

		public virtual object PrepareFKAmPod(object val)
		{
			if (val == null)
				return null;
			return PrepareFKAmPod(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareFKAmNKUP(decimal val)
		{
			return val;
		}

		public virtual object PrepareFKAmNKUP(object val)
		{
			if (val == null)
				return null;
			return PrepareFKAmNKUP(Storage.NumberToDecimal(val));
		}

		public virtual object PreparePOMFKAmBil(decimal val)
		{
			return val;
		}

		public virtual object PreparePOMFKAmBil(object val)
		{
			if (val == null)
				return null;
			return PreparePOMFKAmBil(Storage.NumberToDecimal(val));
		}

		public virtual object PreparePOMFKAmPod(decimal val)
		{
			return val;
		}

		public virtual object PreparePOMFKAmPod(object val)
		{
			if (val == null)
				return null;
			return PreparePOMFKAmPod(Storage.NumberToDecimal(val));
		}

		public virtual object PreparePOMFKAmNKUP(decimal val)
		{
			return val;
		}

		public virtual object PreparePOMFKAmNKUP(object val)
		{
			if (val == null)
				return null;
			return PreparePOMFKAmNKUP(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// STAN is varchar(1) in the table; this method passes the string through StringToDbString
		/// without any length check of its own.
		/// </summary>
		public virtual object PrepareSTAN(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSTAN(object val)
		{
			if (val == null)
				return null;
			return PrepareSTAN((string)val);
		}

		public virtual object PrepareAmBilMa(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareAmBilMa(object val)
		{
			if (val == null)
				return null;
			return PrepareAmBilMa((string)val);
		}

		public virtual object PrepareAmPodWn(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareAmPodWn(object val)
		{
			if (val == null)
				return null;
			return PrepareAmPodWn((string)val);
		}

		public virtual object PrepareAmNKUPWn(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareAmNKUPWn(object val)
		{
			if (val == null)
				return null;
			return PrepareAmNKUPWn((string)val);
		}

		public virtual object PrepareGrZdAmBilMa(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareGrZdAmBilMa(object val)
		{
			if (val == null)
				return null;
			return PrepareGrZdAmBilMa((string)val);
		}

		public virtual object PrepareSyZdAmBilMa(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyZdAmBilMa(object val)
		{
			if (val == null)
				return null;
			return PrepareSyZdAmBilMa((string)val);
		}

		public virtual object PrepareGrZdAmPodWn(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareGrZdAmPodWn(object val)
		{
			if (val == null)
				return null;
			return PrepareGrZdAmPodWn((string)val);
		}

		public virtual object PrepareSyZdAmPodWn(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyZdAmPodWn(object val)
		{
			if (val == null)
				return null;
			return PrepareSyZdAmPodWn((string)val);
		}

		public virtual object PrepareGrZdAmNKUPWn(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareGrZdAmNKUPWn(object val)
		{
			if (val == null)
				return null;
			return PrepareGrZdAmNKUPWn((string)val);
		}

		public virtual object PrepareSyZdAmNKUPWn(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareSyZdAmNKUPWn(object val)
		{
			if (val == null)
				return null;
			return PrepareSyZdAmNKUPWn((string)val);
		}

		public virtual object PrepareRDAnalBil(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareRDAnalBil(object val)
		{
			if (val == null)
				return null;
			return PrepareRDAnalBil((string)val);
		}

		public virtual object PrepareRDAnalPod(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareRDAnalPod(object val)
		{
			if (val == null)
				return null;
			return PrepareRDAnalPod((string)val);
		}

		public virtual object PrepareRDAnalNKUP(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareRDAnalNKUP(object val)
		{
			if (val == null)
				return null;
			return PrepareRDAnalNKUP((string)val);
		}

		/// <summary>
		/// LiczFK is truncated to int the same way as the other int columns: 7.99 becomes 7.
		/// </summary>
		public virtual object PrepareLiczFK(decimal val)
		{
			return (int)val;
		}

		public virtual object PrepareLiczFK(object val)
		{
			if (val == null)
				return null;
			// Null stays null, so a caller can tell a missing counter apart from 0.
			return PrepareLiczFK(Storage.NumberToDecimal(val));
		}

		public virtual object PrepareNrDowFK(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareNrDowFK(object val)
		{
			if (val == null)
				return null;
			return PrepareNrDowFK((string)val);
		}

		/// <summary>
		/// Koment is the last column in GetStructure order, and its Prepare pair closes the same
		/// string pattern used by every varchar column.
		/// </summary>
		public virtual object PrepareKoment(string val)
		{
			return Storage.StringToDbString(val);
		}

		public virtual object PrepareKoment(object val)
		{
			if (val == null)
				return null;
			return PrepareKoment((string)val);
		}

		/// <summary>
		/// Each Register* call passes, in order, the column name, the group label, the CLR type, a
		/// getter, a setter through the property (which sets the dirty flag), a setter of the raw
		/// field (which does not), and a dirty-flag query. The casts unbox, so the value must be
		/// boxed as exactly int here; a boxed long or decimal throws InvalidCastException.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			reflect.Register("Rok", "PK OdpisWart", typeof(int), delegate() { return Rok.Rok; }, delegate(object val) { Rok.Rok = (int)val; }, delegate(object val) { Rok.field_Rok = (int)val; }, delegate() { return Rok.isDirty_Rok; });
		}

		public virtual void RegisterMies(FieldStack reflect)
		{
			reflect.Register("Mies", "PK OdpisWart", typeof(int), delegate() { return Mies.Miesiac; }, delegate(object val) { Mies.Miesiac = (int)val; }, delegate(object val) { Mies.field_Miesiac = (int)val; }, delegate() { return Mies.isDirty_Miesiac; });
		}

		public virtual void RegisterPrzedmiot(FieldStack reflect)
		{
			// The property setter normalizes with format_Przedmiot and raises
			// eventUpdate_Przedmiot, while the raw delegate stores the string exactly as given.
			reflect.Register("Przedmiot", "PK OdpisWart", typeof(string), delegate() {return Przedmiot; }, delegate (object val) { Przedmiot = (string)val; }, delegate (object val) { field_Przedmiot = (string)val; }, delegate () { return isDirty_Przedmiot; });
		}

		public virtual void RegisterStrKonta(FieldStack reflect)
		{
			reflect.Register("StrKonta", "PK OdpisWart", typeof(string), delegate() { return StrKonta.Strona_Ksiegowa; }, delegate(object val) { StrKonta.Strona_Ksiegowa = (string)val; }, delegate(object val) { StrKonta.field_Strona_Ksiegowa = (string)val; }, delegate() { return StrKonta.isDirty_Strona_Ksiegowa; });
		}

		public virtual void RegisterDodKlucz(FieldStack reflect)
		{
			reflect.Register("DodKlucz", "PK OdpisWart", typeof(string), delegate() {return DodKlucz; }, delegate (object val) {DodKlucz = (string)val; }, delegate (object val) {field_DodKlucz = (string)val; }, delegate () {return isDirty_DodKlucz; });
		}

		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register("SyZak", "PK OdpisWart", typeof(int), delegate() { return SyZak.SY_zakladu_Z; }, delegate(object val) { SyZak.SY_zakladu_Z = (int)val; }, delegate(object val) { SyZak.field_SY_zakladu_Z = (int)val; }, delegate() { return SyZak.isDirty_SY_zakladu_Z; });
		}

		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register("SyStan", "PK OdpisWart", typeof(int), delegate() { return SyStan.Konto_anal_; }, delegate(object val) { SyStan.Konto_anal_ = (int)val; }, delegate(object val) { SyStan.field_Konto_anal_ = (int)val; }, delegate() { return SyStan.isDirty_Konto_anal_; });
		}

		public virtual void RegisterSySlow(FieldStack reflect)
		{
			reflect.Register("SySlow", "PK OdpisWart", typeof(string), delegate() { return SySlow.SySlownik; }, delegate(object val) { SySlow.SySlownik = (string)val; }, delegate(object val) { SySlow.field_SySlownik = (string)val; }, delegate() { return SySlow.isDirty_SySlownik; });
		}

		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "PK OdpisWart", typeof(string), delegate() { return NrInw.S_Indeks; }, delegate(object val) { NrInw.S_Indeks = (string)val; }, delegate(object val) { NrInw.field_S_Indeks = (string)val; }, delegate() { return NrInw.isDirty_S_Indeks; });
		}

		public virtual void RegisterAmBil(FieldStack reflect)
		{
			// Decimal columns unbox to decimal, so a caller passing a boxed double or int gets
			// InvalidCastException; use PrepareAmBil first to normalize such values.
			reflect.Register("AmBil", "PK OdpisWart", typeof(decimal), delegate() { return AmBil.S_Kwota; }, delegate(object val) { AmBil.S_Kwota = (decimal)val; }, delegate(object val) { AmBil.field_S_Kwota = (decimal)val; }, delegate() { return AmBil.isDirty_S_Kwota; });
		}

		public virtual void RegisterAmPod(FieldStack reflect)
		{
			reflect.Register("AmPod", "PK OdpisWart", typeof(decimal), delegate() { return AmPod.S_Kwota; }, delegate(object val) { AmPod.S_Kwota = (decimal)val; }, delegate(object val) { AmPod.field_S_Kwota = (decimal)val; }, delegate() { return AmPod.isDirty_S_Kwota; });
		}

		public virtual void RegisterAmNKUP(FieldStack reflect)
		{
			reflect.Register("AmNKUP", "PK OdpisWart", typeof(decimal), delegate() { return AmNKUP.S_Kwota; }, delegate(object val) { AmNKUP.S_Kwota = (decimal)val; }, delegate(object val) { AmNKUP.field_S_Kwota = (decimal)val; }, delegate() { return AmNKUP.isDirty_S_Kwota; });
		}

		public virtual void RegisterSumKontr(FieldStack reflect)
		{
			reflect.Register("SumKontr", "PK OdpisWart", typeof(decimal), delegate() { return SumKontr.S_Kwota; }, delegate(object val) { SumKontr.S_Kwota = (decimal)val; }, delegate(object val) { SumKontr.field_S_Kwota = (decimal)val; }, delegate() { return SumKontr.isDirty_S_Kwota; });
		}

		public virtual void RegisterFKAmBil(FieldStack reflect)
		{
			reflect.Register("FKAmBil", "PK OdpisWart", typeof(decimal), delegate() { return FKAmBil.S_Kwota; }, delegate(object val) { FKAmBil.S_Kwota = (decimal)val; }, delegate(object val) { FKAmBil.field_S_Kwota = (decimal)val; }, delegate() { return FKAmBil.isDirty_S_Kwota; });
		}

		public virtual void RegisterFKAmPod(FieldStack reflect)
		{
			reflect.Register("FKAmPod", "PK OdpisWart", typeof(decimal), delegate() { return FKAmPod.S_Kwota; }, delegate(object val) { FKAmPod.S_Kwota = (decimal)val; }, delegate(object val) { FKAmPod.field_S_Kwota = (decimal)val; }, delegate() { return FKAmPod.isDirty_S_Kwota; });
		}

		public virtual void RegisterFKAmNKUP(FieldStack reflect)
		{
			reflect.Register("FKAmNKUP", "PK OdpisWart", typeof(decimal), delegate() { return FKAmNKUP.S_Kwota; }, delegate(object val) { FKAmNKUP.S_Kwota = (decimal)val; }, delegate(object val) { FKAmNKUP.field_S_Kwota = (decimal)val; }, delegate() { return FKAmNKUP.isDirty_S_Kwota; });
		}

		public virtual void RegisterPOMFKAmBil(FieldStack reflect)
		{
			reflect.Register("POMFKAmBil", "PK OdpisWart", typeof(decimal), delegate() { return POMFKAmBil.S_Kwota; }, delegate(object val) { POMFKAmBil.S_Kwota = (decimal)val; }, delegate(object val) { POMFKAmBil.field_S_Kwota = (decimal)val; }, delegate() { return POMFKAmBil.isDirty_S_Kwota; });
		}

		public virtual void RegisterPOMFKAmPod(FieldStack reflect)
		{
			reflect.Register("POMFKAmPod", "PK OdpisWart", typeof(decimal), delegate() { return POMFKAmPod.S_Kwota; }, delegate(object val) { POMFKAmPod.S_Kwota = (decimal)val; }, delegate(object val) { POMFKAmPod.field_S_Kwota = (decimal)val; }, delegate() { return POMFKAmPod.isDirty_S_Kwota; });
		}

		public virtual void RegisterPOMFKAmNKUP(FieldStack reflect)
		{
			reflect.Register("POMFKAmNKUP", "PK OdpisWart", typeof(decimal), delegate() { return POMFKAmNKUP.S_Kwota; }, delegate(object val) { POMFKAmNKUP.S_Kwota = (decimal)val; }, delegate(object val) { POMFKAmNKUP.field_S_Kwota = (decimal)val; }, delegate() { return POMFKAmNKUP.isDirty_S_Kwota; });
		}

		public virtual void RegisterSTAN(FieldStack reflect)
		{
			// STAN is registered against this class's own members, so its dirty query reads
			// isDirty_STAN and not a wrapper flag.
			reflect.Register("STAN", "PK OdpisWart", typeof(string), delegate() {return STAN; }, delegate (object val) {STAN = (string)val; }, delegate (object val) {field_STAN = (string)val; }, delegate () {return isDirty_STAN; });
		}

		public virtual void RegisterAmBilMa(FieldStack reflect)
		{
			reflect.Register("AmBilMa", "PK OdpisWart", typeof(string), delegate() {return AmBilMa; }, delegate (object val) {AmBilMa = (string)val; }, delegate (object val) {field_AmBilMa = (string)val; }, delegate () {return isDirty_AmBilMa; });
		}

		public virtual void RegisterAmPodWn(FieldStack reflect)
		{
			reflect.Register("AmPodWn", "PK OdpisWart", typeof(string), delegate() {return AmPodWn; }, delegate (object val) {AmPodWn = (string)val; }, delegate (object val) {field_AmPodWn = (string)val; }, delegate () {return isDirty_AmPodWn; });
		}

		public virtual void RegisterAmNKUPWn(FieldStack reflect)
		{
			reflect.Register("AmNKUPWn", "PK OdpisWart", typeof(string), delegate() {return AmNKUPWn; }, delegate (object val) {AmNKUPWn = (string)val; }, delegate (object val) {field_AmNKUPWn = (string)val; }, delegate () {return isDirty_AmNKUPWn; });
		}

		public virtual void RegisterGrZdAmBilMa(FieldStack reflect)
		{
			reflect.Register("GrZdAmBilMa", "PK OdpisWart", typeof(string), delegate() { return GrZdAmBilMa.Symb_GRZ; }, delegate(object val) { GrZdAmBilMa.Symb_GRZ = (string)val; }, delegate(object val) { GrZdAmBilMa.field_Symb_GRZ = (string)val; }, delegate() { return GrZdAmBilMa.isDirty_Symb_GRZ; });
		}

		public virtual void RegisterSyZdAmBilMa(FieldStack reflect)
		{
			reflect.Register("SyZdAmBilMa", "PK OdpisWart", typeof(string), delegate() { return SyZdAmBilMa.SYMB_Zdarzenia; }, delegate(object val) { SyZdAmBilMa.SYMB_Zdarzenia = (string)val; }, delegate(object val) { SyZdAmBilMa.field_SYMB_Zdarzenia = (string)val; }, delegate() { return SyZdAmBilMa.isDirty_SYMB_Zdarzenia; });
		}

		public virtual void RegisterGrZdAmPodWn(FieldStack reflect)
		{
			reflect.Register("GrZdAmPodWn", "PK OdpisWart", typeof(string), delegate() { return GrZdAmPodWn.Symb_GRZ; }, delegate(object val) { GrZdAmPodWn.Symb_GRZ = (string)val; }, delegate(object val) { GrZdAmPodWn.field_Symb_GRZ = (string)val; }, delegate() { return GrZdAmPodWn.isDirty_Symb_GRZ; });
		}

		public virtual void RegisterSyZdAmPodWn(FieldStack reflect)
		{
			reflect.Register("SyZdAmPodWn", "PK OdpisWart", typeof(string), delegate() { return SyZdAmPodWn.SYMB_Zdarzenia; }, delegate(object val) { SyZdAmPodWn.SYMB_Zdarzenia = (string)val; }, delegate(object val) { SyZdAmPodWn.field_SYMB_Zdarzenia = (string)val; }, delegate() { return SyZdAmPodWn.isDirty_SYMB_Zdarzenia; });
		}

		public virtual void RegisterGrZdAmNKUPWn(FieldStack reflect)
		{
			reflect.Register("GrZdAmNKUPWn", "PK OdpisWart", typeof(string), delegate() { return GrZdAmNKUPWn.Symb_GRZ; }, delegate(object val) { GrZdAmNKUPWn.Symb_GRZ = (string)val; }, delegate(object val) { GrZdAmNKUPWn.field_Symb_GRZ = (string)val; }, delegate() { return GrZdAmNKUPWn.isDirty_Symb_GRZ; });
		}

		public virtual void RegisterSyZdAmNKUPWn(FieldStack reflect)
		{
			reflect.Register("SyZdAmNKUPWn", "PK OdpisWart", typeof(string), delegate() { return SyZdAmNKUPWn.SYMB_Zdarzenia; }, delegate(object val) { SyZdAmNKUPWn.SYMB_Zdarzenia = (string)val; }, delegate(object val) { SyZdAmNKUPWn.field_SYMB_Zdarzenia = (string)val; }, delegate() { return SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia; });
		}

		public virtual void RegisterRDAnalBil(FieldStack reflect)
		{
			reflect.Register("RDAnalBil", "PK OdpisWart", typeof(string), delegate() { return RDAnalBil.RD_analityk_P; }, delegate(object val) { RDAnalBil.RD_analityk_P = (string)val; }, delegate(object val) { RDAnalBil.field_RD_analityk_P = (string)val; }, delegate() { return RDAnalBil.isDirty_RD_analityk_P; });
		}

		public virtual void RegisterRDAnalPod(FieldStack reflect)
		{
			reflect.Register("RDAnalPod", "PK OdpisWart", typeof(string), delegate() { return RDAnalPod.RD_analityk_P; }, delegate(object val) { RDAnalPod.RD_analityk_P = (string)val; }, delegate(object val) { RDAnalPod.field_RD_analityk_P = (string)val; }, delegate() { return RDAnalPod.isDirty_RD_analityk_P; });
		}

		public virtual void RegisterRDAnalNKUP(FieldStack reflect)
		{
			reflect.Register("RDAnalNKUP", "PK OdpisWart", typeof(string), delegate() { return RDAnalNKUP.RD_analityk_P; }, delegate(object val) { RDAnalNKUP.RD_analityk_P = (string)val; }, delegate(object val) { RDAnalNKUP.field_RD_analityk_P = (string)val; }, delegate() { return RDAnalNKUP.isDirty_RD_analityk_P; });
		}

		public virtual void RegisterLiczFK(FieldStack reflect)
		{
			// The getter returns the int property, not LiczFK_String, so the FieldStack sees a
			// number while the format "##" is applied only through the string property.
			reflect.Register("LiczFK", "PK OdpisWart", typeof(int), delegate() {return LiczFK; }, delegate (object val) {LiczFK = (int)val; }, delegate (object val) {field_LiczFK = (int)val; }, delegate () {return isDirty_LiczFK; });
		}

		public virtual void RegisterNrDowFK(FieldStack reflect)
		{
			reflect.Register("NrDowFK", "PK OdpisWart", typeof(string), delegate() { return NrDowFK.Nr_dokumentu_1; }, delegate(object val) { NrDowFK.Nr_dokumentu_1 = (string)val; }, delegate(object val) { NrDowFK.field_Nr_dokumentu_1 = (string)val; }, delegate() { return NrDowFK.isDirty_Nr_dokumentu_1; });
		}

		public virtual void RegisterKoment(FieldStack reflect)
		{
			// Koment registers against DataKomentarz members; as with every string column, the raw
			// setter skips the wrapper's own setter.
			reflect.Register("Koment", "PK OdpisWart", typeof(string), delegate() { return Koment.Komentarz; }, delegate(object val) { Koment.Komentarz = (string)val; }, delegate(object val) { Koment.field_Komentarz = (string)val; }, delegate() { return Koment.isDirty_Komentarz; });
		}

		/// <summary>
		/// Wrapper objects are created once per instance and exposed through read-only properties,
		/// so callers change their members but can never swap the object; IsDirty and ResetDirty
		/// depend on that.
		/// </summary>
		private DataRok data_Rok = new DataRok();
		public virtual DataRok Rok { get { return data_Rok; } }
		private DataMiesiac data_Mies = new DataMiesiac();
		public virtual DataMiesiac Mies { get { return data_Mies; } }
		/// <summary>
		/// Raised with a null EventArgs after each real change of Przedmiot; a subscriber must not
		/// read the args.
		/// </summary>
		public event EventHandler eventUpdate_Przedmiot;
		public virtual string FormatPrzedmiot { get { return format_Przedmiot; } }
		/// <summary>
		/// The first key column. Changing it marks it dirty, and Update then writes the new value
		/// while still locating the row by identityPrzedmiot.
		/// </summary>
		public virtual string Przedmiot
		{
			get {
                return field_Przedmiot;
            }
			set {
                // The incoming value is normalized before the comparison, so setting a string that
                // differs only in ways ZeroStr evens out leaves the flag and event untouched.
                if (field_Przedmiot != Language.ZeroStr(value, format_Przedmiot))
                {
                    field_Przedmiot = Language.ZeroStr(value, format_Przedmiot);
                    isDirty_Przedmiot = true;
                    // The event fires after the field and flag are set, so a handler reading
                    // Przedmiot or IsDirty sees the new state.
                    if (eventUpdate_Przedmiot != null) { eventUpdate_Przedmiot(this, null); }
                }
            }
		}
		private DataStrona_Ksiegowa data_StrKonta = new DataStrona_Ksiegowa();
		public virtual DataStrona_Ksiegowa StrKonta { get { return data_StrKonta; } }
		public event EventHandler eventUpdate_DodKlucz;
		public virtual string FormatDodKlucz { get { return format_DodKlucz; } }
		/// <summary>
		/// Same change-only pattern as Przedmiot. As DodKlucz belongs to the key, a change here is
		/// sent by Update and then copied into identityDodKlucz.
		/// </summary>
		public virtual string DodKlucz
		{
			get {
                return field_DodKlucz;
            }
			set {
                if (field_DodKlucz != Language.ZeroStr(value, format_DodKlucz))
                {
                    field_DodKlucz = Language.ZeroStr(value, format_DodKlucz);
                    isDirty_DodKlucz = true;
                    if (eventUpdate_DodKlucz != null) { eventUpdate_DodKlucz(this, null); }
                }
            }
		}
		private DataSY_zakladu_Z data_SyZak = new DataSY_zakladu_Z();
		public virtual DataSY_zakladu_Z SyZak { get { return data_SyZak; } }
		private DataKonto_anal_ data_SyStan = new DataKonto_anal_();
		public virtual DataKonto_anal_ SyStan { get { return data_SyStan; } }
		private DataSySlownik data_SySlow = new DataSySlownik();
		public virtual DataSySlownik SySlow { get { return data_SySlow; } }
		private DataS_Indeks data_NrInw = new DataS_Indeks();
		public virtual DataS_Indeks NrInw { get { return data_NrInw; } }
		/// <summary>
		/// Ten separate DataS_Kwota instances: AmBil, AmPod, AmNKUP, SumKontr and the FK and POMFK
		/// groups of three. Each has its own isDirty_S_Kwota, so Update can send any subset of
		/// them.
		/// </summary>
		private DataS_Kwota data_AmBil = new DataS_Kwota();
		public virtual DataS_Kwota AmBil { get { return data_AmBil; } }
		private DataS_Kwota data_AmPod = new DataS_Kwota();
		public virtual DataS_Kwota AmPod { get { return data_AmPod; } }
		private DataS_Kwota data_AmNKUP = new DataS_Kwota();
		public virtual DataS_Kwota AmNKUP { get { return data_AmNKUP; } }
		private DataS_Kwota data_SumKontr = new DataS_Kwota();
		public virtual DataS_Kwota SumKontr { get { return data_SumKontr; } }
		private DataS_Kwota data_FKAmBil = new DataS_Kwota();
		public virtual DataS_Kwota FKAmBil { get { return data_FKAmBil; } }
		private DataS_Kwota data_FKAmPod = new DataS_Kwota();
		public virtual DataS_Kwota FKAmPod { get { return data_FKAmPod; } }
		private DataS_Kwota data_FKAmNKUP = new DataS_Kwota();
		public virtual DataS_Kwota FKAmNKUP { get { return data_FKAmNKUP; } }
		private DataS_Kwota data_POMFKAmBil = new DataS_Kwota();
		public virtual DataS_Kwota POMFKAmBil { get { return data_POMFKAmBil; } }
		private DataS_Kwota data_POMFKAmPod = new DataS_Kwota();
		public virtual DataS_Kwota POMFKAmPod { get { return data_POMFKAmPod; } }
		private DataS_Kwota data_POMFKAmNKUP = new DataS_Kwota();
		public virtual DataS_Kwota POMFKAmNKUP { get { return data_POMFKAmNKUP; } }
		public event EventHandler eventUpdate_STAN;
		public virtual string FormatSTAN { get { return format_STAN; } }
		/// <summary>
		/// A single-character column normalized with format_STAN; like the other local string
		/// properties it marks itself dirty and raises eventUpdate_STAN only on a real change.
		/// </summary>
		public virtual string STAN
		{
			get {
                return field_STAN;
            }
			set {
                if (field_STAN != Language.ZeroStr(value, format_STAN))
                {
                    field_STAN = Language.ZeroStr(value, format_STAN);
                    isDirty_STAN = true;
                    if (eventUpdate_STAN != null) { eventUpdate_STAN(this, null); }
                }
            }
		}
		public event EventHandler eventUpdate_AmBilMa;
		public virtual string FormatAmBilMa { get { return format_AmBilMa; } }
		/// <summary>
		/// Leading column of sort key 2. Changes are flagged the same way as every other local
		/// string.
		/// </summary>
		public virtual string AmBilMa
		{
			get {
                return field_AmBilMa;
            }
			set {
                if (field_AmBilMa != Language.ZeroStr(value, format_AmBilMa))
                {
                    field_AmBilMa = Language.ZeroStr(value, format_AmBilMa);
                    isDirty_AmBilMa = true;
                    if (eventUpdate_AmBilMa != null) { eventUpdate_AmBilMa(this, null); }
                }
            }
		}
		public event EventHandler eventUpdate_AmPodWn;
		public virtual string FormatAmPodWn { get { return format_AmPodWn; } }
		public virtual string AmPodWn
		{
			get {
                return field_AmPodWn;
            }
			set {
                if (field_AmPodWn != Language.ZeroStr(value, format_AmPodWn))
                {
                    field_AmPodWn = Language.ZeroStr(value, format_AmPodWn);
                    isDirty_AmPodWn = true;
                    if (eventUpdate_AmPodWn != null) { eventUpdate_AmPodWn(this, null); }
                }
            }
		}
		public event EventHandler eventUpdate_AmNKUPWn;
		public virtual string FormatAmNKUPWn { get { return format_AmNKUPWn; } }
		public virtual string AmNKUPWn
		{
			get {
                return field_AmNKUPWn;
            }
			set {
                if (field_AmNKUPWn != Language.ZeroStr(value, format_AmNKUPWn))
                {
                    field_AmNKUPWn = Language.ZeroStr(value, format_AmNKUPWn);
                    isDirty_AmNKUPWn = true;
                    if (eventUpdate_AmNKUPWn != null) { eventUpdate_AmNKUPWn(this, null); }
                }
            }
		}
		/// <summary>
		/// Three Symb_GRZ and three SYMB_Zdarzenia wrappers, one pair per sort key 2 to 4, so each
		/// pair's flags are tracked independently.
		/// </summary>
		private DataSymb_GRZ data_GrZdAmBilMa = new DataSymb_GRZ();
		public virtual DataSymb_GRZ GrZdAmBilMa { get { return data_GrZdAmBilMa; } }
		private DataSYMB_Zdarzenia data_SyZdAmBilMa = new DataSYMB_Zdarzenia();
		public virtual DataSYMB_Zdarzenia SyZdAmBilMa { get { return data_SyZdAmBilMa; } }
		private DataSymb_GRZ data_GrZdAmPodWn = new DataSymb_GRZ();
		public virtual DataSymb_GRZ GrZdAmPodWn { get { return data_GrZdAmPodWn; } }
		private DataSYMB_Zdarzenia data_SyZdAmPodWn = new DataSYMB_Zdarzenia();
		public virtual DataSYMB_Zdarzenia SyZdAmPodWn { get { return data_SyZdAmPodWn; } }
		private DataSymb_GRZ data_GrZdAmNKUPWn = new DataSymb_GRZ();
		public virtual DataSymb_GRZ GrZdAmNKUPWn { get { return data_GrZdAmNKUPWn; } }
		private DataSYMB_Zdarzenia data_SyZdAmNKUPWn = new DataSYMB_Zdarzenia();
		public virtual DataSYMB_Zdarzenia SyZdAmNKUPWn { get { return data_SyZdAmNKUPWn; } }
		private DataRD_analityk_P data_RDAnalBil = new DataRD_analityk_P();
		public virtual DataRD_analityk_P RDAnalBil { get { return data_RDAnalBil; } }
		private DataRD_analityk_P data_RDAnalPod = new DataRD_analityk_P();
		public virtual DataRD_analityk_P RDAnalPod { get { return data_RDAnalPod; } }
		private DataRD_analityk_P data_RDAnalNKUP = new DataRD_analityk_P();
		public virtual DataRD_analityk_P RDAnalNKUP { get { return data_RDAnalNKUP; } }
		public event EventHandler eventUpdate_LiczFK;
		public virtual string FormatLiczFK { get { return format_LiczFK; } }
		/// <summary>
		/// The comparison is on the raw int with no normalization, so setting 3 when it is already
		/// 3 changes nothing and fires no event.
		/// </summary>
		public virtual int LiczFK
		{
			get {
                return field_LiczFK;
            }
			set {
                if (field_LiczFK != value)
                {
                    field_LiczFK = value;
                    isDirty_LiczFK = true;
                    if (eventUpdate_LiczFK != null) { eventUpdate_LiczFK(this, null); }
                }
            }
		}
		/// <summary>
		/// Reads format the counter through "##"; writes parse the text with Language.ValInt and
		/// pass the result through the LiczFK setter, so a parsed value equal to the current one
		/// does not mark it dirty.
		/// </summary>
		public virtual string LiczFK_String { get {return Language.Str(LiczFK, format_LiczFK); } set {LiczFK = Language.ValInt(value, format_LiczFK, null, 0); } }
		private DataNr_dokumentu_1 data_NrDowFK = new DataNr_dokumentu_1();
		public virtual DataNr_dokumentu_1 NrDowFK { get { return data_NrDowFK; } }
		private DataKomentarz data_Koment = new DataKomentarz();
		public virtual DataKomentarz Koment { get { return data_Koment; } }

		#region ISqlTable

		/// <summary>
		/// Every DataEngine built here names this database; CreateTable also compares it with the
		/// literal INFRA_ROB.
		/// </summary>
		private static string databaseName = "AmorSQL";
		private static string origSourceName = "AMPKOdpisWart";
		/// <summary>
		/// Static, so one list serves all instances in the process; SetSource and ResetSource must
		/// be paired on every path.
		/// </summary>
		private static List<string> tempSourceName = new List<string>();

		/// <summary>
		/// The source name is shared by every instance, because tempSourceName is static. While the
		/// list has entries, the last one added wins over the table's own name.
		/// </summary>
		private string SourceName
		{
			get
			{
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];
                return origSourceName;
			}
		}

		private string SQLSafeSourceName
		{
			get { return DataEngine.MakeSafeName(SourceName); }
		}

		/// <summary>
		/// Returns the table's own name even while SetSource has redirected queries elsewhere, so
		/// callers that need the name actually in use must not rely on it.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}

		public virtual string GetDatabase()
		{
			return databaseName;
		}

		/// <summary>
		/// Lists the 35 columns in the same order and with the same SQL types as CreateTable and
		/// Insert; the first five form key 1 and the primary key.
		/// </summary>
		public virtual List<SqlColumn> GetStructure()
		{
			List<SqlColumn> retval = new List<SqlColumn>();

			retval.Add(new SqlColumn("Rok","int not null","Rok"));
			retval.Add(new SqlColumn("Mies","int not null","Mies"));
			retval.Add(new SqlColumn("Przedmiot","char(1) not null","Przedmiot"));
			retval.Add(new SqlColumn("StrKonta","char(1) not null","StrKonta"));
			retval.Add(new SqlColumn("DodKlucz","varchar(90) not null","DodKlucz"));
			retval.Add(new SqlColumn("SyZak","int not null","SyZak"));
			retval.Add(new SqlColumn("SyStan","int not null","SyStan"));
			retval.Add(new SqlColumn("SySlow","varchar(6) not null","SySlow"));
			retval.Add(new SqlColumn("NrInw","varchar(10) not null","NrInw"));
			retval.Add(new SqlColumn("AmBil","decimal(11,2) not null","AmBil"));
			retval.Add(new SqlColumn("AmPod","decimal(11,2) not null","AmPod"));
			retval.Add(new SqlColumn("AmNKUP","decimal(11,2) not null","AmNKUP"));
			retval.Add(new SqlColumn("SumKontr","decimal(11,2) not null","SumKontr"));
			retval.Add(new SqlColumn("FKAmBil","decimal(11,2) not null","FKAmBil"));
			retval.Add(new SqlColumn("FKAmPod","decimal(11,2) not null","FKAmPod"));
			retval.Add(new SqlColumn("FKAmNKUP","decimal(11,2) not null","FKAmNKUP"));
			retval.Add(new SqlColumn("POMFKAmBil","decimal(11,2) not null","POMFKAmBil"));
			retval.Add(new SqlColumn("POMFKAmPod","decimal(11,2) not null","POMFKAmPod"));
			retval.Add(new SqlColumn("POMFKAmNKUP","decimal(11,2) not null","POMFKAmNKUP"));
			retval.Add(new SqlColumn("STAN","varchar(1) not null","STAN"));
			retval.Add(new SqlColumn("AmBilMa","varchar(50) not null","AmBilMa"));
			retval.Add(new SqlColumn("AmPodWn","varchar(50) not null","AmPodWn"));
			retval.Add(new SqlColumn("AmNKUPWn","varchar(50) not null","AmNKUPWn"));
			retval.Add(new SqlColumn("GrZdAmBilMa","varchar(3) not null","GrZdAmBilMa"));
			retval.Add(new SqlColumn("SyZdAmBilMa","varchar(15) not null","SyZdAmBilMa"));
			retval.Add(new SqlColumn("GrZdAmPodWn","varchar(3) not null","GrZdAmPodWn"));
			retval.Add(new SqlColumn("SyZdAmPodWn","varchar(15) not null","SyZdAmPodWn"));
			retval.Add(new SqlColumn("GrZdAmNKUPWn","varchar(3) not null","GrZdAmNKUPWn"));
			retval.Add(new SqlColumn("SyZdAmNKUPWn","varchar(15) not null","SyZdAmNKUPWn"));
			retval.Add(new SqlColumn("RDAnalBil","char(1) not null","RDAnalBil"));
			retval.Add(new SqlColumn("RDAnalPod","char(1) not null","RDAnalPod"));
			retval.Add(new SqlColumn("RDAnalNKUP","char(1) not null","RDAnalNKUP"));
			retval.Add(new SqlColumn("LiczFK","int not null","LiczFK"));
			retval.Add(new SqlColumn("NrDowFK","varchar(15) not null","NrDowFK"));
			retval.Add(new SqlColumn("Koment","varchar(70) not null","Koment"));

			return retval;
		}

		/// <summary>
		/// Returns true when at least one of the 35 flags is set. Write does not consult it, so an
		/// object with no changes still runs Insert when the key is unset.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool retval = false;

			retval = retval || Rok.isDirty_Rok;
			retval = retval || Mies.isDirty_Miesiac;
			retval = retval || isDirty_Przedmiot;
			retval = retval || StrKonta.isDirty_Strona_Ksiegowa;
			retval = retval || isDirty_DodKlucz;
			retval = retval || SyZak.isDirty_SY_zakladu_Z;
			retval = retval || SyStan.isDirty_Konto_anal_;
			retval = retval || SySlow.isDirty_SySlownik;
			retval = retval || NrInw.isDirty_S_Indeks;
			retval = retval || AmBil.isDirty_S_Kwota;
			retval = retval || AmPod.isDirty_S_Kwota;
			retval = retval || AmNKUP.isDirty_S_Kwota;
			retval = retval || SumKontr.isDirty_S_Kwota;
			retval = retval || FKAmBil.isDirty_S_Kwota;
			retval = retval || FKAmPod.isDirty_S_Kwota;
			retval = retval || FKAmNKUP.isDirty_S_Kwota;
			retval = retval || POMFKAmBil.isDirty_S_Kwota;
			retval = retval || POMFKAmPod.isDirty_S_Kwota;
			retval = retval || POMFKAmNKUP.isDirty_S_Kwota;
			retval = retval || isDirty_STAN;
			retval = retval || isDirty_AmBilMa;
			retval = retval || isDirty_AmPodWn;
			retval = retval || isDirty_AmNKUPWn;
			retval = retval || GrZdAmBilMa.isDirty_Symb_GRZ;
			retval = retval || SyZdAmBilMa.isDirty_SYMB_Zdarzenia;
			retval = retval || GrZdAmPodWn.isDirty_Symb_GRZ;
			retval = retval || SyZdAmPodWn.isDirty_SYMB_Zdarzenia;
			retval = retval || GrZdAmNKUPWn.isDirty_Symb_GRZ;
			retval = retval || SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia;
			retval = retval || RDAnalBil.isDirty_RD_analityk_P;
			retval = retval || RDAnalPod.isDirty_RD_analityk_P;
			retval = retval || RDAnalNKUP.isDirty_RD_analityk_P;
			retval = retval || isDirty_LiczFK;
			retval = retval || NrDowFK.isDirty_Nr_dokumentu_1;
			retval = retval || Koment.isDirty_Komentarz;

			return retval;
		}

		/// <summary>
		/// Clears all 35 flags without touching values or the key. Insert and Update do not call
		/// it, so a caller that wants the next Update to send nothing must clear the flags after a
		/// write.
		/// </summary>
		public virtual void ResetDirty()
		{
			Rok.isDirty_Rok = false;
			Mies.isDirty_Miesiac = false;
			isDirty_Przedmiot = false;
			StrKonta.isDirty_Strona_Ksiegowa = false;
			isDirty_DodKlucz = false;
			SyZak.isDirty_SY_zakladu_Z = false;
			SyStan.isDirty_Konto_anal_ = false;
			SySlow.isDirty_SySlownik = false;
			NrInw.isDirty_S_Indeks = false;
			AmBil.isDirty_S_Kwota = false;
			AmPod.isDirty_S_Kwota = false;
			AmNKUP.isDirty_S_Kwota = false;
			SumKontr.isDirty_S_Kwota = false;
			FKAmBil.isDirty_S_Kwota = false;
			FKAmPod.isDirty_S_Kwota = false;
			FKAmNKUP.isDirty_S_Kwota = false;
			POMFKAmBil.isDirty_S_Kwota = false;
			POMFKAmPod.isDirty_S_Kwota = false;
			POMFKAmNKUP.isDirty_S_Kwota = false;
			isDirty_STAN = false;
			isDirty_AmBilMa = false;
			isDirty_AmPodWn = false;
			isDirty_AmNKUPWn = false;
			GrZdAmBilMa.isDirty_Symb_GRZ = false;
			SyZdAmBilMa.isDirty_SYMB_Zdarzenia = false;
			GrZdAmPodWn.isDirty_Symb_GRZ = false;
			SyZdAmPodWn.isDirty_SYMB_Zdarzenia = false;
			GrZdAmNKUPWn.isDirty_Symb_GRZ = false;
			SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia = false;
			RDAnalBil.isDirty_RD_analityk_P = false;
			RDAnalPod.isDirty_RD_analityk_P = false;
			RDAnalNKUP.isDirty_RD_analityk_P = false;
			isDirty_LiczFK = false;
			NrDowFK.isDirty_Nr_dokumentu_1 = false;
			Koment.isDirty_Komentarz = false;
		}

		/// <summary>
		/// Pushes a table name that SourceName then returns for every instance. Example:
		/// SetSource("A"), SetSource("B") gives B; one ResetSource gives A; a second gives
		/// AMPKOdpisWart again.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}

		public static void ResetSource()
		{
			// With an empty list the index becomes -1 and RemoveAt throws
			// ArgumentOutOfRangeException, so each call must match an earlier SetSource.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		/// <summary>
		/// Stored for GetSource only; Insert, Update and Delete ignore fields, order and
		/// whereFilter.
		/// </summary>
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}

		public virtual void SetOrder(string order)
		{
			this.order = order;
		}

		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}

		/// <summary>
		/// Builds a new engine on each call from the current fields, filter, order and source name,
		/// so changes made through the setters take effect on the next call.
		/// </summary>
		public virtual DataEngine GetSource()
		{
			DataEngine retval = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return retval;
		}

		public virtual int KeyCount()
		{
			// Matches the four branches of GetKey; CreateTable adds a primary key only when this
			// is above zero.
			return 4;
		}

		/// <summary>
		/// Returns a column list for ORDER BY. With normalOrder false, DESC is added to every
		/// column, for example key 2 becomes "Rok DESC, Mies DESC, AmBilMa DESC, GrZdAmBilMa DESC,
		/// SyZdAmBilMa DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			if (keyNumber == 1)
			{
				if (normalOrder)
				{
					return "Rok, Mies, Przedmiot, StrKonta, DodKlucz";
				} else {
					return "Rok DESC, Mies DESC, Przedmiot DESC, StrKonta DESC, DodKlucz DESC";
				}
			} else if (keyNumber == 2)
			{
				if (normalOrder)
				{
					return "Rok, Mies, AmBilMa, GrZdAmBilMa, SyZdAmBilMa";
				} else {
					return "Rok DESC, Mies DESC, AmBilMa DESC, GrZdAmBilMa DESC, SyZdAmBilMa DESC";
				}
			} else if (keyNumber == 3)
			{
				if (normalOrder)
				{
					return "Rok, Mies, AmPodWn, GrZdAmPodWn, SyZdAmPodWn";
				} else {
					return "Rok DESC, Mies DESC, AmPodWn DESC, GrZdAmPodWn DESC, SyZdAmPodWn DESC";
				}
			} else if (keyNumber == 4)
			{
				if (normalOrder)
				{
					return "Rok, Mies, AmNKUPWn, GrZdAmNKUPWn, SyZdAmNKUPWn";
				} else {
					return "Rok DESC, Mies DESC, AmNKUPWn DESC, GrZdAmNKUPWn DESC, SyZdAmNKUPWn DESC";
				}
			} else {
				// Any keyNumber other than 1 to 4, such as 0 or 9, falls back to key 1.
				if (normalOrder)
				{
					return "Rok, Mies, Przedmiot, StrKonta, DodKlucz";
				} else {
					return "Rok DESC, Mies DESC, Przedmiot DESC, StrKonta DESC, DodKlucz DESC";
				}
			}
		}

		/// <summary>
		/// Safe to call repeatedly: the table is created only when INFORMATION_SCHEMA has no entry
		/// with the current SourceName, and the primary key only when none exists yet. With
		/// SetSource active, it creates the redirected table.
		/// </summary>
		public virtual void CreateTable()
		{
			var db = databaseName;
			var sqlCreate = new DataEngine(db,
				@"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + @" (Rok int not null, Mies int not null, Przedmiot char(1) not null, StrKonta char(1) not null, DodKlucz varchar(90) not null, SyZak int not null, SyStan int not null, SySlow varchar(6) not null, NrInw varchar(10) not null, AmBil decimal(11,2) not null, AmPod decimal(11,2) not null, AmNKUP decimal(11,2) not null, SumKontr decimal(11,2) not null, FKAmBil decimal(11,2) not null, FKAmPod decimal(11,2) not null, FKAmNKUP decimal(11,2) not null, POMFKAmBil decimal(11,2) not null, POMFKAmPod decimal(11,2) not null, POMFKAmNKUP decimal(11,2) not null, STAN varchar(1) not null, AmBilMa varchar(50) not null, AmPodWn varchar(50) not null, AmNKUPWn varchar(50) not null, GrZdAmBilMa varchar(3) not null, SyZdAmBilMa varchar(15) not null, GrZdAmPodWn varchar(3) not null, SyZdAmPodWn varchar(15) not null, GrZdAmNKUPWn varchar(3) not null, SyZdAmNKUPWn varchar(15) not null, RDAnalBil char(1) not null, RDAnalPod char(1) not null, RDAnalNKUP char(1) not null, LiczFK int not null, NrDowFK varchar(15) not null, Koment varchar(70) not null)"
			);
			// The existence check compares TABLE_NAME with the plain name, while the CREATE
			// statement uses the safe name.
			sqlCreate.AddKnown("TableName", (object)SourceName);
			sqlCreate.Execute();

			bool useIdentity = true;
			// Looks up a field named exactly "identity" on the runtime type. The key fields of
			// this class are identityRok and so on and do not match, so for a plain instance the
			// lookup returns null and the primary key is added; a derived type that declares such
			// a field skips it.
			var helperPushIdentity = GetType().GetField("identity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			useIdentity = (helperPushIdentity != null);
			// databaseName is AmorSQL here, so the INFRA_ROB test does not block the key and the
			// decision rests on the reflection result.
			if (!useIdentity && databaseName != @"INFRA_ROB" && KeyCount() > 0)
			{
				// Reuses the same engine, on which TableName was added above. For the default
				// source this adds PK_AMPKOdpisWart over Rok, Mies, Przedmiot, StrKonta, DodKlucz,
				// the same five columns Update and Delete match on.
				sqlCreate.SetSQL(@"IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
				sqlCreate.Execute();
			}
		}

		/// <summary>
		/// Despite its name, returns true when the key is incomplete: any null among the five
		/// identity fields means the object is not tied to an existing row. Right after
		/// ResetIdentity all five are null, so it returns true.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return !identityRok.HasValue || !identityMies.HasValue || identityPrzedmiot == null || identityStrKonta == null || identityDodKlucz == null;
		}

		/// <summary>
		/// A fresh or reset object is inserted; one loaded with ReadIdentity or already written
		/// once is updated by its stored key.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
			{
				Insert();
			} else {
				Update();
			}
		}

		/// <summary>
		/// Writes all 35 columns whatever their dirty flags, reading values through the properties
		/// and wrappers. It does not check whether a row with the same key already exists; the
		/// primary key added by CreateTable is what rejects a duplicate.
		/// </summary>
		public virtual void Insert()
		{
			DataEngine q = new DataEngine(databaseName,
				@"INSERT INTO " + SQLSafeSourceName + " (Rok, Mies, Przedmiot, StrKonta, DodKlucz, SyZak, SyStan, SySlow, NrInw, AmBil, AmPod, AmNKUP, SumKontr, FKAmBil, FKAmPod, FKAmNKUP, POMFKAmBil, POMFKAmPod, POMFKAmNKUP, STAN, AmBilMa, AmPodWn, AmNKUPWn, GrZdAmBilMa, SyZdAmBilMa, GrZdAmPodWn, SyZdAmPodWn, GrZdAmNKUPWn, SyZdAmNKUPWn, RDAnalBil, RDAnalPod, RDAnalNKUP, LiczFK, NrDowFK, Koment) VALUES (@Rok, @Mies, @Przedmiot, @StrKonta, @DodKlucz, @SyZak, @SyStan, @SySlow, @NrInw, @AmBil, @AmPod, @AmNKUP, @SumKontr, @FKAmBil, @FKAmPod, @FKAmNKUP, @POMFKAmBil, @POMFKAmPod, @POMFKAmNKUP, @STAN, @AmBilMa, @AmPodWn, @AmNKUPWn, @GrZdAmBilMa, @SyZdAmBilMa, @GrZdAmPodWn, @SyZdAmPodWn, @GrZdAmNKUPWn, @SyZdAmNKUPWn, @RDAnalBil, @RDAnalPod, @RDAnalNKUP, @LiczFK, @NrDowFK, @Koment); SELECT SCOPE_IDENTITY();"
			);
			// Int and decimal values are boxed directly, while every string goes through
			// StringToDbString, the same conversion Update uses.
			q.AddKnown("Rok",(object)Rok.Rok);
			q.AddKnown("Mies",(object)Mies.Miesiac);
			q.AddKnown("Przedmiot",Storage.StringToDbString(Przedmiot));
			q.AddKnown("StrKonta",Storage.StringToDbString(StrKonta.Strona_Ksiegowa));
			q.AddKnown("DodKlucz",Storage.StringToDbString(DodKlucz));
			q.AddKnown("SyZak",(object)SyZak.SY_zakladu_Z);
			q.AddKnown("SyStan",(object)SyStan.Konto_anal_);
			q.AddKnown("SySlow",Storage.StringToDbString(SySlow.SySlownik));
			q.AddKnown("NrInw",Storage.StringToDbString(NrInw.S_Indeks));
			q.AddKnown("AmBil",(object)AmBil.S_Kwota);
			q.AddKnown("AmPod",(object)AmPod.S_Kwota);
			q.AddKnown("AmNKUP",(object)AmNKUP.S_Kwota);
			q.AddKnown("SumKontr",(object)SumKontr.S_Kwota);
			q.AddKnown("FKAmBil",(object)FKAmBil.S_Kwota);
			q.AddKnown("FKAmPod",(object)FKAmPod.S_Kwota);
			q.AddKnown("FKAmNKUP",(object)FKAmNKUP.S_Kwota);
			q.AddKnown("POMFKAmBil",(object)POMFKAmBil.S_Kwota);
			q.AddKnown("POMFKAmPod",(object)POMFKAmPod.S_Kwota);
			q.AddKnown("POMFKAmNKUP",(object)POMFKAmNKUP.S_Kwota);
			q.AddKnown("STAN",Storage.StringToDbString(STAN));
			q.AddKnown("AmBilMa",Storage.StringToDbString(AmBilMa));
			q.AddKnown("AmPodWn",Storage.StringToDbString(AmPodWn));
			q.AddKnown("AmNKUPWn",Storage.StringToDbString(AmNKUPWn));
			q.AddKnown("GrZdAmBilMa",Storage.StringToDbString(GrZdAmBilMa.Symb_GRZ));
			q.AddKnown("SyZdAmBilMa",Storage.StringToDbString(SyZdAmBilMa.SYMB_Zdarzenia));
			q.AddKnown("GrZdAmPodWn",Storage.StringToDbString(GrZdAmPodWn.Symb_GRZ));
			q.AddKnown("SyZdAmPodWn",Storage.StringToDbString(SyZdAmPodWn.SYMB_Zdarzenia));
			q.AddKnown("GrZdAmNKUPWn",Storage.StringToDbString(GrZdAmNKUPWn.Symb_GRZ));
			q.AddKnown("SyZdAmNKUPWn",Storage.StringToDbString(SyZdAmNKUPWn.SYMB_Zdarzenia));
			q.AddKnown("RDAnalBil",Storage.StringToDbString(RDAnalBil.RD_analityk_P));
			q.AddKnown("RDAnalPod",Storage.StringToDbString(RDAnalPod.RD_analityk_P));
			q.AddKnown("RDAnalNKUP",Storage.StringToDbString(RDAnalNKUP.RD_analityk_P));
			q.AddKnown("LiczFK",(object)LiczFK);
			q.AddKnown("NrDowFK",Storage.StringToDbString(NrDowFK.Nr_dokumentu_1));
			q.AddKnown("Koment",Storage.StringToDbString(Koment.Komentarz));
			q.InitSource();

			// Reached only if InitSource does not throw; otherwise the key stays unset and the
			// next Write tries Insert again. The dirty flags set before the insert remain, so a
			// later Update rewrites those columns.
			UpdateIdentity();
		}

		public virtual void Update()
		{
			DataEngine q = new DataEngine(databaseName);

			// Returns silently when the key is incomplete, so calling Update on a new object
			// neither writes nor reports anything; Write avoids this by choosing Insert.
			if (!identityRok.HasValue || !identityMies.HasValue || identityPrzedmiot == null || identityStrKonta == null || identityDodKlucz == null) { return; }
			StringBuilder retval = new StringBuilder();
			// Each dirty column adds its parameter and its SET entry, with a comma only after the
			// first. The row view gets the new value before the SQL runs, so if Execute throws the
			// view already shows it.
			if (Rok.isDirty_Rok) { var v = Rok.Rok; q.AddKnown("Rok", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("Rok=@Rok"); if (dataRowView != null) { dataRowView["Rok"] = v; } }
			if (Mies.isDirty_Miesiac) { var v = Mies.Miesiac; q.AddKnown("Mies", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("Mies=@Mies"); if (dataRowView != null) { dataRowView["Mies"] = v; } }
			// Key columns are included when dirty, which is how a key change reaches the database;
			// the WHERE clause below still uses the old identity values.
			if (isDirty_Przedmiot) { var v = Storage.StringToDbString(Przedmiot); q.AddKnown("Przedmiot", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("Przedmiot=@Przedmiot"); if (dataRowView != null) { dataRowView["Przedmiot"] = v; } }
			if (StrKonta.isDirty_Strona_Ksiegowa) { var v = Storage.StringToDbString(StrKonta.Strona_Ksiegowa); q.AddKnown("StrKonta", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("StrKonta=@StrKonta"); if (dataRowView != null) { dataRowView["StrKonta"] = v; } }
			if (isDirty_DodKlucz) { var v = Storage.StringToDbString(DodKlucz); q.AddKnown("DodKlucz", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("DodKlucz=@DodKlucz"); if (dataRowView != null) { dataRowView["DodKlucz"] = v; } }
			if (SyZak.isDirty_SY_zakladu_Z) { var v = SyZak.SY_zakladu_Z; q.AddKnown("SyZak", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("SyZak=@SyZak"); if (dataRowView != null) { dataRowView["SyZak"] = v; } }
			if (SyStan.isDirty_Konto_anal_) { var v = SyStan.Konto_anal_; q.AddKnown("SyStan", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("SyStan=@SyStan"); if (dataRowView != null) { dataRowView["SyStan"] = v; } }
			if (SySlow.isDirty_SySlownik) { var v = Storage.StringToDbString(SySlow.SySlownik); q.AddKnown("SySlow", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("SySlow=@SySlow"); if (dataRowView != null) { dataRowView["SySlow"] = v; } }
			if (NrInw.isDirty_S_Indeks) { var v = Storage.StringToDbString(NrInw.S_Indeks); q.AddKnown("NrInw", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("NrInw=@NrInw"); if (dataRowView != null) { dataRowView["NrInw"] = v; } }
			if (AmBil.isDirty_S_Kwota) { var v = AmBil.S_Kwota; q.AddKnown("AmBil", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("AmBil=@AmBil"); if (dataRowView != null) { dataRowView["AmBil"] = v; } }
			if (AmPod.isDirty_S_Kwota) { var v = AmPod.S_Kwota; q.AddKnown("AmPod", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("AmPod=@AmPod"); if (dataRowView != null) { dataRowView["AmPod"] = v; } }
			if (AmNKUP.isDirty_S_Kwota) { var v = AmNKUP.S_Kwota; q.AddKnown("AmNKUP", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("AmNKUP=@AmNKUP"); if (dataRowView != null) { dataRowView["AmNKUP"] = v; } }
			if (SumKontr.isDirty_S_Kwota) { var v = SumKontr.S_Kwota; q.AddKnown("SumKontr", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("SumKontr=@SumKontr"); if (dataRowView != null) { dataRowView["SumKontr"] = v; } }
			if (FKAmBil.isDirty_S_Kwota) { var v = FKAmBil.S_Kwota; q.AddKnown("FKAmBil", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("FKAmBil=@FKAmBil"); if (dataRowView != null) { dataRowView["FKAmBil"] = v; } }
			if (FKAmPod.isDirty_S_Kwota) { var v = FKAmPod.S_Kwota; q.AddKnown("FKAmPod", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("FKAmPod=@FKAmPod"); if (dataRowView != null) { dataRowView["FKAmPod"] = v; } }
			if (FKAmNKUP.isDirty_S_Kwota) { var v = FKAmNKUP.S_Kwota; q.AddKnown("FKAmNKUP", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("FKAmNKUP=@FKAmNKUP"); if (dataRowView != null) { dataRowView["FKAmNKUP"] = v; } }
			if (POMFKAmBil.isDirty_S_Kwota) { var v = POMFKAmBil.S_Kwota; q.AddKnown("POMFKAmBil", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("POMFKAmBil=@POMFKAmBil"); if (dataRowView != null) { dataRowView["POMFKAmBil"] = v; } }
			if (POMFKAmPod.isDirty_S_Kwota) { var v = POMFKAmPod.S_Kwota; q.AddKnown("POMFKAmPod", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("POMFKAmPod=@POMFKAmPod"); if (dataRowView != null) { dataRowView["POMFKAmPod"] = v; } }
			if (POMFKAmNKUP.isDirty_S_Kwota) { var v = POMFKAmNKUP.S_Kwota; q.AddKnown("POMFKAmNKUP", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("POMFKAmNKUP=@POMFKAmNKUP"); if (dataRowView != null) { dataRowView["POMFKAmNKUP"] = v; } }
			if (isDirty_STAN) { var v = Storage.StringToDbString(STAN); q.AddKnown("STAN", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("STAN=@STAN"); if (dataRowView != null) { dataRowView["STAN"] = v; } }
			if (isDirty_AmBilMa) { var v = Storage.StringToDbString(AmBilMa); q.AddKnown("AmBilMa", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("AmBilMa=@AmBilMa"); if (dataRowView != null) { dataRowView["AmBilMa"] = v; } }
			if (isDirty_AmPodWn) { var v = Storage.StringToDbString(AmPodWn); q.AddKnown("AmPodWn", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("AmPodWn=@AmPodWn"); if (dataRowView != null) { dataRowView["AmPodWn"] = v; } }
			if (isDirty_AmNKUPWn) { var v = Storage.StringToDbString(AmNKUPWn); q.AddKnown("AmNKUPWn", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("AmNKUPWn=@AmNKUPWn"); if (dataRowView != null) { dataRowView["AmNKUPWn"] = v; } }
			if (GrZdAmBilMa.isDirty_Symb_GRZ) { var v = Storage.StringToDbString(GrZdAmBilMa.Symb_GRZ); q.AddKnown("GrZdAmBilMa", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("GrZdAmBilMa=@GrZdAmBilMa"); if (dataRowView != null) { dataRowView["GrZdAmBilMa"] = v; } }
			if (SyZdAmBilMa.isDirty_SYMB_Zdarzenia) { var v = Storage.StringToDbString(SyZdAmBilMa.SYMB_Zdarzenia); q.AddKnown("SyZdAmBilMa", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("SyZdAmBilMa=@SyZdAmBilMa"); if (dataRowView != null) { dataRowView["SyZdAmBilMa"] = v; } }
			if (GrZdAmPodWn.isDirty_Symb_GRZ) { var v = Storage.StringToDbString(GrZdAmPodWn.Symb_GRZ); q.AddKnown("GrZdAmPodWn", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("GrZdAmPodWn=@GrZdAmPodWn"); if (dataRowView != null) { dataRowView["GrZdAmPodWn"] = v; } }
			if (SyZdAmPodWn.isDirty_SYMB_Zdarzenia) { var v = Storage.StringToDbString(SyZdAmPodWn.SYMB_Zdarzenia); q.AddKnown("SyZdAmPodWn", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("SyZdAmPodWn=@SyZdAmPodWn"); if (dataRowView != null) { dataRowView["SyZdAmPodWn"] = v; } }
			if (GrZdAmNKUPWn.isDirty_Symb_GRZ) { var v = Storage.StringToDbString(GrZdAmNKUPWn.Symb_GRZ); q.AddKnown("GrZdAmNKUPWn", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("GrZdAmNKUPWn=@GrZdAmNKUPWn"); if (dataRowView != null) { dataRowView["GrZdAmNKUPWn"] = v; } }
			if (SyZdAmNKUPWn.isDirty_SYMB_Zdarzenia) { var v = Storage.StringToDbString(SyZdAmNKUPWn.SYMB_Zdarzenia); q.AddKnown("SyZdAmNKUPWn", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("SyZdAmNKUPWn=@SyZdAmNKUPWn"); if (dataRowView != null) { dataRowView["SyZdAmNKUPWn"] = v; } }
			if (RDAnalBil.isDirty_RD_analityk_P) { var v = Storage.StringToDbString(RDAnalBil.RD_analityk_P); q.AddKnown("RDAnalBil", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("RDAnalBil=@RDAnalBil"); if (dataRowView != null) { dataRowView["RDAnalBil"] = v; } }
			if (RDAnalPod.isDirty_RD_analityk_P) { var v = Storage.StringToDbString(RDAnalPod.RD_analityk_P); q.AddKnown("RDAnalPod", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("RDAnalPod=@RDAnalPod"); if (dataRowView != null) { dataRowView["RDAnalPod"] = v; } }
			if (RDAnalNKUP.isDirty_RD_analityk_P) { var v = Storage.StringToDbString(RDAnalNKUP.RD_analityk_P); q.AddKnown("RDAnalNKUP", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("RDAnalNKUP=@RDAnalNKUP"); if (dataRowView != null) { dataRowView["RDAnalNKUP"] = v; } }
			if (isDirty_LiczFK) { var v = LiczFK; q.AddKnown("LiczFK", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("LiczFK=@LiczFK"); if (dataRowView != null) { dataRowView["LiczFK"] = v; } }
			if (NrDowFK.isDirty_Nr_dokumentu_1) { var v = Storage.StringToDbString(NrDowFK.Nr_dokumentu_1); q.AddKnown("NrDowFK", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("NrDowFK=@NrDowFK"); if (dataRowView != null) { dataRowView["NrDowFK"] = v; } }
			if (Koment.isDirty_Komentarz) { var v = Storage.StringToDbString(Koment.Komentarz); q.AddKnown("Koment", v); if (retval.Length > 0) { retval.Append(", "); } retval.Append("Koment=@Koment"); if (dataRowView != null) { dataRowView["Koment"] = v; } }
			// When no flag is set the SET list is empty and no statement runs, which avoids
			// invalid SQL. Dirty flags are not changed afterwards. The stored key is taken from
			// the written values, so after a key change the next Update finds the row by its new key.
			if (retval.Length > 0)
			{
				// The Key prefix keeps these parameters apart from the SET parameters of the same
				// columns, so a changed Rok can be set while the row is still matched by its old
				// Rok.
				q.AddKnown("KeyRok",(object)identityRok.Value);
				q.AddKnown("KeyMies",(object)identityMies.Value);
				q.AddKnown("KeyPrzedmiot",Storage.StringToDbString(identityPrzedmiot));
				q.AddKnown("KeyStrKonta",Storage.StringToDbString(identityStrKonta));
				q.AddKnown("KeyDodKlucz",Storage.StringToDbString(identityDodKlucz));
				// The SET list is built only from fixed column names and the values travel as
				// parameters; the table name goes through SQLSafeSourceName.
				q.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + retval + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND Przedmiot=@KeyPrzedmiot AND StrKonta=@KeyStrKonta AND DodKlucz=@KeyDodKlucz");
				q.Execute();
				// Runs only after Execute returns, so a failed update leaves the old key in place
				// and a retry still targets the original row.
				UpdateIdentity();
			}
		}

		/// <summary>
		/// Removes the row matching the stored key, with no check on dirty flags or values. The key
		/// itself is kept afterwards, so a following Write calls Update, which matches no row.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine q = new DataEngine(databaseName);
			// Nullable .Value throws InvalidOperationException when the key was never read or
			// written, so Delete needs ReadIdentity or a completed Insert first.
			q.AddKnown("KeyRok",(object)identityRok.Value);
			q.AddKnown("KeyMies",(object)identityMies.Value);
			q.AddKnown("KeyPrzedmiot",Storage.StringToDbString(identityPrzedmiot));
			q.AddKnown("KeyStrKonta",Storage.StringToDbString(identityStrKonta));
			q.AddKnown("KeyDodKlucz",Storage.StringToDbString(identityDodKlucz));
			// Matches the row on all five key columns, the same condition Update uses, so at most
			// one row is removed when the primary key is in place.
			q.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND Przedmiot=@KeyPrzedmiot AND StrKonta=@KeyStrKonta AND DodKlucz=@KeyDodKlucz");
			q.Execute();
		}

		#endregion

	}
}
