/*
 * Prints the lines of an error report for the current operator, grouped into sections by a
 * four-character code. The code sits at the start of each row's Klucz.Komentarz text. Run loads
 * rows one by one through RowLoadData and DataInitialize, and uses the v_kod dirty flag to detect
 * a change of section. RowInitialize then cuts the rest of the comment into typed fields, and
 * RowFinalize prints the header, section titles and record lines. All page and line bookkeeping
 * lives in parent.parent, so it is shared with the other steps that print into the same output:
 * the header-printed flag, the line counter, the ordinal and the Esc answer.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Auth;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU_1
{
/// <summary>
/// Per-row step of the printout, created for a Selekcja parent whose own parent holds the shared
/// print state.
/// </summary>
public class Wydruk
{	const string format_v_kod = "XXXX";
	const string format_v_GrNum = "XXX";
	const string format_v_zmiana_sekcji = "X";
	/// <summary>
	/// Source table for the report rows: Operator, Klucz, SOpis and NrBledu, read one row at a
	/// time.
	/// </summary>
	public RalsaDex.TableRaport tableRaport = new RalsaDex.TableRaport();
	public ExecutionControl executionControl;
	/// <summary>
	/// Named field registry built in RegisterFields; Run uses it to undo, redo and memorise each
	/// row's data.
	/// </summary>
	public FieldStack reflect;
	public string field_v_kod = Language.ZeroStr("", format_v_kod);
	public bool isDirty_v_kod = false;
	DataKRST data_v_KRST = new DataKRST();
	DataS_Indeks data_v_NrInw = new DataS_Indeks();
	DataSY_dokumentu_Z data_v_SyDok = new DataSY_dokumentu_Z();
	public string field_v_GrNum = Language.ZeroStr("", format_v_GrNum);
	public bool isDirty_v_GrNum = false;
	DataNR_dokumentu data_v_NrDok = new DataNR_dokumentu();
	DataRok data_v_Rok = new DataRok();
	DataMiesiac data_v_m_c = new DataMiesiac();
	/// <summary>
	/// Set when the first row is loaded or when the code differs from the previous row's;
	/// RowFinalize clears it after printing the section title.
	/// </summary>
	public bool field_v_zmiana_sekcji = false;
	public bool isDirty_v_zmiana_sekcji = false;
	[ParentProgram(false, true)]
	public Selekcja parent;
	public event EventHandler eventUpdate_v_kod;
	public event EventHandler eventUpdate_v_GrNum;
	public event EventHandler eventUpdate_v_zmiana_sekcji;
	public DataEngine DataSourcetableRaport;
	Report_Wydruk_Rekord_ADOK textDataWydruk_Rekord_ADOK;
	Report_Wydruk_Rekord_AROZ textDataWydruk_Rekord_AROZ;
	Report_Wydruk_Rekord_AKST textDataWydruk_Rekord_AKST;
	Report_Wydruk_Rekord_OOOO textDataWydruk_Rekord_OOOO;
	Report_Wydruk_Linia_pusta_5 textDataWydruk_Linia_pusta_5;
	Report_Wydruk_Sekcja textDataWydruk_Sekcja;
	public Pocz_STRONY_1 TaskPocz_STRONY_1;
	public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
	public IiTN_decyzja ProgiTN_decyzja;
	/// <summary>
	/// Fields are registered here, so reflect exists before Run starts.
	/// </summary>
	public Wydruk()
	{
		RegisterFields();
	}
	
	public Wydruk(Selekcja parentControl)
	: this()
	{
		parent = parentControl;
	}
	
    public virtual string Formatv_kod
    {
        get { return format_v_kod; }
    }
	public virtual string v_kod
	{
		get
		{
			return field_v_kod;
		}
		set
		{
			// The value is normalised to the four-character format before comparing. Setting the
			// same code again therefore leaves the dirty flag and the event untouched, which is
			// what lets Run tell a new section from a repeated one.
			if (field_v_kod != Language.ZeroStr(value, format_v_kod))
			{
				field_v_kod = Language.ZeroStr(value, format_v_kod);
				isDirty_v_kod = true;
				if (eventUpdate_v_kod != null) eventUpdate_v_kod(this, null);
			}
		}
	}
	
	public virtual DataKRST v_KRST
	{
		get
		{
			return data_v_KRST;
		}
	}
	
	public virtual DataS_Indeks v_NrInw
	{
		get
		{
			return data_v_NrInw;
		}
	}
	
	public virtual DataSY_dokumentu_Z v_SyDok
	{
		get
		{
			return data_v_SyDok;
		}
	}
	
    public virtual string Formatv_GrNum
    {
        get { return format_v_GrNum; }
    }
	public virtual string v_GrNum
	{
		get
		{
			return field_v_GrNum;
		}
		set
		{
			if (field_v_GrNum != Language.ZeroStr(value, format_v_GrNum))
			{
				field_v_GrNum = Language.ZeroStr(value, format_v_GrNum);
				isDirty_v_GrNum = true;
				if (eventUpdate_v_GrNum != null) eventUpdate_v_GrNum(this, null);
			}
		}
	}
	
	public virtual DataNR_dokumentu v_NrDok
	{
		get
		{
			return data_v_NrDok;
		}
	}
	
	public virtual DataRok v_Rok
	{
		get
		{
			return data_v_Rok;
		}
	}
	
	public virtual DataMiesiac v_m_c
	{
		get
		{
			return data_v_m_c;
		}
	}
	
    public virtual string Formatv_zmiana_sekcji
    {
        get { return format_v_zmiana_sekcji; }
    }
	public virtual bool v_zmiana_sekcji
	{
		get
		{
			return field_v_zmiana_sekcji;
		}
		set
		{
			if (field_v_zmiana_sekcji != value)
			{
				field_v_zmiana_sekcji = value;
				isDirty_v_zmiana_sekcji = true;
				if (eventUpdate_v_zmiana_sekcji != null) eventUpdate_v_zmiana_sekcji(this, null);
			}
		}
	}
	
	/// <summary>
	/// Text view of the section-change flag, converted through the one-character format in both
	/// directions.
	/// </summary>
	public virtual String v_zmiana_sekcji_String
	{
		get
		{
			return Language.Str(v_zmiana_sekcji, format_v_zmiana_sekcji);
		}
		set
		{
			v_zmiana_sekcji = Language.ValBool(value, format_v_zmiana_sekcji, null, false);
		}
	}
	/// <summary>
	/// Keeps v_kod equal to the first four characters of the key comment whenever that comment
	/// changes while the handler is attached.
	/// </summary>
	void Update_KluczTableRaport(object sender, EventArgs e)
	{
		v_kod = Strings.SSubstring(tableRaport.Klucz.Komentarz, 1, 4);
	}
	
	void RegisterUpdateHandlers()
	{
		tableRaport.Klucz.eventUpdate_Komentarz += new EventHandler(Update_KluczTableRaport);
	}
	
	void UnregisterUpdateHandlers()
	{
		tableRaport.Klucz.eventUpdate_Komentarz -= new EventHandler(Update_KluczTableRaport);
	}
	
	/// <summary>
	/// Each plain field is registered with four delegates. They read through the property, write
	/// through the property (normalising and raising events), write the raw field without any
	/// check, and report the dirty flag.
	/// </summary>
	void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tableRaport.RegisterOperator(reflect);
		tableRaport.RegisterKlucz(reflect);
		tableRaport.RegisterSOpis(reflect);
		tableRaport.RegisterNrBledu(reflect);
		reflect.Register("v-kod", null, typeof(string), delegate() { return v_kod; }, delegate(object val) { v_kod = (string)val; }, delegate(object val) { field_v_kod = (string)val; }, delegate() { return isDirty_v_kod; });
		data_v_KRST.Register(reflect, "v-KRST");
		data_v_NrInw.Register(reflect, "v-NrInw");
		data_v_SyDok.Register(reflect, "v-SyDok");
		reflect.Register("v-GrNum", null, typeof(string), delegate() { return v_GrNum; }, delegate(object val) { v_GrNum = (string)val; }, delegate(object val) { field_v_GrNum = (string)val; }, delegate() { return isDirty_v_GrNum; });
		data_v_NrDok.Register(reflect, "v-NrDok");
		data_v_Rok.Register(reflect, "v-Rok");
		data_v_m_c.Register(reflect, "v-m-c");
		reflect.Register("v-zmiana sekcji", null, typeof(bool), delegate() { return v_zmiana_sekcji; }, delegate(object val) { v_zmiana_sekcji = (bool)val; }, delegate(object val) { field_v_zmiana_sekcji = (bool)val; }, delegate() { return isDirty_v_zmiana_sekcji; });
	}
	
	/// <summary>
	/// Called after the section test in Run, so the next row's isDirty_v_kod reflects only what
	/// that row's load changed.
	/// </summary>
	void ResetDirty()
	{
		isDirty_v_kod = false;
		v_KRST.isDirty_KRST = false;
		v_NrInw.isDirty_S_Indeks = false;
		v_SyDok.isDirty_SY_dokumentu_Z = false;
		isDirty_v_GrNum = false;
		v_NrDok.isDirty_NR_dokumentu = false;
		v_Rok.isDirty_Rok = false;
		v_m_c.isDirty_Miesiac = false;
		isDirty_v_zmiana_sekcji = false;
		tableRaport.ResetDirty();
	}
	
	public static Wydruk Provide(Selekcja parentControl)
	{
		return new Wydruk(parentControl);
	}
	
	/// <summary>
	/// Marks that a section title must be printed before the next record.
	/// </summary>
	void ChangeInitialize_field_v_kodPREFIX()
	{
		v_zmiana_sekcji = true;
	}
	/// <summary>
	/// Splits the key comment by code, using 1-based positions counted from the code itself at 1–4.
	/// For ADOK the layout is KRST 5–7, index 8–17, document symbol 18–20, group number 21–23 and
	/// document number 24–29. For example, characters 5–7 of "042" give KRST 42.
	/// </summary>
	void RowInitialize()
	{
		if (Strings.StrEquals(v_kod, "ADOK"))
		{
			v_KRST.KRST = (int)Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 5, 3), "#3");
		
			v_NrInw.S_Indeks = Strings.SSubstring(tableRaport.Klucz.Komentarz, 8, 10);
		
			v_SyDok.SY_dokumentu_Z = Strings.SSubstring(tableRaport.Klucz.Komentarz, 18, 3);
		
			v_GrNum = Strings.SSubstring(tableRaport.Klucz.Komentarz, 21, 3);
		
			v_NrDok.NR_dokumentu = (int)Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 24, 6), "#6");
		}
		// AROZ uses only KRST at 5–7 and the index at 8–17; the other fields keep the values of an
		// earlier row.
		if (Strings.StrEquals(v_kod, "AROZ"))
		{
			v_KRST.KRST = (int)Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 5, 3), "#3");
		
			v_NrInw.S_Indeks = Strings.SSubstring(tableRaport.Klucz.Komentarz, 8, 10);
		
		}
		// AKST has a different layout: year 5–8, month 9–10, KRST 11–13 and index 14–23.
		if (Strings.StrEquals(v_kod, "AKST"))
		{
			v_Rok.Rok = (int)Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 5, 4), "#4");
		
			v_m_c.Miesiac = (int)Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 9, 2), "#2");
		
			v_KRST.KRST = (int)Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 11, 3), "#3");
		
			v_NrInw.S_Indeks = Strings.SSubstring(tableRaport.Klucz.Komentarz, 14, 10);
		
		}
		// OOOO uses the same layout as AROZ.
		if (Strings.StrEquals(v_kod, "OOOO"))
		{
			v_KRST.KRST = (int)Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 5, 3), "#3");
		
			v_NrInw.S_Indeks = Strings.SSubstring(tableRaport.Klucz.Komentarz, 8, 10);
		
		}
	}
	/// <summary>
	/// Prints one record. In order, it prints the report header once per printout, a section title
	/// if the code changed, a page break if the page is full, and then the record line for the
	/// code. It finally offers to stop on Esc.
	/// </summary>
	void RowFinalize()
	{
		// True only while the shared header flag is still false, so the header is printed once
		// even across several steps.
		if (!(parent.parent.Czy_byl_NAGL_wydruku) && true ? true : false)
		{
			parent.parent.Czy_byl_NAGL_wydruku = true;
		
			// The header program returns the print width, printer codes, line count, time stamp
			// and six header lines. These are copied back into parent.parent so later pages reuse
			// them.
			ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
			ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.v_szerokosc_wydruku, parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki, (int?)(parent.parent.v_NR_Lini), parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
			parent.parent.v_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
			parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
			parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
			parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
			parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
			parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
			parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
			parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
			parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
			parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_L1_1), new object[] {Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_L2_1), new object[] {Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_L3_1), new object[] {Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_L4_1), new object[] {Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
			if (parent.parent.v_NR_Lini>(long)(4) ? true : false)
			{
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_L5_1), new object[] {Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
			}
			if (parent.parent.v_NR_Lini>(long)(5) ? true : false)
			{
				parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_L6_1), new object[] {Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
			}
			// The title is centred by padding it with spaces: a quarter of the print width minus
			// half the trimmed title length. For a width of 132 and a title of 20 characters this
			// gives 33 - 10 = 23 spaces. The title is wrapped in two printer escape sequences, the
			// first ending in 1 and the second in 0.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_zamkniec_MENU_Naglowek_WYDRUKU_1), new object[] {Language.Str(((Strings.Repeat(" ", (int)(Numbers.div(parent.parent.v_szerokosc_wydruku, 4)) - (int)(Numbers.div(Strings.SLength(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku)), 2)))) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(1) + Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(0)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
			// The line counter advances by the configured header length, not by the number of
			// header lines appended.
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini+parent.parent.v_dl_nagl_WYDRUKU;
		}
		if (v_zmiana_sekcji)
		{
			v_zmiana_sekcji = false;
		
			if (parent.parent.v_NR_Lini+2>=parent.parent.v_DL_strony.DL_strony_wydruku)
			{
				TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
				TaskPocz_STRONY_1.Run();
			}
			// ADOK, AROZ and AKST get the "Błędy " prefix and any other code gets "Przeliczenia".
			// The spaced-out name after " - " is empty for any code other than those three.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Sekcja), new object[] {Language.Str((((Strings.StrEquals(v_kod, "ADOK")||Strings.StrEquals(v_kod, "AROZ"))||Strings.StrEquals(v_kod, "AKST"))?"Błędy ":"Przeliczenia")+" - "+((Strings.StrEquals(v_kod, "ADOK")?"D O K U M E N T Y":(Strings.StrEquals(v_kod, "AROZ")?"R O Z D Z I E L N I K   K O S Z T Ó W":(Strings.StrEquals(v_kod, "AKST")?"K A R T O T E K A":"")))), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini+2;
		}
			// The printed ordinal grows for every row, including rows whose code matches no record
			// layout.
			parent.parent.v_LP = parent.parent.v_LP+1;
		
		// A record takes one line, so a new page starts when the counter plus 1 reaches the page
		// length.
		if (parent.parent.v_NR_Lini+1>=parent.parent.v_DL_strony.DL_strony_wydruku)
		{
			TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
			TaskPocz_STRONY_1.Run();
		}
		if (Strings.StrEquals(v_kod, "ADOK"))
		{
			// The inventory index is formatted with the trimmed pattern from the parameter table
			// in parent.parent rather than a fixed format.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_ADOK), new object[] {Language.Str(parent.parent.v_LP, "#####"), Language.Str(v_GrNum, format_v_GrNum), Language.Str(v_SyDok.SY_dokumentu_Z, "UUU"), Language.Str(v_NrDok.NR_dokumentu, "######"), Language.Str(v_KRST.KRST, "###Z0"), Language.Str(v_NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink29.WzorNrInw)), Language.Str(tableRaport.NrBledu, "##"), Language.Str(tableRaport.SOpis.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
		}
		if (Strings.StrEquals(v_kod, "AROZ"))
		{
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_AROZ), new object[] {Language.Str(parent.parent.v_LP, "#####"), Language.Str(v_KRST.KRST, "###Z0"), Language.Str(v_NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink29.WzorNrInw)), Language.Str(tableRaport.NrBledu, "##"), Language.Str(tableRaport.SOpis.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
		}
		if (Strings.StrEquals(v_kod, "AKST"))
		{
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_AKST), new object[] {Language.Str(parent.parent.v_LP, "#####"), Language.Str(v_Rok.Rok, "####"), Language.Str(v_m_c.Miesiac, "##"), Language.Str(v_KRST.KRST, "###Z0"), Language.Str(v_NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink29.WzorNrInw)), Language.Str(tableRaport.NrBledu, "##"), Language.Str(tableRaport.SOpis.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
		}
		if (Strings.StrEquals(v_kod, "OOOO"))
		{
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord_OOOO), new object[] {Language.Str(parent.parent.v_LP, "#####"), Language.Str(v_KRST.KRST, "###Z0"), Language.Str(v_NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink29.WzorNrInw)), Language.Str(tableRaport.NrBledu, "##"), Language.Str(tableRaport.SOpis.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
		}
			// The line counter advances even when no record line was appended for an unknown code.
			parent.parent.v_NR_Lini = parent.parent.v_NR_Lini+1;
		
		// After Esc, the user is asked whether to stop. The answer is stored in the shared flag,
		// which RowLoadData checks before the next row.
		if (Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>"))
		{
			ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
			ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
			parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
		}
	}
	
	/// <summary>
	/// Must run after executionControl exists, since it restores the mode and picks the sort from
	/// it.
	/// </summary>
	void InitDatabase()
	{
			executionControl.RestoreCurrentMode();
		tableRaport.SetFields("Operator,Klucz,SOpis,NrBledu");
		tableRaport.CreateTable();
		// Rows are limited to the operator equal to @OperatorMin unless the OperatorMinOption
		// parameter is 1.
		tableRaport.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
		tableRaport.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableRaport.GetKey(1, true));
		DataSourcetableRaport = tableRaport.GetSource();
		
		if (DataSourcetableRaport!=null)
		{
			// Both operator bounds are the current user name in upper case, prepared in the
			// table's operator form.
			DataSourcetableRaport.AddOption("OperatorMin", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
			DataSourcetableRaport.AddOption("OperatorMax", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
			DataSourcetableRaport.InitSource();
		}
	}
	
	/// <summary>
	/// Drives the whole printout. It sets up the execution control, handlers and report templates,
	/// then loops until RowLoadData reports no more rows or a stop request, and finally tears
	/// everything down in reverse.
	/// </summary>
	public virtual void Run()
	{
		executionControl = new ExecutionControl('Q', true, true, true, true);
		RegisterUpdateHandlers();
		textDataWydruk_Rekord_ADOK = new Report_Wydruk_Rekord_ADOK(this);
		textDataWydruk_Rekord_AROZ = new Report_Wydruk_Rekord_AROZ(this);
		textDataWydruk_Rekord_AKST = new Report_Wydruk_Rekord_AKST(this);
		textDataWydruk_Rekord_OOOO = new Report_Wydruk_Rekord_OOOO(this);
		textDataWydruk_Linia_pusta_5 = new Report_Wydruk_Linia_pusta_5(this);
		textDataWydruk_Sekcja = new Report_Wydruk_Sekcja(this);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		for (int _RowNumber = 0; RowLoadData(_RowNumber); _RowNumber++)
		{
			reflect.UndoRecordData();
			reflect.RedoRecordData();
			// Row 0 always opens a section; after that, a new section starts only when
			// DataInitialize changed the code.
			if (_RowNumber == 0 || isDirty_v_kod)
			{
			
				ChangeInitialize_field_v_kodPREFIX();
			}
			ResetDirty();
			RowInitialize();
			RowFinalize();
			reflect.MemorizeRecordData();
			// After printing, the row is inserted, updated or deleted according to the execution
			// mode.
			if (executionControl.IsCreateMode)
			{
				tableRaport.Insert();
			}
			if (executionControl.IsUpdateMode)
			{
				tableRaport.Update();
			}
			if (executionControl.IsDeleteMode)
			{
				tableRaport.Delete();
			}
			executionControl.ApplicationEvents();
		}
		// Terminate runs before the control leaves the form stack, so child programs close while
		// the control is still present.
		Terminate();
		FormStack.Stack.Remove(executionControl);
		textDataWydruk_Rekord_ADOK = null;
		textDataWydruk_Rekord_AROZ = null;
		textDataWydruk_Rekord_AKST = null;
		textDataWydruk_Rekord_OOOO = null;
		textDataWydruk_Linia_pusta_5 = null;
		textDataWydruk_Sekcja = null;
	}
	
	/// <summary>
	/// Shuts down only the child programs that were created during the run, detaches the key
	/// handler, closes forms and drops the data source.
	/// </summary>
	public virtual void Terminate()
	{
		if (TaskPocz_STRONY_1!=null)
		{
			TaskPocz_STRONY_1.Terminate();
		}
		if (ProgPlusiNaglowek_wydruku_WYDRUK!=null)
		{
			ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
		}
		if (ProgiTN_decyzja!=null)
		{
			ProgiTN_decyzja.Terminate();
		}
		UnregisterUpdateHandlers();
		CloseForm();
		DataSourcetableRaport = null;
		tableRaport.ResetIdentity();
	}
	
	/// <summary>
	/// Closes the forms of child programs that exist; children never created stay null and are
	/// skipped.
	/// </summary>
	public virtual void CloseForm()
	{
		if (TaskPocz_STRONY_1!=null)
		{
			TaskPocz_STRONY_1.CloseForm();
		}
		if (ProgPlusiNaglowek_wydruku_WYDRUK!=null)
		{
			ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
		}
		if (ProgiTN_decyzja!=null)
		{
			ProgiTN_decyzja.CloseForm();
		}
	}
	
	/// <summary>
	/// Keys are disabled while the row is read. Returns true only if a row was loaded and no stop
	/// was requested, either by the stored Esc answer or by a pending Esc key.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool ret = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		
		if (ret && !(parent.parent.v_Czy_nacis_ESC || KMPRuntime.Lang.Keyboard.PoolEscKey()))
		{
			executionControl.DisableKeys = false;
			return true;
		}
		executionControl.DisableKeys = false;
		return false;
	}
	
	/// <summary>
	/// The key-comment handler is detached while fields are filled, and v_kod is then set once
	/// explicitly; every exit path attaches the handler again.
	/// </summary>
	bool DataInitialize(int RowNumber)
	{
		UnregisterUpdateHandlers();
		
		// In create mode the source is not consulted: the table fields are cleared to empty values
		// and true is returned.
		if (executionControl.IsCreateMode)
		{
			tableRaport.ResetIdentity();
			tableRaport.Operator.Operator = "";
			tableRaport.Klucz.Komentarz = "";
			tableRaport.SOpis.S_Opis = "";
			tableRaport.NrBledu = 0;
			v_kod = Strings.SSubstring(tableRaport.Klucz.Komentarz, 1, 4);
		
		}
		else
		{
			tableRaport.ResetIdentity();
			// A missing source or a row number past the end ends the loop.
			if (DataSourcetableRaport==null)
			{
				RegisterUpdateHandlers();
				return false;
			}
			if (!(DataSourcetableRaport.HasRow(RowNumber)))
			{
				RegisterUpdateHandlers();
				return false;
			}
			System.Data.DataRowView data_row = DataSourcetableRaport.ReadRow(RowNumber);
			
			tableRaport.ReadIdentity(data_row);
			tableRaport.ReadOperator(data_row);
			tableRaport.ReadKlucz(data_row);
			tableRaport.ReadSOpis(data_row);
			tableRaport.ReadNrBledu(data_row);
			// Setting the code here marks it dirty only when it differs from the previous row's
			// code.
			v_kod = Strings.SSubstring(tableRaport.Klucz.Komentarz, 1, 4);
		
		}
		RegisterUpdateHandlers();
		
		return true;
	}
	
	/// <summary>
	/// Passes the keys to each existing child program; the result is always false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		if (TaskPocz_STRONY_1!=null)
		{
			TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
		}
		if (ProgPlusiNaglowek_wydruku_WYDRUK!=null)
		{
			ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
		}
		if (ProgiTN_decyzja!=null)
		{
			ProgiTN_decyzja.ProcessKeys(sendKeyBack);
		}
		return false;
	}
}
}
