/*
 * Loads single configuration records into link objects and wires refresh events for a listing card
 * form. Each LoadTableRow method follows the same steps: it sets keyed filters on its data source,
 * calls ReinitSource, and then reads only row 0 into its link object. If no row matches, it resets
 * the link to empty strings, zeros and false. Five methods fill column definitions for consecutive
 * column numbers starting just after v_kol_od.Nr_kolejny, and set the flags v_2_ to v_6_ to record
 * whether a definition was found. One more method loads the amortisation parameters for the year
 * held in v0_Rok. RegisterUpdateHandlers and UnregisterUpdateHandlers attach and detach the same
 * set of change handlers to these sources.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenteNor;
using RalsaDex;
using KMPRuntime;

namespace ZenteNor.P_Kartoteka_PRZEG {
  public partial class P_Kartoteka_PRZEG : ZenteNor.AllPrograms.IP_Kartoteka_PRZEG {

    /// <summary>
    /// Fetches the column definition for the first column after v_kol_od.Nr_kolejny, matched on the
    /// dictionary name from P_Baza and the operator from P_Ident, and sets v_2_ to show whether one
    /// exists.
    /// </summary>
    private void LoadTableRow43tableDefPrzegl() {
      // When the data source is null, nothing below runs, so tableDefPrzeglLink43 keeps its
      // earlier values and v_2_ keeps its earlier state.
      if (DataSource43tableDefPrzegl!=null) {
        // Each key gets the same value as both its Min and its Max bound, which pins the lookup to
        // that one value rather than a span of values.
        DataSource43tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink43.PrepareBAZA(P_Baza.SySlownik));
        DataSource43tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink43.PrepareBAZA(P_Baza.SySlownik));
        DataSource43tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink43.PrepareSymbol(P_Ident.Operator));
        DataSource43tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink43.PrepareSymbol(P_Ident.Operator));
        // The offset picks the column slot this method serves. With v_kol_od.Nr_kolejny at 10,
        // this method looks up column 11, and the methods for links 54, 65, 76 and 87 look up
        // columns 12 to 15.
        DataSource43tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink43.PrepareNrKolumny(v_kol_od.Nr_kolejny + 1));
        DataSource43tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink43.PrepareNrKolumny(v_kol_od.Nr_kolejny + 1));
        // The source is rebuilt only after every bound is set, so the HasRow and ReadRow calls
        // below see rows filtered by the current key values.
        DataSource43tableDefPrzegl.ReinitSource();
      }
      if (DataSource43tableDefPrzegl!=null) {
        // Only the first matching row is read; any further rows that pass the filter are ignored.
        if (DataSource43tableDefPrzegl.HasRow(0)) {
          DataRowView row = DataSource43tableDefPrzegl.ReadRow(0);
          // Reads identity first and then each field into its matching member of the link, so the
          // link holds the whole record from that row.
          tableDefPrzeglLink43.ReadIdentity(row);
          tableDefPrzeglLink43.ReadBAZA(row);
          tableDefPrzeglLink43.ReadSymbol(row);
          tableDefPrzeglLink43.ReadNrKolumny(row);
          tableDefPrzeglLink43.ReadPoleZBazy(row);
          tableDefPrzeglLink43.ReadPicturea(row);
          tableDefPrzeglLink43.ReadOpisKolumny(row);
          tableDefPrzeglLink43.ReadSzerKolumny(row);
          // v_2_ being true tells the rest of the form that column slot one has a stored
          // definition.
          v_2_ = true;
        }
        else {
          // The reset clears every field that the read branch would fill, so no values from an
          // earlier key combination stay in the link.
          tableDefPrzeglLink43.ResetIdentity();
          tableDefPrzeglLink43.BAZA.SySlownik = "";
          tableDefPrzeglLink43.Symbol.Operator = "";
          tableDefPrzeglLink43.NrKolumny.Nr_kolejny = 0;
          tableDefPrzeglLink43.PoleZBazy.Nr_kolejny = 0;
          tableDefPrzeglLink43.Picturea.Tresc = "";
          tableDefPrzeglLink43.OpisKolumny.NazwaTresc_operacji = "";
          tableDefPrzeglLink43.SzerKolumny.Nr_kolejny = 0;
          // When no definition exists for this column, v_2_ is false and the link's text fields
          // are empty and its numeric fields are zero.
          v_2_ = false;
        }
      }
    }
    /// <summary>
    /// Same steps as the method for link 43, but for the second column after v_kol_od.Nr_kolejny,
    /// with the result flag in v_3_.
    /// </summary>
    private void LoadTableRow54tableDefPrzegl() {
      if (DataSource54tableDefPrzegl!=null) {
        DataSource54tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink54.PrepareBAZA(P_Baza.SySlownik));
        DataSource54tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink54.PrepareBAZA(P_Baza.SySlownik));
        DataSource54tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink54.PrepareSymbol(P_Ident.Operator));
        DataSource54tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink54.PrepareSymbol(P_Ident.Operator));
        // The offset of 2 puts this lookup one column past the one filled through
        // tableDefPrzeglLink43.
        DataSource54tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink54.PrepareNrKolumny(v_kol_od.Nr_kolejny + 2));
        DataSource54tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink54.PrepareNrKolumny(v_kol_od.Nr_kolejny + 2));
        DataSource54tableDefPrzegl.ReinitSource();
      }
      if (DataSource54tableDefPrzegl!=null) {
        if (DataSource54tableDefPrzegl.HasRow(0)) {
          DataRowView row = DataSource54tableDefPrzegl.ReadRow(0);
          tableDefPrzeglLink54.ReadIdentity(row);
          tableDefPrzeglLink54.ReadBAZA(row);
          tableDefPrzeglLink54.ReadSymbol(row);
          tableDefPrzeglLink54.ReadNrKolumny(row);
          tableDefPrzeglLink54.ReadPoleZBazy(row);
          tableDefPrzeglLink54.ReadPicturea(row);
          tableDefPrzeglLink54.ReadOpisKolumny(row);
          tableDefPrzeglLink54.ReadSzerKolumny(row);
          // Marks column slot two as defined.
          v_3_ = true;
        }
        else {
          // Clears the link for slot two so that an empty result does not keep an earlier column's
          // values.
          tableDefPrzeglLink54.ResetIdentity();
          tableDefPrzeglLink54.BAZA.SySlownik = "";
          tableDefPrzeglLink54.Symbol.Operator = "";
          tableDefPrzeglLink54.NrKolumny.Nr_kolejny = 0;
          tableDefPrzeglLink54.PoleZBazy.Nr_kolejny = 0;
          tableDefPrzeglLink54.Picturea.Tresc = "";
          tableDefPrzeglLink54.OpisKolumny.NazwaTresc_operacji = "";
          tableDefPrzeglLink54.SzerKolumny.Nr_kolejny = 0;
          v_3_ = false;
        }
      }
    }
    /// <summary>
    /// Same steps again for the third column after v_kol_od.Nr_kolejny, recording the result in
    /// v_4_.
    /// </summary>
    private void LoadTableRow65tableDefPrzegl() {
      if (DataSource65tableDefPrzegl!=null) {
        DataSource65tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink65.PrepareBAZA(P_Baza.SySlownik));
        DataSource65tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink65.PrepareBAZA(P_Baza.SySlownik));
        DataSource65tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink65.PrepareSymbol(P_Ident.Operator));
        DataSource65tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink65.PrepareSymbol(P_Ident.Operator));
        // With v_kol_od.Nr_kolejny at 0, this method asks for column 3.
        DataSource65tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink65.PrepareNrKolumny(v_kol_od.Nr_kolejny + 3));
        DataSource65tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink65.PrepareNrKolumny(v_kol_od.Nr_kolejny + 3));
        DataSource65tableDefPrzegl.ReinitSource();
      }
      if (DataSource65tableDefPrzegl!=null) {
        if (DataSource65tableDefPrzegl.HasRow(0)) {
          DataRowView row = DataSource65tableDefPrzegl.ReadRow(0);
          tableDefPrzeglLink65.ReadIdentity(row);
          tableDefPrzeglLink65.ReadBAZA(row);
          tableDefPrzeglLink65.ReadSymbol(row);
          tableDefPrzeglLink65.ReadNrKolumny(row);
          tableDefPrzeglLink65.ReadPoleZBazy(row);
          tableDefPrzeglLink65.ReadPicturea(row);
          tableDefPrzeglLink65.ReadOpisKolumny(row);
          tableDefPrzeglLink65.ReadSzerKolumny(row);
          // Marks column slot three as defined.
          v_4_ = true;
        }
        else {
          tableDefPrzeglLink65.ResetIdentity();
          tableDefPrzeglLink65.BAZA.SySlownik = "";
          tableDefPrzeglLink65.Symbol.Operator = "";
          tableDefPrzeglLink65.NrKolumny.Nr_kolejny = 0;
          tableDefPrzeglLink65.PoleZBazy.Nr_kolejny = 0;
          tableDefPrzeglLink65.Picturea.Tresc = "";
          tableDefPrzeglLink65.OpisKolumny.NazwaTresc_operacji = "";
          tableDefPrzeglLink65.SzerKolumny.Nr_kolejny = 0;
          // Slot three is marked undefined, and its link holds only empty and zero values.
          v_4_ = false;
        }
      }
    }
    /// <summary>
    /// Fourth column after v_kol_od.Nr_kolejny, with the result flag in v_5_.
    /// </summary>
    private void LoadTableRow76tableDefPrzegl() {
      if (DataSource76tableDefPrzegl!=null) {
        DataSource76tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink76.PrepareBAZA(P_Baza.SySlownik));
        DataSource76tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink76.PrepareBAZA(P_Baza.SySlownik));
        DataSource76tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink76.PrepareSymbol(P_Ident.Operator));
        DataSource76tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink76.PrepareSymbol(P_Ident.Operator));
        // The offset of 4 keeps the five slots on consecutive column numbers with no gaps or
        // overlap.
        DataSource76tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink76.PrepareNrKolumny(v_kol_od.Nr_kolejny + 4));
        DataSource76tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink76.PrepareNrKolumny(v_kol_od.Nr_kolejny + 4));
        DataSource76tableDefPrzegl.ReinitSource();
      }
      if (DataSource76tableDefPrzegl!=null) {
        if (DataSource76tableDefPrzegl.HasRow(0)) {
          DataRowView row = DataSource76tableDefPrzegl.ReadRow(0);
          tableDefPrzeglLink76.ReadIdentity(row);
          tableDefPrzeglLink76.ReadBAZA(row);
          tableDefPrzeglLink76.ReadSymbol(row);
          tableDefPrzeglLink76.ReadNrKolumny(row);
          tableDefPrzeglLink76.ReadPoleZBazy(row);
          tableDefPrzeglLink76.ReadPicturea(row);
          tableDefPrzeglLink76.ReadOpisKolumny(row);
          tableDefPrzeglLink76.ReadSzerKolumny(row);
          v_5_ = true;
        }
        else {
          tableDefPrzeglLink76.ResetIdentity();
          tableDefPrzeglLink76.BAZA.SySlownik = "";
          tableDefPrzeglLink76.Symbol.Operator = "";
          tableDefPrzeglLink76.NrKolumny.Nr_kolejny = 0;
          tableDefPrzeglLink76.PoleZBazy.Nr_kolejny = 0;
          tableDefPrzeglLink76.Picturea.Tresc = "";
          tableDefPrzeglLink76.OpisKolumny.NazwaTresc_operacji = "";
          tableDefPrzeglLink76.SzerKolumny.Nr_kolejny = 0;
          // Slot four is marked undefined when no row matches.
          v_5_ = false;
        }
      }
    }
    /// <summary>
    /// Fifth and last column slot, filled from the column number v_kol_od.Nr_kolejny + 5, with the
    /// result flag in v_6_.
    /// </summary>
    private void LoadTableRow87tableDefPrzegl() {
      if (DataSource87tableDefPrzegl!=null) {
        DataSource87tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink87.PrepareBAZA(P_Baza.SySlownik));
        DataSource87tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink87.PrepareBAZA(P_Baza.SySlownik));
        DataSource87tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink87.PrepareSymbol(P_Ident.Operator));
        DataSource87tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink87.PrepareSymbol(P_Ident.Operator));
        // With v_kol_od.Nr_kolejny at 10, this method asks for column 15, the highest of the five
        // slots.
        DataSource87tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink87.PrepareNrKolumny(v_kol_od.Nr_kolejny + 5));
        DataSource87tableDefPrzegl.AddQuery("NrKolumnyMax", tableDefPrzeglLink87.PrepareNrKolumny(v_kol_od.Nr_kolejny + 5));
        DataSource87tableDefPrzegl.ReinitSource();
      }
      if (DataSource87tableDefPrzegl!=null) {
        if (DataSource87tableDefPrzegl.HasRow(0)) {
          DataRowView row = DataSource87tableDefPrzegl.ReadRow(0);
          tableDefPrzeglLink87.ReadIdentity(row);
          tableDefPrzeglLink87.ReadBAZA(row);
          tableDefPrzeglLink87.ReadSymbol(row);
          tableDefPrzeglLink87.ReadNrKolumny(row);
          tableDefPrzeglLink87.ReadPoleZBazy(row);
          tableDefPrzeglLink87.ReadPicturea(row);
          tableDefPrzeglLink87.ReadOpisKolumny(row);
          tableDefPrzeglLink87.ReadSzerKolumny(row);
          v_6_ = true;
        }
        else {
          tableDefPrzeglLink87.ResetIdentity();
          tableDefPrzeglLink87.BAZA.SySlownik = "";
          tableDefPrzeglLink87.Symbol.Operator = "";
          tableDefPrzeglLink87.NrKolumny.Nr_kolejny = 0;
          tableDefPrzeglLink87.PoleZBazy.Nr_kolejny = 0;
          tableDefPrzeglLink87.Picturea.Tresc = "";
          tableDefPrzeglLink87.OpisKolumny.NazwaTresc_operacji = "";
          tableDefPrzeglLink87.SzerKolumny.Nr_kolejny = 0;
          // Slot five is marked undefined when no row matches.
          v_6_ = false;
        }
      }
    }
    /// <summary>
    /// Loads the amortisation parameter record for the year in v0_Rok.Rok. Unlike the column
    /// loaders, it sets no found flag, so callers can only tell a missing record from the reset
    /// defaults.
    /// </summary>
    private void LoadTableRow10tableAMParAmor() {
      if (DataSource10tableAMParAmor!=null) {
        // Okres_obrot is pinned to the single value v0_Rok.Rok by giving it the same value as both
        // its Min and its Max bound.
        DataSource10tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink10.PrepareOkres_obrot(v0_Rok.Rok));
        DataSource10tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink10.PrepareOkres_obrot(v0_Rok.Rok));
        DataSource10tableAMParAmor.ReinitSource();
      }
      if (DataSource10tableAMParAmor!=null) {
        // As in the column loaders, only row 0 is used.
        if (DataSource10tableAMParAmor.HasRow(0)) {
          DataRowView row = DataSource10tableAMParAmor.ReadRow(0);
          tableAMParAmorLink10.ReadIdentity(row);
          tableAMParAmorLink10.ReadOkres_obrot(row);
          // The inventory number pattern and the two boolean options are read together from the
          // same row, so they always describe one year's record.
          tableAMParAmorLink10.ReadWzorNrInw(row);
          tableAMParAmorLink10.ReadKRSTwNrInw(row);
          tableAMParAmorLink10.ReadNrInwUniq(row);
        }
        else {
          // When no record exists for the year, Okres_obrot becomes 0, the pattern becomes empty,
          // and both options become false.
          tableAMParAmorLink10.ResetIdentity();
          tableAMParAmorLink10.Okres_obrot = 0;
          tableAMParAmorLink10.WzorNrInw = "";
          tableAMParAmorLink10.KRSTwNrInw = false;
          tableAMParAmorLink10.NrInwUniq = false;
        }
      }
    }

    // Refresh utilities

    private void RegisterUpdateHandlers() {
      // Each handler is keyed to the value that a load method filters on. A change to the
      // dictionary name, the operator, the year or the starting column number can then trigger a
      // reload of the records that depend on it.
      P_Baza.eventUpdate_SySlownik += new EventHandler(Update_P_Baza);
      P_Ident.eventUpdate_Operator += new EventHandler(Update_P_Ident);
      v0_Rok.eventUpdate_Rok += new EventHandler(Update_v0_Rok);
      v_kol_od.eventUpdate_Nr_kolejny += new EventHandler(Update_v_kol_od);
      // kb to kg are paired in order with Update_v_1_ to Update_v_6_, one handler for each column
      // slot flag.
      kb += new EventHandler(Update_v_1_);
      // For each column link, changes to its description and its width members are also watched,
      // so edits to a loaded definition reach the form.
      tableDefPrzeglLink32.OpisKolumny.eventUpdate_NazwaTresc_operacji += new EventHandler(Update_OpisKolumnyTableDefPrzeglLink32);
      tableDefPrzeglLink32.SzerKolumny.eventUpdate_Nr_kolejny += new EventHandler(Update_SzerKolumnyTableDefPrzeglLink32);
      kc += new EventHandler(Update_v_2_);
      tableDefPrzeglLink43.OpisKolumny.eventUpdate_NazwaTresc_operacji += new EventHandler(Update_OpisKolumnyTableDefPrzeglLink43);
      tableDefPrzeglLink43.SzerKolumny.eventUpdate_Nr_kolejny += new EventHandler(Update_SzerKolumnyTableDefPrzeglLink43);
      kd += new EventHandler(Update_v_3_);
      tableDefPrzeglLink54.OpisKolumny.eventUpdate_NazwaTresc_operacji += new EventHandler(Update_OpisKolumnyTableDefPrzeglLink54);
      tableDefPrzeglLink54.SzerKolumny.eventUpdate_Nr_kolejny += new EventHandler(Update_SzerKolumnyTableDefPrzeglLink54);
      ke += new EventHandler(Update_v_4_);
      tableDefPrzeglLink65.OpisKolumny.eventUpdate_NazwaTresc_operacji += new EventHandler(Update_OpisKolumnyTableDefPrzeglLink65);
      tableDefPrzeglLink65.SzerKolumny.eventUpdate_Nr_kolejny += new EventHandler(Update_SzerKolumnyTableDefPrzeglLink65);
      kf += new EventHandler(Update_v_5_);
      tableDefPrzeglLink76.OpisKolumny.eventUpdate_NazwaTresc_operacji += new EventHandler(Update_OpisKolumnyTableDefPrzeglLink76);
      tableDefPrzeglLink76.SzerKolumny.eventUpdate_Nr_kolejny += new EventHandler(Update_SzerKolumnyTableDefPrzeglLink76);
      kg += new EventHandler(Update_v_6_);
      tableDefPrzeglLink87.OpisKolumny.eventUpdate_NazwaTresc_operacji += new EventHandler(Update_OpisKolumnyTableDefPrzeglLink87);
      tableDefPrzeglLink87.SzerKolumny.eventUpdate_Nr_kolejny += new EventHandler(Update_SzerKolumnyTableDefPrzeglLink87);
    }
    /// <summary>
    /// Detaches every handler that RegisterUpdateHandlers attached, in the same order. It should
    /// run before the watched objects outlive this form, so they do not keep calling its handlers.
    /// </summary>
    private void UnregisterUpdateHandlers() {
      // A new delegate can be used for removal because delegates compare equal when they share the
      // same target and method, so this removes the handler added earlier.
      P_Baza.eventUpdate_SySlownik -= new EventHandler(Update_P_Baza);
      P_Ident.eventUpdate_Operator -= new EventHandler(Update_P_Ident);
      v0_Rok.eventUpdate_Rok -= new EventHandler(Update_v0_Rok);
      v_kol_od.eventUpdate_Nr_kolejny -= new EventHandler(Update_v_kol_od);
      // If RegisterUpdateHandlers ran more than once, each removal here takes off only one copy of
      // a handler.
      kb -= new EventHandler(Update_v_1_);
      tableDefPrzeglLink32.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new EventHandler(Update_OpisKolumnyTableDefPrzeglLink32);
      tableDefPrzeglLink32.SzerKolumny.eventUpdate_Nr_kolejny -= new EventHandler(Update_SzerKolumnyTableDefPrzeglLink32);
      kc -= new EventHandler(Update_v_2_);
      tableDefPrzeglLink43.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new EventHandler(Update_OpisKolumnyTableDefPrzeglLink43);
      tableDefPrzeglLink43.SzerKolumny.eventUpdate_Nr_kolejny -= new EventHandler(Update_SzerKolumnyTableDefPrzeglLink43);
      kd -= new EventHandler(Update_v_3_);
      tableDefPrzeglLink54.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new EventHandler(Update_OpisKolumnyTableDefPrzeglLink54);
      tableDefPrzeglLink54.SzerKolumny.eventUpdate_Nr_kolejny -= new EventHandler(Update_SzerKolumnyTableDefPrzeglLink54);
      ke -= new EventHandler(Update_v_4_);
      tableDefPrzeglLink65.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new EventHandler(Update_OpisKolumnyTableDefPrzeglLink65);
      tableDefPrzeglLink65.SzerKolumny.eventUpdate_Nr_kolejny -= new EventHandler(Update_SzerKolumnyTableDefPrzeglLink65);
      kf -= new EventHandler(Update_v_5_);
      tableDefPrzeglLink76.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new EventHandler(Update_OpisKolumnyTableDefPrzeglLink76);
      tableDefPrzeglLink76.SzerKolumny.eventUpdate_Nr_kolejny -= new EventHandler(Update_SzerKolumnyTableDefPrzeglLink76);
      kg -= new EventHandler(Update_v_6_);
      tableDefPrzeglLink87.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new EventHandler(Update_OpisKolumnyTableDefPrzeglLink87);
      tableDefPrzeglLink87.SzerKolumny.eventUpdate_Nr_kolejny -= new EventHandler(Update_SzerKolumnyTableDefPrzeglLink87);
    }
  }
}
