/*
 * Writes the page header for a report owned by a Wydruk parent. It appends layouts to the output
 * channel two parent levels up and updates page and line counters three levels up. Run registers
 * an execution control, passes through a single data row, runs TaskFinalize and then shuts down
 * the line-2 helper procedure. While Czy_byl_NAGL_wydruku is false it appends only the full header
 * and adds that height to the line counter. Otherwise it closes the page with its number, rebuilds
 * the second header line through the helper, appends a full or short header and resets the line
 * counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
public class Pocz_STRONY
 {
	/// <summary>
	/// Shared by PAR_Pelny_naglowek_String for both rendering with Str and parsing with ValBool, so
	/// text written out reads back to the same bool.
	/// </summary>
	private const string format_PAR_Pelny_naglowek="X";

	/// <summary>
	/// Created anew in each Run and kept on FormStack only while Run is active; RowLoadData reads
	/// and writes its CurrentDataRow and DisableKeys.
	/// </summary>
	public KMPRuntime.Flow.ExecutionControl executionControl;
	/// <summary>
	/// Rebuilt by RegisterFields; exposes the single bool parameter under its display name with
	/// getter, setters and dirty reader.
	/// </summary>
	public KMPRuntime.Lang.FieldStack reflect;

	/// <summary>
	/// Backing value of the parameter; Run(bool?) and the registry's raw setter write it directly,
	/// skipping the dirty flag and the event.
	/// </summary>
	public bool field_PAR_Pelny_naglowek;
	/// <summary>
	/// Set only by the property setter on a real change and cleared by ResetDirty on every row
	/// RowLoadData loads.
	/// </summary>
	public bool isDirty_PAR_Pelny_naglowek;
	/// <summary>
	/// TaskFinalize reads tables from parent, takes the output channel from parent.parent and
	/// options and counters from parent.parent.parent, so it needs this set before Run.
	/// </summary>
	[KMPRuntime.Attribute.ParentProgram(false,true)]public ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Wydruk parent;
	/// <summary>
	/// Stays null until TaskFinalize takes the Czy_byl_NAGL_wydruku branch, which is why Terminate,
	/// CloseForm and ProcessKeys test it before use.
	/// </summary>
	public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

	/// <summary>
	/// Leaves parent null; only the field registry is prepared.
	/// </summary>
	public Pocz_STRONY()
	{
		RegisterFields();

		
	}
	/// <summary>
	/// Used by Provide; parent is assigned before RegisterFields so the instance is complete when
	/// registration runs.
	/// </summary>
	public Pocz_STRONY(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Wydruk parentControl)
	{
		parent=parentControl;
		RegisterFields();

		
	}
	//Form fields
	#region Form fields
	public virtual string FormatPAR_Pelny_naglowek
	{
		get{return format_PAR_Pelny_naglowek;}
	}

	/// <summary>
	/// Assigning the current value again leaves both the dirty flag and the event untouched.
	/// </summary>
	public virtual bool PAR_Pelny_naglowek
	{
		get
		{
			return field_PAR_Pelny_naglowek;
		}
		set
		{
			if(field_PAR_Pelny_naglowek!=value)
			{
				field_PAR_Pelny_naglowek=value;
				isDirty_PAR_Pelny_naglowek=true;
				// The event is raised with this as sender and null arguments, after the field and
				// dirty flag already hold the new state.
				if(eventUpdate_PAR_Pelny_naglowek!=null)
					eventUpdate_PAR_Pelny_naglowek(this,null);

			}
		}
	}
	/// <summary>
	/// Text round trip through the "X" format; the setter routes through PAR_Pelny_naglowek, so a
	/// change from text also marks dirty and raises the event.
	/// </summary>
	public virtual string PAR_Pelny_naglowek_String
	{
		get
		{
			return PAR_Pelny_naglowek.Str(format_PAR_Pelny_naglowek);
		}
		set
		{
			PAR_Pelny_naglowek = value.ValBool(format_PAR_Pelny_naglowek);
		}
	}
	/// <summary>
	/// Raised only from the PAR_Pelny_naglowek setter, never from Run(bool?) or the registry's raw
	/// setter.
	/// </summary>
	public event EventHandler eventUpdate_PAR_Pelny_naglowek;

	#endregion Form fields
        /// <summary>
        /// Each call replaces reflect with a new FieldStack; both constructors call it once.
        /// </summary>
        private void RegisterFields()
	{
		reflect=new KMPRuntime.Lang.FieldStack(this,false);
		// Arguments after the type are a getter, a setter through the property with dirty marking
		// and event, a raw setter on the backing field with no side effects, and a dirty-flag
		// reader.
		reflect.Register("PAR -Pelny naglowek",null,typeof(bool),()=>PAR_Pelny_naglowek,v=>PAR_Pelny_naglowek=(bool)v,v=>field_PAR_Pelny_naglowek=(bool)v,()=>isDirty_PAR_Pelny_naglowek);

	}

	//Form methods
	#region Form methods
	private void ResetDirty()
	{
		// Called by RowLoadData after every load attempt, so edits made before a row load are not
		// reported as dirty afterwards.
		isDirty_PAR_Pelny_naglowek=false;
	}
	public static Pocz_STRONY Provide(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW.Wydruk parentControl)
	{
		// Factory form of the one-argument constructor; the new instance carries the given parent.
		return new Pocz_STRONY(parentControl);
	}
	/// <summary>
	/// Decides which header blocks to append from the flags on the third parent level, and updates
	/// the page number and line counter there.
	/// </summary>
	private void TaskFinalize()
	{
// First branch: no header line yet, so the full layout is appended once and its height added to
// the running line count regardless of PAR_Pelny_naglowek.
if(!(parent.parent.parent.Czy_byl_NAGL_wydruku))
{
// Column-header pieces depend on v_InfoPrzerz and v_ogr_wl_ and each is padded to 16 by Str. With
// both on, the top rule is 8+7+1 = 16 dashes and the number row reads "|21 |22 |  23  |". With
// only v_ogr_wl_ on, the number row reads "|  21  |", and with neither it is just "|". Inside this
// branch the first argument resolves to an empty string.
if(parent.parent.parent.P_Szeroki.Tak_Nie_P)
{
//Append
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_18),new object[]{(parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"").Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa.Str("UUUUUUUUU"),parent.parent.parent.v_Linia_OPER.Linia_wydruku.Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("###P0Z0"),parent.tableAMSZaklLink65.NaZak.Str("UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"| Zakład":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|Ograni":"")+"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|czenie":"")+"|").Str("XXXXXXXXXXXXXXXX"),(parent.parent.parent.P_Stan_brutto.Tak_Nie_P?"brutto":"netto").Str("XXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|bo |akt":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|      ":"")+"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"|").Str("XXXXXXXXXXXXXXXX"),(parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|21 |22 "+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  23  ":"")+"|":parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  21  |":"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}
// Narrow counterpart of the wide block, with the same values plus one extra padded row piece
// before the lower rule.
if(!(parent.parent.parent.P_Szeroki.Tak_Nie_P))
{
//Append
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_14),new object[]{(parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"").Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa.Str("UUUUUUUUU"),parent.parent.parent.v_Linia_OPER.Linia_wydruku.Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("###P0Z0"),parent.tableAMSZaklLink65.NaZak.Str("UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"| Zakład":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|Ograni":"")+"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|czenie":"")+"|").Str("XXXXXXXXXXXXXXXX"),(parent.parent.parent.P_Stan_brutto.Tak_Nie_P?"brutto":"netto").Str("XXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|bo |akt":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|      ":"")+"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|   |   ":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|      ":"")+"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"|").Str("XXXXXXXXXXXXXXXX"),(parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|21 |22 "+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  23  ":"")+"|":parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  21  |":"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}
// Added to, not assigned, so any lines already counted before this first header are kept.
parent.parent.parent.v_NR_Lini=parent.parent.parent.v_NR_Lini+parent.parent.parent.v_dl_nagl_PELNEGO;
}
// Second branch: closes the current page before producing the next header. The page number is
// incremented first, so the footer prints the new number.
if(parent.parent.parent.Czy_byl_NAGL_wydruku)
{
//Assign
parent.parent.parent.v_NR_Strony_wydruku=parent.parent.parent.v_NR_Strony_wydruku+1;
//Append
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_23),new object[]{parent.parent.parent.v_NR_Strony_wydruku.Str("####"),KMPRuntime.Lang.Language.ToOldChar(12).Str("X")},new object[0],new object[0]);
// Obtained from the repository with this as context each time this branch runs; Terminate and
// CloseForm later act on the last instance obtained.
ProgPlusiNagl_strony_linia_2_PROC=KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);

// Passes width, title, page number and current header line; the helper exposes its results as
// properties read back below.
ProgPlusiNagl_strony_linia_2_PROC.Run(
new int?(parent.parent.parent.P_szerokosc_wydruku),//szerokosc_wydruku
parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,//Tytul_wydruku.Linia_wydruku
new int?(parent.parent.parent.v_NR_Strony_wydruku),//strona.Nr_strony_wydruku
parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);//RET_Linia_2.Linia_wydruku
// The helper's four properties overwrite the caller's values, so the rebuilt header line becomes
// the first argument of whichever header layout follows.
parent.parent.parent.P_szerokosc_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
parent.parent.parent.v_NR_Strony_wydruku=ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
// Wide full layout: chosen when either the parameter or P_Nagl_na_stron_ asks for a full header on
// each page.
if(parent.parent.parent.P_Szeroki.Tak_Nie_P)
{
if(PAR_Pelny_naglowek||parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
{
//Append
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_18),new object[]{(parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"").Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa.Str("UUUUUUUUU"),parent.parent.parent.v_Linia_OPER.Linia_wydruku.Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("###P0Z0"),parent.tableAMSZaklLink65.NaZak.Str("UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"| Zakład":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|Ograni":"")+"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|czenie":"")+"|").Str("XXXXXXXXXXXXXXXX"),(parent.parent.parent.P_Stan_brutto.Tak_Nie_P?"brutto":"netto").Str("XXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|bo |akt":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|      ":"")+"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"|").Str("XXXXXXXXXXXXXXXX"),(parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|21 |22 "+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  23  ":"")+"|":parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  21  |":"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}
}
// For fixed flag values, the four conditions from here on cover every combination of width and
// full/short, so exactly one header layout is appended. The short layouts pass only identity
// fields, two rules and the column-number row.
if(parent.parent.parent.P_Szeroki.Tak_Nie_P&&!(PAR_Pelny_naglowek||parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
{
//Append
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_18),new object[]{(parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"").Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa.Str("UUUUUUUUU"),parent.parent.parent.v_Linia_OPER.Linia_wydruku.Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("###P0Z0"),parent.tableAMSZaklLink65.NaZak.Str("UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX"),(parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|21 |22 "+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  23  ":"")+"|":parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  21  |":"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}
// Narrow full layout, with the extra blank row piece as in the first branch.
if(!(parent.parent.parent.P_Szeroki.Tak_Nie_P))
{
if(PAR_Pelny_naglowek||parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
{
//Append
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_waski_14),new object[]{(parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"").Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa.Str("UUUUUUUUU"),parent.parent.parent.v_Linia_OPER.Linia_wydruku.Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("###P0Z0"),parent.tableAMSZaklLink65.NaZak.Str("UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"| Zakład":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|Ograni":"")+"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|czenie":"")+"|").Str("XXXXXXXXXXXXXXXX"),(parent.parent.parent.P_Stan_brutto.Tak_Nie_P?"brutto":"netto").Str("XXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|bo |akt":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|      ":"")+"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|   |   ":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|      ":"")+"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"|").Str("XXXXXXXXXXXXXXXX"),(parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|21 |22 "+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  23  ":"")+"|":parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  21  |":"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}
}
// Narrow short layout, the remaining combination.
if(!(parent.parent.parent.P_Szeroki.Tak_Nie_P)&&!(PAR_Pelny_naglowek||parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
{
//Append
parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_waski_14),new object[]{(parent.parent.parent.Czy_byl_NAGL_wydruku?parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:"").Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa.Str("UUUUUUUUU"),parent.parent.parent.v_Linia_OPER.Linia_wydruku.Str("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),parent.tableROB_KASTRA.SyZak.SY_zakladu_Z.Str("###P0Z0"),parent.tableAMSZaklLink65.NaZak.Str("UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX"),(parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"|21 |22 "+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  23  ":"")+"|":parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"|  21  |":"|").Str("XXXXXXXXXXXXXXXX"),((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P?"--------":"")+(parent.parent.parent.v_ogr_wl_.Tak_Nie_P?"-"+KMPRuntime.Lang.Strings.Repeat("-",6):"")+"-").Str("XXXXXXXXXXXXXXXX")},new object[0],new object[0]);
}
// The line counter is assigned here, not added to, so each new page starts counting from the
// header height. The full height is used when PAR_Pelny_naglowek or P_Nagl_na_stron_ is set, as
// for the layout above, and the short height otherwise.
parent.parent.parent.v_NR_Lini=PAR_Pelny_naglowek||(parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)?parent.parent.parent.v_dl_nagl_PELNEGO:parent.parent.parent.v_dl_nagl_KROTK_;
}
	}
	#endregion Form methods

	//RunForm
	#region Control methods
	public virtual void Run()
	{
		// The execution control is pushed before row loading, so RowLoadData and ApplicationEvents
		// run against it.
		executionControl=new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
		KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		// The body runs at most once. The first call either returns false at once or sets
		// CurrentDataRow to 0, and the next call then sees a value other than -1 and stops.
		for(int rowNumber=0;RowLoadData(rowNumber);rowNumber++)
			executionControl.ApplicationEvents();
		// Headers are appended only after row loading ends; Terminate then shuts the helper down
		// before the control is popped.
		TaskFinalize();
		Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
	}
	/// <summary>
	/// A null argument keeps the current value. A value is written to the backing field, so no
	/// event is raised and no dirty mark is set before Run.
	/// </summary>
	public virtual void Run(bool? ParamPAR_Pelny_naglowek)
	{
		if(ParamPAR_Pelny_naglowek!=null)
			field_PAR_Pelny_naglowek=ParamPAR_Pelny_naglowek.Value;
		Run();
	}
	/// <summary>
	/// The helper receives Terminate and then CloseForm, through this class's CloseForm.
	/// </summary>
	public virtual void Terminate()
	{
		if(ProgPlusiNagl_strony_linia_2_PROC!=null)
			ProgPlusiNagl_strony_linia_2_PROC.Terminate();
		CloseForm();
	}
	public virtual void CloseForm()
	{
		// Forwards only to the helper; this class holds no form of its own to close.
		if(ProgPlusiNagl_strony_linia_2_PROC!=null)
			ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
	}
	public virtual bool RowLoadData(int RowNumber)
	{
		// Keys stay disabled while a row loads and are re-enabled on each return path.
		executionControl.DisableKeys=true;
		bool result;
		// The flag starts true, so the || expression stays true and any call made after
		// CurrentDataRow has left -1 returns false.
		bool stopUpdateAndCheckEscKey=true;
		stopUpdateAndCheckEscKey=stopUpdateAndCheckEscKey||KMPRuntime.Lang.Keyboard.PoolEscKey();
		if(executionControl.CurrentDataRow!=-1)
			if(stopUpdateAndCheckEscKey)
			{
				executionControl.DisableKeys=false;
				return false;
			}

		// DataInitialize returns true for every row number, so the row is recorded in
		// CurrentDataRow and the dirty flag cleared.
		result=DataInitialize(RowNumber);
		executionControl.CurrentDataRow=RowNumber;
		if(result)
		{
			ResetDirty();
			executionControl.DisableKeys=false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys=false;
		return false;
	}

	/// <summary>
	/// No data source is read, so a row always counts as loaded.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		return true;
	}
	#endregion Control methods

	#region additional methods
	/// <summary>
	/// Forwards key processing to the helper when it exists and returns false whatever the helper
	/// does.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		if(ProgPlusiNagl_strony_linia_2_PROC!=null)
			ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
		return false;
	}
	#endregion additional methods
    }
}
