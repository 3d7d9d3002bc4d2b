using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;
using System.Windows.Forms;
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
public partial class Wydruk : Form
{
#region exit TaskFinalize
/// <summary>
/// Ends the printout. It sets the error flag from the grand totals, and then, if the user did not
/// press ESC, prints the totals, the legend (only when there were errors) and the footer, starting
/// a new page where needed. If ESC was pressed, it prints the interruption notice instead. It
/// always ends by setting executionControl.IsActive to false, so a second call returns at once.
/// </summary>
public virtual void TaskFinalize()
{
//2.	Part 1;
    if(!executionControl.IsActive) return;
    // The error flag is only ever raised here, never cleared, so a mismatch found earlier in the
    // run is kept. Each line checks one identity on the grand totals: gross minus depreciation
    // must equal net, and balance depreciation minus tax depreciation must equal the
    // non-deductible part, for the month (_M) and the year (_R). The three blocks cover the WNP
    // totals, the ST totals and the combined totals. The amounts are compared as decimal, so an
    // exact match is required; a difference of 0.01 already counts as a mismatch.
    parent.vs_byly_bledy = parent.vs_byly_bledy
        || v_OG_WNP_Brutto.S_Kwota - v_OG_WNP_Umorzenie.S_Kwota != v_OG_WNP_Netto.S_Kwota
        || v_OG_WNP_AmBil_M.S_Kwota - v_OG_WNP_AmPOd_M.S_Kwota != v_OG_WNP_AmNKUP_M.S_Kwota
        || v_OG_WNP_AmBil_R.S_Kwota - v_OG_WNP_AmPod_R.S_Kwota != v_OG_WNP_AmNKUP_R.S_Kwota
        || v_OG_ST_Brutto.S_Kwota - v_OG_ST_Umorzenie.S_Kwota != v_OG_ST_Netto.S_Kwota
        || v_OG_ST_AmBil_M.S_Kwota - v_OG_ST_AmPod_M.S_Kwota != v_OG_ST_AmNKUP_M.S_Kwota
        || v_OG_ST_AmBil_R.S_Kwota - v_OG_ST_AmPOd_R.S_Kwota != v_OG_ST_AmNKUP_R.S_Kwota
        || v_OG_Brutto.S_Kwota - v_OG_Umorzenie.S_Kwota != v_OG_Netto.S_Kwota
        || v_OG_AmBil_M.S_Kwota - v_OG_AmPOd_M.S_Kwota != v_OG_AmNKUP_M.S_Kwota
        || v_OG_AmBil_R.S_Kwota - v_OG_AmPOd_R.S_Kwota != v_OG_AmNKUP_R.S_Kwota;
//2.1.	If (vs_czy_nacis_ESC is equal to False)
    if(!parent.parent.v_Czy_nacis_ESC)
    {

        //2.1.1.	Part 1.1;
        if(parent.parent.P_Szeroki.Tak_Nie_P)
        {

            //2.1.1.1.	Set v_linijka_1 to (If ((AKT_RODZAJ_AMORTYZACJI is equal to "2") then (Str(v_OG_ST_AmPod_M, "N#9.2C") Concat " " Concat Str(v_OG_ST_AmPOd_R, "N#9.2C") Concat " " Concat Str(v_OG_ST_AmNKUP_M, "N#9.2C") Concat " " Concat Str(v_OG_ST_AmNKUP_R, "N#9.2C") Concat " ")) Concat (If ((v_OG_ST_AmBil_M Subtraction v_OG_ST_AmPod_M) is not equal to v_OG_ST_AmNKUP_M) then ("1") else ("")) Concat (If ((v_OG_ST_AmBil_R Subtraction v_OG_ST_AmPOd_R) is not equal to v_OG_ST_AmNKUP_R) then ("2") else ("")) Concat (If ((v_OG_ST_Brutto Subtraction v_OG_ST_Umorzenie) is not equal to v_OG_ST_Netto) then ("3") else (""));
            v_linijka_1 = ((Strings.StrEquals(parent.parent.P_Amortyzacja, "2")) ? Language.Str(v_OG_ST_AmPod_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_ST_AmPOd_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_ST_AmNKUP_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_ST_AmNKUP_R.S_Kwota, "N#9.2C") + " " : "") + ((v_OG_ST_AmBil_M.S_Kwota - v_OG_ST_AmPod_M.S_Kwota != v_OG_ST_AmNKUP_M.S_Kwota ? "1" : "") + (v_OG_ST_AmBil_R.S_Kwota - v_OG_ST_AmPOd_R.S_Kwota != v_OG_ST_AmNKUP_R.S_Kwota ? "2" : "") + (v_OG_ST_Brutto.S_Kwota - v_OG_ST_Umorzenie.S_Kwota != v_OG_ST_Netto.S_Kwota ? "3" : ""));
            //2.1.1.2.	Set v_linijka_2 to (If ((AKT_RODZAJ_AMORTYZACJI is equal to "2") then (Str(v_OG_WNP_AmPOd_M, "N#9.2C") Concat " " Concat Str(v_OG_WNP_AmPod_R, "N#9.2C") Concat " " Concat Str(v_OG_WNP_AmNKUP_M, "N#9.2C") Concat " " Concat Str(v_OG_WNP_AmNKUP_R, "N#9.2C") Concat " ")) Concat (If ((v_OG_WNP_AmBil_M Subtraction v_OG_WNP_AmPOd_M) is not equal to v_OG_WNP_AmNKUP_M) then ("1") else ("")) Concat (If ((v_OG_WNP_AmBil_R Subtraction v_OG_WNP_AmPod_R) is not equal to v_OG_WNP_AmNKUP_R) then ("2") else ("")) Concat (If ((v_OG_WNP_Brutto Subtraction v_OG_WNP_Umorzenie) is not equal to v_OG_WNP_Netto) then ("3") else (""));
            v_linijka_2 = ((Strings.StrEquals(parent.parent.P_Amortyzacja, "2")) ? Language.Str(v_OG_WNP_AmPOd_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_WNP_AmPod_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_WNP_AmNKUP_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_WNP_AmNKUP_R.S_Kwota, "N#9.2C") + " " : "") + ((v_OG_WNP_AmBil_M.S_Kwota - v_OG_WNP_AmPOd_M.S_Kwota != v_OG_WNP_AmNKUP_M.S_Kwota ? "1" : "") + (v_OG_WNP_AmBil_R.S_Kwota - v_OG_WNP_AmPod_R.S_Kwota != v_OG_WNP_AmNKUP_R.S_Kwota ? "2" : "") + (v_OG_WNP_Brutto.S_Kwota - v_OG_WNP_Umorzenie.S_Kwota != v_OG_WNP_Netto.S_Kwota ? "3" : ""));
            //2.1.1.3.	Set v_linijka_3 to (If ((AKT_RODZAJ_AMORTYZACJI is equal to "2") then (Str(v_OG_AmPOd_M, "N#9.2C") Concat " " Concat Str(v_OG_AmPOd_R, "N#9.2C") Concat " " Concat Str(v_OG_AmNKUP_M, "N#9.2C") Concat " " Concat Str(v_OG_AmNKUP_R, "N#9.2C") Concat " ")) Concat (If ((v_OG_AmBil_M Subtraction v_OG_AmPOd_M) is not equal to v_OG_AmNKUP_M) then ("1") else ("")) Concat (If ((v_OG_AmBil_R Subtraction v_OG_AmPOd_R) is not equal to v_OG_AmNKUP_R) then ("2") else ("")) Concat (If ((v_OG_Brutto Subtraction v_OG_Umorzenie) is not equal to v_OG_Netto) then ("3") else (""));
            v_linijka_3 = ((Strings.StrEquals(parent.parent.P_Amortyzacja, "2")) ? Language.Str(v_OG_AmPOd_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_AmPOd_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_AmNKUP_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_AmNKUP_R.S_Kwota, "N#9.2C") + " " : "") + ((v_OG_AmBil_M.S_Kwota - v_OG_AmPOd_M.S_Kwota != v_OG_AmNKUP_M.S_Kwota ? "1" : "") + (v_OG_AmBil_R.S_Kwota - v_OG_AmPOd_R.S_Kwota != v_OG_AmNKUP_R.S_Kwota ? "2" : "") + (v_OG_Brutto.S_Kwota - v_OG_Umorzenie.S_Kwota != v_OG_Netto.S_Kwota ? "3" : ""));
        }


        //2.1.2.	If (P_Szeroki Tak_Nie_P is equal to False)
        if(!parent.parent.P_Szeroki.Tak_Nie_P)
        {
          //2.1.2.1.	Part 1.2;
          //2.1.2.1.1.	Set v_linijka_1 to (If ((AKT_RODZAJ_AMORTYZACJI is equal to "2") then (Str(v_OG_ST_AmPod_M, "N#9.2C") Concat " " Concat Str(v_OG_ST_AmNKUP_M, "N#9.2C") Concat " ")) Concat (If ((v_OG_ST_AmBil_M Subtraction v_OG_ST_AmPod_M) is not equal to v_OG_ST_AmNKUP_M) then ("1") else ("")) Concat (If ((v_OG_ST_AmBil_R Subtraction v_OG_ST_AmPOd_R) is not equal to v_OG_ST_AmNKUP_R) then ("2") else ("")) Concat (If ((v_OG_ST_Brutto Subtraction v_OG_ST_Umorzenie) is not equal to v_OG_ST_Netto) then ("3") else (""));
          v_linijka_1 = ((Strings.StrEquals(parent.parent.P_Amortyzacja, "2")) ? Language.Str(v_OG_ST_AmPod_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_ST_AmNKUP_M.S_Kwota, "N#9.2C") + " " : "") + (v_OG_ST_AmBil_M.S_Kwota - v_OG_ST_AmPod_M.S_Kwota != v_OG_ST_AmNKUP_M.S_Kwota ? "1" : "") + (v_OG_ST_AmBil_R.S_Kwota - v_OG_ST_AmPOd_R.S_Kwota != v_OG_ST_AmNKUP_R.S_Kwota ? "2" : "") + (v_OG_ST_Brutto.S_Kwota - v_OG_ST_Umorzenie.S_Kwota != v_OG_ST_Netto.S_Kwota ? "3" : ""); 
          //2.1.2.1.2.	Set v_linijka_2 to (If ((AKT_RODZAJ_AMORTYZACJI is equal to "2") then (Str(v_OG_ST_AmPOd_R, "N#9.2C") Concat " " Concat Str(v_OG_ST_AmNKUP_R, "N#9.2C") Concat " "));
          v_linijka_2 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")) ? Language.Str(v_OG_ST_AmPOd_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_ST_AmNKUP_R.S_Kwota, "N#9.2C") + " " : "" ;

          //2.1.2.1.3.	Set v_linijka_3 to (If ((AKT_RODZAJ_AMORTYZACJI is equal to "2") then (Str(v_OG_WNP_AmPOd_M, "N#9.2C") Concat " " Concat Str(v_OG_WNP_AmNKUP_M, "N#9.2C") Concat " ")) Concat (If ((v_OG_WNP_AmBil_M Subtraction v_OG_WNP_AmPOd_M) is not equal to v_OG_WNP_AmNKUP_M) then ("1") else ("")) Concat (If ((v_OG_WNP_AmBil_R Subtraction v_OG_WNP_AmPod_R) is not equal to v_OG_WNP_AmNKUP_R) then ("2") else ("")) Concat (If ((v_OG_WNP_Brutto Subtraction v_OG_WNP_Umorzenie) is not equal to v_OG_WNP_Netto) then ("3") else (""));
           v_linijka_3 = ((Strings.StrEquals(parent.parent.P_Amortyzacja, "2")) ? Language.Str(v_OG_WNP_AmPOd_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_WNP_AmNKUP_M.S_Kwota, "N#9.2C") + " " : "") + (v_OG_WNP_AmBil_M.S_Kwota - v_OG_WNP_AmPOd_M.S_Kwota != v_OG_WNP_AmNKUP_M.S_Kwota ? "1" : "") + (v_OG_WNP_AmBil_R.S_Kwota - v_OG_WNP_AmPod_R.S_Kwota != v_OG_WNP_AmNKUP_R.S_Kwota ? "2" : "") + (v_OG_WNP_Brutto.S_Kwota - v_OG_WNP_Umorzenie.S_Kwota != v_OG_WNP_Netto.S_Kwota ? "3" : ""); 
          //2.1.2.1.4.	Set v_linijka_4 to (If ((AKT_RODZAJ_AMORTYZACJI is equal to "2") then (Str(v_OG_WNP_AmPod_R, "N#9.2C") Concat " " Concat Str(v_OG_WNP_AmNKUP_R, "N#9.2C") Concat " "));
          v_linijka_4 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")) ? Language.Str(v_OG_WNP_AmPod_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_WNP_AmNKUP_R.S_Kwota, "N#9.2C") + " " : "" ;

          //2.1.2.1.5.	Set v_linijka_5 to (If ((AKT_RODZAJ_AMORTYZACJI is equal to "2") then (Str(v_OG_AmPOd_M, "N#9.2C") Concat " " Concat Str(v_OG_AmNKUP_M, "N#9.2C") Concat " ")) Concat (If ((v_OG_AmBil_M Subtraction v_OG_AmPOd_M) is not equal to v_OG_AmNKUP_M) then ("1") else ("")) Concat (If ((v_OG_AmBil_R Subtraction v_OG_AmPOd_R) is not equal to v_OG_AmNKUP_R) then ("2") else ("")) Concat (If ((v_OG_Brutto Subtraction v_OG_Umorzenie) is not equal to v_OG_Netto) then ("3") else (""));
          v_linijka_5 = ((Strings.StrEquals(parent.parent.P_Amortyzacja, "2")) ? Language.Str(v_OG_AmPOd_M.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_AmNKUP_M.S_Kwota, "N#9.2C") + " " : "") + (v_OG_AmBil_M.S_Kwota - v_OG_AmPOd_M.S_Kwota != v_OG_AmNKUP_M.S_Kwota ? "1" : "") + (v_OG_AmBil_R.S_Kwota - v_OG_AmPOd_R.S_Kwota != v_OG_AmNKUP_R.S_Kwota ? "2" : "") + (v_OG_Brutto.S_Kwota - v_OG_Umorzenie.S_Kwota != v_OG_Netto.S_Kwota ? "3" : ""); 
          //2.1.2.1.6.	Set v_linijka_6 to (If ((AKT_RODZAJ_AMORTYZACJI is equal to "2") then (Str(v_OG_AmPOd_R, "N#9.2C") Concat " " Concat Str(v_OG_AmNKUP_R, "N#9.2C") Concat " "));
          v_linijka_6 = (Strings.StrEquals(parent.parent.P_Amortyzacja, "2")) ? Language.Str(v_OG_AmPOd_R.S_Kwota, "N#9.2C") + " " + Language.Str(v_OG_AmNKUP_R.S_Kwota, "N#9.2C") + " " : "" ; 
        };

        //2.1.3.	Invoke Ogolem;
        TaskOgolem = Ogolem.Provide(this);
        // The marker lines set above must already hold their final text before this call, since
        // the totals block runs next. In the wide layout the digits 1, 2 and 3 are appended for a
        // failed monthly, yearly or gross/net check. For example, a monthly mismatch plus a
        // gross/net mismatch gives "13". In the narrow layout the digits go only on the odd lines,
        // and the even lines carry only the yearly amounts.
        TaskOgolem.Run( "O");
        ProcessKeys(true);

        //2.1.3.1.	If (vs_byly_bledy is equal to True)
          if(parent.vs_byly_bledy)
          {

              //2.1.3.1.1.	If (Nr_Lini Addition 2 is greater than P_DL_strony.DL_strony_wydruku)
              if((decimal) parent.parent.v_NR_Lini + 2 > (decimal) parent.parent.P_DL_strony.DL_strony_wydruku)
              {

                  //2.1.3.1.1.1.	Invoke Pocz_STRONY;
                  TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                  // A new page is started when two more lines would go past the page length. For
                  // example, on a 60-line page with Nr_Lini at 59, 59 + 2 = 61 > 60, so a new page
                  // starts.
                  TaskPocz_STRONY.Run();
                  ProcessKeys(true);
              };
              //2.1.3.1.2.	Invoke Legenda;
              parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_podm_zest_WP_UM_AM_W_Legenda), new object[0], new object[0], new object[0]);
              //2.1.3.1.3.	Set Nr_Lini to Nr_Lini Addition 1;
              parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
          };

          //2.1.3.2.	If (Nr_Lini Addition 2 is greater than P_DL_strony.DL_strony_wydruku)
            if((decimal) parent.parent.v_NR_Lini + 2 > (decimal) parent.parent.P_DL_strony.DL_strony_wydruku)
            {

                //2.1.3.2.1.	Invoke Pocz_STRONY;
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                // This check is repeated after the legend because the legend has moved the line
                // counter on by one. Without it, the footer could run past the end of the page.
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            };

          //2.1.3.3.	Invoke IPlusStopka_wydruku_ZENREREX(P_szerokosc_wydruku, v_Linia_nagl_strony.Linia_wydruku, out P_szerokosc_wydruku, out v_Linia_nagl_strony.Linia_wydruku);
            ProgPlusStopka_wydruku_ZENREREX = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
            // The footer procedure may change the print width and the header line, so both are
            // read back. The dash rule printed below uses the width returned by this call, not the
            // width passed in.
            ProgPlusStopka_wydruku_ZENREREX.Run((int?) parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
            parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
            ProcessKeys(true);

          //2.1.3.4.	Invoke KONIEC - Footer;
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_podm_zest_WP_UM_AM_W_KONIEC), new object[] { Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        };

        //2.2.	If (vs_czy_nacis_ESC is equal to True)
          if(parent.parent.v_Czy_nacis_ESC)
          {

              //2.2.1.	Part 2;
              //2.2.1.1.	Set L1.Linia_wydruku to Repeat("!", P_szerokosc_wydruku);
              parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);

              //2.2.1.2.	Set L2.Linia_wydruku to "Przewano wydruk";
              parent.parent.L2.Linia_wydruku = "Przewano wydruk";
                  
              //2.2.1.3.	Invoke Przerwanie_wydruku(L1.Linia_wydruku, Repeat(" ", ((P_szerokosc_wydruku Subtraction Length(STrim(L2.Linia_wydruku))) Division  2)) Concat STrim(L2.Linia_wydruku), L1.Linia_wydruku);
              parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusSyntet_podm_zest_WP_UM_AM_W_Przerwanie_wydruku), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int) Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
          };

        //2.3.	Set executionControl.IsActive to False;
        executionControl.IsActive = false;
}
#endregion TaskFinalize

#region change ChangeInitialize_field_vs_ZakladPREFIX
/// <summary>
/// Called when a new unit starts. The first time, it prints the page header and sets
/// Czy_byl_NAGL_wydruku, so the header is printed only once per run. It then sets every per-unit
/// subtotal (v_ZAK_*) to zero, so the totals from one unit do not carry over into the next.
/// </summary>
public virtual void ChangeInitialize_field_vs_ZakladPREFIX()
{
    //3.	Part 3;
    //3.1.	If (Czy_byl_NAGL_wydruku is equal to False)
    if(!parent.parent.Czy_byl_NAGL_wydruku)
    {

        //3.1.1.	Invoke Pocz_STRONY;
        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
        // The header must be printed before the subtotals are reset. Also, Czy_byl_NAGL_wydruku is
        // set only after Pocz_STRONY returns.
        TaskPocz_STRONY.Run();
        ProcessKeys(true);
        //3.1.2.	Set Czy_byl_NAGL_wydruku to True;
        parent.parent.Czy_byl_NAGL_wydruku = true;
    }
    //3.2.	Initialize Wydruk_Syntetyczny_Podmioty_zestawienia_WP_UM_AM.vs_ZakladPREFIX; (Set the v_ZAK_WNP_Brutto to "0" , Set the v_ZAK_WNP_Netto to "0" , Set the v_ZAK_WNP_Umorzenie to "0" , Set the v_ZAK_WNP_UmBiez_M to "0" , Set the v_ZAK_WNP_UmBiez_R to "0" , Set the v_ZAK_WNP_AmBil_M to "0" , Set the v_ZAK_WNP_AmBil_R to "0" , Set the v_ZAK_WNP_AmPod_M to "0" , Set the v_ZAK_WNP_AmPOd_R to "0" , Set the v_ZAK_WNP_AmMKUP_M to "0" , Set the v_ZAK_WNP_AmNKUP_R to "0" , Set the v_ZAK_ST_Brutto to "0" , Set the v_ZAK_ST_Netto to "0" , Set the v_ZAK_ST_Umorzenie to "0" , Set the v_ZAK_ST_UmBiez_M to "0" , Set the v_ZAK_ST_UmBiez_R to "0" , Set the v_ZAK_ST_AmBil_M to "0" , Set the v_ZAK_ST_AmBil_R to "0" , Set the v_ZAK_ST_AmPod_M to "0" , Set the v_ZAK_ST_AmPod_R to "0" , Set the v_ZAK_ST_AmNKUP_M to "0" , Set the v_ZAK_ST_AmNKUP_R to "0" , Set the v_ZAK_Brutto to "0" , Set the v_ZAK_Netto to "0" , Set the v_ZAK_Umorzenie to "0" , Set the v_ZAK_UmBiez_M to "0" , Set the v_ZAK_UmBiez_R to "0" , Set the v_ZAK_AmBil_M to "0" , Set the v_ZAK_AmBil_R to "0" , Set the v_ZAK_AmPod_M to "0" , Set the v_ZAK_AmPod_R to "0" , Set the v_ZAK_AmNKUP_M to "0" , Set the v_ZAK_AmNKUP_R to "0" )
    v_ZAK_WNP_Brutto.S_Kwota = new decimal(0);
    v_ZAK_WNP_Netto.S_Kwota = new decimal(0);
    v_ZAK_WNP_Umorzenie.S_Kwota = new decimal(0);
    v_ZAK_WNP_UmBiez_M.S_Kwota = new decimal(0);
    v_ZAK_WNP_UmBiez_R.S_Kwota = new decimal(0);
    v_ZAK_WNP_AmBil_M.S_Kwota = new decimal(0);
    v_ZAK_WNP_AmBil_R.S_Kwota = new decimal(0);
    v_ZAK_WNP_AmPod_M.S_Kwota = new decimal(0);
    v_ZAK_WNP_AmPOd_R.S_Kwota = new decimal(0);
    v_ZAK_WNP_AmMKUP_M.S_Kwota = new decimal(0);
    v_ZAK_WNP_AmNKUP_R.S_Kwota = new decimal(0);
    v_ZAK_ST_Brutto.S_Kwota = new decimal(0);
    v_ZAK_ST_Netto.S_Kwota = new decimal(0);
    v_ZAK_ST_Umorzenie.S_Kwota = new decimal(0);
    v_ZAK_ST_UmBiez_M.S_Kwota = new decimal(0);
    v_ZAK_ST_UmBiez_R.S_Kwota = new decimal(0);
    v_ZAK_ST_AmBil_M.S_Kwota = new decimal(0);
    v_ZAK_ST_AmBil_R.S_Kwota = new decimal(0);
    v_ZAK_ST_AmPod_M.S_Kwota = new decimal(0);
    v_ZAK_ST_AmPod_R.S_Kwota = new decimal(0);
    v_ZAK_ST_AmNKUP_M.S_Kwota = new decimal(0);
    v_ZAK_ST_AmNKUP_R.S_Kwota = new decimal(0);
    v_ZAK_Brutto.S_Kwota = new decimal(0);
    v_ZAK_Netto.S_Kwota = new decimal(0);
    v_ZAK_Umorzenie.S_Kwota = new decimal(0);
    v_ZAK_UmBiez_M.S_Kwota = new decimal(0);
    v_ZAK_UmBiez_R.S_Kwota = new decimal(0);
    v_ZAK_AmBil_M.S_Kwota = new decimal(0);
    v_ZAK_AmBil_R.S_Kwota = new decimal(0);
    v_ZAK_AmPod_M.S_Kwota = new decimal(0);
    v_ZAK_AmPod_R.S_Kwota = new decimal(0);
    v_ZAK_AmNKUP_M.S_Kwota = new decimal(0);
    v_ZAK_AmNKUP_R.S_Kwota = new decimal(0);
    ProcessKeys(true);
}
#endregion ChangeInitialize_field_vs_ZakladPREFIX
}
}
