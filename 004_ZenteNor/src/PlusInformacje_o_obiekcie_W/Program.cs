/*
 * Prints the body of one record in a printed listing. RowFinalize writes one summary line for the
 * record, then prints, section by section, the blocks that the tableWydrKartLink0 flags switch on.
 * A shared line counter, parent.parent.v_NR_Lini, is checked against the page length before most
 * blocks; if the block would not fit, the page-start task Pocz_STRONY runs first, then the block
 * prints and the counter goes up. The P_Szeroki flag picks one of two layouts: under it several
 * flags share one subtask call, otherwise they are split into separate calls with their own mode
 * strings and line budgets. The method ends by offering to stop the printout when the last key was
 * Esc.
 */
using System.Windows.Forms;
using KMPRuntime;
using Lang = KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms; 

namespace ZenteNor.PlusInformacje_o_obiekcie_W { 
 public partial class Wydruk : Form
 {
/// <summary>
/// Every block here follows the same pattern: test v_NR_Lini plus a reserve against
/// DL_strony_wydruku, run Pocz_STRONY if the block does not fit, run the block, then add its line
/// count to v_NR_Lini. The reserve is one more than the lines added, so a block that counts 1 line
/// needs 2 free. This method only raises the counter and never resets it.
/// </summary>
public virtual void RowFinalize()
  {
	// Guard flag: the first call for a record does the work, and any later or nested call returns
	// at once, so the record is never printed twice.
	if (executionControl.FinalizeRecord) return;
		// The flag is set before any output, so a subtask that triggers finalization again while
		// this body runs also hits the guard.
		executionControl.FinalizeRecord = true;
		
		
// Page-break check for the record line. Example: with DL_strony_wydruku = 60 and v_NR_Lini = 57,
// the P_Szeroki layout tests 57 + 2 = 59, which fits. The other layout tests 57 + 3 = 60 >= 60, so
// Pocz_STRONY runs before the line is printed.
if( parent.parent.v_NR_Lini+ (parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3)  >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   // ProcessKeys(true) follows every subtask run, here and in each block below.
   ProcessKeys(true);  }


if( !(parent.parent.v_wiele_przerz) || parent.parent.v_wiele_przerz && !( v_byl_przerz_w_tym_m)  ) {if( parent.parent.P_Szeroki.Tak_Nie_P ) { parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Wydruk_Rekord_szeroki_1), new object[] {Lang.Language.Str(tableAMNKaSTra.SyZak, "###P0Z0"),Lang.Language.Str(tableAMNKaSTra.SyStan, "#######P0Z0"),Lang.Language.Str(tableAMNKaSTra.SyMod, "#######P0Z0"),Lang.Language.Str(tableAMNKaSTra.KRST, "###Z0"),Lang.Language.Str(tableAMNKaSTra.WskWNP ? (object) tableAMNKaSTra.SyGrWNP  : (object) tableAMNKaSTra.DSP , "XXXXXX"),Lang.Language.Str(tableAMNKaSTra.NrInw, Strings.STrim(parent.parent.tableAMParAmorLink77.WzorNrInw)),Lang.Language.Str(tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),Lang.Language.Str(tableAMNKaSTra.Miesiac, "##"),Lang.Language.Str(tableAMNKaSTra.Rok, "####")}, new object[0], new object[0]   );
   
    }
    
// Same fields as the P_Szeroki variant, but Miesiac and Rok come right after SyMod instead of at
// the end. The argument order must match the columns of the report type.
if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) { parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Wydruk_Rekord_waski)  , new object[] {Lang.Language.Str(tableAMNKaSTra.SyZak, "###P0Z0"),Lang.Language.Str(tableAMNKaSTra.SyStan, "#######P0Z0"),Lang.Language.Str(tableAMNKaSTra.SyMod, "#######P0Z0"),Lang.Language.Str(tableAMNKaSTra.Miesiac, "##"),Lang.Language.Str(tableAMNKaSTra.Rok, "####"),Lang.Language.Str(tableAMNKaSTra.KRST, "###Z0"),Lang.Language.Str(tableAMNKaSTra.WskWNP ? (object) tableAMNKaSTra.SyGrWNP  : (object) tableAMNKaSTra.DSP , "XXXXXX"),Lang.Language.Str(tableAMNKaSTra.NrInw, Strings.STrim(parent.parent.tableAMParAmorLink77.WzorNrInw)),Lang.Language.Str(tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")}, new object[0], new object[0] );
    
 }

 }
 
 
 // Runs only when v_wiele_przerz and v_byl_przerz_w_tym_m are both set. These variants add three
 // columns from tableDokPrzerzLink149 (SY_zakladu_Z and two Konto_anal_ values) after the record's
 // own SyZak, SyStan and SyMod, using the same masks.
 if( parent.parent.v_wiele_przerz && ( v_byl_przerz_w_tym_m)  ) {if( parent.parent.P_Szeroki.Tak_Nie_P ) { parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Wydruk_Rekord_szerokiPlusPrzerzut)  , new object[] {Lang.Language.Str(tableAMNKaSTra.SyZak, "###P0Z0"),Lang.Language.Str(tableAMNKaSTra.SyStan, "#######P0Z0"),Lang.Language.Str(tableAMNKaSTra.SyMod, "#######P0Z0"),Lang.Language.Str(tableDokPrzerzLink149.PartSyZak.SY_zakladu_Z, "###P0Z0"),Lang.Language.Str(tableDokPrzerzLink149.PartSyStan.Konto_anal_, "#######P0Z0"),Lang.Language.Str(tableDokPrzerzLink149.PartSyMod.Konto_anal_, "#######P0Z0"),Lang.Language.Str(tableAMNKaSTra.KRST, "###Z0"),Lang.Language.Str(tableAMNKaSTra.WskWNP ? (object) tableAMNKaSTra.SyGrWNP  : (object) tableAMNKaSTra.DSP , "XXXXXX"),Lang.Language.Str(tableAMNKaSTra.NrInw, Strings.STrim(parent.parent.tableAMParAmorLink77.WzorNrInw)),Lang.Language.Str(tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),Lang.Language.Str(tableAMNKaSTra.Miesiac, "##"),Lang.Language.Str(tableAMNKaSTra.Rok, "####")}, new object[0], new object[0]   );
   
    }
    
// Counterpart for the other layout: again Miesiac and Rok move forward, here to follow the three
// tableDokPrzerzLink149 columns.
if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) { parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Wydruk_Rekord_waskiPlusPrzerzut)  , new object[] {Lang.Language.Str(tableAMNKaSTra.SyZak, "###P0Z0"),Lang.Language.Str(tableAMNKaSTra.SyStan, "#######P0Z0"),Lang.Language.Str(tableAMNKaSTra.SyMod, "#######P0Z0"),Lang.Language.Str(tableDokPrzerzLink149.PartSyZak.SY_zakladu_Z, "###P0Z0"),Lang.Language.Str(tableDokPrzerzLink149.PartSyStan.Konto_anal_, "#######P0Z0"),Lang.Language.Str(tableDokPrzerzLink149.PartSyMod.Konto_anal_, "#######P0Z0"),Lang.Language.Str(tableAMNKaSTra.Miesiac, "##"),Lang.Language.Str(tableAMNKaSTra.Rok, "####"),Lang.Language.Str(tableAMNKaSTra.KRST, "###Z0"),Lang.Language.Str(tableAMNKaSTra.WskWNP ? (object) tableAMNKaSTra.SyGrWNP  : (object) tableAMNKaSTra.DSP , "XXXXXX"),Lang.Language.Str(tableAMNKaSTra.NrInw, Strings.STrim(parent.parent.tableAMParAmorLink77.WzorNrInw)),Lang.Language.Str(tableAMNKaSTra.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")}, new object[0], new object[0] );
    
 }

 }
 // The record line counts as 1 line under P_Szeroki and 2 otherwise, matching the reserves of 2
 // and 3 tested before it.
 parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2) ;


// From here on, each section prints only if its tableWydrKartLink0 flag is on. Sections are
// appended in this fixed order.
if( parent.tableWydrKartLink0.OpisKart.Tak_Nie_P ) {
  
// The description block uses the same reserve and advance as the record line: 2 and 1 under
// P_Szeroki, 3 and 2 otherwise.
if( parent.parent.v_NR_Lini+ (parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3)  >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
    TaskCz_1 = Cz_1.Provide(this);
    // Cz_1 takes a mode string that selects which part it prints. The same task is reused below
    // with other modes.
    TaskCz_1.Run("opis");
    ProcessKeys(true);parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2) ;
   }
   
// Under P_Szeroki, Wymiar and Konstr_ share a single "wymiary" call. The two blocks that follow
// give the other layout one call per flag.
if( parent.tableWydrKartLink0.Wymiar.Tak_Nie_P || parent.tableWydrKartLink0.Konstr_.Tak_Nie_P ) {

if( parent.parent.P_Szeroki.Tak_Nie_P ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
    TaskCz_1 = Cz_1.Provide(this);
    TaskCz_1.Run("wymiary");
    ProcessKeys(true); parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1 ;
 }
 
 }
 
// Other layout: Wymiar alone prints "wymiary"; if Konstr_ is also set, the next block adds
// "konstr" on a line of its own.
if( parent.tableWydrKartLink0.Wymiar.Tak_Nie_P && !(parent.parent.P_Szeroki.Tak_Nie_P) ) { 
if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
    TaskCz_1 = Cz_1.Provide(this);
    TaskCz_1.Run("wymiary");
    ProcessKeys(true); parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1 ;
 }
 
if( parent.tableWydrKartLink0.Konstr_.Tak_Nie_P && !(parent.parent.P_Szeroki.Tak_Nie_P) ) { 
if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
    TaskCz_1 = Cz_1.Provide(this);
    TaskCz_1.Run("konstr");
    ProcessKeys(true); parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1 ;
 }
 
 // Same split as above: one "inwent" call for Wyposaz or Inwentaryzacja under P_Szeroki, and
 // separate calls otherwise.
 if( parent.tableWydrKartLink0.Wyposaz.Tak_Nie_P || parent.tableWydrKartLink0.Inwentaryzacja.Tak_Nie_P ) {

if( parent.parent.P_Szeroki.Tak_Nie_P ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
    TaskCz_1 = Cz_1.Provide(this);
    TaskCz_1.Run("inwent");
    ProcessKeys(true); parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1 ;
 }
 
 }
 
if( parent.tableWydrKartLink0.Wyposaz.Tak_Nie_P && !(parent.parent.P_Szeroki.Tak_Nie_P) ) { 
// In the other layout Wyposaz is the only two-line block of this group: reserve 3, advance 2.
if( parent.parent.v_NR_Lini+ 3 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
    TaskCz_1 = Cz_1.Provide(this);
    TaskCz_1.Run("wyposaz");
    ProcessKeys(true); parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 2 ;
 }
 
// In the other layout, Inwentaryzacja uses mode "inwent" and Wyposaz uses its own mode "wyposaz".
if( parent.tableWydrKartLink0.Inwentaryzacja.Tak_Nie_P && !(parent.parent.P_Szeroki.Tak_Nie_P) ) { 
if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
    TaskCz_1 = Cz_1.Provide(this);
    TaskCz_1.Run("inwent");
    ProcessKeys(true); parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1 ;
 }
 
 // Any of the three flags prints one "kubatura" block in both layouts; only the line budget
 // differs, 1 line or 2.
 if( parent.tableWydrKartLink0.Powierzchnia.Tak_Nie_P || parent.tableWydrKartLink0.Kubatura.Tak_Nie_P || parent.tableWydrKartLink0.Pojemnosc.Tak_Nie_P ) {
if( parent.parent.v_NR_Lini+ (parent.parent.P_Szeroki.Tak_Nie_P ? 2 : 3)  >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
    TaskCz_1 = Cz_1.Provide(this);
    TaskCz_1.Run("kubatura");
    ProcessKeys(true);parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + (parent.parent.P_Szeroki.Tak_Nie_P ? 1 : 2) ;
   }
   
   
// Under P_Szeroki the four flags share one Cz_2 "zaklad" call. The other layout splits them into
// "zaklad" (NazwaZakladu, NazwaStankosz) and "matodp" (NazwaMatOdp, Dostawca), one line each.
if( parent.tableWydrKartLink0.NazwaZakladu.Tak_Nie_P || parent.tableWydrKartLink0.NazwaStankosz.Tak_Nie_P || parent.tableWydrKartLink0.NazwaMatOdp.Tak_Nie_P || parent.tableWydrKartLink0.Dostawca.Tak_Nie_P ) {

if( parent.parent.P_Szeroki.Tak_Nie_P ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("zaklad"); 
   ProcessKeys(true);parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
                      
 } 
 
if( parent.tableWydrKartLink0.NazwaZakladu.Tak_Nie_P || parent.tableWydrKartLink0.NazwaStankosz.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("zaklad"); 
   ProcessKeys(true);      parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
                      
 } 
 
 
if( parent.tableWydrKartLink0.NazwaMatOdp.Tak_Nie_P || parent.tableWydrKartLink0.Dostawca.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("matodp"); 
   ProcessKeys(true);  parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
                      
 } 
 
 
 
// Same pattern: one "majatek" call for three flags under P_Szeroki. Otherwise RodzMaj gives
// "majatek", and GospWyk or Typ give "typ".
if( parent.tableWydrKartLink0.RodzMaj.Tak_Nie_P || parent.tableWydrKartLink0.GospWyk.Tak_Nie_P || parent.tableWydrKartLink0.Typ.Tak_Nie_P ) {

if( parent.parent.P_Szeroki.Tak_Nie_P ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("majatek"); 
   ProcessKeys(true);parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
                      
 } 
 
if( parent.tableWydrKartLink0.RodzMaj.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("majatek"); 
   ProcessKeys(true);   parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
                      
 } 
 
 
if( parent.tableWydrKartLink0.GospWyk.Tak_Nie_P || parent.tableWydrKartLink0.Typ.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("typ"); 
   ProcessKeys(true);  parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
                      
 } 
 
 
 
// One "WNP" call under P_Szeroki. Otherwise RodzajIGrupaWNP uses "WNP", and Sezonowosc or
// IloscKontMPK use "sezon".
if( parent.tableWydrKartLink0.RodzajIGrupaWNP.Tak_Nie_P || parent.tableWydrKartLink0.Sezonowosc.Tak_Nie_P || parent.tableWydrKartLink0.IloscKontMPK.Tak_Nie_P ) {

if( parent.parent.P_Szeroki.Tak_Nie_P ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("WNP"); 
   ProcessKeys(true);   parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  
   }
                      
 } 
 
if( parent.tableWydrKartLink0.RodzajIGrupaWNP.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("WNP"); 
   ProcessKeys(true);   parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  
   }
                      
 } 
 
 
if( parent.tableWydrKartLink0.Sezonowosc.Tak_Nie_P || parent.tableWydrKartLink0.IloscKontMPK.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("sezon"); 
   ProcessKeys(true);  parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
                      
 } 
 
 
 
// Six date flags: under P_Szeroki they print one "daty" line. Otherwise the first three go to
// "rozchod" and the last three to "przecena", one line each.
if( parent.tableWydrKartLink0.DataZakupu.Tak_Nie_P || parent.tableWydrKartLink0.DataPrzychodu.Tak_Nie_P || parent.tableWydrKartLink0.DataRozchodu.Tak_Nie_P || parent.tableWydrKartLink0.DataPrzyjDoEkspl.Tak_Nie_P || parent.tableWydrKartLink0.DataInwent.Tak_Nie_P || parent.tableWydrKartLink0.DataPrzeceny.Tak_Nie_P ) {

if( parent.parent.P_Szeroki.Tak_Nie_P ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("daty"); 
   ProcessKeys(true);   parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
                      
 } 
 
if( parent.tableWydrKartLink0.DataZakupu.Tak_Nie_P || parent.tableWydrKartLink0.DataPrzychodu.Tak_Nie_P || parent.tableWydrKartLink0.DataRozchodu.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("rozchod"); 
   ProcessKeys(true);   parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
                      
 } 
 
 
if( parent.tableWydrKartLink0.DataPrzyjDoEkspl.Tak_Nie_P || parent.tableWydrKartLink0.DataInwent.Tak_Nie_P || parent.tableWydrKartLink0.DataPrzeceny.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 2 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskCz_2 = Cz_2.Provide(this);
   TaskCz_2.Run("przecena"); 
   ProcessKeys(true);   parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
                      
 } 
 
 
// Under P_Szeroki, Wartosci runs once with no mode for either flag, reserving 12 lines and
// counting 11. In the other layout WartosciIUmorzenia prints mode "wartosci" here, while
// OdpisyFaktOgolne prints mode "odpisy" later, after the Parametry_odp blocks. So the order of
// sections differs between the layouts.
if( parent.tableWydrKartLink0.WartosciIUmorzenia.Tak_Nie_P || parent.tableWydrKartLink0.OdpisyFaktOgolne.Tak_Nie_P ) {

if( parent.parent.P_Szeroki.Tak_Nie_P ) {

if( parent.parent.v_NR_Lini+ 12 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskWartosci = Wartosci.Provide(this);
   TaskWartosci.Run(); 
   ProcessKeys(true);  parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 11;  
   }
                      
 } 
 
 
if( parent.tableWydrKartLink0.WartosciIUmorzenia.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 12 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskWartosci = Wartosci.Provide(this);
   TaskWartosci.Run("wartosci"); 
   ProcessKeys(true);  parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 11;  
   }
                      
 } 
 
 
 
// Parametry_odp has the same shape with a 10-line block: one call without a mode under P_Szeroki,
// otherwise "parametry" and "kwoty" separately. With both flags set, the other layout therefore
// counts 20 lines.
if( parent.tableWydrKartLink0.ParametryOdp.Tak_Nie_P || parent.tableWydrKartLink0.PotencStawki.Tak_Nie_P ) {

if( parent.parent.P_Szeroki.Tak_Nie_P ) {

if( parent.parent.v_NR_Lini+ 11 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskParametry_odp = Parametry_odp.Provide(this);
   TaskParametry_odp.Run(); 
   ProcessKeys(true);parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 10;  }
                      
 } 
 
if( parent.tableWydrKartLink0.ParametryOdp.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 11 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskParametry_odp = Parametry_odp.Provide(this);
   TaskParametry_odp.Run("parametry"); 
   ProcessKeys(true); parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 10;  }
                      
 } 
 
 
if( parent.tableWydrKartLink0.PotencStawki.Tak_Nie_P ) {

if( !(parent.parent.P_Szeroki.Tak_Nie_P) ) {

if( parent.parent.v_NR_Lini+ 11 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskParametry_odp = Parametry_odp.Provide(this);
   TaskParametry_odp.Run("kwoty"); 
   ProcessKeys(true);  parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 10;  
   }
                      
 } 
 
 
// Second half of the split Wartosci section for the other layout, reusing the 12/11 budget.
if(    !(parent.parent.P_Szeroki.Tak_Nie_P)  ) {


if( parent.tableWydrKartLink0.OdpisyFaktOgolne.Tak_Nie_P ) {
if( parent.parent.v_NR_Lini+ 12 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskWartosci = Wartosci.Provide(this);
   TaskWartosci.Run("odpisy"); 
   ProcessKeys(true);  parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 11;  }
                      
 }
 
// OdpisyFaktMies runs Odpisy_faktyczne with no mode in both layouts. The block counts 5 lines
// under P_Szeroki and 8 otherwise, with reserves of 6 and 9.
if(     parent.parent.P_Szeroki.Tak_Nie_P  ) {
 
if( parent.tableWydrKartLink0.OdpisyFaktMies.Tak_Nie_P ) {
if( parent.parent.v_NR_Lini+ 6 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskOdpisy_faktyczne = Odpisy_faktyczne.Provide(this);
   TaskOdpisy_faktyczne.Run(); 
   ProcessKeys(true);  parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 5;  
   }
                      
 }  

if( parent.tableWydrKartLink0.OdpisyFaktMies.Tak_Nie_P && !(parent.parent.P_Szeroki.Tak_Nie_P)  ) {

if( parent.parent.v_NR_Lini+ 9 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }
   TaskOdpisy_faktyczne = Odpisy_faktyczne.Provide(this);
   TaskOdpisy_faktyczne.Run(); 
   ProcessKeys(true);  parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 8;  }
                      
  

// Dekretacja and the three calls after it get no page-break check here and do not change
// v_NR_Lini; this method does no paging or line counting for them.
if( parent.tableWydrKartLink0.DekretKontMPK.Tak_Nie_P ) {
   TaskDekretacja = Dekretacja.Provide(this);
   TaskDekretacja.Run(); 
   ProcessKeys(true);   }
                      
  

// DatyCzSklad is grouped differently in each layout. Under P_Szeroki it triggers Czesci_skladowe
// together with CzSklad; otherwise it triggers Opisy_Czesci_skladowe together with OpisCzSklad.
if( ( parent.parent.P_Szeroki.Tak_Nie_P )   && ( parent.tableWydrKartLink0.CzSklad.Tak_Nie_P || parent.tableWydrKartLink0.DatyCzSklad.Tak_Nie_P )     || !(parent.parent.P_Szeroki.Tak_Nie_P)   && parent.tableWydrKartLink0.CzSklad.Tak_Nie_P )   {
   TaskCzesci_skladowe = Czesci_skladowe.Provide(this);
   TaskCzesci_skladowe.Run(); 
   ProcessKeys(true);   }
   
if( ( parent.parent.P_Szeroki.Tak_Nie_P )   && parent.tableWydrKartLink0.OpisCzSklad.Tak_Nie_P  || !(parent.parent.P_Szeroki.Tak_Nie_P)   && ( parent.tableWydrKartLink0.DatyCzSklad.Tak_Nie_P  || parent.tableWydrKartLink0.OpisCzSklad.Tak_Nie_P )  )  {
   TaskOpisy_Czesci_skladowe = Opisy_Czesci_skladowe.Provide(this);
   TaskOpisy_Czesci_skladowe.Run(); 
   ProcessKeys(true);   }
                      
   
// Any of the three document flags runs Dokumenty once.
if( parent.tableWydrKartLink0.DokumentyArch.Tak_Nie_P || parent.tableWydrKartLink0.DokumRokuUb.Tak_Nie_P || parent.tableWydrKartLink0.DokumRokuBiez.Tak_Nie_P  )   
{
   TaskDokumenty = Dokumenty.Provide(this);
   TaskDokumenty.Run(); 
   ProcessKeys(true);   }
   


if( parent.tableWydrKartLink0.OpisPojazdu.Tak_Nie_P || parent.tableWydrKartLink0.OpisUbezp.Tak_Nie_P || parent.tableWydrKartLink0.Notatnik.Tak_Nie_P )
  {
  
// Reserve 3 under P_Szeroki and 5 otherwise, for a notes header counted as 2 or 4 lines.
if( parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini+ 3 >= parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini+ 5 >= parent.parent.P_DL_strony.DL_strony_wydruku) {TaskPocz_STRONY = Pocz_STRONY.Provide(this);
   TaskPocz_STRONY.Run();
   ProcessKeys(true);  }

    TaskCz_3 = Cz_3.Provide(this);
    TaskCz_3.Run("notatki");
    ProcessKeys(true);parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2 : parent.parent.v_NR_Lini + 4 ; 
    // Cz_3_Notes runs right after the header, with no page check and no change to the counter in
    // this method.
    TaskCz_3_Notes = Cz_3_Notes.Provide(this);
   TaskCz_3_Notes.Run();
   ProcessKeys(true);  }


// The separator prints only when the break test used above would not start a new page. With
// DL_strony_wydruku = 60 and v_NR_Lini = 58, 60 < 60 is false, so the separator is skipped and no
// page break is forced. Its length is P_szerokosc_wydruku dashes.
if( parent.parent.v_NR_Lini+ 2 < parent.parent.P_DL_strony.DL_strony_wydruku ) {parent.IODrukarkaEkranPlik.Append(typeof(ZenteNor.PlusInformacje_o_obiekcie_W.Report_Wydruk_Podkreslenie)  , new object[] {Lang.Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]   );
   parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;  }
   

// This check runs once per record, after all output. If the last key was Esc, a yes/no prompt asks
// whether to stop the printout. The current v_Czy_nacis_ESC is passed in, and the answer in
// Odpowiedz is written back to that shared field.
if( Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>") ) {
     ProgiTN_decyzja =  KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
     ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?",parent.parent.v_Czy_nacis_ESC,false,true);
     parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz ;
     ProcessKeys(true);  }

    // This final ProcessKeys(true) runs for every record, whether or not Esc was pressed.
    ProcessKeys(true);
    
     }

  
  
  
   
   
  
 }
 
 
 }
