/*
 * Writes the page break and page header of a printed report. Run pushes an execution level, runs
 * its row loop, then calls TaskFinalize and Terminate, and pops the level. TaskFinalize reads and
 * updates counters and texts on parent.parent.parent, takes record values from tables on parent,
 * and appends report sections through parent.parent.IODrukarkaEkranPlik. When Czy_byl_NAGL_wydruku
 * is false it writes a full header. When that flag is true it writes a page-end section, calls
 * IPlusiNagl_strony_linia_2_PROC for the next header line, and then writes a full or short header.
 * The boolean PAR_Pelny_naglowek, set through Run, its properties or the FieldStack registration,
 * forces the full header.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusWydruk_nowy_Odzyskany {
/// <summary>
/// Instances come from Provide or a constructor. Both constructors build the FieldStack, but only
/// the one that takes a Wydruk sets parent, which TaskFinalize needs.
/// </summary>
public class Pocz_STRONY {
/// <summary>
/// Format passed to Language.Str and Language.ValBool whenever PAR_Pelny_naglowek is turned into or
/// read from text.
/// </summary>
private const string format_PAR_Pelny_naglowek = "X";
// The levels of execution context
public KMPRuntime.Flow.ExecutionControl executionControl;
/// <summary>
/// Filled by RegisterFields, so it exists from construction on.
/// </summary>
public KMPRuntime.Lang.FieldStack reflect;
// Fields
public Boolean field_PAR_Pelny_naglowek;
/// <summary>
/// Set only when the property setter actually changes the value; cleared by ResetDirty after each
/// row load.
/// </summary>
public Boolean isDirty_PAR_Pelny_naglowek;
/// <summary>
/// Attribute marks parent as the owning program; every report, counter and table access in
/// TaskFinalize goes through it.
/// </summary>
[ParentProgram( false, true)]
public Wydruk parent;
// Used programs
public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
/// <summary>
/// Backing delegate for eventUpdate_PAR_Pelny_naglowek; null while no handler is attached.
/// </summary>
private System.EventHandler updateHandler_PAR_Pelny_naglowek;

public Pocz_STRONY() {
RegisterFields();
}

public Pocz_STRONY( Wydruk parentControl) {
// Associate parent
parent = parentControl;
RegisterFields();
}
public virtual /*#Nazwanie kolumny*/ String FormatPAR_Pelny_naglowek {
get {
    return format_PAR_Pelny_naglowek;
}
}
public virtual /*#Nazwanie kolumny*/ Boolean PAR_Pelny_naglowek {
get  {
    return field_PAR_Pelny_naglowek;
}
set {
    // Writing the same value again changes nothing: no dirty flag and no event.
    if (field_PAR_Pelny_naglowek != value) {
        field_PAR_Pelny_naglowek = value;
        isDirty_PAR_Pelny_naglowek = true;
        // Handlers get this instance as sender and a null EventArgs.
        if (updateHandler_PAR_Pelny_naglowek != null) {
            // Call any registered event
            updateHandler_PAR_Pelny_naglowek(this, null);
        }
    }
}
}
public virtual /*#Nazwanie kolumny*/ String PAR_Pelny_naglowek_String {
get  {
    // Text form of the flag, built with the "X" format.
    return Language.Str( PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
}
set {
    // Parsed text goes through the property, so a change marks the field dirty and raises the
    // update event.
    PAR_Pelny_naglowek = Language.ValBool( value, format_PAR_Pelny_naglowek, null, false);
}
}
public event EventHandler eventUpdate_PAR_Pelny_naglowek {
    add {
        // Delegate.Combine with a null current value returns the new handler alone, so the first
        // subscription needs no special case.
        updateHandler_PAR_Pelny_naglowek = (System.EventHandler) System.Delegate.Combine(updateHandler_PAR_Pelny_naglowek, value);
    }
    remove {
        // Removing the last handler leaves the field null, which the setter checks before raising.
        updateHandler_PAR_Pelny_naglowek = (System.EventHandler) System.Delegate.Remove(updateHandler_PAR_Pelny_naglowek, value);
    }
}
private void RegisterFields() {
reflect = new KMPRuntime.Lang.FieldStack( this, false);
// Registers the flag by the name "PAR -Pelny naglowek" with a getter, two setters and a dirty
// query, so the runtime can read and write it by name.
reflect.Register( "PAR -Pelny naglowek", 
 null,
  typeof(Boolean), new KMPRuntime.Lang.FieldStack.GetValue( delegate() {
   return PAR_Pelny_naglowek;
  }),
  new KMPRuntime.Lang.FieldStack.SetValue( delegate(Object val) {
   // Goes through the property, so it marks the field dirty and raises the event; unboxing throws
   // if val is null or not a Boolean.
   PAR_Pelny_naglowek = ( Boolean)val;
   return;
  }),
  new KMPRuntime.Lang.FieldStack.SetValue( delegate(Object val) {
   // Second setter writes the field directly, skipping the dirty flag and the event.
   field_PAR_Pelny_naglowek = ( Boolean)val;
   return;
  }),
  new KMPRuntime.Lang.FieldStack.IsDirty( delegate() {
   return isDirty_PAR_Pelny_naglowek;
})
);
}
/// <summary>
/// Called on every exit from RowLoadData, so changes are tracked per row load.
/// </summary>
private void ResetDirty() {
isDirty_PAR_Pelny_naglowek = false;
}
/// <summary>
/// Static factory used in place of the constructor.
/// </summary>
public static Pocz_STRONY Provide( Wydruk parentControl) {
// User can substitute class with another
return new Pocz_STRONY( parentControl);
}
private void TaskFinalize() {
// Header for a report that has no header yet. With the flag false, as just tested, the _H argument
// below evaluates to the empty string.
if ( !parent.parent.parent.Czy_byl_NAGL_wydruku) {
 // P_Szeroki picks the wide layout; the test at the narrow branch is its negation.
 if( parent.parent.parent.P_Szeroki.Tak_Nie_P) {
     parent.parent.IODrukarkaEkranPlik.Append( 
    typeof( Report_Wydruk_Naglowek_STR_pelny_szeroki_8),
        new Object[] {
           /*_H*/ Language.Str( 
( parent.parent.parent.Czy_byl_NAGL_wydruku ?  ( parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku )  : "" )
           , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                   ,                         
/*_7*/ Language.Str( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU" )  ,                              
/*_6*/ Language.Str( parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                              
/*_5*/ Language.Str( parent.parent.parent.v_klucz == 1 ?  "" : ( "Zakład " + Language.Str( parent.tableROB_Ubezpieczenia.SyZak.Konto_synt_, "#3P0Z0" ) + " " + parent.tableAMSZaklLink15.NaZak ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                              
/*_4*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 ) ?  "" : ( "Stan.koszt." + Language.Str( parent.tableROB_Ubezpieczenia.SyStan.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMStanKoszLink21.NaStan ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                                         
/*_3*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 || parent.parent.parent.v_klucz == 3 ) ?  "" : ( "Mater.odp." + Language.Str( parent.tableROB_Ubezpieczenia.SyMod.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMSMOdLink29.NaMOd ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                            }
         , new Object[0], new Object[0]);
 }
 // Same arguments as the wide branch, only the narrow report type differs.
 if( !parent.parent.parent.P_Szeroki.Tak_Nie_P) {
     parent.parent.IODrukarkaEkranPlik.Append( 
    typeof( Report_Wydruk_Naglowek_STR_pelny_waski_8),
        new Object[] {
           /*_H*/ Language.Str( 
( parent.parent.parent.Czy_byl_NAGL_wydruku ?  ( parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku )  : "" )
           , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                   ,                         
/*_7*/ Language.Str( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU" )  ,                              
/*_6*/ Language.Str( parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                              
/*_5*/ Language.Str( parent.parent.parent.v_klucz == 1 ?  "" : ( "Zakład " + Language.Str( parent.tableROB_Ubezpieczenia.SyZak.Konto_synt_, "#3P0Z0" ) + " " + parent.tableAMSZaklLink15.NaZak ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                              
/*_4*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 ) ?  "" : ( "Stan.koszt." + Language.Str( parent.tableROB_Ubezpieczenia.SyStan.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMStanKoszLink21.NaStan ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                                         
/*_3*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 || parent.parent.parent.v_klucz == 3 ) ?  "" : ( "Mater.odp." + Language.Str( parent.tableROB_Ubezpieczenia.SyMod.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMSMOdLink29.NaMOd ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                            }
         , new Object[0], new Object[0]);
 }
 // Moves the line counter past the full header; for example 5 lines used plus a full header length
 // of 8 gives 13.
 parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
}
// Page change for a report whose header was already written.
if( parent.parent.parent.Czy_byl_NAGL_wydruku) {
// The page number is raised before the page-end section and before the sub-program call, so both
// see the new number; e.g. 3 becomes 4 and is printed with the "####" format.
parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
 parent.parent.IODrukarkaEkranPlik.Append( 
    typeof( Report_Wydruk_Koniec_STR_9),
        new Object[] {
           /*_4*/ Language.Str(
( parent.parent.parent.v_NR_Strony_wydruku)
,"####" )                   ,                         
/*_2*/ Language.Str( Language.ToOldChar( 12), "X" )                              }
         , new Object[0], new Object[0]);
// Kept in a field so Terminate, CloseForm and ProcessKeys can reach it; until this line runs those
// methods skip it.
ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>( this);
// The four values go in as arguments; the results are read back from the program's properties on
// the next lines.
ProgPlusiNagl_strony_linia_2_PROC.Run(  parent.parent.parent.P_szerokosc_wydruku   ,  parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku   ,  parent.parent.parent.v_NR_Strony_wydruku   ,  parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku   );
parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku  ;
parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku  ;
parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku  ;
// Must happen before the header is appended, because the _H argument of each header below reads
// v_Linia_nagl_strony.
parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku  ;
 // Full header when either PAR_Pelny_naglowek or P_Nagl_na_stron_ asks for it. The test at the
 // short-header branch is the negation of this one, so with the flags unchanged by Append just one
 // header kind is written.
 if( PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
     // The _5, _4 and _3 arguments depend on v_klucz. With 1 all three are empty, with 2 only the
     // Zakład text shows, with 3 Zakład and Stan.koszt. show, and any other value shows all three.
     if( parent.parent.parent.P_Szeroki.Tak_Nie_P) {
         parent.parent.IODrukarkaEkranPlik.Append( 
        typeof( Report_Wydruk_Naglowek_STR_pelny_szeroki_8),
            new Object[] {
               /*_H*/ Language.Str( 
( parent.parent.parent.Czy_byl_NAGL_wydruku ?  ( parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku )  : "" )
               , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                   ,                         
/*_7*/ Language.Str( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU" )  ,                              
/*_6*/ Language.Str( parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                              
/*_5*/ Language.Str( parent.parent.parent.v_klucz == 1 ?  "" : ( "Zakład " + Language.Str( parent.tableROB_Ubezpieczenia.SyZak.Konto_synt_, "#3P0Z0" ) + " " + parent.tableAMSZaklLink15.NaZak ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                              
/*_4*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 ) ?  "" : ( "Stan.koszt." + Language.Str( parent.tableROB_Ubezpieczenia.SyStan.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMStanKoszLink21.NaStan ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                                         
/*_3*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 || parent.parent.parent.v_klucz == 3 ) ?  "" : ( "Mater.odp." + Language.Str( parent.tableROB_Ubezpieczenia.SyMod.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMSMOdLink29.NaMOd ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                            }
             , new Object[0], new Object[0]);
     }
     // Narrow counterpart of the wide full header, same arguments.
     if( !parent.parent.parent.P_Szeroki.Tak_Nie_P) {
         parent.parent.IODrukarkaEkranPlik.Append( 
        typeof( Report_Wydruk_Naglowek_STR_pelny_waski_8),
            new Object[] {
               /*_H*/ Language.Str( 
( parent.parent.parent.Czy_byl_NAGL_wydruku ?  ( parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku )  : "" )
               , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                   ,                         
/*_7*/ Language.Str( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU" )  ,                              
/*_6*/ Language.Str( parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                              
/*_5*/ Language.Str( parent.parent.parent.v_klucz == 1 ?  "" : ( "Zakład " + Language.Str( parent.tableROB_Ubezpieczenia.SyZak.Konto_synt_, "#3P0Z0" ) + " " + parent.tableAMSZaklLink15.NaZak ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                              
/*_4*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 ) ?  "" : ( "Stan.koszt." + Language.Str( parent.tableROB_Ubezpieczenia.SyStan.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMStanKoszLink21.NaStan ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                                         
/*_3*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 || parent.parent.parent.v_klucz == 3 ) ?  "" : ( "Mater.odp." + Language.Str( parent.tableROB_Ubezpieczenia.SyMod.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMSMOdLink29.NaMOd ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                            }
             , new Object[0], new Object[0]);
     }
 }
 // Short header. Its arguments match the full header's except that _6, the v_Linia_OPER line, is
 // left out.
 if( !PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
     if( parent.parent.parent.P_Szeroki.Tak_Nie_P) {
         parent.parent.IODrukarkaEkranPlik.Append( 
        typeof( Report_Wydruk_Naglowek_STR_krot_szeroki_8),
            new Object[] {
               /*_H*/ Language.Str( 
( parent.parent.parent.Czy_byl_NAGL_wydruku ?  ( parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku )  : "" )
               , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                   ,                         
/*_7*/ Language.Str( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU" )  ,                              
/*_5*/ Language.Str( parent.parent.parent.v_klucz == 1 ?  "" : ( "Zakład " + Language.Str( parent.tableROB_Ubezpieczenia.SyZak.Konto_synt_, "#3P0Z0" ) + " " + parent.tableAMSZaklLink15.NaZak ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                              
/*_4*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 ) ?  "" : ( "Stan.koszt." + Language.Str( parent.tableROB_Ubezpieczenia.SyStan.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMStanKoszLink21.NaStan ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                                         
/*_3*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 || parent.parent.parent.v_klucz == 3 ) ?  "" : ( "Mater.odp." + Language.Str( parent.tableROB_Ubezpieczenia.SyMod.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMSMOdLink29.NaMOd ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                            }
             , new Object[0], new Object[0]);
     }
     // Narrow counterpart of the wide short header.
     if( !parent.parent.parent.P_Szeroki.Tak_Nie_P) {
         parent.parent.IODrukarkaEkranPlik.Append( 
        typeof( Report_Wydruk_Naglowek_STR_krot_waski_8),
            new Object[] {
               /*_H*/ Language.Str( 
( parent.parent.parent.Czy_byl_NAGL_wydruku ?  ( parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku )  : "" )
               , "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                   ,                         
/*_7*/ Language.Str( parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU" )  ,                              
/*_5*/ Language.Str( parent.parent.parent.v_klucz == 1 ?  "" : ( "Zakład " + Language.Str( parent.tableROB_Ubezpieczenia.SyZak.Konto_synt_, "#3P0Z0" ) + " " + parent.tableAMSZaklLink15.NaZak ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                              
/*_4*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 ) ?  "" : ( "Stan.koszt." + Language.Str( parent.tableROB_Ubezpieczenia.SyStan.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMStanKoszLink21.NaStan ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )  ,                                         
/*_3*/ Language.Str( ( parent.parent.parent.v_klucz == 1 || parent.parent.parent.v_klucz == 2 || parent.parent.parent.v_klucz == 3 ) ?  "" : ( "Mater.odp." + Language.Str( parent.tableROB_Ubezpieczenia.SyMod.Konto_anal_, "#7P0Z0" ) + " " + parent.tableAMSMOdLink29.NaMOd ), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX" )                            }
             , new Object[0], new Object[0]);
     }
 }
// The line counter is reset, not increased. It counts from the header length of the new page. The
// choice between full and short length checks PAR_Pelny_naglowek or P_Nagl_na_stron_, as the
// choice of header above.
parent.parent.parent.v_NR_Lini = 
( PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ?  parent.parent.parent.v_dl_nagl_PELNEGO 
                                                   : parent.parent.parent.v_dl_nagl_KROTK_ )
 ;
}
}
/// <summary>
/// The ExecutionControl pushed on FormStack is the level that RowLoadData and the loop use, and it
/// is removed after Terminate.
/// </summary>
public virtual void Run() {
// Execution level
executionControl = new KMPRuntime.Flow.ExecutionControl( 'M', true, true, true, true);
// Add execution level to stack
KMPRuntime.Flow.FormStack.Stack.Add(  executionControl );
// The loop continues while RowLoadData returns true; each pass lets the runtime handle application
// events.
for( int RowNumber = 0; RowLoadData( RowNumber); RowNumber++) {
executionControl.ApplicationEvents();
}
// Header and page output happen once, after the row loop ends.
TaskFinalize();
// Runs before the level is removed from FormStack.
Terminate();
// Remove execution level from stack
KMPRuntime.Flow.FormStack.Stack.Remove(  executionControl );
}
public virtual /*#Nazwanie metody*/ void Run( 
Boolean? ParamPAR_Pelny_naglowek			) {
// A null argument keeps the current value. A value is written to the field directly, so it neither
// sets the dirty flag nor raises the event.
if( ParamPAR_Pelny_naglowek != null)
field_PAR_Pelny_naglowek       = ParamPAR_Pelny_naglowek.Value;
Run();
}
public virtual void Terminate() {
// The sub-program exists only if TaskFinalize took the page-change path in this or an earlier run.
if( ProgPlusiNagl_strony_linia_2_PROC != null)    ProgPlusiNagl_strony_linia_2_PROC.Terminate();
CloseForm();
}
public virtual void CloseForm() {
if( ProgPlusiNagl_strony_linia_2_PROC != null)    ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
}
// Get next set of data
public virtual Boolean RowLoadData( int RowNumber) {
// Temporarly disable keys code which are generate by another levels of applications
executionControl.DisableKeys = true;
Boolean DataLoad;
// Check ESCAPE key
Boolean EofData = true;
// EofData ends up true here, so once CurrentDataRow is not -1 the method returns false at once and
// the loop in Run stops.
EofData = EofData || KMPRuntime.Lang.Keyboard.PoolEscKey();
// The -1 test lets a call through when no row has been loaded; if CurrentDataRow starts at -1,
// RowNumber 0 loads, RowNumber 1 returns false, and the loop body runs once.
if( executionControl.CurrentDataRow != -1) {
if( EofData) {
// Enable keys after called level is broken
executionControl.DisableKeys = false;
return false;
}
}
// DataInitialize returns true for any row number.
DataLoad = DataInitialize( RowNumber);
// Go next row
executionControl.CurrentDataRow = RowNumber;
if( DataLoad) {
ResetDirty();
// Every return path sets DisableKeys back to false, which was set true on entry.
executionControl.DisableKeys = false;
return true;
}
ResetDirty();
// Enable keys after called level is broken
executionControl.DisableKeys = false;
return false;
}
/// <summary>
/// Has no data to fetch; returns true for any row number.
/// </summary>
private Boolean DataInitialize( int RowNumber) {
return true;
}
public virtual Boolean ProcessKeys( Boolean sendKeyBack) {
// Keys go to the sub-program if it exists; the result is false either way.
if( ProgPlusiNagl_strony_linia_2_PROC != null)    ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys( sendKeyBack);
return false;
}
}
}
