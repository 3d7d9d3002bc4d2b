/*
 * Maps one row of a table in the FKSQL database onto an object: each column has a backing field, a
 * change-tracked property, a dirty flag and an update event. Rows come in from a DataRowView
 * through the Read methods and ReadIdentity. They go out through Write, which picks Insert or
 * Update, or through Delete, and each statement runs on a new DataEngine built from the static
 * database name and the active table name. The six key columns are also kept in separate identity
 * fields, so Update and Delete find the row as it was last read or written. A static stack of
 * temporary names, changed by SetSource and ResetSource, decides the table for every instance at
 * the moment each SQL text is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;


namespace   RalsaDex
{
/// <summary>
/// Holds one row's values in public field_ members that callers can read or write directly. Writing
/// a field_ member bypasses its property, so no dirty flag is set and no event fires, and Update
/// will not send that column until its property is assigned.
/// </summary>
public class TableFKDekretyPom :  ISqlTable {

    /// <summary>
    /// Each numeric column has a format and a range array. The "-32768-32767" ranges match the
    /// smallint columns in GetStructure; only the _String setters pass them on, to Language.ValInt,
    /// and the int setters never check them.
    /// </summary>
    private const string format_OkresO="N#####";
	public    string [] range_OkresO=new string []{"-32768-32767"};
    /// <summary>
    /// Int fields have no initializer, so they start at 0, which Insert writes unchanged if nothing
    /// else is assigned.
    /// </summary>
    public int field_OkresO;
    private const string format_Rok="N#####";
	public    string [] range_Rok=new string []{"-32768-32767"};
    public int field_Rok;
    private const string format_Mies="N#####";
	public    string [] range_Mies=new string []{"-32768-32767"};
    public int field_Mies;
    private const string format_DowodNr="XXXXXXXXXXXXXXX";
    /// <summary>
    /// Starts from the empty string run through ZeroStr with the column format, the same call the
    /// setter makes, so assigning "" to a fresh object compares equal and sets no dirty flag.
    /// </summary>
    public string field_DowodNr=Language.ZeroStr("", format_DowodNr);
    private const string format_NrPozycjiKs="N#####";
	public    string [] range_NrPozycjiKs=new string []{"-32768-32767"};
    public int field_NrPozycjiKs;
    private const string format_NrDekretu="N#####";
	public    string [] range_NrDekretu=new string []{"-32768-32767"};
    public int field_NrDekretu;
    private const string format_DokLp="N#####";
	public    string [] range_DokLp=new string []{"-32768-32767"};
    public int field_DokLp;
    private const string format_DekretLpDz="N#####";
	public    string [] range_DekretLpDz=new string []{"-32768-32767"};
    public int field_DekretLpDz;
    private const string format_DekretDokNr="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_DekretDokNr=Language.ZeroStr("", format_DekretDokNr);
    private const string format_DekretDokDtWys="DD/MM/YYYY";
    /// <summary>
    /// Date fields start at Dates.InitialDate, not DateTime's default; assigning that same value to
    /// a fresh object compares equal and leaves the dirty flag clear.
    /// </summary>
    public DateTime field_DekretDokDtWys=Dates.InitialDate;
    private const string format_DekretTresc="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_DekretTresc=Language.ZeroStr("", format_DekretTresc);
    private const string format_DekretOpis="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_DekretOpis=Language.ZeroStr("", format_DekretOpis);
    private const string format_KontoWN="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_KontoWN=Language.ZeroStr("", format_KontoWN);
    /// <summary>
    /// The format has two places after the point, matching decimal(12,2) in GetStructure and
    /// CreateTable; the amount setters also keep two places.
    /// </summary>
    private const string format_DekretKwotaWN="N##########.##";
    public decimal field_DekretKwotaWN;
    private const string format_KontoMA="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_KontoMA=Language.ZeroStr("", format_KontoMA);
    private const string format_DekretKwotaMA="N##########.##";
    public decimal field_DekretKwotaMA;
    private const string format_DekretySySchematu="XXXXXXXXXXXXXXX";
    public string field_DekretySySchematu=Language.ZeroStr("", format_DekretySySchematu);
    /// <summary>
    /// A one-character format for a char(1) column; the setter still runs the value through ZeroStr
    /// like the longer strings.
    /// </summary>
    private const string format_PodatekWN="X";
    public string field_PodatekWN=Language.ZeroStr("", format_PodatekWN);
    private const string format_DataZobPodWN="DD/MM/YYYY";
    public DateTime field_DataZobPodWN=Dates.InitialDate;
    private const string format_PodatekMA="X";
    public string field_PodatekMA=Language.ZeroStr("", format_PodatekMA);
    private const string format_DataZobPodMA="DD/MM/YYYY";
    public DateTime field_DataZobPodMA=Dates.InitialDate;
    private const string format_RKursowaWN="X";
    public string field_RKursowaWN=Language.ZeroStr("", format_RKursowaWN);
    private const string format_RKursowaMA="X";
    public string field_RKursowaMA=Language.ZeroStr("", format_RKursowaMA);
    private const string format_OperZaloz="XXXXXXXXXX";
    public string field_OperZaloz=Language.ZeroStr("", format_OperZaloz);
    private const string format_DataCzasZaloz="DD/MM/YYYY";
    public DateTime field_DataCzasZaloz=Dates.InitialDate;
    private const string format_Oper="XXXXXXXXXX";
    public string field_Oper=Language.ZeroStr("", format_Oper);
    private const string format_DataCzas="DD/MM/YYYY";
    public DateTime field_DataCzas=Dates.InitialDate;
    private const string format_ErrorInfo="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    public string field_ErrorInfo=Language.ZeroStr("", format_ErrorInfo);



	/// <summary>
	/// The active table name is the last temporary name pushed by SetSource, if any, otherwise the
	/// fixed name. The list is static, so the choice applies to every instance at once.
	/// </summary>
	private string SourceName
	{
		get
		{
			// An empty list means nothing is pushed, which is the state until the first SetSource.
			if (tempSourceName.Count>0)
				return tempSourceName[tempSourceName.Count-1];
			else
				return origSourceName;
		}
	}
	/// <summary>
	/// Escaped form of the active name, spliced into SQL text. It is worked out again on every
	/// access, so a SetSource between two statements sends the second one to a different table.
	/// </summary>
	private string SQLSafeSourceName=>DataEngine.MakeSafeName(SourceName);

	public virtual string FormatOkresO=>format_OkresO;
	/// <summary>
	/// All int, date and decimal properties share this setter pattern: assign only when the value
	/// differs, then set the dirty flag, then raise the event. Handlers receive this object and
	/// null event args, so they must read the new value from the object, which is why the
	/// assignment comes first. An equal assignment does nothing, so it never clears a flag.
	/// </summary>
	public virtual int OkresO
	{
		get
		{
			return field_OkresO;
		}
		set
		{
			if (field_OkresO!=value) {
				field_OkresO=value;
				isDirty_OkresO=true;
				if (onUpdate_OkresO!=null) onUpdate_OkresO(this, null); };
		}
	}
	/// <summary>
	/// Text view of OkresO. The getter formats with format_OkresO; the setter parses with
	/// Language.ValInt, passing the range array and 0, and then assigns through OkresO, so the flag
	/// and event follow only a real change.
	/// </summary>
	public virtual string OkresO_String
	{
		get
		{
			return Language.Str(OkresO, format_OkresO);
		}
		set
		{
			OkresO=Language.ValInt(value, format_OkresO, range_OkresO, 0);
		}
	}
	public virtual string FormatRok=>format_Rok;
	/// <summary>
	/// Second key column. Changing it after a read is written by Update, whose WHERE clause still
	/// matches the year held in identityRok.
	/// </summary>
	public virtual int Rok
	{
		get
		{
			return field_Rok;
		}
		set
		{
			if (field_Rok!=value) {
				field_Rok=value;
				isDirty_Rok=true;
				if (onUpdate_Rok!=null) onUpdate_Rok(this, null); };
		}
	}
	public virtual string Rok_String
	{
		get
		{
			return Language.Str(Rok, format_Rok);
		}
		set
		{
			Rok=Language.ValInt(value, format_Rok, range_Rok, 0);
		}
	}
	public virtual string FormatMies=>format_Mies;
	/// <summary>
	/// Third key column, matched in Update and Delete through identityMies rather than this
	/// property.
	/// </summary>
	public virtual int Mies
	{
		get
		{
			return field_Mies;
		}
		set
		{
			if (field_Mies!=value) {
				field_Mies=value;
				isDirty_Mies=true;
				if (onUpdate_Mies!=null) onUpdate_Mies(this, null); };
		}
	}
	public virtual string Mies_String
	{
		get
		{
			return Language.Str(Mies, format_Mies);
		}
		set
		{
			Mies=Language.ValInt(value, format_Mies, range_Mies, 0);
		}
	}
	public virtual string FormatDowodNr=>format_DowodNr;
	/// <summary>
	/// String setters normalize the input with Language.ZeroStr and the column format before
	/// comparing, and they store the normalized result, not the raw value. Two inputs that
	/// normalize alike count as no change. ZeroStr runs twice, once for the test and once for the
	/// store.
	/// </summary>
	public virtual string DowodNr
	{
		get
		{
			return field_DowodNr;
		}
		set
		{
			if (field_DowodNr!=Language.ZeroStr(value, format_DowodNr)) {
				field_DowodNr=Language.ZeroStr(value, format_DowodNr);
				isDirty_DowodNr=true;
				if (onUpdate_DowodNr!=null) onUpdate_DowodNr(this, null); };
		}
	}
	/// <summary>
	/// Fifth key column. Insert, Update and Delete cast it to short for the smallint column, so it
	/// only fits when it is within -32768..32767.
	/// </summary>
	public virtual string FormatNrPozycjiKs=>format_NrPozycjiKs;
	public virtual int NrPozycjiKs
	{
		get
		{
			return field_NrPozycjiKs;
		}
		set
		{
			if (field_NrPozycjiKs!=value) {
				field_NrPozycjiKs=value;
				isDirty_NrPozycjiKs=true;
				if (onUpdate_NrPozycjiKs!=null) onUpdate_NrPozycjiKs(this, null); };
		}
	}
	public virtual string NrPozycjiKs_String
	{
		get
		{
			return Language.Str(NrPozycjiKs, format_NrPozycjiKs);
		}
		set
		{
			NrPozycjiKs=Language.ValInt(value, format_NrPozycjiKs, range_NrPozycjiKs, 0);
		}
	}
	/// <summary>
	/// Last of the six key columns. Together they make the single key that GetKey returns and that
	/// Update and Delete match on.
	/// </summary>
	public virtual string FormatNrDekretu=>format_NrDekretu;
	public virtual int NrDekretu
	{
		get
		{
			return field_NrDekretu;
		}
		set
		{
			if (field_NrDekretu!=value) {
				field_NrDekretu=value;
				isDirty_NrDekretu=true;
				if (onUpdate_NrDekretu!=null) onUpdate_NrDekretu(this, null); };
		}
	}
	public virtual string NrDekretu_String
	{
		get
		{
			return Language.Str(NrDekretu, format_NrDekretu);
		}
		set
		{
			NrDekretu=Language.ValInt(value, format_NrDekretu, range_NrDekretu, 0);
		}
	}
	/// <summary>
	/// Not a key column: a change here only adds DokLp to the SET list that Update builds.
	/// </summary>
	public virtual string FormatDokLp=>format_DokLp;
	public virtual int DokLp
	{
		get
		{
			return field_DokLp;
		}
		set
		{
			if (field_DokLp!=value) {
				field_DokLp=value;
				isDirty_DokLp=true;
				if (onUpdate_DokLp!=null) onUpdate_DokLp(this, null); };
		}
	}
	public virtual string DokLp_String
	{
		get
		{
			return Language.Str(DokLp, format_DokLp);
		}
		set
		{
			DokLp=Language.ValInt(value, format_DokLp, range_DokLp, 0);
		}
	}
	/// <summary>
	/// Not a key column; it is written by Insert and by Update when dirty, like DokLp.
	/// </summary>
	public virtual string FormatDekretLpDz=>format_DekretLpDz;
	public virtual int DekretLpDz
	{
		get
		{
			return field_DekretLpDz;
		}
		set
		{
			if (field_DekretLpDz!=value) {
				field_DekretLpDz=value;
				isDirty_DekretLpDz=true;
				if (onUpdate_DekretLpDz!=null) onUpdate_DekretLpDz(this, null); };
		}
	}
	public virtual string DekretLpDz_String
	{
		get
		{
			return Language.Str(DekretLpDz, format_DekretLpDz);
		}
		set
		{
			DekretLpDz=Language.ValInt(value, format_DekretLpDz, range_DekretLpDz, 0);
		}
	}
	public virtual string FormatDekretDokNr=>format_DekretDokNr;
	/// <summary>
	/// Not part of the key. The ZeroStr pattern applies, with the longer format for this column.
	/// </summary>
	public virtual string DekretDokNr
	{
		get
		{
			return field_DekretDokNr;
		}
		set
		{
			if (field_DekretDokNr!=Language.ZeroStr(value, format_DekretDokNr)) {
				field_DekretDokNr=Language.ZeroStr(value, format_DekretDokNr);
				isDirty_DekretDokNr=true;
				if (onUpdate_DekretDokNr!=null) onUpdate_DekretDokNr(this, null); };
		}
	}
	public virtual string FormatDekretDokDtWys=>format_DekretDokDtWys;
	/// <summary>
	/// Date setters compare whole DateTime values, time of day included, so a value that differs
	/// only in its time part still marks the field dirty.
	/// </summary>
	public virtual DateTime DekretDokDtWys
	{
		get
		{
			return field_DekretDokDtWys;
		}
		set
		{
			if (field_DekretDokDtWys!=value) {
				field_DekretDokDtWys=value;
				isDirty_DekretDokDtWys=true;
				if (onUpdate_DekretDokDtWys!=null) onUpdate_DekretDokDtWys(this, null); };
		}
	}
	/// <summary>
	/// Formats with DD/MM/YYYY through Language.Str. The setter parses through Language.DVal with
	/// the same format string and then assigns through DekretDokDtWys, so change tracking applies.
	/// </summary>
	public virtual string DekretDokDtWys_String
	{
		get
		{
			return Language.Str(DekretDokDtWys, format_DekretDokDtWys);
		}
		set
		{
			DekretDokDtWys=Language.DVal(value, format_DekretDokDtWys);
		}
	}
	public virtual string FormatDekretTresc=>format_DekretTresc;
	public virtual string DekretTresc
	{
		get
		{
			return field_DekretTresc;
		}
		set
		{
			if (field_DekretTresc!=Language.ZeroStr(value, format_DekretTresc)) {
				field_DekretTresc=Language.ZeroStr(value, format_DekretTresc);
				isDirty_DekretTresc=true;
				if (onUpdate_DekretTresc!=null) onUpdate_DekretTresc(this, null); };
		}
	}
	public virtual string FormatDekretOpis=>format_DekretOpis;
	/// <summary>
	/// The longest text column; its value is normalized by ZeroStr like the others before the
	/// comparison.
	/// </summary>
	public virtual string DekretOpis
	{
		get
		{
			return field_DekretOpis;
		}
		set
		{
			if (field_DekretOpis!=Language.ZeroStr(value, format_DekretOpis)) {
				field_DekretOpis=Language.ZeroStr(value, format_DekretOpis);
				isDirty_DekretOpis=true;
				if (onUpdate_DekretOpis!=null) onUpdate_DekretOpis(this, null); };
		}
	}
	public virtual string FormatKontoWN=>format_KontoWN;
	/// <summary>
	/// Column name on the WN side, written together with DekretKwotaWN only if each is dirty, since
	/// Update sends columns one by one.
	/// </summary>
	public virtual string KontoWN
	{
		get
		{
			return field_KontoWN;
		}
		set
		{
			if (field_KontoWN!=Language.ZeroStr(value, format_KontoWN)) {
				field_KontoWN=Language.ZeroStr(value, format_KontoWN);
				isDirty_KontoWN=true;
				if (onUpdate_KontoWN!=null) onUpdate_KontoWN(this, null); };
		}
	}
	public virtual string FormatDekretKwotaWN=>format_DekretKwotaWN;
	/// <summary>
	/// Decimal setters round the input to two places with Numbers.Round, both for the comparison
	/// and for the stored value. Inputs that round to the stored amount therefore count as no
	/// change, and the field never holds more than two places.
	/// </summary>
	public virtual decimal DekretKwotaWN
	{
		get
		{
			return field_DekretKwotaWN;
		}
		set
		{
			if (field_DekretKwotaWN!=Numbers.Round(value, 2)) {
				field_DekretKwotaWN=Numbers.Round(value, 2);
				isDirty_DekretKwotaWN=true;
				if (onUpdate_DekretKwotaWN!=null) onUpdate_DekretKwotaWN(this, null); };
		}
	}
	/// <summary>
	/// Parses with Language.ValDec, the format and 0m, without a range array, and then assigns
	/// through DekretKwotaWN, so the parsed amount is rounded there as well.
	/// </summary>
	public virtual string DekretKwotaWN_String
	{
		get
		{
			return Language.Str(DekretKwotaWN, format_DekretKwotaWN);
		}
		set
		{
			DekretKwotaWN=Language.ValDec(value, format_DekretKwotaWN, 0m);
		}
	}
	public virtual string FormatKontoMA=>format_KontoMA;
	/// <summary>
	/// MA-side counterpart of KontoWN, with the same ZeroStr pattern and its own dirty flag.
	/// </summary>
	public virtual string KontoMA
	{
		get
		{
			return field_KontoMA;
		}
		set
		{
			if (field_KontoMA!=Language.ZeroStr(value, format_KontoMA)) {
				field_KontoMA=Language.ZeroStr(value, format_KontoMA);
				isDirty_KontoMA=true;
				if (onUpdate_KontoMA!=null) onUpdate_KontoMA(this, null); };
		}
	}
	public virtual string FormatDekretKwotaMA=>format_DekretKwotaMA;
	/// <summary>
	/// Same rounding setter as DekretKwotaWN, applied to the MA amount.
	/// </summary>
	public virtual decimal DekretKwotaMA
	{
		get
		{
			return field_DekretKwotaMA;
		}
		set
		{
			if (field_DekretKwotaMA!=Numbers.Round(value, 2)) {
				field_DekretKwotaMA=Numbers.Round(value, 2);
				isDirty_DekretKwotaMA=true;
				if (onUpdate_DekretKwotaMA!=null) onUpdate_DekretKwotaMA(this, null); };
		}
	}
	public virtual string DekretKwotaMA_String
	{
		get
		{
			return Language.Str(DekretKwotaMA, format_DekretKwotaMA);
		}
		set
		{
			DekretKwotaMA=Language.ValDec(value, format_DekretKwotaMA, 0m);
		}
	}
	public virtual string FormatDekretySySchematu=>format_DekretySySchematu;
	/// <summary>
	/// Not a key column; normalized by ZeroStr like the other strings.
	/// </summary>
	public virtual string DekretySySchematu
	{
		get
		{
			return field_DekretySySchematu;
		}
		set
		{
			if (field_DekretySySchematu!=Language.ZeroStr(value, format_DekretySySchematu)) {
				field_DekretySySchematu=Language.ZeroStr(value, format_DekretySySchematu);
				isDirty_DekretySySchematu=true;
				if (onUpdate_DekretySySchematu!=null) onUpdate_DekretySySchematu(this, null); };
		}
	}
	public virtual string FormatPodatekWN=>format_PodatekWN;
	/// <summary>
	/// Single-character column stored as char(1).
	/// </summary>
	public virtual string PodatekWN
	{
		get
		{
			return field_PodatekWN;
		}
		set
		{
			if (field_PodatekWN!=Language.ZeroStr(value, format_PodatekWN)) {
				field_PodatekWN=Language.ZeroStr(value, format_PodatekWN);
				isDirty_PodatekWN=true;
				if (onUpdate_PodatekWN!=null) onUpdate_PodatekWN(this, null); };
		}
	}
	public virtual string FormatDataZobPodWN=>format_DataZobPodWN;
	/// <summary>
	/// Date setter without normalization; the exact DateTime passed in is stored.
	/// </summary>
	public virtual DateTime DataZobPodWN
	{
		get
		{
			return field_DataZobPodWN;
		}
		set
		{
			if (field_DataZobPodWN!=value) {
				field_DataZobPodWN=value;
				isDirty_DataZobPodWN=true;
				if (onUpdate_DataZobPodWN!=null) onUpdate_DataZobPodWN(this, null); };
		}
	}
	public virtual string DataZobPodWN_String
	{
		get
		{
			return Language.Str(DataZobPodWN, format_DataZobPodWN);
		}
		set
		{
			DataZobPodWN=Language.DVal(value, format_DataZobPodWN);
		}
	}
	public virtual string FormatPodatekMA=>format_PodatekMA;
	public virtual string PodatekMA
	{
		get
		{
			return field_PodatekMA;
		}
		set
		{
			if (field_PodatekMA!=Language.ZeroStr(value, format_PodatekMA)) {
				field_PodatekMA=Language.ZeroStr(value, format_PodatekMA);
				isDirty_PodatekMA=true;
				if (onUpdate_PodatekMA!=null) onUpdate_PodatekMA(this, null); };
		}
	}
	public virtual string FormatDataZobPodMA=>format_DataZobPodMA;
	public virtual DateTime DataZobPodMA
	{
		get
		{
			return field_DataZobPodMA;
		}
		set
		{
			if (field_DataZobPodMA!=value) {
				field_DataZobPodMA=value;
				isDirty_DataZobPodMA=true;
				if (onUpdate_DataZobPodMA!=null) onUpdate_DataZobPodMA(this, null); };
		}
	}
	public virtual string DataZobPodMA_String
	{
		get
		{
			return Language.Str(DataZobPodMA, format_DataZobPodMA);
		}
		set
		{
			DataZobPodMA=Language.DVal(value, format_DataZobPodMA);
		}
	}
	public virtual string FormatRKursowaWN=>format_RKursowaWN;
	public virtual string RKursowaWN
	{
		get
		{
			return field_RKursowaWN;
		}
		set
		{
			if (field_RKursowaWN!=Language.ZeroStr(value, format_RKursowaWN)) {
				field_RKursowaWN=Language.ZeroStr(value, format_RKursowaWN);
				isDirty_RKursowaWN=true;
				if (onUpdate_RKursowaWN!=null) onUpdate_RKursowaWN(this, null); };
		}
	}
	public virtual string FormatRKursowaMA=>format_RKursowaMA;
	public virtual string RKursowaMA
	{
		get
		{
			return field_RKursowaMA;
		}
		set
		{
			if (field_RKursowaMA!=Language.ZeroStr(value, format_RKursowaMA)) {
				field_RKursowaMA=Language.ZeroStr(value, format_RKursowaMA);
				isDirty_RKursowaMA=true;
				if (onUpdate_RKursowaMA!=null) onUpdate_RKursowaMA(this, null); };
		}
	}
	public virtual string FormatOperZaloz=>format_OperZaloz;
	/// <summary>
	/// Nothing in this class fills this column on its own. Insert and Update send whatever the
	/// caller assigned, or the ZeroStr form of "" if nothing was assigned.
	/// </summary>
	public virtual string OperZaloz
	{
		get
		{
			return field_OperZaloz;
		}
		set
		{
			if (field_OperZaloz!=Language.ZeroStr(value, format_OperZaloz)) {
				field_OperZaloz=Language.ZeroStr(value, format_OperZaloz);
				isDirty_OperZaloz=true;
				if (onUpdate_OperZaloz!=null) onUpdate_OperZaloz(this, null); };
		}
	}
	public virtual string FormatDataCzasZaloz=>format_DataCzasZaloz;
	/// <summary>
	/// Not set automatically by Insert or Update; without an assignment it stays at
	/// Dates.InitialDate and is written like that.
	/// </summary>
	public virtual DateTime DataCzasZaloz
	{
		get
		{
			return field_DataCzasZaloz;
		}
		set
		{
			if (field_DataCzasZaloz!=value) {
				field_DataCzasZaloz=value;
				isDirty_DataCzasZaloz=true;
				if (onUpdate_DataCzasZaloz!=null) onUpdate_DataCzasZaloz(this, null); };
		}
	}
	public virtual string DataCzasZaloz_String
	{
		get
		{
			return Language.Str(DataCzasZaloz, format_DataCzasZaloz);
		}
		set
		{
			DataCzasZaloz=Language.DVal(value, format_DataCzasZaloz);
		}
	}
	public virtual string FormatOper=>format_Oper;
	/// <summary>
	/// Filled only by callers, like OperZaloz; no method here assigns it.
	/// </summary>
	public virtual string Oper
	{
		get
		{
			return field_Oper;
		}
		set
		{
			if (field_Oper!=Language.ZeroStr(value, format_Oper)) {
				field_Oper=Language.ZeroStr(value, format_Oper);
				isDirty_Oper=true;
				if (onUpdate_Oper!=null) onUpdate_Oper(this, null); };
		}
	}
	public virtual string FormatDataCzas=>format_DataCzas;
	/// <summary>
	/// Like DataCzasZaloz, it keeps Dates.InitialDate unless a caller assigns it before the write.
	/// </summary>
	public virtual DateTime DataCzas
	{
		get
		{
			return field_DataCzas;
		}
		set
		{
			if (field_DataCzas!=value) {
				field_DataCzas=value;
				isDirty_DataCzas=true;
				if (onUpdate_DataCzas!=null) onUpdate_DataCzas(this, null); };
		}
	}
	public virtual string DataCzas_String
	{
		get
		{
			return Language.Str(DataCzas, format_DataCzas);
		}
		set
		{
			DataCzas=Language.DVal(value, format_DataCzas);
		}
	}
	public virtual string FormatErrorInfo=>format_ErrorInfo;
	/// <summary>
	/// Written like any other column; the class never assigns it itself.
	/// </summary>
	public virtual string ErrorInfo
	{
		get
		{
			return field_ErrorInfo;
		}
		set
		{
			if (field_ErrorInfo!=Language.ZeroStr(value, format_ErrorInfo)) {
				field_ErrorInfo=Language.ZeroStr(value, format_ErrorInfo);
				isDirty_ErrorInfo=true;
				if (onUpdate_ErrorInfo!=null) onUpdate_ErrorInfo(this, null); };
		}
	}

	/// <summary>
	/// One flag per column, public so callers and the FieldStack delegates can read them. Inside
	/// this class they are set only by the property setters, cleared only by ResetDirty, and read
	/// by IsDirty and Update.
	/// </summary>
	public bool isDirty_OkresO, isDirty_Rok, isDirty_Mies, isDirty_DowodNr, isDirty_NrPozycjiKs, 
			 isDirty_NrDekretu, isDirty_DokLp, isDirty_DekretLpDz, isDirty_DekretDokNr, isDirty_DekretDokDtWys, 
			 isDirty_DekretTresc, isDirty_DekretOpis, isDirty_KontoWN, isDirty_DekretKwotaWN, isDirty_KontoMA, 
			 isDirty_DekretKwotaMA, isDirty_DekretySySchematu, isDirty_PodatekWN, isDirty_DataZobPodWN, isDirty_PodatekMA, 
			 isDirty_DataZobPodMA, isDirty_RKursowaWN, isDirty_RKursowaMA, isDirty_OperZaloz, isDirty_DataCzasZaloz, 
			 isDirty_Oper, isDirty_DataCzas, isDirty_ErrorInfo;
	/// <summary>
	/// Static, so every instance uses the same database name. GetDatabase returns it, and each
	/// DataEngine is created with it.
	/// </summary>
	private static string databaseName="FKSQL";
	/// <summary>
	/// Default table name, used whenever nothing is pushed. GetName returns it even while a
	/// temporary name is active.
	/// </summary>
	private static string origSourceName="MagicDekrety";
	/// <summary>
	/// Stack of temporary table names shared by all instances; the newest entry is the last
	/// element.
	/// </summary>
	private static List<string> tempSourceName=new List<string>();
	/// <summary>
	/// Per-instance query options used only by GetSource. They stay null until the matching setter
	/// is called and are passed to DataEngine unchanged.
	/// </summary>
	private string whereFilter;
	private string fields;
	private string order;
	/// <summary>
	/// The row this object was read from, kept by ReadIdentity so Update can copy each written
	/// value back into it. It is null on a new object and after ResetIdentity.
	/// </summary>
	private DataRowView dataRowView;
	/// <summary>
	/// Key as last read or written, kept apart from the live fields. A null part means no row is
	/// known; HasIdentity, Write, Update and Delete all depend on these six values.
	/// </summary>
	private int? identityOkresO;
	private int? identityRok;
	private int? identityMies;
	private string identityDowodNr;
	private int? identityNrPozycjiKs;
	private int? identityNrDekretu;
	/// <summary>
	/// Public events wrap private delegate fields with explicit add and remove, so the setters can
	/// test and invoke the delegate directly. Subscribers get this object as the sender and null as
	/// the event args.
	/// </summary>
	public event EventHandler eventUpdate_OkresO { add { onUpdate_OkresO+=value;} remove { onUpdate_OkresO-=value;} }  
	public event EventHandler eventUpdate_Rok { add { onUpdate_Rok+=value;} remove { onUpdate_Rok-=value;} }  
	public event EventHandler eventUpdate_Mies { add { onUpdate_Mies+=value;} remove { onUpdate_Mies-=value;} }  
	public event EventHandler eventUpdate_DowodNr { add { onUpdate_DowodNr+=value;} remove { onUpdate_DowodNr-=value;} }  
	public event EventHandler eventUpdate_NrPozycjiKs { add { onUpdate_NrPozycjiKs+=value;} remove { onUpdate_NrPozycjiKs-=value;} }  
	public event EventHandler eventUpdate_NrDekretu { add { onUpdate_NrDekretu+=value;} remove { onUpdate_NrDekretu-=value;} }  
	public event EventHandler eventUpdate_DokLp { add { onUpdate_DokLp+=value;} remove { onUpdate_DokLp-=value;} }  
	public event EventHandler eventUpdate_DekretLpDz { add { onUpdate_DekretLpDz+=value;} remove { onUpdate_DekretLpDz-=value;} }  
	public event EventHandler eventUpdate_DekretDokNr { add { onUpdate_DekretDokNr+=value;} remove { onUpdate_DekretDokNr-=value;} }  
	public event EventHandler eventUpdate_DekretDokDtWys { add { onUpdate_DekretDokDtWys+=value;} remove { onUpdate_DekretDokDtWys-=value;} }  
	public event EventHandler eventUpdate_DekretTresc { add { onUpdate_DekretTresc+=value;} remove { onUpdate_DekretTresc-=value;} }  
	public event EventHandler eventUpdate_DekretOpis { add { onUpdate_DekretOpis+=value;} remove { onUpdate_DekretOpis-=value;} }  
	public event EventHandler eventUpdate_KontoWN { add { onUpdate_KontoWN+=value;} remove { onUpdate_KontoWN-=value;} }  
	public event EventHandler eventUpdate_DekretKwotaWN { add { onUpdate_DekretKwotaWN+=value;} remove { onUpdate_DekretKwotaWN-=value;} }  
	public event EventHandler eventUpdate_KontoMA { add { onUpdate_KontoMA+=value;} remove { onUpdate_KontoMA-=value;} }  
	public event EventHandler eventUpdate_DekretKwotaMA { add { onUpdate_DekretKwotaMA+=value;} remove { onUpdate_DekretKwotaMA-=value;} }  
	public event EventHandler eventUpdate_DekretySySchematu { add { onUpdate_DekretySySchematu+=value;} remove { onUpdate_DekretySySchematu-=value;} }  
	public event EventHandler eventUpdate_PodatekWN { add { onUpdate_PodatekWN+=value;} remove { onUpdate_PodatekWN-=value;} }  
	public event EventHandler eventUpdate_DataZobPodWN { add { onUpdate_DataZobPodWN+=value;} remove { onUpdate_DataZobPodWN-=value;} }  
	public event EventHandler eventUpdate_PodatekMA { add { onUpdate_PodatekMA+=value;} remove { onUpdate_PodatekMA-=value;} }  
	public event EventHandler eventUpdate_DataZobPodMA { add { onUpdate_DataZobPodMA+=value;} remove { onUpdate_DataZobPodMA-=value;} }  
	public event EventHandler eventUpdate_RKursowaWN { add { onUpdate_RKursowaWN+=value;} remove { onUpdate_RKursowaWN-=value;} }  
	public event EventHandler eventUpdate_RKursowaMA { add { onUpdate_RKursowaMA+=value;} remove { onUpdate_RKursowaMA-=value;} }  
	public event EventHandler eventUpdate_OperZaloz { add { onUpdate_OperZaloz+=value;} remove { onUpdate_OperZaloz-=value;} }  
	public event EventHandler eventUpdate_DataCzasZaloz { add { onUpdate_DataCzasZaloz+=value;} remove { onUpdate_DataCzasZaloz-=value;} }  
	public event EventHandler eventUpdate_Oper { add { onUpdate_Oper+=value;} remove { onUpdate_Oper-=value;} }  
	public event EventHandler eventUpdate_DataCzas { add { onUpdate_DataCzas+=value;} remove { onUpdate_DataCzas-=value;} }  
	public event EventHandler eventUpdate_ErrorInfo { add { onUpdate_ErrorInfo+=value;} remove { onUpdate_ErrorInfo-=value;} }  
	/// <summary>
	/// Each delegate stays null until a handler subscribes, and the setters skip the call while it
	/// is null.
	/// </summary>
	private EventHandler onUpdate_OkresO, 
						onUpdate_Rok, 
						onUpdate_Mies, 
						onUpdate_DowodNr, 
						onUpdate_NrPozycjiKs, 
						onUpdate_NrDekretu, 
						onUpdate_DokLp, 
						onUpdate_DekretLpDz, 
						onUpdate_DekretDokNr, 
						onUpdate_DekretDokDtWys, 
						onUpdate_DekretTresc, 
						onUpdate_DekretOpis, 
						onUpdate_KontoWN, 
						onUpdate_DekretKwotaWN, 
						onUpdate_KontoMA, 
						onUpdate_DekretKwotaMA, 
						onUpdate_DekretySySchematu, 
						onUpdate_PodatekWN, 
						onUpdate_DataZobPodWN, 
						onUpdate_PodatekMA, 
						onUpdate_DataZobPodMA, 
						onUpdate_RKursowaWN, 
						onUpdate_RKursowaMA, 
						onUpdate_OperZaloz, 
						onUpdate_DataCzasZaloz, 
						onUpdate_Oper, 
						onUpdate_DataCzas, 
						onUpdate_ErrorInfo; 

	/// <summary>
	/// Forgets the row view and the key, so the next Write takes the Insert path and Update returns
	/// without sending anything. Field values, dirty flags and event handlers are kept.
	/// </summary>
	public virtual void ResetIdentity()
	{
		dataRowView=null;
		identityOkresO=null;
		identityRok=null;
		identityMies=null;
		identityDowodNr=null;
		identityNrPozycjiKs=null;
		identityNrDekretu=null;
	}
	/// <summary>
	/// Captures the key of a loaded row without touching the field values, so it can be called
	/// before or after the Read methods. The row view is stored for Update to write back into.
	/// </summary>
	public virtual void ReadIdentity(DataRowView dataRowView)
	{
		this.dataRowView=dataRowView;
		identityOkresO=Storage.DbIntegerToInt(dataRowView["OkresO"]);
		identityRok=Storage.DbIntegerToInt(dataRowView["Rok"]);
		identityMies=Storage.DbIntegerToInt(dataRowView["Mies"]);
		identityDowodNr=Storage.DbStringToString(dataRowView["DowodNr"]);
		identityNrPozycjiKs=Storage.DbIntegerToInt(dataRowView["NrPozycjiKs"]);
		identityNrDekretu=Storage.DbIntegerToInt(dataRowView["NrDekretu"]);
	}
	/// <summary>
	/// Makes the stored key equal the current key fields. It runs after Insert and after an Update
	/// that sent a statement, so the next Update or Delete targets the row under its new key.
	/// </summary>
	private void UpdateIdentity()
	{
		identityOkresO=field_OkresO;
		identityRok=field_Rok;
		identityMies=field_Mies;
		identityDowodNr=field_DowodNr;
		identityNrPozycjiKs=field_NrPozycjiKs;
		identityNrDekretu=field_NrDekretu;
	}
	
	/// <summary>
	/// Read methods assign through the properties, so a loaded value that differs from the current
	/// one sets the dirty flag and raises the event. A freshly loaded object can therefore report
	/// IsDirty true until ResetDirty runs.
	/// </summary>
	public virtual void ReadOkresO(DataRowView dataRowView)
	{
		OkresO=Storage.DbIntegerToInt(dataRowView["OkresO"]);
	}
	public virtual void ReadRok(DataRowView dataRowView)
	{
		Rok=Storage.DbIntegerToInt(dataRowView["Rok"]);
	}
	public virtual void ReadMies(DataRowView dataRowView)
	{
		Mies=Storage.DbIntegerToInt(dataRowView["Mies"]);
	}
	public virtual void ReadDowodNr(DataRowView dataRowView)
	{
		// String columns pass through Storage.DbStringToString and then through the ZeroStr
		// normalization in the setter.
		DowodNr=Storage.DbStringToString(dataRowView["DowodNr"]);
	}
	public virtual void ReadNrPozycjiKs(DataRowView dataRowView)
	{
		NrPozycjiKs=Storage.DbIntegerToInt(dataRowView["NrPozycjiKs"]);
	}
	public virtual void ReadNrDekretu(DataRowView dataRowView)
	{
		NrDekretu=Storage.DbIntegerToInt(dataRowView["NrDekretu"]);
	}
	public virtual void ReadDokLp(DataRowView dataRowView)
	{
		DokLp=Storage.DbIntegerToInt(dataRowView["DokLp"]);
	}
	public virtual void ReadDekretLpDz(DataRowView dataRowView)
	{
		DekretLpDz=Storage.DbIntegerToInt(dataRowView["DekretLpDz"]);
	}
	public virtual void ReadDekretDokNr(DataRowView dataRowView)
	{
		DekretDokNr=Storage.DbStringToString(dataRowView["DekretDokNr"]);
	}
	public virtual void ReadDekretDokDtWys(DataRowView dataRowView)
	{
		// Date columns use Storage.DbDateToDate; the setter stores the result unchanged.
		DekretDokDtWys=Storage.DbDateToDate(dataRowView["DekretDokDtWys"]);
	}
	public virtual void ReadDekretTresc(DataRowView dataRowView)
	{
		DekretTresc=Storage.DbStringToString(dataRowView["DekretTresc"]);
	}
	public virtual void ReadDekretOpis(DataRowView dataRowView)
	{
		DekretOpis=Storage.DbStringToString(dataRowView["DekretOpis"]);
	}
	public virtual void ReadKontoWN(DataRowView dataRowView)
	{
		KontoWN=Storage.DbStringToString(dataRowView["KontoWN"]);
	}
	public virtual void ReadDekretKwotaWN(DataRowView dataRowView)
	{
		// Amounts come through Storage.DbNumberToDecimal. A decimal(12,2) value already has two
		// places, so rounding it to two places in the setter leaves it as it is.
		DekretKwotaWN=Storage.DbNumberToDecimal(dataRowView["DekretKwotaWN"]);
	}
	public virtual void ReadKontoMA(DataRowView dataRowView)
	{
		KontoMA=Storage.DbStringToString(dataRowView["KontoMA"]);
	}
	public virtual void ReadDekretKwotaMA(DataRowView dataRowView)
	{
		DekretKwotaMA=Storage.DbNumberToDecimal(dataRowView["DekretKwotaMA"]);
	}
	public virtual void ReadDekretySySchematu(DataRowView dataRowView)
	{
		DekretySySchematu=Storage.DbStringToString(dataRowView["DekretySySchematu"]);
	}
	public virtual void ReadPodatekWN(DataRowView dataRowView)
	{
		PodatekWN=Storage.DbStringToString(dataRowView["PodatekWN"]);
	}
	public virtual void ReadDataZobPodWN(DataRowView dataRowView)
	{
		DataZobPodWN=Storage.DbDateToDate(dataRowView["DataZobPodWN"]);
	}
	public virtual void ReadPodatekMA(DataRowView dataRowView)
	{
		PodatekMA=Storage.DbStringToString(dataRowView["PodatekMA"]);
	}
	public virtual void ReadDataZobPodMA(DataRowView dataRowView)
	{
		DataZobPodMA=Storage.DbDateToDate(dataRowView["DataZobPodMA"]);
	}
	public virtual void ReadRKursowaWN(DataRowView dataRowView)
	{
		RKursowaWN=Storage.DbStringToString(dataRowView["RKursowaWN"]);
	}
	public virtual void ReadRKursowaMA(DataRowView dataRowView)
	{
		RKursowaMA=Storage.DbStringToString(dataRowView["RKursowaMA"]);
	}
	public virtual void ReadOperZaloz(DataRowView dataRowView)
	{
		OperZaloz=Storage.DbStringToString(dataRowView["OperZaloz"]);
	}
	public virtual void ReadDataCzasZaloz(DataRowView dataRowView)
	{
		DataCzasZaloz=Storage.DbDateToDate(dataRowView["DataCzasZaloz"]);
	}
	public virtual void ReadOper(DataRowView dataRowView)
	{
		Oper=Storage.DbStringToString(dataRowView["Oper"]);
	}
	public virtual void ReadDataCzas(DataRowView dataRowView)
	{
		DataCzas=Storage.DbDateToDate(dataRowView["DataCzas"]);
	}
	public virtual void ReadErrorInfo(DataRowView dataRowView)
	{
		ErrorInfo=Storage.DbStringToString(dataRowView["ErrorInfo"]);
	}
	
	/// <summary>
	/// Converts a value to the form sent for a smallint column. The explicit decimal-to-short
	/// conversion drops the fraction toward zero, so 12.7 gives 12 and -3.9 gives -3, and it throws
	/// OverflowException outside -32768..32767.
	/// </summary>
	public virtual object PrepareOkresO(decimal val)
	{
		return (short)val;
	}
	/// <summary>
	/// A null argument gives null, so a missing value can be passed through. Any other value goes
	/// through Storage.NumberToDecimal and then the decimal overload.
	/// </summary>
	public virtual object PrepareOkresO(object val)
	{
		if (val==null)
			return null;
		return PrepareOkresO(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareRok(decimal val)
	{
		return (short)val;
	}
	public virtual object PrepareRok(object val)
	{
		if (val==null)
			return null;
		return PrepareRok(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareMies(decimal val)
	{
		return (short)val;
	}
	public virtual object PrepareMies(object val)
	{
		if (val==null)
			return null;
		return PrepareMies(Storage.NumberToDecimal(val));
	}
	/// <summary>
	/// Only calls Storage.StringToDbString, the same conversion that Insert and Update apply to
	/// this column.
	/// </summary>
	public virtual object PrepareDowodNr(string val)
	{
		return Storage.StringToDbString(val);
	}
	/// <summary>
	/// Uses a (string) cast, so an argument of another type throws InvalidCastException instead of
	/// being converted.
	/// </summary>
	public virtual object PrepareDowodNr(object val)
	{
		if (val==null)
			return null;
		return PrepareDowodNr((string)val);
	}
	public virtual object PrepareNrPozycjiKs(decimal val)
	{
		return (short)val;
	}
	public virtual object PrepareNrPozycjiKs(object val)
	{
		if (val==null)
			return null;
		return PrepareNrPozycjiKs(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareNrDekretu(decimal val)
	{
		return (short)val;
	}
	public virtual object PrepareNrDekretu(object val)
	{
		if (val==null)
			return null;
		return PrepareNrDekretu(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareDokLp(decimal val)
	{
		return (short)val;
	}
	public virtual object PrepareDokLp(object val)
	{
		if (val==null)
			return null;
		return PrepareDokLp(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareDekretLpDz(decimal val)
	{
		return (short)val;
	}
	public virtual object PrepareDekretLpDz(object val)
	{
		if (val==null)
			return null;
		return PrepareDekretLpDz(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareDekretDokNr(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareDekretDokNr(object val)
	{
		if (val==null)
			return null;
		return PrepareDekretDokNr((string)val);
	}
	/// <summary>
	/// Date columns go through Storage.DateToDbDate, matching Insert and Update.
	/// </summary>
	public virtual object PrepareDekretDokDtWys(DateTime val)
	{
		return Storage.DateToDbDate(val);
	}
	/// <summary>
	/// Unboxes with (DateTime), so a boxed value of another type throws InvalidCastException.
	/// </summary>
	public virtual object PrepareDekretDokDtWys(object val)
	{
		if (val==null)
			return null;
		return PrepareDekretDokDtWys((DateTime)val);
	}
	public virtual object PrepareDekretTresc(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareDekretTresc(object val)
	{
		if (val==null)
			return null;
		return PrepareDekretTresc((string)val);
	}
	public virtual object PrepareDekretOpis(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareDekretOpis(object val)
	{
		if (val==null)
			return null;
		return PrepareDekretOpis((string)val);
	}
	public virtual object PrepareKontoWN(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareKontoWN(object val)
	{
		if (val==null)
			return null;
		return PrepareKontoWN((string)val);
	}
	/// <summary>
	/// Returns the decimal as it is, without rounding, so an amount with more than two places
	/// passes through this method unchanged.
	/// </summary>
	public virtual object PrepareDekretKwotaWN(decimal val)
	{
		return val;
	}
	public virtual object PrepareDekretKwotaWN(object val)
	{
		if (val==null)
			return null;
		return PrepareDekretKwotaWN(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareKontoMA(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareKontoMA(object val)
	{
		if (val==null)
			return null;
		return PrepareKontoMA((string)val);
	}
	public virtual object PrepareDekretKwotaMA(decimal val)
	{
		return val;
	}
	public virtual object PrepareDekretKwotaMA(object val)
	{
		if (val==null)
			return null;
		return PrepareDekretKwotaMA(Storage.NumberToDecimal(val));
	}
	public virtual object PrepareDekretySySchematu(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareDekretySySchematu(object val)
	{
		if (val==null)
			return null;
		return PrepareDekretySySchematu((string)val);
	}
	public virtual object PreparePodatekWN(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PreparePodatekWN(object val)
	{
		if (val==null)
			return null;
		return PreparePodatekWN((string)val);
	}
	public virtual object PrepareDataZobPodWN(DateTime val)
	{
		return Storage.DateToDbDate(val);
	}
	public virtual object PrepareDataZobPodWN(object val)
	{
		if (val==null)
			return null;
		return PrepareDataZobPodWN((DateTime)val);
	}
	public virtual object PreparePodatekMA(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PreparePodatekMA(object val)
	{
		if (val==null)
			return null;
		return PreparePodatekMA((string)val);
	}
	public virtual object PrepareDataZobPodMA(DateTime val)
	{
		return Storage.DateToDbDate(val);
	}
	public virtual object PrepareDataZobPodMA(object val)
	{
		if (val==null)
			return null;
		return PrepareDataZobPodMA((DateTime)val);
	}
	public virtual object PrepareRKursowaWN(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareRKursowaWN(object val)
	{
		if (val==null)
			return null;
		return PrepareRKursowaWN((string)val);
	}
	public virtual object PrepareRKursowaMA(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareRKursowaMA(object val)
	{
		if (val==null)
			return null;
		return PrepareRKursowaMA((string)val);
	}
	public virtual object PrepareOperZaloz(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareOperZaloz(object val)
	{
		if (val==null)
			return null;
		return PrepareOperZaloz((string)val);
	}
	public virtual object PrepareDataCzasZaloz(DateTime val)
	{
		return Storage.DateToDbDate(val);
	}
	public virtual object PrepareDataCzasZaloz(object val)
	{
		if (val==null)
			return null;
		return PrepareDataCzasZaloz((DateTime)val);
	}
	public virtual object PrepareOper(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareOper(object val)
	{
		if (val==null)
			return null;
		return PrepareOper((string)val);
	}
	public virtual object PrepareDataCzas(DateTime val)
	{
		return Storage.DateToDbDate(val);
	}
	public virtual object PrepareDataCzas(object val)
	{
		if (val==null)
			return null;
		return PrepareDataCzas((DateTime)val);
	}
	public virtual object PrepareErrorInfo(string val)
	{
		return Storage.StringToDbString(val);
	}
	public virtual object PrepareErrorInfo(object val)
	{
		if (val==null)
			return null;
		return PrepareErrorInfo((string)val);
	}
	/// <summary>
	/// Gives FieldStack four delegates for OkresO under the name "FKDekretyPom": a getter, a setter
	/// through the property (dirty flag and event), a raw setter that writes field_OkresO directly
	/// (no flag, no event), and a reader for the dirty flag. Both setters unbox with (int), so a
	/// boxed short or long throws InvalidCastException.
	/// </summary>
	public virtual void RegisterOkresO(FieldStack reflect)
	{
		reflect.Register("OkresO", "FKDekretyPom", typeof(int),
			delegate() {return OkresO;}, 
			delegate(object val) {OkresO=(int)val;}, 
			delegate(object val) {field_OkresO=(int)val;}, 
			delegate() {return isDirty_OkresO;}
			);
	}
	public virtual void RegisterRok(FieldStack reflect)
	{
		reflect.Register("Rok", "FKDekretyPom", typeof(int),
			delegate() {return Rok;}, 
			delegate(object val) {Rok=(int)val;}, 
			delegate(object val) {field_Rok=(int)val;}, 
			delegate() {return isDirty_Rok;}
			);
	}
	public virtual void RegisterMies(FieldStack reflect)
	{
		reflect.Register("Mies", "FKDekretyPom", typeof(int),
			delegate() {return Mies;}, 
			delegate(object val) {Mies=(int)val;}, 
			delegate(object val) {field_Mies=(int)val;}, 
			delegate() {return isDirty_Mies;}
			);
	}
	public virtual void RegisterDowodNr(FieldStack reflect)
	{
		// For string columns the raw setter skips the ZeroStr normalization of the property
		// setter, so a value written that way is stored exactly as given.
		reflect.Register("DowodNr", "FKDekretyPom", typeof(string),
			delegate() {return DowodNr;}, 
			delegate(object val) {DowodNr=(string)val;}, 
			delegate(object val) {field_DowodNr=(string)val;}, 
			delegate() {return isDirty_DowodNr;}
			);
	}
	public virtual void RegisterNrPozycjiKs(FieldStack reflect)
	{
		reflect.Register("NrPozycjiKs", "FKDekretyPom", typeof(int),
			delegate() {return NrPozycjiKs;}, 
			delegate(object val) {NrPozycjiKs=(int)val;}, 
			delegate(object val) {field_NrPozycjiKs=(int)val;}, 
			delegate() {return isDirty_NrPozycjiKs;}
			);
	}
	public virtual void RegisterNrDekretu(FieldStack reflect)
	{
		reflect.Register("NrDekretu", "FKDekretyPom", typeof(int),
			delegate() {return NrDekretu;}, 
			delegate(object val) {NrDekretu=(int)val;}, 
			delegate(object val) {field_NrDekretu=(int)val;}, 
			delegate() {return isDirty_NrDekretu;}
			);
	}
	public virtual void RegisterDokLp(FieldStack reflect)
	{
		reflect.Register("DokLp", "FKDekretyPom", typeof(int),
			delegate() {return DokLp;}, 
			delegate(object val) {DokLp=(int)val;}, 
			delegate(object val) {field_DokLp=(int)val;}, 
			delegate() {return isDirty_DokLp;}
			);
	}
	public virtual void RegisterDekretLpDz(FieldStack reflect)
	{
		reflect.Register("DekretLpDz", "FKDekretyPom", typeof(int),
			delegate() {return DekretLpDz;}, 
			delegate(object val) {DekretLpDz=(int)val;}, 
			delegate(object val) {field_DekretLpDz=(int)val;}, 
			delegate() {return isDirty_DekretLpDz;}
			);
	}
	public virtual void RegisterDekretDokNr(FieldStack reflect)
	{
		reflect.Register("DekretDokNr", "FKDekretyPom", typeof(string),
			delegate() {return DekretDokNr;}, 
			delegate(object val) {DekretDokNr=(string)val;}, 
			delegate(object val) {field_DekretDokNr=(string)val;}, 
			delegate() {return isDirty_DekretDokNr;}
			);
	}
	public virtual void RegisterDekretDokDtWys(FieldStack reflect)
	{
		// The DateTime delegates unbox with (DateTime); the raw setter stores the value without
		// any comparison or flag.
		reflect.Register("DekretDokDtWys", "FKDekretyPom", typeof(DateTime),
			delegate() {return DekretDokDtWys;}, 
			delegate(object val) {DekretDokDtWys=(DateTime)val;}, 
			delegate(object val) {field_DekretDokDtWys=(DateTime)val;}, 
			delegate() {return isDirty_DekretDokDtWys;}
			);
	}
	public virtual void RegisterDekretTresc(FieldStack reflect)
	{
		reflect.Register("DekretTresc", "FKDekretyPom", typeof(string),
			delegate() {return DekretTresc;}, 
			delegate(object val) {DekretTresc=(string)val;}, 
			delegate(object val) {field_DekretTresc=(string)val;}, 
			delegate() {return isDirty_DekretTresc;}
			);
	}
	public virtual void RegisterDekretOpis(FieldStack reflect)
	{
		reflect.Register("DekretOpis", "FKDekretyPom", typeof(string),
			delegate() {return DekretOpis;}, 
			delegate(object val) {DekretOpis=(string)val;}, 
			delegate(object val) {field_DekretOpis=(string)val;}, 
			delegate() {return isDirty_DekretOpis;}
			);
	}
	public virtual void RegisterKontoWN(FieldStack reflect)
	{
		reflect.Register("KontoWN", "FKDekretyPom", typeof(string),
			delegate() {return KontoWN;}, 
			delegate(object val) {KontoWN=(string)val;}, 
			delegate(object val) {field_KontoWN=(string)val;}, 
			delegate() {return isDirty_KontoWN;}
			);
	}
	public virtual void RegisterDekretKwotaWN(FieldStack reflect)
	{
		// For amounts the raw setter skips the rounding as well, so it can leave more than two
		// places in field_DekretKwotaWN.
		reflect.Register("DekretKwotaWN", "FKDekretyPom", typeof(decimal),
			delegate() {return DekretKwotaWN;}, 
			delegate(object val) {DekretKwotaWN=(decimal)val;}, 
			delegate(object val) {field_DekretKwotaWN=(decimal)val;}, 
			delegate() {return isDirty_DekretKwotaWN;}
			);
	}
	public virtual void RegisterKontoMA(FieldStack reflect)
	{
		reflect.Register("KontoMA", "FKDekretyPom", typeof(string),
			delegate() {return KontoMA;}, 
			delegate(object val) {KontoMA=(string)val;}, 
			delegate(object val) {field_KontoMA=(string)val;}, 
			delegate() {return isDirty_KontoMA;}
			);
	}
	public virtual void RegisterDekretKwotaMA(FieldStack reflect)
	{
		reflect.Register("DekretKwotaMA", "FKDekretyPom", typeof(decimal),
			delegate() {return DekretKwotaMA;}, 
			delegate(object val) {DekretKwotaMA=(decimal)val;}, 
			delegate(object val) {field_DekretKwotaMA=(decimal)val;}, 
			delegate() {return isDirty_DekretKwotaMA;}
			);
	}
	public virtual void RegisterDekretySySchematu(FieldStack reflect)
	{
		reflect.Register("DekretySySchematu", "FKDekretyPom", typeof(string),
			delegate() {return DekretySySchematu;}, 
			delegate(object val) {DekretySySchematu=(string)val;}, 
			delegate(object val) {field_DekretySySchematu=(string)val;}, 
			delegate() {return isDirty_DekretySySchematu;}
			);
	}
	public virtual void RegisterPodatekWN(FieldStack reflect)
	{
		reflect.Register("PodatekWN", "FKDekretyPom", typeof(string),
			delegate() {return PodatekWN;}, 
			delegate(object val) {PodatekWN=(string)val;}, 
			delegate(object val) {field_PodatekWN=(string)val;}, 
			delegate() {return isDirty_PodatekWN;}
			);
	}
	public virtual void RegisterDataZobPodWN(FieldStack reflect)
	{
		reflect.Register("DataZobPodWN", "FKDekretyPom", typeof(DateTime),
			delegate() {return DataZobPodWN;}, 
			delegate(object val) {DataZobPodWN=(DateTime)val;}, 
			delegate(object val) {field_DataZobPodWN=(DateTime)val;}, 
			delegate() {return isDirty_DataZobPodWN;}
			);
	}
	public virtual void RegisterPodatekMA(FieldStack reflect)
	{
		reflect.Register("PodatekMA", "FKDekretyPom", typeof(string),
			delegate() {return PodatekMA;}, 
			delegate(object val) {PodatekMA=(string)val;}, 
			delegate(object val) {field_PodatekMA=(string)val;}, 
			delegate() {return isDirty_PodatekMA;}
			);
	}
	public virtual void RegisterDataZobPodMA(FieldStack reflect)
	{
		reflect.Register("DataZobPodMA", "FKDekretyPom", typeof(DateTime),
			delegate() {return DataZobPodMA;}, 
			delegate(object val) {DataZobPodMA=(DateTime)val;}, 
			delegate(object val) {field_DataZobPodMA=(DateTime)val;}, 
			delegate() {return isDirty_DataZobPodMA;}
			);
	}
	public virtual void RegisterRKursowaWN(FieldStack reflect)
	{
		reflect.Register("RKursowaWN", "FKDekretyPom", typeof(string),
			delegate() {return RKursowaWN;}, 
			delegate(object val) {RKursowaWN=(string)val;}, 
			delegate(object val) {field_RKursowaWN=(string)val;}, 
			delegate() {return isDirty_RKursowaWN;}
			);
	}
	public virtual void RegisterRKursowaMA(FieldStack reflect)
	{
		reflect.Register("RKursowaMA", "FKDekretyPom", typeof(string),
			delegate() {return RKursowaMA;}, 
			delegate(object val) {RKursowaMA=(string)val;}, 
			delegate(object val) {field_RKursowaMA=(string)val;}, 
			delegate() {return isDirty_RKursowaMA;}
			);
	}
	public virtual void RegisterOperZaloz(FieldStack reflect)
	{
		reflect.Register("OperZaloz", "FKDekretyPom", typeof(string),
			delegate() {return OperZaloz;}, 
			delegate(object val) {OperZaloz=(string)val;}, 
			delegate(object val) {field_OperZaloz=(string)val;}, 
			delegate() {return isDirty_OperZaloz;}
			);
	}
	public virtual void RegisterDataCzasZaloz(FieldStack reflect)
	{
		reflect.Register("DataCzasZaloz", "FKDekretyPom", typeof(DateTime),
			delegate() {return DataCzasZaloz;}, 
			delegate(object val) {DataCzasZaloz=(DateTime)val;}, 
			delegate(object val) {field_DataCzasZaloz=(DateTime)val;}, 
			delegate() {return isDirty_DataCzasZaloz;}
			);
	}
	public virtual void RegisterOper(FieldStack reflect)
	{
		reflect.Register("Oper", "FKDekretyPom", typeof(string),
			delegate() {return Oper;}, 
			delegate(object val) {Oper=(string)val;}, 
			delegate(object val) {field_Oper=(string)val;}, 
			delegate() {return isDirty_Oper;}
			);
	}
	public virtual void RegisterDataCzas(FieldStack reflect)
	{
		reflect.Register("DataCzas", "FKDekretyPom", typeof(DateTime),
			delegate() {return DataCzas;}, 
			delegate(object val) {DataCzas=(DateTime)val;}, 
			delegate(object val) {field_DataCzas=(DateTime)val;}, 
			delegate() {return isDirty_DataCzas;}
			);
	}
	public virtual void RegisterErrorInfo(FieldStack reflect)
	{
		reflect.Register("ErrorInfo", "FKDekretyPom", typeof(string),
			delegate() {return ErrorInfo;}, 
			delegate(object val) {ErrorInfo=(string)val;}, 
			delegate(object val) {field_ErrorInfo=(string)val;}, 
			delegate() {return isDirty_ErrorInfo;}
			);
	}
	/// <summary>
	/// Returns the fixed name, not the pushed one, while GetSource, CreateTable and the write
	/// methods use the name on top of the stack.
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
	/// Builds a new list on each call, in the same column order and with the same type texts as
	/// CreateTable and the Insert column list. Adding or changing a column means changing those
	/// places too, along with the field, property and the Read, Prepare and Register methods.
	/// </summary>
	public virtual List<SqlColumn> GetStructure()
	{
		List<SqlColumn> result=new List<SqlColumn>();
		result.Add(new SqlColumn("OkresO", "smallint not null", "OkresO"));
		result.Add(new SqlColumn("Rok", "smallint not null", "Rok"));
		result.Add(new SqlColumn("Mies", "smallint not null", "Mies"));
		result.Add(new SqlColumn("DowodNr", "varchar(15) not null", "DowodNr"));
		result.Add(new SqlColumn("NrPozycjiKs", "smallint not null", "NrPozycjiKs"));
		result.Add(new SqlColumn("NrDekretu", "smallint not null", "NrDekretu"));
		result.Add(new SqlColumn("DokLp", "smallint not null", "DokLp"));
		result.Add(new SqlColumn("DekretLpDz", "smallint not null", "DekretLpDz"));
		result.Add(new SqlColumn("DekretDokNr", "varchar(30) not null", "DekretDokNr"));
		result.Add(new SqlColumn("DekretDokDtWys", "datetime not null", "DekretDokDtWys"));
		result.Add(new SqlColumn("DekretTresc", "varchar(40) not null", "DekretTresc"));
		result.Add(new SqlColumn("DekretOpis", "varchar(255) not null", "DekretOpis"));
		result.Add(new SqlColumn("KontoWN", "varchar(50) not null", "KontoWN"));
		result.Add(new SqlColumn("DekretKwotaWN", "decimal(12,2) not null", "DekretKwotaWN"));
		result.Add(new SqlColumn("KontoMA", "varchar(50) not null", "KontoMA"));
		result.Add(new SqlColumn("DekretKwotaMA", "decimal(12,2) not null", "DekretKwotaMA"));
		result.Add(new SqlColumn("DekretySySchematu", "varchar(15) not null", "DekretySySchematu"));
		result.Add(new SqlColumn("PodatekWN", "char(1) not null", "PodatekWN"));
		result.Add(new SqlColumn("DataZobPodWN", "datetime not null", "DataZobPodWN"));
		result.Add(new SqlColumn("PodatekMA", "char(1) not null", "PodatekMA"));
		result.Add(new SqlColumn("DataZobPodMA", "datetime not null", "DataZobPodMA"));
		result.Add(new SqlColumn("RKursowaWN", "char(1) not null", "RKursowaWN"));
		result.Add(new SqlColumn("RKursowaMA", "char(1) not null", "RKursowaMA"));
		result.Add(new SqlColumn("OperZaloz", "varchar(10) not null", "OperZaloz"));
		result.Add(new SqlColumn("DataCzasZaloz", "datetime not null", "DataCzasZaloz"));
		result.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
		result.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
		result.Add(new SqlColumn("ErrorInfo", "varchar(250) not null", "ErrorInfo"));
		return result;
	}
	/// <summary>
	/// True when at least one column's flag is set. It is false on a new object, after ResetDirty,
	/// and after assignments that all equalled the stored values.
	/// </summary>
	public virtual bool IsDirty()
	{
		bool result=false;
		result=result || isDirty_OkresO;
		result=result || isDirty_Rok;
		result=result || isDirty_Mies;
		result=result || isDirty_DowodNr;
		result=result || isDirty_NrPozycjiKs;
		result=result || isDirty_NrDekretu;
		result=result || isDirty_DokLp;
		result=result || isDirty_DekretLpDz;
		result=result || isDirty_DekretDokNr;
		result=result || isDirty_DekretDokDtWys;
		result=result || isDirty_DekretTresc;
		result=result || isDirty_DekretOpis;
		result=result || isDirty_KontoWN;
		result=result || isDirty_DekretKwotaWN;
		result=result || isDirty_KontoMA;
		result=result || isDirty_DekretKwotaMA;
		result=result || isDirty_DekretySySchematu;
		result=result || isDirty_PodatekWN;
		result=result || isDirty_DataZobPodWN;
		result=result || isDirty_PodatekMA;
		result=result || isDirty_DataZobPodMA;
		result=result || isDirty_RKursowaWN;
		result=result || isDirty_RKursowaMA;
		result=result || isDirty_OperZaloz;
		result=result || isDirty_DataCzasZaloz;
		result=result || isDirty_Oper;
		result=result || isDirty_DataCzas;
		result=result || isDirty_ErrorInfo;
		return result;
	}
	/// <summary>
	/// Clears every flag but leaves values, key and handlers alone. Neither Insert nor Update calls
	/// it, so after a write the flags still mark the columns just sent until this runs.
	/// </summary>
	public virtual void ResetDirty()
	{
		isDirty_OkresO=false;
		isDirty_Rok=false;
		isDirty_Mies=false;
		isDirty_DowodNr=false;
		isDirty_NrPozycjiKs=false;
		isDirty_NrDekretu=false;
		isDirty_DokLp=false;
		isDirty_DekretLpDz=false;
		isDirty_DekretDokNr=false;
		isDirty_DekretDokDtWys=false;
		isDirty_DekretTresc=false;
		isDirty_DekretOpis=false;
		isDirty_KontoWN=false;
		isDirty_DekretKwotaWN=false;
		isDirty_KontoMA=false;
		isDirty_DekretKwotaMA=false;
		isDirty_DekretySySchematu=false;
		isDirty_PodatekWN=false;
		isDirty_DataZobPodWN=false;
		isDirty_PodatekMA=false;
		isDirty_DataZobPodMA=false;
		isDirty_RKursowaWN=false;
		isDirty_RKursowaMA=false;
		isDirty_OperZaloz=false;
		isDirty_DataCzasZaloz=false;
		isDirty_Oper=false;
		isDirty_DataCzas=false;
		isDirty_ErrorInfo=false;
	}

	/// <summary>
	/// Pushes a temporary table name for all instances. SourceName reads the last entry, so while
	/// several names are pushed, the newest one stays in effect.
	/// </summary>
	public static void SetSource(string source)
	{
		tempSourceName.Add(source);
	}

	/// <summary>
	/// Pops the newest name. With nothing pushed, Count-1 is -1 and RemoveAt throws
	/// ArgumentOutOfRangeException, so each call must pair with an earlier SetSource.
	/// </summary>
	public static void ResetSource()
	{
		tempSourceName.RemoveAt(tempSourceName.Count-1);
	}

	/// <summary>
	/// Stored per instance and read only by GetSource.
	/// </summary>
	public virtual void SetFields(string fields)
	{
		this.fields=fields;
	}

	public virtual void SetOrder(string order)
	{
		this.order=order;
	}

	public virtual void SetWhereFilter(string whereFilter)
	{
		this.whereFilter=whereFilter;
	}

	/// <summary>
	/// Builds a new DataEngine from the database name, the stored field list, the escaped active
	/// table name, the filter and the order. The name is read at this moment, so a later SetSource
	/// does not change an engine already built.
	/// </summary>
	public virtual DataEngine GetSource()
	{
		DataEngine result=new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
		return result;
	}

	/// <summary>
	/// Only one key exists; GetKey returns it.
	/// </summary>
	public virtual int KeyCount()
	{
		return 1;
	}
	/// <summary>
	/// Every keyNumber gives the same six key columns. They come in ascending order, or with DESC
	/// on each column when normalOrder is false, in the same column order that the WHERE clauses of
	/// Update and Delete use.
	/// </summary>
	public virtual string GetKey(int keyNumber, bool normalOrder)
	{
		List<SqlColumnView> columnView=new List<SqlColumnView>();
		if (keyNumber==1) {
			if (normalOrder)
				return "OkresO, Rok, Mies, DowodNr, NrPozycjiKs, NrDekretu";
			else
				return "OkresO DESC, Rok DESC, Mies DESC, DowodNr DESC, NrPozycjiKs DESC,"+ 
 
					" NrDekretu DESC"; }
		if (normalOrder)
			return "OkresO, Rok, Mies, DowodNr, NrPozycjiKs, NrDekretu";
		else
			return "OkresO DESC, Rok DESC, Mies DESC, DowodNr DESC, NrPozycjiKs DESC,"+ 
 
				" NrDekretu DESC";
	}

	public virtual void CreateTable()
	{
		DataEngine source=new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME="+
			"@TableName) CREATE TABLE "+SQLSafeSourceName+" (OkresO smallint not null, Rok smallint not null, Mies smallint not null, DowodNr varchar(15) not null, "+
			"NrPozycjiKs smallint not null, NrDekretu smallint not null, DokLp smallint not null, DekretLpDz smallint not null, DekretDokNr varchar(30) not null, "+
			"DekretDokDtWys datetime not null, DekretTresc varchar(40) not null, DekretOpis varchar(255) not null, KontoWN varchar(50) not null, DekretKwotaWN "+
			"decimal(12,2) not null, KontoMA varchar(50) not null, DekretKwotaMA decimal(12,2) not null, DekretySySchematu varchar(15) not null, PodatekWN "+
			"char(1) not null, DataZobPodWN datetime not null, PodatekMA char(1) not null, DataZobPodMA datetime not null, RKursowaWN char(1) not null, "+
			"RKursowaMA char(1) not null, OperZaloz varchar(10) not null, DataCzasZaloz datetime not null, Oper varchar(10) not null, DataCzas datetime not "+
			"null, ErrorInfo varchar(250) not null)");
		source.AddKnown("TableName", SourceName);
		// Runs the IF/CREATE batch; on an existing table the IF is false and nothing is created.
		source.Execute();
	}

	/// <summary>
	/// Returns true when at least one of the six captured key parts is null, that is, when no row
	/// has been read or inserted. Write takes this true result as the cue to Insert.
	/// </summary>
	public virtual bool HasIdentity()
	{
		return identityOkresO==null || identityRok==null || identityMies==null || 
			identityDowodNr==null || identityNrPozycjiKs==null || identityNrDekretu==null;
	}
	/// <summary>
	/// After ReadIdentity or a completed Insert every key part is set, so Write calls Update; on a
	/// new object or after ResetIdentity it calls Insert.
	/// </summary>
	public virtual void Write()
	{
		if (HasIdentity())
			Insert();
		else
			Update();
	}

	/// <summary>
	/// Sends every column, dirty or not. Int columns are cast to short for the smallint columns,
	/// and strings and dates go through the Storage converters. The statement runs through
	/// InitSource, and only then is the key captured from the current fields. If InitSource throws,
	/// the key stays unset and the next Write tries Insert again; the dirty flags are left as they
	/// were.
	/// </summary>
	public virtual void Insert()
	{
		DataEngine source=new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+
			" (OkresO, Rok, Mies, DowodNr, NrPozycjiKs, NrDekretu, DokLp, DekretLpDz, DekretDokNr, DekretDokDtWys, DekretTresc, DekretOpis, KontoWN, "+
			"DekretKwotaWN, KontoMA, DekretKwotaMA, DekretySySchematu, PodatekWN, DataZobPodWN, PodatekMA, DataZobPodMA, RKursowaWN, RKursowaMA, OperZaloz, DataCzasZaloz, "+
			"Oper, DataCzas, ErrorInfo) VALUES (@OkresO, @Rok, @Mies, @DowodNr, @NrPozycjiKs, @NrDekretu, @DokLp, @DekretLpDz, @DekretDokNr, @DekretDokDtWys, "+
			"@DekretTresc, @DekretOpis, @KontoWN, @DekretKwotaWN, @KontoMA, @DekretKwotaMA, @DekretySySchematu, @PodatekWN, @DataZobPodWN, @PodatekMA, @DataZobPodMA, "+
			"@RKursowaWN, @RKursowaMA, @OperZaloz, @DataCzasZaloz, @Oper, @DataCzas, @ErrorInfo); SELECT SCOPE_IDENTITY();");
		// The int property is cast to short here; OkresO is only stored correctly when its value
		// lies within the smallint range.
		source.AddKnown("OkresO", (short)OkresO);
	 
		source.AddKnown("Rok", (short)Rok);
	 
		source.AddKnown("Mies", (short)Mies);
	 
		source.AddKnown("DowodNr", Storage.StringToDbString(DowodNr));
	 
		source.AddKnown("NrPozycjiKs", (short)NrPozycjiKs);
	 
		source.AddKnown("NrDekretu", (short)NrDekretu);
	 
		source.AddKnown("DokLp", (short)DokLp);
	 
		source.AddKnown("DekretLpDz", (short)DekretLpDz);
	 
		source.AddKnown("DekretDokNr", Storage.StringToDbString(DekretDokNr));
	 
		source.AddKnown("DekretDokDtWys", Storage.DateToDbDate(DekretDokDtWys));
	 
		source.AddKnown("DekretTresc", Storage.StringToDbString(DekretTresc));
	 
		source.AddKnown("DekretOpis", Storage.StringToDbString(DekretOpis));
	 
		source.AddKnown("KontoWN", Storage.StringToDbString(KontoWN));
	 
		// Amounts are sent as the property's decimal, which the setter has already limited to two
		// places.
		source.AddKnown("DekretKwotaWN", DekretKwotaWN);
	 
		source.AddKnown("KontoMA", Storage.StringToDbString(KontoMA));
	 
		source.AddKnown("DekretKwotaMA", DekretKwotaMA);
	 
		source.AddKnown("DekretySySchematu", Storage.StringToDbString(DekretySySchematu));
	 
		source.AddKnown("PodatekWN", Storage.StringToDbString(PodatekWN));
	 
		source.AddKnown("DataZobPodWN", Storage.DateToDbDate(DataZobPodWN));
	 
		source.AddKnown("PodatekMA", Storage.StringToDbString(PodatekMA));
	 
		source.AddKnown("DataZobPodMA", Storage.DateToDbDate(DataZobPodMA));
	 
		source.AddKnown("RKursowaWN", Storage.StringToDbString(RKursowaWN));
	 
		source.AddKnown("RKursowaMA", Storage.StringToDbString(RKursowaMA));
	 
		source.AddKnown("OperZaloz", Storage.StringToDbString(OperZaloz));
	 
		source.AddKnown("DataCzasZaloz", Storage.DateToDbDate(DataCzasZaloz));
	 
		source.AddKnown("Oper", Storage.StringToDbString(Oper));
	 
		source.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
	 
		source.AddKnown("ErrorInfo", Storage.StringToDbString(ErrorInfo));
		source.InitSource();
		// Captures the key only after the statement returns, so a following Write updates this row
		// instead of inserting it again.
		UpdateIdentity();
	}

	/// <summary>
	/// Writes only the dirty columns, and finds the row by the key captured at read or insert time.
	/// A key column can therefore be changed: the WHERE clause still matches the old values. After
	/// the statement runs, the stored key takes the current key values; the dirty flags are not
	/// changed here.
	/// </summary>
	public virtual void Update()
	{
		DataEngine source=new DataEngine(databaseName);
		// Without a full captured key the method returns before building anything, so an Update on
		// a never-read object sends nothing and raises no error.
		if (identityOkresO==null || identityRok==null || identityMies==null || 
			identityDowodNr==null || identityNrPozycjiKs==null || identityNrDekretu==null)
			return;
		StringBuilder setStatement=new StringBuilder();
		// Each dirty column converts its value once and uses it twice: as the SET parameter and as
		// the new value in the cached row view. The comma is added only when the builder already
		// has text, so with OkresO and KontoWN dirty the clause reads "OkresO=@OkresO,
		// KontoWN=@KontoWN". The row view is changed before the statement runs, so if Execute
		// throws it already holds the new values.
		if (isDirty_OkresO) { object val=(short)OkresO; source.AddKnown("OkresO", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("OkresO=@OkresO"); if (dataRowView!=null) dataRowView["OkresO"]=val; }
		if (isDirty_Rok) { object val=(short)Rok; source.AddKnown("Rok", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("Rok=@Rok"); if (dataRowView!=null) dataRowView["Rok"]=val; }
		if (isDirty_Mies) { object val=(short)Mies; source.AddKnown("Mies", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("Mies=@Mies"); if (dataRowView!=null) dataRowView["Mies"]=val; }
		if (isDirty_DowodNr) { object val=Storage.StringToDbString(DowodNr); source.AddKnown("DowodNr", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DowodNr=@DowodNr"); if (dataRowView!=null) dataRowView["DowodNr"]=val; }
		if (isDirty_NrPozycjiKs) { object val=(short)NrPozycjiKs; source.AddKnown("NrPozycjiKs", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("NrPozycjiKs=@NrPozycjiKs"); if (dataRowView!=null) dataRowView["NrPozycjiKs"]=val; }
		if (isDirty_NrDekretu) { object val=(short)NrDekretu; source.AddKnown("NrDekretu", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("NrDekretu=@NrDekretu"); if (dataRowView!=null) dataRowView["NrDekretu"]=val; }
		if (isDirty_DokLp) { object val=(short)DokLp; source.AddKnown("DokLp", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DokLp=@DokLp"); if (dataRowView!=null) dataRowView["DokLp"]=val; }
		if (isDirty_DekretLpDz) { object val=(short)DekretLpDz; source.AddKnown("DekretLpDz", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DekretLpDz=@DekretLpDz"); if (dataRowView!=null) dataRowView["DekretLpDz"]=val; }
		if (isDirty_DekretDokNr) { object val=Storage.StringToDbString(DekretDokNr); source.AddKnown("DekretDokNr", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DekretDokNr=@DekretDokNr"); if (dataRowView!=null) dataRowView["DekretDokNr"]=val; }
		if (isDirty_DekretDokDtWys) { object val=Storage.DateToDbDate(DekretDokDtWys); source.AddKnown("DekretDokDtWys", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DekretDokDtWys=@DekretDokDtWys"); if (dataRowView!=null) dataRowView["DekretDokDtWys"]=val; }
		if (isDirty_DekretTresc) { object val=Storage.StringToDbString(DekretTresc); source.AddKnown("DekretTresc", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DekretTresc=@DekretTresc"); if (dataRowView!=null) dataRowView["DekretTresc"]=val; }
		if (isDirty_DekretOpis) { object val=Storage.StringToDbString(DekretOpis); source.AddKnown("DekretOpis", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DekretOpis=@DekretOpis"); if (dataRowView!=null) dataRowView["DekretOpis"]=val; }
		if (isDirty_KontoWN) { object val=Storage.StringToDbString(KontoWN); source.AddKnown("KontoWN", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("KontoWN=@KontoWN"); if (dataRowView!=null) dataRowView["KontoWN"]=val; }
		if (isDirty_DekretKwotaWN) { object val=DekretKwotaWN; source.AddKnown("DekretKwotaWN", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DekretKwotaWN=@DekretKwotaWN"); if (dataRowView!=null) dataRowView["DekretKwotaWN"]=val; }
		if (isDirty_KontoMA) { object val=Storage.StringToDbString(KontoMA); source.AddKnown("KontoMA", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("KontoMA=@KontoMA"); if (dataRowView!=null) dataRowView["KontoMA"]=val; }
		if (isDirty_DekretKwotaMA) { object val=DekretKwotaMA; source.AddKnown("DekretKwotaMA", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DekretKwotaMA=@DekretKwotaMA"); if (dataRowView!=null) dataRowView["DekretKwotaMA"]=val; }
		if (isDirty_DekretySySchematu) { object val=Storage.StringToDbString(DekretySySchematu); source.AddKnown("DekretySySchematu", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DekretySySchematu=@DekretySySchematu"); if (dataRowView!=null) dataRowView["DekretySySchematu"]=val; }
		if (isDirty_PodatekWN) { object val=Storage.StringToDbString(PodatekWN); source.AddKnown("PodatekWN", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("PodatekWN=@PodatekWN"); if (dataRowView!=null) dataRowView["PodatekWN"]=val; }
		if (isDirty_DataZobPodWN) { object val=Storage.DateToDbDate(DataZobPodWN); source.AddKnown("DataZobPodWN", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DataZobPodWN=@DataZobPodWN"); if (dataRowView!=null) dataRowView["DataZobPodWN"]=val; }
		if (isDirty_PodatekMA) { object val=Storage.StringToDbString(PodatekMA); source.AddKnown("PodatekMA", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("PodatekMA=@PodatekMA"); if (dataRowView!=null) dataRowView["PodatekMA"]=val; }
		if (isDirty_DataZobPodMA) { object val=Storage.DateToDbDate(DataZobPodMA); source.AddKnown("DataZobPodMA", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DataZobPodMA=@DataZobPodMA"); if (dataRowView!=null) dataRowView["DataZobPodMA"]=val; }
		if (isDirty_RKursowaWN) { object val=Storage.StringToDbString(RKursowaWN); source.AddKnown("RKursowaWN", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("RKursowaWN=@RKursowaWN"); if (dataRowView!=null) dataRowView["RKursowaWN"]=val; }
		if (isDirty_RKursowaMA) { object val=Storage.StringToDbString(RKursowaMA); source.AddKnown("RKursowaMA", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("RKursowaMA=@RKursowaMA"); if (dataRowView!=null) dataRowView["RKursowaMA"]=val; }
		if (isDirty_OperZaloz) { object val=Storage.StringToDbString(OperZaloz); source.AddKnown("OperZaloz", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("OperZaloz=@OperZaloz"); if (dataRowView!=null) dataRowView["OperZaloz"]=val; }
		if (isDirty_DataCzasZaloz) { object val=Storage.DateToDbDate(DataCzasZaloz); source.AddKnown("DataCzasZaloz", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DataCzasZaloz=@DataCzasZaloz"); if (dataRowView!=null) dataRowView["DataCzasZaloz"]=val; }
		if (isDirty_Oper) { object val=Storage.StringToDbString(Oper); source.AddKnown("Oper", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("Oper=@Oper"); if (dataRowView!=null) dataRowView["Oper"]=val; }
		if (isDirty_DataCzas) { object val=Storage.DateToDbDate(DataCzas); source.AddKnown("DataCzas", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("DataCzas=@DataCzas"); if (dataRowView!=null) dataRowView["DataCzas"]=val; }
		if (isDirty_ErrorInfo) { object val=Storage.StringToDbString(ErrorInfo); source.AddKnown("ErrorInfo", val); if (setStatement.Length>0) setStatement.Append(", "); setStatement.Append("ErrorInfo=@ErrorInfo"); if (dataRowView!=null) dataRowView["ErrorInfo"]=val; }
		// With no dirty column nothing is sent and the key stays as it was.
		if (setStatement.Length>0) {
			// Key parameters carry a Key prefix so they don't clash with the SET parameters of the
			// same column. If OkresO changes from 1 to 2, @OkresO is 2 and @KeyOkresO is still 1,
			// so the statement finds the old row and moves it.
			source.AddKnown("KeyOkresO", (short)identityOkresO.Value);
			source.AddKnown("KeyRok", (short)identityRok.Value);
			source.AddKnown("KeyMies", (short)identityMies.Value);
			source.AddKnown("KeyDowodNr", Storage.StringToDbString(identityDowodNr));
			source.AddKnown("KeyNrPozycjiKs", (short)identityNrPozycjiKs.Value);
			source.AddKnown("KeyNrDekretu", (short)identityNrDekretu.Value);
			source.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+setStatement+" WHERE OkresO=@KeyOkresO AND Rok=@KeyRok AND Mies=@KeyMies AND DowodNr=@KeyDowodNr AND NrPozycjiKs=@KeyNrPozycjiKs"+
				" AND NrDekretu=@KeyNrDekretu");
			source.Execute();
			// The key follows the new values only after Execute returns; if the statement throws,
			// the old key is kept for a retry.
			UpdateIdentity();
		}
	}
	/// <summary>
	/// Deletes by the captured key, not the current field values. Every identity part must be set,
	/// because .Value on a null int? throws InvalidOperationException. ResetIdentity is not called
	/// afterwards, so the key and row view still point at the deleted row.
	/// </summary>
	public virtual void Delete()
	{
		DataEngine source=new DataEngine(databaseName);
		StringBuilder setStatement=new StringBuilder();
		source.AddKnown("KeyOkresO", (short)identityOkresO.Value);
		source.AddKnown("KeyRok", (short)identityRok.Value);
		source.AddKnown("KeyMies", (short)identityMies.Value);
		source.AddKnown("KeyDowodNr", Storage.StringToDbString(identityDowodNr));
		source.AddKnown("KeyNrPozycjiKs", (short)identityNrPozycjiKs.Value);
		source.AddKnown("KeyNrDekretu", (short)identityNrDekretu.Value);
		// The WHERE clause lists the same six columns as Update's, in GetKey order.
		source.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE OkresO=@KeyOkresO AND Rok=@KeyRok AND Mies=@KeyMies AND DowodNr=@KeyDowodNr AND NrPozycjiKs=@KeyNrPozycjiKs AND"+
			" NrDekretu=@KeyNrDekretu");
		source.Execute();
	}

}
}
