/*
 * Prints one report run using page and line state held on parent.parent: the line counter
 * v_NR_Lini, page length, width, layout flag and the level key P_Klucz. TaskInitialize calls a
 * shared header program and copies its results back, appends the header lines, runs the print
 * options and centres the title. The ChangeInitialize and ChangeFinalize handlers zero and print
 * running subtotals for vs_Zaklad, vs_StanKoszt and vs_Grupa, gated by P_Klucz. Appended lines are
 * counted in v_NR_Lini, and each page-break check compares it with the page length before
 * Pocz_STRONY is run. TaskFinalize prints the grand total and footer, or an interruption banner
 * when v_Czy_nacis_ESC is set.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
   using System.Windows.Forms;
   using KMPRuntime.Flow;
   using KMPRuntime.Lang;
   using KMPRuntime.Report;
   
   public partial class Wydruk:Form
   {
      /// <summary>
      /// Clears the change flag on every running total, the selection variables and the two
      /// standalone flags, then resets the dirty state of the five linked tables. Nothing loops
      /// over the totals, so a new total field needs its own line here.
      /// </summary>
      private void ResetDirty() 
      {
         v_WP_BO.isDirty_S_Kwota=false;
         v_Um_BO.isDirty_S_Kwota=false;
         v_WP_Przych.isDirty_S_Kwota=false;
         v_Um_Przych.isDirty_S_Kwota=false;
         v_WP_Rozch.isDirty_S_Kwota=false;
         v_Um_Rozch.isDirty_S_Kwota=false;
         v_Um_Biez.isDirty_S_Kwota=false;
         v_Um_Kor.isDirty_S_Kwota=false;
         v_Wartosc_na_wydr.isDirty_S_Kwota=false;
         v_UmBiezZaOkres.isDirty_S_Kwota=false;
         v_WB_BZ.isDirty_S_Kwota=false;
         v_Um_BZ.isDirty_S_Kwota=false;
         v_Kontrola_1.isDirty_S_Kwota=false;
         v_Kontrola_2.isDirty_S_Kwota=false;
         vs_Zaklad.isDirty_SY_zakladu_Z=false;
         isDirty_vs_StanKoszt=false;
         isDirty_vs_Grupa=false;
         isDirty_vs_PodGrp=false;
         isDirty_vs_KRST=false;
         v_S_WP_BO_KRST.isDirty_S_Kwota=false;
         v_S_Um_BO_KRST.isDirty_S_Kwota=false;
         v_S_WP_Milaro_KRST.isDirty_S_Kwota=false;
         v_S_Um_Milaro_KRST.isDirty_S_Kwota=false;
         v_S_WP_Roz_KRST.isDirty_S_Kwota=false;
         v_S_Um_Roz_KRST.isDirty_S_Kwota=false;
         v_S_UB_Okr_KRST.isDirty_S_Kwota=false;
         v_S_WP_BZ_KRST.isDirty_S_Kwota=false;
         v_S_Um_BZ_KRST.isDirty_S_Kwota=false;
         v_S_WP_BO_PodGrp.isDirty_S_Kwota=false;
         v_S_Um_BO_PodGrp.isDirty_S_Kwota=false;
         v_S_WP_Milaro_PodGrp.isDirty_S_Kwota=false;
         v_S_Um_Milaro_PodGrp.isDirty_S_Kwota=false;
         v_S_WP_Roz_PodGrp.isDirty_S_Kwota=false;
         v_S_Um_Roz_PodGrp.isDirty_S_Kwota=false;
         v_S_UB_Okr_PodGrp.isDirty_S_Kwota=false;
         v_S_WP_BZ_PodGrp.isDirty_S_Kwota=false;
         v_S_Um_BZ_PodGrp.isDirty_S_Kwota=false;
         v_S_WP_BO_Grp.isDirty_S_Kwota=false;
         v_S_Um_BO_Grp.isDirty_S_Kwota=false;
         v_S_WP_Milaro_Grp.isDirty_S_Kwota=false;
         v_S_Um_Milaro_Grp.isDirty_S_Kwota=false;
         v_S_WP_Roz_Grp.isDirty_S_Kwota=false;
         v_S_Um_Roz_Grp.isDirty_S_Kwota=false;
         v_S_UB_Okr_Grp.isDirty_S_Kwota=false;
         v_S_WP_BZ_Grp.isDirty_S_Kwota=false;
         v_S_Um_BZ_Grp.isDirty_S_Kwota=false;
         v_S_WP_BO_Stan.isDirty_S_Kwota=false;
         v_S_Um_BO_Stan.isDirty_S_Kwota=false;
         v_S_WP_Milaro_Stan.isDirty_S_Kwota=false;
         v_S_Um_Milaro_Stan.isDirty_S_Kwota=false;
         v_S_WP_Roz_Stan.isDirty_S_Kwota=false;
         v_S_Um_Roz_Stan.isDirty_S_Kwota=false;
         v_S_UB_Okr_Stan.isDirty_S_Kwota=false;
         v_S_WP_BZ_Stan.isDirty_S_Kwota=false;
         v_S_Um_BZ_Stan.isDirty_S_Kwota=false;
         v_S_WP_BO_Zakl.isDirty_S_Kwota=false;
         v_S_Um_BO_Zakl.isDirty_S_Kwota=false;
         v_S_WP_Milaro_Zakl.isDirty_S_Kwota=false;
         v_S_Um_Milaro_Zakl.isDirty_S_Kwota=false;
         v_S_WP_Roz_Zakl.isDirty_S_Kwota=false;
         v_S_Um_Roz_Zakl.isDirty_S_Kwota=false;
         v_S_UB_Okr_Zakl.isDirty_S_Kwota=false;
         v_S_WP_BZ_Zakl.isDirty_S_Kwota=false;
         v_S_Um_BZ_Zakl.isDirty_S_Kwota=false;
         v_S_WP_BO_Przeds.isDirty_S_Kwota=false;
         v_S_Um_BO_Przeds.isDirty_S_Kwota=false;
         v_S_WP_Milaro_Przeds.isDirty_S_Kwota=false;
         v_S_Um_Milaro_Przeds.isDirty_S_Kwota=false;
         v_S_WP_Roz_Przeds.isDirty_S_Kwota=false;
         v_S_Um_Roz_Przeds.isDirty_S_Kwota=false;
         v_S_UB_Okr_Przeds.isDirty_S_Kwota=false;
         v_S_WP_BZ_Przeds.isDirty_S_Kwota=false;
         v_S_Um_BZ_Przeds.isDirty_S_Kwota=false;
         isDirty_WIELKI_LOG=false;
         isDirty_v_dodatek=false;
         tableROB_KASTRA.ResetDirty();
         tableAMSZaklLink66.ResetDirty();
         tableAMStanKoszLink72.ResetDirty();
         tableAMSezonLink80.ResetDirty();
         tableDokPrzerzLink151.ResetDirty();
      }
      /// <summary>
      /// Each call builds a new form for the given Selekcja parent, so no form instance is reused
      /// between runs.
      /// </summary>
      public static Wydruk Provide(Selekcja parentControl)
      {
         return new Wydruk(parentControl);
      }
      
      private void TaskInitialize()
      {
         // Binding stays off while the header program, the print options and the centring program
         // run, and is switched back on only as the last step of this method.
         executionControl.BindControls=false;
         
         // Sets the v_LP counter on the grandparent back to zero before any header line is
         // appended.
         parent.parent.v_LP=0;
         
         ProgPlusiNaglowek_wydruku_WYDRUK=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNaglowek_wydruku_WYDRUK>(this);
         // The header program receives the width, printer codes, current line counter, time stamp
         // and six line buffers. Every value it returns is copied back onto the grandparent, so
         // the width and lines used below are the ones it produced, not the inputs.
         ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku,parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki,(int)parent.parent.v_NR_Lini,parent.parent.v_CzasData.CzasData_wydruk,parent.parent.L1.Linia_wydruku,parent.parent.L2.Linia_wydruku,parent.parent.L3.Linia_wydruku,parent.parent.L4.Linia_wydruku,parent.parent.L5.Linia_wydruku,parent.parent.L6.Linia_wydruku);
         parent.parent.P_szerokosc_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
         parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki=ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
         parent.parent.v_NR_Lini=ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
         parent.parent.v_CzasData.CzasData_wydruk=ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
         parent.parent.L1.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
         parent.parent.L2.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
         parent.parent.L3.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
         parent.parent.L4.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
         parent.parent.L5.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
         parent.parent.L6.Linia_wydruku=ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
         ProcessKeys(true);
         
         // From here v_NR_Lini also includes the full header length. For example, if the header
         // program returns 6 and v_dl_nagl_PELNEGO is 3, the counter becomes 9. The checks below
         // subtract the 3 again, so both L5 and L6 print; a returned 5 would print L5 only.
         parent.parent.v_NR_Lini=parent.parent.v_NR_Lini+parent.parent.v_dl_nagl_PELNEGO;
         parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L1),new object[]{Language.Str(parent.parent.L1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
         parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L2),new object[]{Language.Str(parent.parent.L2.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
         parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L3),new object[]{Language.Str(parent.parent.L3.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
         parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L4),new object[]{Language.Str(parent.parent.L4.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
         // L5 is printed only when the header program's count, the counter less the header
         // length, exceeds 4. L6 is printed only when it exceeds 5, so lines L1 to L4 are
         // always printed.
         if(parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 4)
         {
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L5),new object[]{Language.Str(parent.parent.L5.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
         }
         if(parent.parent.v_NR_Lini - parent.parent.v_dl_nagl_PELNEGO > 5)
         {
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_L6),new object[]{Language.Str(parent.parent.L6.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
         }
         // Print options run after the header lines are on the output and before the title is
         // centred.
         TaskOpcje_wydruku=Opcje_wydruku.Provide(this);
         TaskOpcje_wydruku.Run();
         ProcessKeys(true);
         
         ProgPlusCentruj_tekst_PROC=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
         // The centring program is given half the page width. For example, a width of 132 passes
         // 66, and its result replaces the title text on the grandparent.
         ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,(int)Numbers.div(parent.parent.P_szerokosc_wydruku,2));
         parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku=ProgPlusCentruj_tekst_PROC.RET_Tekst;
         ProcessKeys(true);
         
         executionControl.BindControls=true;
      }

      public virtual void TaskFinalize()
      {
         // If the task is no longer active, this returns at once. Otherwise IsActive is cleared on
         // the way out, so a second call does nothing.
         if(!(executionControl.IsActive))
         {
            return;
         }
         if(!parent.parent.v_Czy_nacis_ESC)
         {
            // Starts a new page before the grand total if the space is too small. The wide layout
            // needs the counter plus 4 within the page length, the narrow one the counter plus 5.
            // For example, with a 60-line page and counter 56, wide stays on the page (60) while
            // narrow breaks (61).
            if((parent.parent.P_Szeroki.Tak_Nie_P ? ( parent.parent.v_NR_Lini+4 ) : ( parent.parent.v_NR_Lini+5 )) > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
               TaskPocz_STRONY=Pocz_STRONY.Provide(this);
               TaskPocz_STRONY.Run();
               ProcessKeys(true);
            }
            TaskOgolem=Ogolem.Provide(this);
            // The same totals subtask is called with "Z" and "S" for the lower subtotal levels;
            // "W" is used here for the grand total.
            TaskOgolem.Run("W");
            ProcessKeys(true);
            
            // Advances the counter by 3 for wide or 4 for narrow, one less than the space reserved
            // above. The counter is then checked again so the two footer lines fit on the page.
            parent.parent.v_NR_Lini=( parent.parent.P_Szeroki.Tak_Nie_P ? ( parent.parent.v_NR_Lini+3 ) : ( parent.parent.v_NR_Lini+4 ) );
            if((parent.parent.v_NR_Lini+2) > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
               TaskPocz_STRONY=Pocz_STRONY.Provide(this);
               TaskPocz_STRONY.Run();
               ProcessKeys(true);
            }
            
            ProgPlusStopka_wydruku_ZENREREX=ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStopka_wydruku_ZENREREX>(this);
            // The footer program may change the width, and that width is copied back before the
            // dashed rule below is built from it with Strings.Repeat.
            ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku,parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            parent.parent.P_szerokosc_wydruku=ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
            parent.parent.v_Linia_nagl_strony.Linia_wydruku=ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
            ProcessKeys(true);
            
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_KONIEC),new object[]{Language.Str(Strings.Repeat("-",parent.parent.P_szerokosc_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
         }
         if(parent.parent.v_Czy_nacis_ESC)
         {
            // L1 becomes a row of ! as wide as the page. The L2 text is centred by left padding,
            // with spaces = (width − trimmed length) / 2; for example, width 80 and a 16-character
            // text give 32 spaces. The banner is appended as L1, the centred text, then L1 again.
            parent.parent.L1.Linia_wydruku=Strings.Repeat("!",parent.parent.P_szerokosc_wydruku);
            parent.parent.L2.Linia_wydruku="Przewano wydruk";
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnalitytczn_zest_obr_i_stanW_Przerwanie_wydruku),new object[]{Language.Str(parent.parent.L1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(Strings.Repeat(" ",(int)Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)),2))+Strings.STrim(parent.parent.L2.Linia_wydruku),"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.L1.Linia_wydruku,"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},new object[0],new object[0]);
         }
         
         executionControl.IsActive=false;
      }

      public virtual void ChangeInitialize_field_vs_ZakladPREFIX()
      {
         // The flag is tested here before the block below sets it, so the first call only runs the
         // plain Pocz_STRONY. Later calls run Pocz_STRONY with true, and only when P_Klucz is C or
         // D.
         if(parent.parent.Czy_byl_NAGL_wydruku)
         {
            if(Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D"))
            {
               TaskPocz_STRONY=Pocz_STRONY.Provide(this);
               TaskPocz_STRONY.Run(true);
               ProcessKeys(true);
            }
         }
         if(!parent.parent.Czy_byl_NAGL_wydruku)
         {
            TaskPocz_STRONY=Pocz_STRONY.Provide(this);
            TaskPocz_STRONY.Run();
            ProcessKeys(true);
            // Setting the flag after the first page start sends every later call into the block
            // above.
            parent.parent.Czy_byl_NAGL_wydruku=true;
         }
         
         // The nine vs_Zaklad-level totals are zeroed on every call, whatever the key.
         v_S_WP_BO_Zakl.S_Kwota=0;
         v_S_Um_BO_Zakl.S_Kwota=0;
         v_S_WP_Milaro_Zakl.S_Kwota=0;
         v_S_Um_Milaro_Zakl.S_Kwota=0;
         v_S_WP_Roz_Zakl.S_Kwota=0;
         v_S_Um_Roz_Zakl.S_Kwota=0;
         v_S_UB_Okr_Zakl.S_Kwota=0;
         v_S_WP_BZ_Zakl.S_Kwota=0;
         v_S_Um_BZ_Zakl.S_Kwota=0;
         ProcessKeys(true);
      }
      public virtual void ChangeFinalize_field_vs_ZakladSUFIX()
      {
         // For keys C and D this prints the vs_Zaklad subtotal, using the same fit check and
         // counter advance as the grand total in TaskFinalize. Other keys print nothing at this
         // level.
         if(Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D"))
         {
            if((parent.parent.P_Szeroki.Tak_Nie_P ? ( parent.parent.v_NR_Lini+4 ) : ( parent.parent.v_NR_Lini+5 )) > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
               TaskPocz_STRONY=Pocz_STRONY.Provide(this);
               TaskPocz_STRONY.Run();
               ProcessKeys(true);
            }
            TaskOgolem=Ogolem.Provide(this);
            TaskOgolem.Run("Z");
            ProcessKeys(true);
            
            parent.parent.v_NR_Lini=( parent.parent.P_Szeroki.Tak_Nie_P ? ( parent.parent.v_NR_Lini+3 ) : ( parent.parent.v_NR_Lini+4 ) );
         }
         ProcessKeys(true);
      }
      public virtual void ChangeInitialize_field_vs_StanKosztPREFIX()
      {
         // The vs_StanKoszt heading is printed only for key D. Its fit check uses the counter plus
         // 4 for both layouts, and the heading is counted as 3 lines in v_NR_Lini.
         if(Strings.StrEquals(parent.parent.P_Klucz,"D"))
         {
            if(( parent.parent.v_NR_Lini+4 ) > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
               TaskPocz_STRONY=Pocz_STRONY.Provide(this);
               TaskPocz_STRONY.Run();
               ProcessKeys(true);
            }
            if(parent.parent.P_Szeroki.Tak_Nie_P)
            {
               // The wide and narrow headings take the same five values from the current
               // ROB_KASTRA row and its two linked tables; they differ only in report type.
               parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz_szeroki),new object[]{Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"###P0Z0"),Language.Str(tableAMSZaklLink66.NaZak,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(tableROB_KASTRA.SyStan.Konto_anal_,"#######P0Z0"),Language.Str(tableAMStanKoszLink72.NaStan,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(tableAMStanKoszLink72.AdStan,"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")},new object[0],new object[0]);
            }
            if(!(parent.parent.P_Szeroki.Tak_Nie_P))
            {
               parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_StanKosz_waski),new object[]{Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"###P0Z0"),Language.Str(tableAMSZaklLink66.NaZak,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(tableROB_KASTRA.SyStan.Konto_anal_,"#######P0Z0"),Language.Str(tableAMStanKoszLink72.NaStan,"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(tableAMStanKoszLink72.AdStan,"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU")},new object[0],new object[0]);
            }
            parent.parent.v_NR_Lini=parent.parent.v_NR_Lini+3;
         }
         
         // The vs_StanKoszt totals are zeroed for every key, even when no heading was printed
         // above.
         v_S_WP_BO_Stan.S_Kwota=0;
         v_S_Um_BO_Stan.S_Kwota=0;
         v_S_WP_Milaro_Stan.S_Kwota=0;
         v_S_Um_Milaro_Stan.S_Kwota=0;
         v_S_WP_Roz_Stan.S_Kwota=0;
         v_S_Um_Roz_Stan.S_Kwota=0;
         v_S_UB_Okr_Stan.S_Kwota=0;
         v_S_WP_BZ_Stan.S_Kwota=0;
         v_S_Um_BZ_Stan.S_Kwota=0;
         ProcessKeys(true);
      }
      public virtual void ChangeFinalize_field_vs_StanKosztSUFIX()
      {
         // Works like the vs_Zaklad suffix but only for key D, and passes "S" to the totals
         // subtask.
         if(Strings.StrEquals(parent.parent.P_Klucz,"D"))
         {
            if((parent.parent.P_Szeroki.Tak_Nie_P ? ( parent.parent.v_NR_Lini+4 ) : ( parent.parent.v_NR_Lini+5 )) > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
               TaskPocz_STRONY=Pocz_STRONY.Provide(this);
               TaskPocz_STRONY.Run();
               ProcessKeys(true);
            }
            TaskOgolem=Ogolem.Provide(this);
            TaskOgolem.Run("S");
            ProcessKeys(true);
            
            parent.parent.v_NR_Lini=( parent.parent.P_Szeroki.Tak_Nie_P ? ( parent.parent.v_NR_Lini+3 ) : ( parent.parent.v_NR_Lini+4 ) );
         }
         ProcessKeys(true);
      }
      public virtual void ChangeInitialize_field_vs_GrupaPREFIX()
      {
         // Group totals are zeroed only for keys B, C and D. Under any other key this method
         // leaves them unchanged.
         if(Strings.StrEquals(parent.parent.P_Klucz,"B") || Strings.StrEquals(parent.parent.P_Klucz,"C") || Strings.StrEquals(parent.parent.P_Klucz,"D"))
         {
            v_S_WP_BO_Grp.S_Kwota=0;
            v_S_Um_BO_Grp.S_Kwota=0;
            v_S_WP_Milaro_Grp.S_Kwota=0;
            v_S_Um_Milaro_Grp.S_Kwota=0;
            v_S_WP_Roz_Grp.S_Kwota=0;
            v_S_Um_Roz_Grp.S_Kwota=0;
            v_S_UB_Okr_Grp.S_Kwota=0;
            v_S_WP_BZ_Grp.S_Kwota=0;
            v_S_Um_BZ_Grp.S_Kwota=0;
         }
         ProcessKeys(true);
      }
      
   }
}
