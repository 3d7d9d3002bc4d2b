/*
 * Event handlers for a grouped, paged printout. Each group-start handler zeroes the nine running
 * sums of its level. Each group-end handler checks that the page has room, runs Ogolem with a
 * one-letter code and advances the shared line counter v_NR_Lini. P_Klucz (2 or 3) decides which
 * of the Zakl, Stan and Mat sum sets the three outer handler pairs serve, and P_Szeroki chooses
 * between the wide and narrow line budgets. RowInitialize works out each row's balances before
 * Sumuj_Op runs, and TaskFinalize prints the closing total and footer, or an interruption banner
 * after ESC.
 */
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
    public partial class Wydruk : Form
    {
        #region Events

        /// <summary>
        /// Does its work at most once per active run: the IsActive guard here and the reset at the
        /// end make any later call return at once. The two blocks below test v_Czy_nacis_ESC with
        /// opposite sense, so one prints the closing total and footer and the other prints the
        /// interruption banner.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
                return;
        if(!parent.parent.v_Czy_nacis_ESC)
	 {
	// Page-space check shared by the group-end handlers: the wide layout needs 4 free lines and
	// the narrow one 5. For example, with v_NR_Lini 57 and page length 60, the wide test 61 > 60
	// starts a new page through Pocz_STRONY before the total is printed.
	if(parent.parent.P_Szeroki.Tak_Nie_P?
   parent.parent.v_NR_Lini+4>parent.parent.P_DL_strony.DL_strony_wydruku:
   parent.parent.v_NR_Lini+5>parent.parent.P_DL_strony.DL_strony_wydruku)
	 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);}
// The grand total is printed with code "W". The counter then advances by 3 lines when wide or 4
// when narrow, one fewer than was reserved above.
TaskOgolem = Ogolem.Provide(this); TaskOgolem.Run("W" );
ProcessKeys(true);
parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P? parent.parent.v_NR_Lini+3:parent.parent.v_NR_Lini+4;
// Two more lines must fit for the footer; otherwise a new page is started first.
if(parent.parent.v_NR_Lini+2>parent.parent.P_DL_strony.DL_strony_wydruku)
	 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);}
// The footer program receives the print width and header line and returns both. They are copied
// back to parent.parent, so the closing rule below uses the returned width.
ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
ProcessKeys(true);
// The closing block is a dash rule as wide as the current print width, followed by the header
// line.
parent.IODrukarkaEkranPlik.Append( typeof(Report_PlusAnalit_zest_obr_i_stan_mat_W_KONIEC),
new object[]{ Language.Str(Strings.Repeat("-",    parent.parent.P_szerokosc_wydruku),
  "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")   ,
        Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku , 
  "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")   } ,
new object[0], new object[0] );
	 }
        if(parent.parent.v_Czy_nacis_ESC)
	 {
// The banner puts a line of '!' as wide as the print width both above and below the message.
parent.parent.L1.Linia_wydruku = Strings.Repeat("!",    parent.parent.P_szerokosc_wydruku);
parent.parent.L2.Linia_wydruku = "Przewano wydruk";
// The message is centred by prefixing it with half the width left after its trimmed length. For
// example, width 40 and a 10-character message give (40 − 10) / 2 = 15 spaces.
parent.IODrukarkaEkranPlik.Append( typeof(Report_PlusAnalit_zest_obr_i_stan_mat_W_Przerwanie_wydruku),
new object[]{ Language.Str(parent.parent.L1.Linia_wydruku,
  "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")   , 
Language.Str(Strings.Repeat(" ",    (int)Numbers.div((parent.parent.P_szerokosc_wydruku-Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku))),2))+Strings.STrim(parent.parent.L2.Linia_wydruku),
  "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")   , 
Language.Str(parent.parent.L1.Linia_wydruku,
  "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")   } ,
new object[0], new object[0] );
	 }
// Clearing IsActive makes any later TaskFinalize call return at the guard.
executionControl.IsActive = false;
        }

        /// <summary>
        /// Starts the group level whose sums are Zakl under P_Klucz 2 and Mat under P_Klucz 3. It
        /// prints the first page header once, tracked by Czy_byl_NAGL_wydruku. It also sets
        /// vs_byla_ns to record that a page was started since the last row.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_Zakl_MaterPREFIX()
        {
        // Under key 3 every later group of this level begins on a new page, with Pocz_STRONY run
        // with true, unlike the first-header call below. Since the header flag is set only in the
        // next block, at most one of the two blocks runs per call.
        if(parent.parent.Czy_byl_NAGL_wydruku && parent.parent.P_Klucz==3)
	 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(true); ProcessKeys(true);
vs_byla_ns = true;
	 }
if(!parent.parent.Czy_byl_NAGL_wydruku)
	 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);
parent.parent.Czy_byl_NAGL_wydruku = true;
vs_byla_ns = true;
	 }
// Only under key 3, a heading row for the group is printed after the same 4/5-line space check
// used at group ends.
if(parent.parent.P_Klucz == 3)
	{
if(parent.parent.P_Szeroki.Tak_Nie_P? 
  parent.parent.v_NR_Lini+4>parent.parent.P_DL_strony.DL_strony_wydruku:  
  parent.parent.v_NR_Lini+5>parent.parent.P_DL_strony.DL_strony_wydruku)
	 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);}
// The counter is advanced before the row is appended, by 3 lines when wide or 4 when narrow.
parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P? parent.parent.v_NR_Lini+3:parent.parent.v_NR_Lini+4;
if(parent.parent.P_Szeroki.Tak_Nie_P)
 {
// The wide heading carries seven values, including AdStan; the narrow one below leaves AdStan out.
parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_MatOdp_szeroki),
new object[]{
Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z , "###P0Z0"),
   Language.Str(tableAMSZaklLink67.NaZak , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
  Language.Str(tableROB_KASTRA.SyStan.Konto_anal_ , "#######P0Z0"),
  Language.Str(tableAMStanKoszLink73.NaStan , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
Language.Str(tableAMStanKoszLink73.AdStan , "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
   Language.Str(tableROB_KASTRA.SyMod.Konto_anal_ , "#######P0Z0"),
  Language.Str(tableAMSMOdLink81.NaMOd , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")                  } ,
new object[]{  } , new object[]{  } );
 }
if( !parent.parent.P_Szeroki.Tak_Nie_P)
 {
parent.IODrukarkaEkranPlik.Append( typeof(Report_Wydruk_MatOdp_waski),
new object[]{ 
Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z , "###P0Z0"),
   Language.Str(tableAMSZaklLink67.NaZak , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
  Language.Str(tableROB_KASTRA.SyStan.Konto_anal_ , "#######P0Z0"),
  Language.Str(tableAMStanKoszLink73.NaStan , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
  Language.Str(tableROB_KASTRA.SyMod.Konto_anal_ , "#######P0Z0"),
  Language.Str(tableAMSMOdLink81.NaMOd , "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")    } ,
new object[]{  } , new object[]{  } );
 }
	}
// Only keys 2 and 3 reset anything here; any other P_Klucz value leaves every sum as it was.
if(parent.parent.P_Klucz == 2)
	 {
v_S_WP_BO_Zakl.S_Kwota = 0 ;
v_S_Um_BO_Zakl.S_Kwota = 0 ;
  v_S_WP_Milaro_Zakl.S_Kwota = 0 ;
v_S_Um_Milaro_Zakl.S_Kwota = 0 ;
v_S_WP_Roz_Zakl.S_Kwota = 0 ;
v_S_Um_Roz_Zakl.S_Kwota = 0 ;
v_S_UB_Okr_Zakl.S_Kwota = 0 ;
v_S_WP_BZ_Zakl.S_Kwota = 0 ;
v_S_Um_BZ_Zakl.S_Kwota = 0 ;
	 }
if(parent.parent.P_Klucz== 3)
	{
v_S_WP_BO_Mat.S_Kwota = 0 ;
v_S_Um_BO_Mat.S_Kwota = 0 ;
v_S_WP_Milaro_Mat.S_Kwota = 0 ;
v_S_Um_Milaro_Mat.S_Kwota = 0 ;
v_S_WP_Roz_Mat.S_Kwota = 0 ;
v_S_Um_Roz_Mat.S_Kwota = 0 ;
v_S_UB_Okr_Mat.S_Kwota = 0 ;
v_S_WP_BZ_Mat.S_Kwota = 0 ;
v_S_Um_BZ_Mat.S_Kwota = 0 ;
	 }
ProcessKeys(true);
        }
        /// <summary>
        /// Ends the same level. After the space check, Ogolem gets "Z" under key 2 and "M"
        /// otherwise, matching the sums reset at group start; any key other than 2 prints as "M".
        /// </summary>
        public virtual void ChangeFinalize_field_vs_Zakl_MaterSUFIX()
        {
if(parent.parent.P_Szeroki.Tak_Nie_P? 
   parent.parent.v_NR_Lini+4>parent.parent.P_DL_strony.DL_strony_wydruku:  
   parent.parent.v_NR_Lini+5>parent.parent.P_DL_strony.DL_strony_wydruku)
	 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);}
TaskOgolem = Ogolem.Provide(this); TaskOgolem.Run((parent.parent.P_Klucz == 2?"Z":"M" ));
ProcessKeys(true);
parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P? parent.parent.v_NR_Lini+3:parent.parent.v_NR_Lini+4;
ProcessKeys(true);
        }
        /// <summary>
        /// Resets Stan sums under key 2 and Zakl sums under key 3; the paired end handler passes
        /// "S" or "Z" to match.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_Stan_Zakl_PREFIX()
        {
if(parent.parent.P_Klucz == 2)
	 {
v_S_WP_BO_Stan.S_Kwota = 0 ;
v_S_Um_BO_Stan.S_Kwota = 0 ;
v_S_WP_Milaro_Stan.S_Kwota = 0 ;
v_S_Um_Milaro_Stan.S_Kwota = 0 ;
v_S_WP_Roz_Stan.S_Kwota = 0 ;
v_S_Um_Roz_Stan.S_Kwota = 0 ;
v_S_UB_Okr_Stan.S_Kwota = 0 ;
v_S_WP_BZ_Stan.S_Kwota = 0 ;
v_S_Um_BZ_Stan.S_Kwota = 0 ;
	 }
if(parent.parent.P_Klucz == 3)
	 {
v_S_WP_BO_Zakl.S_Kwota = 0 ;
v_S_Um_BO_Zakl.S_Kwota = 0 ;
v_S_WP_Milaro_Zakl.S_Kwota = 0 ;
v_S_Um_Milaro_Zakl.S_Kwota = 0 ;
v_S_WP_Roz_Zakl.S_Kwota = 0 ;
v_S_Um_Roz_Zakl.S_Kwota = 0 ;
v_S_UB_Okr_Zakl.S_Kwota = 0 ;
v_S_WP_BZ_Zakl.S_Kwota = 0 ;
v_S_Um_BZ_Zakl.S_Kwota = 0 ;
	 }
ProcessKeys(true);
        }
        public virtual void ChangeFinalize_field_vs_Stan_Zakl_SUFIX()
        {
if(parent.parent.P_Szeroki.Tak_Nie_P? 
   parent.parent.v_NR_Lini+4>parent.parent.P_DL_strony.DL_strony_wydruku:  
   parent.parent.v_NR_Lini+5>parent.parent.P_DL_strony.DL_strony_wydruku)
	 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);}
// Code "S" under key 2 and "Z" for any other key.
TaskOgolem = Ogolem.Provide(this); TaskOgolem.Run((parent.parent.P_Klucz == 2?"S":"Z" ));
ProcessKeys(true);
parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P? parent.parent.v_NR_Lini+3:parent.parent.v_NR_Lini+4;
ProcessKeys(true);
        }
        /// <summary>
        /// Under key 2 a new page is started here unless vs_byla_ns shows one was already started
        /// since the last row. This stops a second page start when the Zakl_Mater start handler has
        /// just opened one.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_MaterStanPREFIX()
        {
if(!vs_byla_ns && parent.parent.P_Klucz == 2)
{TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);
vs_byla_ns = true;
}
// Resets Mat sums under key 2 and Stan sums under key 3.
if(parent.parent.P_Klucz== 2)
	{
v_S_WP_BO_Mat.S_Kwota = 0 ;
v_S_Um_BO_Mat.S_Kwota = 0 ;
v_S_WP_Milaro_Mat.S_Kwota = 0 ;
v_S_Um_Milaro_Mat.S_Kwota = 0 ;
v_S_WP_Roz_Mat.S_Kwota = 0 ;
v_S_Um_Roz_Mat.S_Kwota = 0 ;
v_S_UB_Okr_Mat.S_Kwota = 0 ;
v_S_WP_BZ_Mat.S_Kwota = 0 ;
v_S_Um_BZ_Mat.S_Kwota = 0 ;
	}
if(parent.parent.P_Klucz == 3)
	 {
v_S_WP_BO_Stan.S_Kwota = 0 ;
v_S_Um_BO_Stan.S_Kwota = 0 ;
v_S_WP_Milaro_Stan.S_Kwota = 0 ;
v_S_Um_Milaro_Stan.S_Kwota = 0 ;
v_S_WP_Roz_Stan.S_Kwota = 0 ;
v_S_Um_Roz_Stan.S_Kwota = 0 ;
v_S_UB_Okr_Stan.S_Kwota = 0 ;
v_S_WP_BZ_Stan.S_Kwota = 0 ;
v_S_Um_BZ_Stan.S_Kwota = 0 ;
	 }
ProcessKeys(true);
        }
        public virtual void ChangeFinalize_field_vs_MaterStanSUFIX()
        {
if(parent.parent.P_Szeroki.Tak_Nie_P? 
   parent.parent.v_NR_Lini+4>parent.parent.P_DL_strony.DL_strony_wydruku:  
   parent.parent.v_NR_Lini+5>parent.parent.P_DL_strony.DL_strony_wydruku)
	 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);}
// Code "M" under key 2 and "S" for any other key, matching the sums reset at start.
TaskOgolem = Ogolem.Provide(this); TaskOgolem.Run(parent.parent.P_Klucz == 2? "M" : "S" );
ProcessKeys(true);
parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P? parent.parent.v_NR_Lini+3:parent.parent.v_NR_Lini+4;
ProcessKeys(true);
        }
        /// <summary>
        /// Group sums are reset at every group start, even when P_Sum_grp_ turns off their
        /// printing.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_GrupaPREFIX()
        {
v_S_WP_BO_Grp.S_Kwota = 0 ;
v_S_Um_BO_Grp.S_Kwota = 0 ;
v_S_WP_Milaro_Grp.S_Kwota = 0 ;
v_S_Um_Milaro_Grp.S_Kwota = 0 ;
v_S_WP_Roz_Grp.S_Kwota = 0 ;
v_S_Um_Roz_Grp.S_Kwota = 0 ;
v_S_UB_Okr_Grp.S_Kwota = 0 ;
v_S_WP_BZ_Grp.S_Kwota = 0 ;
v_S_Um_BZ_Grp.S_Kwota = 0 ;
ProcessKeys(true);
        }
        public virtual void ChangeFinalize_field_vs_GrupaSUFIX()
        {
// The group total is printed with code "G" only when P_Sum_grp_ is set; otherwise only ProcessKeys
// runs.
if(parent.parent.P_Sum_grp_.Tak_Nie_P)
	 {
if(parent.parent.P_Szeroki.Tak_Nie_P? 
   parent.parent.v_NR_Lini+4>parent.parent.P_DL_strony.DL_strony_wydruku:  
   parent.parent.v_NR_Lini+5>parent.parent.P_DL_strony.DL_strony_wydruku)
 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);}
TaskOgolem = Ogolem.Provide(this); TaskOgolem.Run("G");
ProcessKeys(true);
parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P? parent.parent.v_NR_Lini+3:parent.parent.v_NR_Lini+4;
	 }
ProcessKeys(true);
        }
        public virtual void ChangeInitialize_field_vs_PodGrpPREFIX()
        {
// Subgroup sums are reset at every subgroup start, whatever P_Sum_podgr_ says.
v_S_WP_BO_PodGrp.S_Kwota = 0 ;
v_S_Um_BO_PodGrp.S_Kwota = 0 ;
v_S_WP_Milaro_PodGrp.S_Kwota = 0 ;
v_S_Um_Milaro_PodGrp.S_Kwota = 0 ;
v_S_WP_Roz_PodGrp.S_Kwota = 0 ;
v_S_Um_Roz_PodGrp.S_Kwota = 0 ;
v_S_UB_Okr_PodGrp.S_Kwota = 0 ;
v_S_WP_BZ_PodGrp.S_Kwota = 0 ;
v_S_Um_BZ_PodGrp.S_Kwota = 0 ;
ProcessKeys(true);
        }
        public virtual void ChangeFinalize_field_vs_PodGrpSUFIX()
        {
if(parent.parent.P_Sum_podgr_.Tak_Nie_P)
	 {
// Subgroup totals use one line less: 3 wide or 4 narrow lines are reserved, and the counter then
// advances by 2 or 3.
if(parent.parent.P_Szeroki.Tak_Nie_P? 
  parent.parent.v_NR_Lini+3>parent.parent.P_DL_strony.DL_strony_wydruku:  
  parent.parent.v_NR_Lini+4>parent.parent.P_DL_strony.DL_strony_wydruku)
 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);}
TaskOgolem = Ogolem.Provide(this); TaskOgolem.Run("P");
ProcessKeys(true);
parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P? parent.parent.v_NR_Lini+2:parent.parent.v_NR_Lini+3;
	 }
ProcessKeys(true);
        }
        public virtual void ChangeInitialize_field_vs_KRSTPREFIX()
        {
// Sums for this level are reset at every start, whatever P_Sum_rodzaj says.
v_S_WP_BO_KRST.S_Kwota = 0 ;
v_S_Um_BO_KRST.S_Kwota = 0 ;
v_S_WP_Milaro_KRST.S_Kwota = 0 ;
v_S_Um_Milaro_KRST.S_Kwota = 0 ;
v_S_WP_Roz_KRST.S_Kwota = 0 ;
v_S_Um_Roz_KRST.S_Kwota = 0 ;
v_S_UB_Okr_KRST.S_Kwota = 0 ;
v_S_WP_BZ_KRST.S_Kwota = 0 ;
v_S_Um_BZ_KRST.S_Kwota = 0 ;
ProcessKeys(true);
        }
        public virtual void ChangeFinalize_field_vs_KRSTSUFIX()
        {
// Printed only when P_Sum_rodzaj is set, with code "K" and the same reduced line budget as the
// subgroup end.
if(parent.parent.P_Sum_rodzaj.Tak_Nie_P)
	 {
if(parent.parent.P_Szeroki.Tak_Nie_P? 
   parent.parent.v_NR_Lini+3>parent.parent.P_DL_strony.DL_strony_wydruku:  
   parent.parent.v_NR_Lini+4>parent.parent.P_DL_strony.DL_strony_wydruku)
 {TaskPocz_STRONY = Pocz_STRONY.Provide(this); TaskPocz_STRONY.Run(); ProcessKeys(true);}
TaskOgolem = Ogolem.Provide(this); TaskOgolem.Run("K");
ProcessKeys(true);
parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P? parent.parent.v_NR_Lini+2:parent.parent.v_NR_Lini+3;
	 }
ProcessKeys(true);
        }

        /// <summary>
        /// Prepares one row. Its balances are worked out first and Sumuj_Op runs only afterwards,
        /// so it sees this row's derived figures.
        /// </summary>
        public virtual void RowInitialize()
        {
executionControl.FinalizeRecord = false;
// Amount for the period is Um_Biez + Um_Kor.
v_UmBiezZaOkres.S_Kwota = v_Um_Biez.S_Kwota + v_Um_Kor.S_Kwota ;
// Closing gross value, for example 1000 + 200 − 50 = 1150.
v_WB_BZ.S_Kwota = v_WP_BO.S_Kwota + v_WP_Przych.S_Kwota - v_WP_Rozch.S_Kwota ;
// Closing Um also adds the current and correction amounts, for example 300 + 0 − 0 + 40 + 10 =
// 350.
v_Um_BZ.S_Kwota = v_Um_BO.S_Kwota + v_Um_Przych.S_Kwota - v_Um_Rozch.S_Kwota + v_Um_Biez.S_Kwota + v_Um_Kor.S_Kwota ;
// Both control values are taken straight from the current tableROB_KASTRA record, not from the v_
// balances above.
v_Kontrola_1.S_Kwota = tableROB_KASTRA.WPBrutto.S_Kwota - tableROB_KASTRA.WPRozOgRR.S_Kwota + tableROB_KASTRA.WPRozCzRR.S_Kwota ;
v_Kontrola_2.S_Kwota = tableROB_KASTRA.UmNarast.S_Kwota - tableROB_KASTRA.UmRozOgRR.S_Kwota + tableROB_KASTRA.UmRozCzRR.S_Kwota ;
// With P_Stan_brutto set the printed value is gross; otherwise it is net, for example 1150 − 350 =
// 800.
v_Wartosc_na_wydr.S_Kwota = parent.parent.P_Stan_brutto.Tak_Nie_P? v_WB_BZ.S_Kwota:v_WB_BZ.S_Kwota-v_Um_BZ.S_Kwota ;
TaskSumuj_Op = Sumuj_Op.Provide(this); TaskSumuj_Op.Run();
ProcessKeys(true);
recordInitControl.Visible = false;
// Clearing vs_byla_ns after each row lets the next MaterStan group start under key 2 open a new
// page again.
vs_byla_ns = false;
ProcessKeys(true);
        }
        /// <summary>
        /// The row body only calls ProcessKeys; all per-row work happens in RowInitialize.
        /// </summary>
        public virtual void RowContent()
        {
ProcessKeys(true);
        }

        #endregion

    }
}
