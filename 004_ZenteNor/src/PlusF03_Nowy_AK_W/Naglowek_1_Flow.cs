/*
 * Builds the header block of a printed report section and sends it, record by record, to the
 * parent's output channel. Run puts a new ExecutionControl on the shared FormStack and drives a
 * row loop through RowLoadData. RowLoadData accepts a row only while CurrentDataRow is -1, so the
 * loop body runs at most once. For that row, RowInitialize appends seven header records to
 * parent.IODrukarkaEkranPlik, formatting values held by the parent Selekcja and by its own parent.
 * Report_Naglowek_1_Kody is the layout of the first record: it places the two prepared strings on
 * one line and can read the printer codes back into the grandparent's parameter.
 */
using System;
using shrt=System.Int16;
using intg=System.Int32;
using lint=System.Int64;
using real=System.Decimal;
using dbcs=System.Char;
using sngl=System.String;
using dstr=System.String;
using pstr=System.Object;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusF03_Nowy_AK_W {
   public class Naglowek_1 {
      /// <summary>
      /// Replaced by a new instance on every Run. RowLoadData relies on its CurrentDataRow to stop
      /// the loop after one row, and sets DisableKeys while loading.
      /// </summary>
      public ExecutionControl executionControl ;

      /// <summary>
      /// Both constructors create this through RegisterFields, built over this instance.
      /// </summary>
      public FieldStack reflect ;

      /// <summary>
      /// Every value RowInitialize prints comes through this reference: the output channel, the
      /// zakład name and the v_1_xx_y totals from Selekcja, and the parameters and flags from its
      /// parent. The parameterless constructor leaves it null, so RowInitialize would then throw on
      /// its first Append.
      /// </summary>
      [ParentProgram(false, true)]
      public Selekcja parent ;
      /// <summary>
      /// Layout instances for the seven header records. Run creates them before the loop and sets
      /// them to null after it; nothing else shown here reads them.
      /// </summary>
      Report_Naglowek_1_Kody textDataNaglowek_1_Kody;
      Report_Naglowek_1_Ramka_1 textDataNaglowek_1_Ramka_1;
      Report_Naglowek_1_Tytul textDataNaglowek_1_Tytul;
      Report_Naglowek_1_Naglowek_1 textDataNaglowek_1_Naglowek_1;
      Report_Naglowek_1_Raport_1 textDataNaglowek_1_Raport_1;
      Report_Naglowek_1__2_Linie textDataNaglowek_1__2_Linie;
      Report_Naglowek_1_Nazwa_i_miejscowosc textDataNaglowek_1_Nazwa_i_miejscowosc;

      public Naglowek_1() {
         RegisterFields();
      }
      public Naglowek_1(Selekcja parentControl) {
         parent = parentControl;
        
         RegisterFields();
      }

      private void RegisterFields() {
         reflect = new FieldStack(this, false);
      }
      /// <summary>
      /// Factory equivalent to calling the Selekcja constructor directly.
      /// </summary>
      public static Naglowek_1 Provide(Selekcja parentControl) {
         return new Naglowek_1(parentControl);
      }
      /// <summary>
      /// Appends the records in print order: codes, frame, title, column heading, totals grid, two
      /// lines, name and town. Each Append gets the record type, one array of strings from
      /// Language.Str and two empty arrays.
      /// </summary>
      private void RowInitialize() {
         // The second value has three cases. If P_zakl_od equals P_zakl_do (say both 5), it is
         // "Zakład " plus the formatted number and the zakład name from tableAMSZaklLink220. The
         // range 0 to 999 gives an empty string. Any other range, say 5 to 9, gives "Zakłady od"
         // with both formatted numbers.
         parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_1_Kody), new Object[] {Language.Str(parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),Language.Str(parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład "+Language.Str(parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")+" "+parent.tableAMSZaklLink220.NaZak : (parent.parent.P_zakl_od.SY_zakladu_Z == 0 && parent.parent.P_zakl_do.SY_zakladu_Z == 999) ? "" : "Zakłady od "+Language.Str(parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")+" do "+Language.Str(parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new Object[] {}, new Object[] {});
         // The frame shows two consecutive years: for a Rok of N, it prints N and N-1.
         parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_1_Ramka_1), new Object[] {Language.Str(parent.parent.P_rok.Rok, "####"),Language.Str(parent.parent.P_rok.Rok - 1, "####")}, new Object[] {}, new Object[] {});
         // vs_W_Tysiacach only chooses which of the two unit labels appears in the title.
         parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_1_Tytul), new Object[] {Language.Str(parent.parent.vs_W_Tysiacach ? "w tys.zł"  : " w zł", "XXXXXXXX")}, new Object[] {}, new Object[] {});
         // When the chosen month and year equal those of Data_BZ, the label is "    roku    ",
         // padded to twelve characters like its mask. Otherwise it is "mc-a " plus the month and
         // the year, for example month 3 of the chosen year.
         parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_1_Naglowek_1), new Object[] {Language.Str(parent.parent.P_mc.Miesiac == Dates.Month(parent.parent.tableAMParAmorLink77.Data_BZ) && parent.parent.P_rok.Rok == parent.parent.tableAMParAmorLink77.Data_BZ.Year ? "    roku    " : "mc-a "+Language.Str(parent.parent.P_mc.Miesiac, "#2")+"."+Language.Str(parent.parent.P_rok.Rok, "#4"), "XXXXXXXXXXXX")}, new Object[] {}, new Object[] {});
         // Passes 112 totals, v_1_01_1 to v_1_14_8, 14 groups of 8 in row-then-column order. The
         // Layout reads them by position, so the order must not change. vs_Zerowe picks the mask
         // for all of them at once: it is "N#9.1C" when set, or the same mask with a trailing Z
         // when clear.
         parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_1_Raport_1), new Object[] {Language.Str(parent.v_1_01_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_01_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_01_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_01_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_01_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_01_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_01_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_01_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_02_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_02_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_02_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_02_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_02_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_02_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_02_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_02_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_03_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_03_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_03_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_03_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_03_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_03_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_03_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_03_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_04_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_04_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_04_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_04_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_04_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_04_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_04_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_04_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_05_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_05_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_05_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_05_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_05_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_05_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_05_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_05_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_06_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_06_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_06_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_06_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_06_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_06_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_06_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_06_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_07_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_07_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_07_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_07_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_07_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_07_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_07_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_07_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_08_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_08_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_08_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_08_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_08_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_08_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_08_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_08_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_09_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_09_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_09_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_09_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_09_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_09_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_09_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_09_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_10_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_10_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_10_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_10_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_10_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_10_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_10_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_10_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_11_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_11_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_11_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_11_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_11_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_11_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_11_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_11_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_12_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_12_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_12_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_12_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_12_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_12_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_12_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_12_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_13_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_13_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_13_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_13_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_13_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_13_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_13_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_13_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_14_1.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_14_2.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_14_3.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_14_4.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_14_5.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_14_6.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_14_7.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ"),Language.Str(parent.v_1_14_8.S_Kwota, parent.parent.vs_Zerowe ? "N#9.1C"  : "N#9.1CZ")}, new Object[] {}, new Object[] {});
         // This record carries no data values; its Layout supplies the whole content.
         parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_1__2_Linie), new Object[] {}, new Object[] {}, new Object[] {});
         // The only value is one character made by Language.ToOldChar(12), formatted with a
         // one-character mask.
         parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_1_Nazwa_i_miejscowosc), new Object[] {Language.Str(Language.ToOldChar(12), "X")}, new Object[] {}, new Object[] {});
      }
      public virtual void Run() {
         // A new control per Run, so CurrentDataRow and DisableKeys start over each time the
         // header is printed.
         executionControl = new ExecutionControl('M', true, true, true, true);
         // START: Dla zabezpieczenia kontroli przed przedwczesnym zakończeniem zapełnienia siatki PoleDanych[] przez moduł reflection.
         textDataNaglowek_1_Kody = new Report_Naglowek_1_Kody(this);
         textDataNaglowek_1_Ramka_1 = new Report_Naglowek_1_Ramka_1(this);
         textDataNaglowek_1_Tytul = new Report_Naglowek_1_Tytul(this);
         textDataNaglowek_1_Naglowek_1 = new Report_Naglowek_1_Naglowek_1(this);
         textDataNaglowek_1_Raport_1 = new Report_Naglowek_1_Raport_1(this);
         textDataNaglowek_1__2_Linie = new Report_Naglowek_1__2_Linie(this);
         textDataNaglowek_1_Nazwa_i_miejscowosc = new Report_Naglowek_1_Nazwa_i_miejscowosc(this);
         // STOP: Dla zabezpieczenia kontroli przed przedwczesnym zakończeniem zapełnienia siatki PoleDanych[] przez moduł reflection.
         FormStack.Stack.Add(executionControl);

         // With CurrentDataRow starting at -1, the trace is: RowLoadData(0) accepts and sets
         // CurrentDataRow to 0, and the body runs once. RowLoadData(1) then sees 0, not -1, and
         // ends the loop.
         for(int i =0; RowLoadData(i); i++) {
            RowInitialize();
            // Lets the runtime process pending application events after each row has been
            // appended.
            executionControl.ApplicationEvents();
         }
#pragma warning disable
         // Terminate runs while the control is still on FormStack, before Remove takes it off.
         Terminate();
         FormStack.Stack.Remove(executionControl);
         // START: Dla zabezpieczenia kontroli przed przedwczesnym zakończeniem zapełnienia siatki PoleDanych[] przez moduł reflection.
         textDataNaglowek_1_Kody = null;
         textDataNaglowek_1_Ramka_1 = null;
         textDataNaglowek_1_Tytul = null;
         textDataNaglowek_1_Naglowek_1 = null;
         textDataNaglowek_1_Raport_1 = null;
         textDataNaglowek_1__2_Linie = null;
         textDataNaglowek_1_Nazwa_i_miejscowosc = null;
         // STOP: Dla zabezpieczenia kontroli przed przedwczesnym zakończeniem zapełnienia siatki PoleDanych[] przez moduł reflection.
#pragma warning restore
      }
      /// <summary>
      /// Terminate and CloseForm are empty virtual hooks. Terminate is called at the end of Run;
      /// CloseForm is not called in the code shown.
      /// </summary>
      public virtual void Terminate() {
      }
      public virtual void CloseForm() {
      }
      /// <summary>
      /// Returns true only for the first row of a run. Every return path resets DisableKeys to
      /// false, so any new exit added here must do the same, or keys stay disabled after loading.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber) {
         bool retval1 ;
         executionControl.DisableKeys = true;
         // Any row already loaded in this run ends the loop, whatever RowNumber is passed.
         if(executionControl.CurrentDataRow != -1) {
            if(true) {
               executionControl.DisableKeys = false;
               return false;
            }
         }
         // DataInitialize always returns true, so reaching this point means the row is accepted.
         retval1 = DataInitialize(RowNumber);
         // Recorded before the result is checked, so even a failed load would stop the next call
         // at the -1 test.
         executionControl.CurrentDataRow = RowNumber;
         if(retval1) {
            executionControl.DisableKeys = false;
            return true;
         }
         executionControl.DisableKeys = false;
         return false;
      }
      /// <summary>
      /// No data to fetch; every value the header prints comes from the parent objects at append
      /// time.
      /// </summary>
      private bool DataInitialize(int RowNumber) {
         return true;
      }
      /// <summary>
      /// Handles no keys and always returns false.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack) {
         return false;
      }
   }
   /// <summary>
   /// Text layout for the printer-codes record, a single line of the size given by GetSize. Read
   /// needs the Naglowek_1 constructor, because the parameterless one leaves parent null.
   /// </summary>
   public class Report_Naglowek_1_Kody : TextOutputForm {
      private Naglowek_1 parent;

      public Report_Naglowek_1_Kody() {
      }
      public Report_Naglowek_1_Kody(Naglowek_1 parent) {
         this.parent = parent;
      }
      protected override int[] GetSize() {
         return new int[] {273,1}; //Ilość znaków
      }
      protected override void Generate(OutputRecord record) {
         // Data[0] is the printer codes, placed at column 0 in a 30-column field. The cast works
         // because RowInitialize supplies only strings from Language.Str.
         TextField(0, 0, 30, 1, (string)record.Data[0]);
         // Data[1] is the zakład text, placed at column 31 in a 60-column field; column 30 stays
         // empty between the two fields.
         TextField(31, 0, 60, 1, (string)record.Data[1]);
      }
      /// <summary>
      /// Reads back the same 30-column field that Generate writes. It parses the text with the
      /// parameter's own format and stores it in Kody_ster_drukarki, three parents up: layout,
      /// Naglowek_1, Selekcja, then Selekcja's parent.
      /// </summary>
      public override void Read() {
         parent.parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = Language.ValStr(TextRead(0, 0, 30, 1), parent.parent.parent.P_kody_dla_drukarki.FormatKody_ster_drukarki);
      }
   }
}
