/*
 * Lays out one record as a single 132-column text line, and parses such a line back into the
 * parent's table fields. Generate writes 43 values from the record's Data array at fixed column
 * positions. Read reads the same positions back, so the two column maps must stay identical for a
 * written line to round-trip. The first three values are wide text fields and the remaining forty
 * are one-character flags. Reading writes straight into the table held by the parent export
 * object.
 */
using System;

namespace ZenteNor.iExport_150_211 {
  public class Report_Export_WydrKart_Export_WydrKart : KMPRuntime.Report.TextOutputForm {

    /// <summary>
    /// Owner whose tableWydrKart receives the parsed values in Read. The parameterless constructor
    /// leaves it unset, so Read needs an instance built with the constructor that takes the parent.
    /// </summary>
    private ZenteNor.iExport_150_211.Export_WydrKart parent;

    /// <summary>
    /// Leaves parent null. Such an instance can still lay out output through Generate, but Read
    /// dereferences parent.
    /// </summary>
    public Report_Export_WydrKart_Export_WydrKart() {
    }
    public Report_Export_WydrKart_Export_WydrKart(ZenteNor.iExport_150_211.Export_WydrKart parent) {
      this.parent=parent;
    }

    /// <summary>
    /// Returns the layout size as width then height: 132 columns by 1 row. The width equals the end
    /// of the last field (column 131, width 1), so a smaller width would leave no room for the
    /// trailing flags.
    /// </summary>
    protected override int[] GetSize() {
      int[] size=new int[2];
      size[0]=132;
      size[1]=1;
      return size;
    }

    /// <summary>
    /// Each value is cast to String, so a Data element of another type throws InvalidCastException,
    /// while a null element passes the cast. Data must hold at least 43 entries, indices 0 to 42.
    /// </summary>
    protected override void Generate(KMPRuntime.Report.OutputRecord @record) {
      // The three wide fields take columns 0–9, 11–20 and 22–51, each followed by a one-column
      // gap.
      TextField(0,0,10,1,(String)(@record.Data[0]));
      TextField(11,0,10,1,(String)(@record.Data[1]));
      TextField(22,0,30,1,(String)(@record.Data[2]));
      // From here, flag index i goes to column 53 + 2*(i-3), one character wide with a blank
      // column after it. For example, Data[3] lands at 53 and Data[42] at 53 + 78 = 131.
      TextField(53,0,1,1,(String)(@record.Data[3]));
      TextField(55,0,1,1,(String)(@record.Data[4]));
      TextField(57,0,1,1,(String)(@record.Data[5]));
      TextField(59,0,1,1,(String)(@record.Data[6]));
      TextField(61,0,1,1,(String)(@record.Data[7]));
      TextField(63,0,1,1,(String)(@record.Data[8]));
      TextField(65,0,1,1,(String)(@record.Data[9]));
      TextField(67,0,1,1,(String)(@record.Data[10]));
      TextField(69,0,1,1,(String)(@record.Data[11]));
      TextField(71,0,1,1,(String)(@record.Data[12]));
      TextField(73,0,1,1,(String)(@record.Data[13]));
      TextField(75,0,1,1,(String)(@record.Data[14]));
      TextField(77,0,1,1,(String)(@record.Data[15]));
      TextField(79,0,1,1,(String)(@record.Data[16]));
      TextField(81,0,1,1,(String)(@record.Data[17]));
      TextField(83,0,1,1,(String)(@record.Data[18]));
      TextField(85,0,1,1,(String)(@record.Data[19]));
      TextField(87,0,1,1,(String)(@record.Data[20]));
      TextField(89,0,1,1,(String)(@record.Data[21]));
      TextField(91,0,1,1,(String)(@record.Data[22]));
      TextField(93,0,1,1,(String)(@record.Data[23]));
      TextField(95,0,1,1,(String)(@record.Data[24]));
      TextField(97,0,1,1,(String)(@record.Data[25]));
      TextField(99,0,1,1,(String)(@record.Data[26]));
      TextField(101,0,1,1,(String)(@record.Data[27]));
      TextField(103,0,1,1,(String)(@record.Data[28]));
      TextField(105,0,1,1,(String)(@record.Data[29]));
      TextField(107,0,1,1,(String)(@record.Data[30]));
      TextField(109,0,1,1,(String)(@record.Data[31]));
      TextField(111,0,1,1,(String)(@record.Data[32]));
      TextField(113,0,1,1,(String)(@record.Data[33]));
      TextField(115,0,1,1,(String)(@record.Data[34]));
      TextField(117,0,1,1,(String)(@record.Data[35]));
      TextField(119,0,1,1,(String)(@record.Data[36]));
      TextField(121,0,1,1,(String)(@record.Data[37]));
      TextField(123,0,1,1,(String)(@record.Data[38]));
      TextField(125,0,1,1,(String)(@record.Data[39]));
      TextField(127,0,1,1,(String)(@record.Data[40]));
      TextField(129,0,1,1,(String)(@record.Data[41]));
      TextField(131,0,1,1,(String)(@record.Data[42]));
    }

    /// <summary>
    /// Uses the same positions and widths as Generate, assigning left to right, so any column moved
    /// in one method has to be moved in the other.
    /// </summary>
    public override void Read() {
      // The three wide fields pass through Language.ValStr with each field's own format before
      // assignment.
      parent.tableWydrKart.Operator.Operator = KMPRuntime.Lang.Language.ValStr( TextRead(0,0,10,1), parent.tableWydrKart.Operator.FormatOperator );
      parent.tableWydrKart.SymbolWydr.Operator = KMPRuntime.Lang.Language.ValStr( TextRead(11,0,10,1), parent.tableWydrKart.SymbolWydr.FormatOperator );
      parent.tableWydrKart.Nazwa.Nazwa = KMPRuntime.Lang.Language.ValStr( TextRead(22,0,30,1), parent.tableWydrKart.Nazwa.FormatNazwa );
      // Flag columns are assigned as raw one-character strings with no conversion step.
      parent.tableWydrKart.CzyDomyslny.Tak_Nie_P_String = TextRead(53,0,1,1);
      parent.tableWydrKart.OpisKart.Tak_Nie_P_String = TextRead(55,0,1,1);
      parent.tableWydrKart.Wymiar.Tak_Nie_P_String = TextRead(57,0,1,1);
      parent.tableWydrKart.Konstr_.Tak_Nie_P_String = TextRead(59,0,1,1);
      parent.tableWydrKart.Wyposaz.Tak_Nie_P_String = TextRead(61,0,1,1);
      parent.tableWydrKart.Inwentaryzacja.Tak_Nie_P_String = TextRead(63,0,1,1);
      parent.tableWydrKart.Powierzchnia.Tak_Nie_P_String = TextRead(65,0,1,1);
      parent.tableWydrKart.Kubatura.Tak_Nie_P_String = TextRead(67,0,1,1);
      parent.tableWydrKart.Pojemnosc.Tak_Nie_P_String = TextRead(69,0,1,1);
      parent.tableWydrKart.NazwaZakladu.Tak_Nie_P_String = TextRead(71,0,1,1);
      parent.tableWydrKart.NazwaStankosz.Tak_Nie_P_String = TextRead(73,0,1,1);
      parent.tableWydrKart.NazwaMatOdp.Tak_Nie_P_String = TextRead(75,0,1,1);
      parent.tableWydrKart.Dostawca.Tak_Nie_P_String = TextRead(77,0,1,1);
      parent.tableWydrKart.RodzMaj.Tak_Nie_P_String = TextRead(79,0,1,1);
      parent.tableWydrKart.GospWyk.Tak_Nie_P_String = TextRead(81,0,1,1);
      parent.tableWydrKart.Typ.Tak_Nie_P_String = TextRead(83,0,1,1);
      parent.tableWydrKart.RodzajIGrupaWNP.Tak_Nie_P_String = TextRead(85,0,1,1);
      parent.tableWydrKart.Sezonowosc.Tak_Nie_P_String = TextRead(87,0,1,1);
      parent.tableWydrKart.IloscKontMPK.Tak_Nie_P_String = TextRead(89,0,1,1);
      parent.tableWydrKart.DataZakupu.Tak_Nie_P_String = TextRead(91,0,1,1);
      parent.tableWydrKart.DataPrzychodu.Tak_Nie_P_String = TextRead(93,0,1,1);
      parent.tableWydrKart.DataRozchodu.Tak_Nie_P_String = TextRead(95,0,1,1);
      parent.tableWydrKart.DataPrzyjDoEkspl.Tak_Nie_P_String = TextRead(97,0,1,1);
      parent.tableWydrKart.DataInwent.Tak_Nie_P_String = TextRead(99,0,1,1);
      parent.tableWydrKart.DataPrzeceny.Tak_Nie_P_String = TextRead(101,0,1,1);
      parent.tableWydrKart.WartosciIUmorzenia.Tak_Nie_P_String = TextRead(103,0,1,1);
      parent.tableWydrKart.OdpisyFaktOgolne.Tak_Nie_P_String = TextRead(105,0,1,1);
      parent.tableWydrKart.OdpisyFaktMies.Tak_Nie_P_String = TextRead(107,0,1,1);
      parent.tableWydrKart.ParametryOdp.Tak_Nie_P_String = TextRead(109,0,1,1);
      parent.tableWydrKart.PotencStawki.Tak_Nie_P_String = TextRead(111,0,1,1);
      parent.tableWydrKart.DekretKontMPK.Tak_Nie_P_String = TextRead(113,0,1,1);
      parent.tableWydrKart.CzSklad.Tak_Nie_P_String = TextRead(115,0,1,1);
      parent.tableWydrKart.OpisCzSklad.Tak_Nie_P_String = TextRead(117,0,1,1);
      parent.tableWydrKart.DatyCzSklad.Tak_Nie_P_String = TextRead(119,0,1,1);
      parent.tableWydrKart.DokumentyArch.Tak_Nie_P_String = TextRead(121,0,1,1);
      parent.tableWydrKart.DokumRokuUb.Tak_Nie_P_String = TextRead(123,0,1,1);
      parent.tableWydrKart.DokumRokuBiez.Tak_Nie_P_String = TextRead(125,0,1,1);
      parent.tableWydrKart.Notatnik.Tak_Nie_P_String = TextRead(127,0,1,1);
      parent.tableWydrKart.OpisPojazdu.Tak_Nie_P_String = TextRead(129,0,1,1);
      // Column 131 is the final column of the 132-wide line from GetSize.
      parent.tableWydrKart.OpisUbezp.Tak_Nie_P_String = TextRead(131,0,1,1);
    }
  }
}
