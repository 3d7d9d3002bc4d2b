namespace ZenteNor.AllPrograms
{
   using RalsaDex;


   /// <summary>
   /// Заместитель (интерфейс) для типа 'SelnoDorg::Wydruk_Bledy_Naliczenia_Odpisow'.
   /// </summary>
   public interface IWydruk_Bledy_Nal_Odpisow
   {
      // [COBOLLINKAGE SECTION]

      /// <summary>
      ///    01 v0-rok.
      /// </summary>
      DataRok v0_rok { get; }

      /// <summary>
      ///    01 v-NR-Lini PIC 9(06).
      /// </summary>
      long v_NR_Lini { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-NR-Lini: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_NR_Lini_String { get; set; }

      /// <summary>
      ///    01 v-DL-strony.
      /// </summary>
      DataDL_strony_wydruku v_DL_strony { get; }

      /// <summary>
      ///    01 v-gestosc-wydruku.
      /// </summary>
      DataGestosc_wydruku v_gestosc_wydruku { get; }

      /// <summary>
      ///    01 v-kody-dla-drukarki.
      /// </summary>
      DataKody_ster_drukarki v_kody_dla_drukarki { get; }

      /// <summary>
      ///    01 v-szerokosc-wydruku PIC 9(1).
      /// </summary>
      int v_szerokosc_wydruku { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-szerokosc-wydruku: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_szerokosc_wydruku_String { get; set; }

      /// <summary>
      ///    01 v-plik-LOS.
      /// </summary>
      DataPelny_plik v_plik_LOS { get; }

      /// <summary>
      ///    01 v-Czy-nacis-ESC PIC 9.
      /// </summary>
      bool v_Czy_nacis_ESC { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-Czy-nacis-ESC: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_Czy_nacis_ESC_String { get; set; }

      /// <summary>
      ///    01 v-EkrPrnPlik.
      /// </summary>
      DataEkrPrnPlikView v_EkrPrnPlik { get; }

      /// <summary>
      ///    01 v-CzasData.
      /// </summary>
      DataCzasData_wydruk v_CzasData { get; }

      /// <summary>
      ///    01 v-TYTUL-WYDRUKU.
      /// </summary>
      DataLinia_wydruku v_TYTUL_WYDRUKU { get; }

      /// <summary>
      ///    01 v-Linia-nagl-strony.
      /// </summary>
      DataLinia_wydruku v_Linia_nagl_strony { get; }

      /// <summary>
      ///    01 L1.
      /// </summary>
      DataLinia_wydruku L1 { get; }

      /// <summary>
      ///    01 L2.
      /// </summary>
      DataLinia_wydruku L2 { get; }

      /// <summary>
      ///    01 L3.
      /// </summary>
      DataLinia_wydruku L3 { get; }

      /// <summary>
      ///    01 L4.
      /// </summary>
      DataLinia_wydruku L4 { get; }

      /// <summary>
      ///    01 L5.
      /// </summary>
      DataLinia_wydruku L5 { get; }

      /// <summary>
      ///    01 L6.
      /// </summary>
      DataLinia_wydruku L6 { get; }

      /// <summary>
      ///    01 v-dl-nagl-WYDRUKU PIC 9(4).
      /// </summary>
      int v_dl_nagl_WYDRUKU { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-dl-nagl-WYDRUKU: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_dl_nagl_WYDRUKU_String { get; set; }

      /// <summary>
      ///    01 v-dl-nagl-STRONY PIC 9(4).
      /// </summary>
      int v_dl_nagl_STRONY { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-dl-nagl-STRONY: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_dl_nagl_STRONY_String { get; set; }

      /// <summary>
      ///    01 v-NR-Strony-wydruku PIC 9(5).
      /// </summary>
      int v_NR_Strony_wydruku { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-NR-Strony-wydruku: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_NR_Strony_wydruku_String { get; set; }

      /// <summary>
      ///    01 v-Symbol-WYDRUKU.
      /// </summary>
      DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get; }

      /// <summary>
      ///    01 v-LP PIC 9(8).
      /// </summary>
      long v_LP { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для v-LP: RetInStackMode;RetInStackMode]
      /// </summary>
      string v_LP_String { get; set; }

      /// <summary>
      ///    01 Czy-byl-NAGL-wydruku PIC 9.
      /// </summary>
      bool Czy_byl_NAGL_wydruku { get; set; }
      
      /// <summary>
      ///    [Режимы доступа для Czy-byl-NAGL-wydruku: RetInStackMode;RetInStackMode]
      /// </summary>
      string Czy_byl_NAGL_wydruku_String { get; set; }

      /// <summary>
      ///    01 v-Linia-OPER.
      /// </summary>
      DataLinia_wydruku v_Linia_OPER { get; }
      // [/COBOLLINKAGE SECTION]

      // [PROGRAM]
      void Run();
      /// <summary>
      /// The parameterless Run leaves v0_rok as it stands. v0_rok is get-only, so the year can only
      /// be passed through the overload below.
      /// </summary>
      void Run(int? Paramv0_rok);
      /// <summary>
      /// Paramv0_rok is a nullable int that maps to v0_rok (DataRok). The page and line counters
      /// are not parameters: v_NR_Strony_wydruku is 5 digits and v_NR_Lini is 6.
      /// </summary>
      void Terminate();
      /// <summary>
      /// This is declared separately from Terminate. v_NR_Lini and v_LP are exposed as long, and
      /// v_NR_Strony_wydruku as int.
      /// </summary>
      void CloseForm();
      // [/PROGRAM]
      bool ProcessKeys(bool sendKeyBack);
   }
}
