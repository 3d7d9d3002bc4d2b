/*
 * Writes the page-start block of a report through the IODrukarkaEkranPlik sink held by
 * parent.parent. If Czy_byl_NAGL_wydruku is false, it prints the full column header once and
 * advances the running line number. Otherwise it appends the Report_Wydruk_Koniec_STR_4 block and
 * has a line-2 program rebuild the page header line. It then prints a full or short header, picked
 * by P_Szeroki and two flags. Run pushes an ExecutionControl onto FormStack, loops RowLoadData,
 * then calls TaskFinalize and Terminate. Report-wide counters, flags and header lines are read and
 * written in place on parent.parent.parent.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System;

using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    public class Pocz_STRONY
    {
    	/// <summary>
    	/// Picture used by Language.Str and Language.ValBool for every text conversion of the
    	/// parameter, so both directions agree.
    	/// </summary>
    	private const string format_PAR_Pelny_naglowek = "X";
    	/// <summary>
    	/// Replaced on each Run call and kept on FormStack only while Run is active; RowLoadData
    	/// reads and writes its CurrentDataRow and DisableKeys.
    	/// </summary>
    	public KMPRuntime.Flow.ExecutionControl executionControl;

    	public KMPRuntime.Lang.FieldStack  reflect;
    	/// <summary>
    	/// Backing value of PAR_Pelny_naglowek. Writing it directly, as Run(bool?) and the third
    	/// FieldStack delegate do, skips the dirty flag and the change event.
    	/// </summary>
    	public bool field_PAR_Pelny_naglowek;
    	/// <summary>
    	/// Set by the property setter only on a real change, and cleared by ResetDirty on every
    	/// RowLoadData exit that loads a row.
    	/// </summary>
    	public bool isDirty_PAR_Pelny_naglowek;

    	/// <summary>
    	/// TaskFinalize reaches everything through this reference: parent holds the two tables,
    	/// parent.parent the output sink, and parent.parent.parent the flags, counters and header
    	/// lines. The parameterless constructor leaves it null, so it must be assigned before Run.
    	/// </summary>
    	[KMPRuntime.Attribute.ParentProgram(false, true)]
    	public Wydruk parent;

    	/// <summary>
    	/// Assigned only in the later-page branch of TaskFinalize, so it stays null when only the
    	/// first header is printed. Terminate, CloseForm and ProcessKeys check for null before
    	/// using it.
    	/// </summary>
    	public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

    	/// <summary>
    	/// Invocation list behind eventUpdate_PAR_Pelny_naglowek; the setter raises it with this as
    	/// sender and null event data.
    	/// </summary>
    	private System.EventHandler handlerUpdate_PAR_Pelny_naglowek;

        public Pocz_STRONY()
        {
        	RegisterFields();

        }

        public Pocz_STRONY(Wydruk parentControl)
        {
        	parent = parentControl;
        	RegisterFields();

        }

    	public virtual string FormatPAR_Pelny_naglowek
    	{
    	    get {
    	          return format_PAR_Pelny_naglowek;
    	    }
    	}

    	/// <summary>
    	/// Example: with the field false, assigning true stores it, sets the dirty flag and calls
    	/// handlers; assigning true again changes nothing, so handlers fire once per real change.
    	/// </summary>
    	public virtual bool PAR_Pelny_naglowek
    	{
    	    get {
    	          return field_PAR_Pelny_naglowek;
    	    }
    	    set
    	    {
    	    if (field_PAR_Pelny_naglowek != value) {
    	    	field_PAR_Pelny_naglowek = value;
    	    	isDirty_PAR_Pelny_naglowek = true;
    	    	// Handlers run synchronously after the new value and dirty flag are stored, so a
    	    	// handler reading the property sees the new value.
    	    	if (handlerUpdate_PAR_Pelny_naglowek != null) {
    	    		handlerUpdate_PAR_Pelny_naglowek(this, null);
    	    	}
    	    }
    	    }
    	}

    /// <summary>
    /// Text view of the parameter. The getter formats with the "X" picture; the setter parses with
    /// it and assigns through PAR_Pelny_naglowek, so text writes also mark the field dirty and
    /// raise the event.
    /// </summary>
    public virtual string PAR_Pelny_naglowek_String {
    	get {
    		return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
    	    }
    	set {
    		PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
    	    }
    	} 

    	public event System.EventHandler eventUpdate_PAR_Pelny_naglowek
    	{
    	    // Synchronized locks the instance while a handler is added or removed. This keeps
    	    // concurrent += and -= on handlerUpdate_PAR_Pelny_naglowek from losing a handler.
    	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    	    add {
    	          handlerUpdate_PAR_Pelny_naglowek += value;
    	    }
    	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    	    remove	{
    	          handlerUpdate_PAR_Pelny_naglowek -= value;
    	    }
    	}
    	/// <summary>
    	/// Called from both constructors, so every instance gets its own FieldStack bound to itself
    	/// before any other use.
    	/// </summary>
    	private void RegisterFields() 
    	{
    		reflect = new KMPRuntime.Lang.FieldStack(this, false);

    		// Registered under "PAR -Pelny naglowek" with four accessors: a getter, a setter
    		// through the property (dirty flag and event), a raw setter that writes only the
    		// backing field, and a dirty-flag reader.
    		reflect.Register("PAR -Pelny naglowek", null, typeof(System.Boolean), 
    		                 () => { return PAR_Pelny_naglowek; },
    		                 delegate(object val) { PAR_Pelny_naglowek = (bool) val; },
    		                 delegate(object val) { field_PAR_Pelny_naglowek = (bool) val; },
    		                 () => { return isDirty_PAR_Pelny_naglowek; } );
    	}
    	/// <summary>
    	/// Called on both load outcomes of RowLoadData, so a change made before a row is loaded is
    	/// no longer reported as dirty afterwards.
    	/// </summary>
    	private void ResetDirty()
    	{
    		isDirty_PAR_Pelny_naglowek = false;
    	}
    	public static Pocz_STRONY Provide(Wydruk parentControl)
    	{
    		return new Pocz_STRONY(parentControl);
    	}
    	private void TaskFinalize() 
    	{
    		// bl OnEntry
    		if (parent.parent.parent.Czy_byl_NAGL_wydruku == false) {
    			// bl #21
    			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == true) {
    				// bl OnEntry
    				// bl #22
    				parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1.Report_Wydruk_Naglowek_STR_pelny_szeroki_4), Language.Str(((parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
    				, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0")
    				, Language.Str(parent.tableAMSZaklLink66.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "| Zakład" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "|Ograni" : "")) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-czenia" : "")) + "-", "XXXXXXXXXXXXXXXX")
    				, Language.Str((parent.parent.parent.P_Stan_brutto.Tak_Nie_P == true ? "brutto" : "netto"), "XXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|bo |akt" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "|      " : "")) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str((((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|21 |22 " + ((parent.parent.parent.v_OgrWlasn == true ? "|  23  " : "")) : ((parent.parent.parent.v_OgrWlasn == true ? "|  21  " : ""))))) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX"));
    			}
    			// bl #26
    			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false) {
    				// bl OnEntry
    				// bl #27
    				parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1.Report_Wydruk_Naglowek_STR_pelny_waski_4), Language.Str(((parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
    				, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0")
    				, Language.Str(parent.tableAMSZaklLink66.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "| Zakład" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "|Ograni" : "")) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-czenia" : "")) + "-", "XXXXXXXXXXXXXXXX")
    				, Language.Str((parent.parent.parent.P_Stan_brutto.Tak_Nie_P == true ? "brutto" : "netto"), "XXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|bo |akt" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "|      " : "")) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|   |   " : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "|      " : "")) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str((((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|21 |22 " + ((parent.parent.parent.v_OgrWlasn == true ? "|  23  " : "")) : ((parent.parent.parent.v_OgrWlasn == true ? "|  21  " : ""))))) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX"));
    			}
    			// bl SetF
    			parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + (parent.parent.parent.v_dl_nagl_PELNEGO);
    		}
    		// bl OnEntry
    		if (parent.parent.parent.Czy_byl_NAGL_wydruku == true) {
    			// bl SetF
    			parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + (1);
    			// bl TranOut
    			parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1.Report_Wydruk_Koniec_STR_4), Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####")
    			, Language.Str(Language.ToOldChar(12), "X"));
    			// bl CallProg
    			ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
    			
// Later-page branch: v_NR_Strony_wydruku was just raised by one, e.g. 4 to 5, and 5 was printed in
// the Report_Wydruk_Koniec_STR_4 block. The line-2 program, fetched from ClassRepository with this
// instance as argument, now receives the width, title, new page number and current page header
// line.
ProgPlusiNagl_strony_linia_2_PROC.Run((System.Int32?) (parent.parent.parent.P_szerokosc_wydruku), parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (System.Int32?) (parent.parent.parent.v_NR_Strony_wydruku), parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);

//Set automatic Receiving params
parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
// The four outputs are copied back in place. The header line must be refreshed before the header
// Append calls below, because in this branch each of them prints v_Linia_nagl_strony as its first
// field.
parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
// The page number returned by the line-2 program replaces the incremented one, so it is the value
// the next call of this step increments.
parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
// The layout test follows. With P_Szeroki true, the full wide layout is used when
// PAR_Pelny_naglowek or P_Nagl_na_stron_ is true, otherwise the short wide one; with P_Szeroki
// false, the same test picks the full or short narrow layout. The four conditions are
// complementary, and v_NR_Lini is then reset to v_dl_nagl_PELNEGO or v_dl_nagl_KROTK_ by that
// test.
parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
    			// bl #45
    			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == true) {
    				// bl #46
    				if (PAR_Pelny_naglowek == true || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true) {
    					// bl TranOut2
    					parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1.Report_Wydruk_Naglowek_STR_pelny_szeroki_4), Language.Str(((parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    					, Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
    					, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    					, Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0")
    					, Language.Str(parent.tableAMSZaklLink66.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "| Zakład" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "|Ograni" : "")) + "|", "XXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-czenia" : "")) + "-", "XXXXXXXXXXXXXXXX")
    					, Language.Str((parent.parent.parent.P_Stan_brutto.Tak_Nie_P == true ? "brutto" : "netto"), "XXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|bo |akt" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "|      " : "")) + "|", "XXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "|", "XXXXXXXXXXXXXXXX")
    					, Language.Str((((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|21 |22 " + ((parent.parent.parent.v_OgrWlasn == true ? "|  23  " : "")) : ((parent.parent.parent.v_OgrWlasn == true ? "|  21  " : ""))))) + "|", "XXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX"));
    				}
    			}
    			// bl #56
    			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == true && PAR_Pelny_naglowek == false && parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false) {
    				// bl TranOut2
    				parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1.Report_Wydruk_Naglowek_STR_krot_szeroki_4), Language.Str(((parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
    				, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0")
    				, Language.Str(parent.tableAMSZaklLink66.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX")
    				, Language.Str((((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|21 |22 " + ((parent.parent.parent.v_OgrWlasn == true ? "|  23  " : "")) : ((parent.parent.parent.v_OgrWlasn == true ? "|  21  " : ""))))) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX"));
    			}
    			// bl #66
    			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false) {
    				// bl #67
    				if (PAR_Pelny_naglowek == true || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true) {
    					// bl TranOut2
    					parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1.Report_Wydruk_Naglowek_STR_pelny_waski_4), Language.Str(((parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    					, Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
    					, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    					, Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0")
    					, Language.Str(parent.tableAMSZaklLink66.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "| Zakład" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "|Ograni" : "")) + "|", "XXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-czenia" : "")) + "-", "XXXXXXXXXXXXXXXX")
    					, Language.Str((parent.parent.parent.P_Stan_brutto.Tak_Nie_P == true ? "brutto" : "netto"), "XXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|bo |akt" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "|      " : "")) + "|", "XXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|   |   " : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "|      " : "")) + "|", "XXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "|", "XXXXXXXXXXXXXXXX")
    					, Language.Str((((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|21 |22 " + ((parent.parent.parent.v_OgrWlasn == true ? "|  23  " : "")) : ((parent.parent.parent.v_OgrWlasn == true ? "|  21  " : ""))))) + "|", "XXXXXXXXXXXXXXXX")
    					, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX"));
    				}
    			}
    			// bl #77
    			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false && PAR_Pelny_naglowek == false && parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false) {
    				// bl TranOut2
    				parent.parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1.Report_Wydruk_Naglowek_STR_krot_waski_4), Language.Str(((parent.parent.parent.Czy_byl_NAGL_wydruku == true ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "")), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU")
    				, Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0")
    				, Language.Str(parent.tableAMSZaklLink66.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX")
    				, Language.Str((((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "|21 |22 " + ((parent.parent.parent.v_OgrWlasn == true ? "|  23  " : "")) : ((parent.parent.parent.v_OgrWlasn == true ? "|  21  " : ""))))) + "|", "XXXXXXXXXXXXXXXX")
    				, Language.Str(((parent.parent.parent.v_InfoPrzerz.Tak_Nie_P == true ? "--------" : "")) + ((parent.parent.parent.v_OgrWlasn == true ? "-" + KMPRuntime.Lang.Strings.Repeat("-",6) : "")) + "-", "XXXXXXXXXXXXXXXX"));
    			}
    			// bl SetF
    			parent.parent.parent.v_NR_Lini = (PAR_Pelny_naglowek == true || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true) ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_;
    		}
    	}
    	/// <summary>
    	/// The control is pushed before RowLoadData, TaskFinalize and Terminate so they run with it
    	/// on FormStack, and it is removed last. Because DataInitialize returns true, the loop body
    	/// runs once if CurrentDataRow starts at -1 and not at all otherwise; TaskFinalize runs in
    	/// both cases.
    	/// </summary>
    	public virtual void Run()
    	{
    		executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
    		KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
    		
    		for(int RowCounter = 0; RowLoadData(RowCounter); RowCounter++) {
    			executionControl.ApplicationEvents();
    		}
    		TaskFinalize();
    		// Terminate also calls CloseForm, so a line-2 program created by TaskFinalize receives
    		// Terminate and then CloseForm.
    		Terminate();
    		
    		KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
    	}

    	/// <summary>
    	/// A null argument keeps the current value. A non-null one is written straight to the
    	/// backing field, so it neither sets the dirty flag nor raises
    	/// eventUpdate_PAR_Pelny_naglowek.
    	/// </summary>
    	public virtual void Run(System.Boolean? ParamPAR_Pelny_naglowek) {
    		if (ParamPAR_Pelny_naglowek != null) {
    			field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
    		}
    		
    		Run();
    	}

    	/// <summary>
    	/// Shuts the line-2 program down only if TaskFinalize created it, then runs CloseForm,
    	/// which forwards to that program as well.
    	/// </summary>
    	public virtual void Terminate()
    	{
    		// Execute if not null
    		if (ProgPlusiNagl_strony_linia_2_PROC != null) {
    			ProgPlusiNagl_strony_linia_2_PROC.Terminate();
    		}
    		
    		CloseForm();
    	}

    	/// <summary>
    	/// Forwards only to the line-2 program; this class keeps no other form state to close.
    	/// </summary>
    	public virtual void CloseForm()	
    	{
    		// Execute if not null
    		if (ProgPlusiNagl_strony_linia_2_PROC != null) {
    			ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
    		}
    	}

    	/// <summary>
    	/// Returns true when row RowNumber was loaded and false to end Run's loop. DataMoveOK is
    	/// true at the check below, so any call made after CurrentDataRow has left -1 stops the
    	/// loop at once. DisableKeys is true while the method works and is set back to false on all
    	/// three exits.
    	/// </summary>
    	public virtual bool RowLoadData(int RowNumber)
    	{
    		executionControl.DisableKeys = true;
    		bool start;
    		bool DataMoveOK = true;
    		DataMoveOK  = DataMoveOK || Keyboard.PoolEscKey();
    		
    		// A row can be loaded only while CurrentDataRow is -1. After row 0 is loaded it holds
    		// 0, and the next call, with RowNumber 1, returns false here.
    		if (executionControl.CurrentDataRow != -1) {
    			if (DataMoveOK == true) {
    				executionControl.DisableKeys = false;
    				return false;
    			}
    		}
    		
    		// CurrentDataRow is updated even when no data is reported, so the following call also
    		// stops at the check above.
    		start = DataInitialize(RowNumber);  
    		executionControl.CurrentDataRow = RowNumber;
    
    		if (start == true) {
    			ResetDirty();
    			executionControl.DisableKeys = false;
    			return true;
    		} else {
    			ResetDirty();
    			executionControl.DisableKeys = false;
    			return false;
    		}
    	}

    	/// <summary>
    	/// Reports data for every row number, so RowLoadData's result depends only on
    	/// CurrentDataRow.
    	/// </summary>
    	private bool DataInitialize(int RowNumber)
    	{
    
    		return true;
    	}

    	/// <summary>
    	/// Hands key handling to the line-2 program when it exists, ignores its answer and returns
    	/// false in every case.
    	/// </summary>
    	public virtual bool ProcessKeys(System.Boolean sendKeyBack)
    	{
    		if (ProgPlusiNagl_strony_linia_2_PROC != null) {
    			ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
    
    		}
    		return false;
    	}
    	
    }
}
