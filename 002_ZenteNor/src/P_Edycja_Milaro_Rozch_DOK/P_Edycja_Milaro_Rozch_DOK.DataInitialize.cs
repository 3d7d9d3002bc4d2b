/*
 * Loads one document operation row into the edit form's fields, together with every dictionary and
 * lookup row joined to it. DataInitialize first detaches the update handlers and clears the
 * identity of the main table and of twenty link tables. Then, unless it runs in create mode on row
 * zero, it reads the requested row from the main data source. It then walks the link data sources
 * in a fixed order: each gets its keys from form parameters or from fields already read, is
 * reinitialised, and either copies its first row into its link object or resets that object to
 * empty values. Most lookups also set a v_jest_ flag recording whether a match was found, and the
 * handlers are attached again before every return.
 */
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using KMPRuntime.Lang;
using ZenteNor;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
	public partial class P_Edycja_Milaro_Rozch_DOK : Form, IP_Edycja_Milaro_Rozch_DOK
	{
		        /// <summary>
		        /// Returns false only when a call outside the create-mode-row-zero case finds no
		        /// main data source, or no row at RowNumber. Otherwise it returns true after every
		        /// non-null link source has been processed. Create mode with RowNumber 0 is treated
		        /// as a new record: nothing is read from the main source, and the link lookups run
		        /// with whatever the parameters and reset link objects hold. Create mode with any
		        /// other RowNumber takes the read path, so create mode alone does not skip reading.
		        /// </summary>
		        private bool DataInitialize(int RowNumber)
        {
            // Detached before any field is touched and attached again just before each of the
            // three returns, so registration stays balanced whichever branch is taken.
            UnregisterUpdateHandlers();
            // One variable is reused for every row read in this method. After a lookup miss it is
            // not reassigned, so it still holds the last row actually found.
            System.Data.DataRowView ReadRowView = null;
            // Only the combination of create mode and row 0 skips the main read. The main table's
            // identity then stays in its reset state for the rest of the load.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                /// Initialisation in create mode
                tableDokOper_KOP.ResetIdentity();
                tableDokOper_KOPLink12.ResetIdentity();
                tableAMSlDokLink269.ResetIdentity();
                tableSOperacjiLink278.ResetIdentity();
                tableAMSTypLink286.ResetIdentity();
                tableAMSDotacLink293.ResetIdentity();
                tableAMRodzWNPLink300.ResetIdentity();
                tableAMRodzDzLink308.ResetIdentity();
                tableAMSSGWLink315.ResetIdentity();
                tableAMRoMajLink322.ResetIdentity();
                tableAMSlDostLink330.ResetIdentity();
                tableAMSMOdLink337.ResetIdentity();
                tableAMSMOdLink346.ResetIdentity();
                tableAMStanKoszLink353.ResetIdentity();
                tableAMSZaklLink361.ResetIdentity();
                tableAMNKaSTraLink368.ResetIdentity();
                tableAMNKaSTraLink378.ResetIdentity();
                tableAMDokOperLink388.ResetIdentity();
                tableAMSDSPLink398.ResetIdentity();
                tableAMSKRSTLink405.ResetIdentity();
                tableAMParAmorLink411.ResetIdentity();
            }
            else
            {
                // These are the same resets as in the create branch. Here the main identity must
                // be cleared before ReadIdentity fills it from the chosen row.
                tableDokOper_KOP.ResetIdentity();
                tableDokOper_KOPLink12.ResetIdentity();
                tableAMSlDokLink269.ResetIdentity();
                tableSOperacjiLink278.ResetIdentity();
                tableAMSTypLink286.ResetIdentity();
                tableAMSDotacLink293.ResetIdentity();
                tableAMRodzWNPLink300.ResetIdentity();
                tableAMRodzDzLink308.ResetIdentity();
                tableAMSSGWLink315.ResetIdentity();
                tableAMRoMajLink322.ResetIdentity();
                tableAMSlDostLink330.ResetIdentity();
                tableAMSMOdLink337.ResetIdentity();
                tableAMSMOdLink346.ResetIdentity();
                tableAMStanKoszLink353.ResetIdentity();
                tableAMSZaklLink361.ResetIdentity();
                tableAMNKaSTraLink368.ResetIdentity();
                tableAMNKaSTraLink378.ResetIdentity();
                tableAMDokOperLink388.ResetIdentity();
                tableAMSDSPLink398.ResetIdentity();
                tableAMSKRSTLink405.ResetIdentity();
                tableAMParAmorLink411.ResetIdentity();
                // A missing main source ends the load with false. The link tables are left with
                // reset identities and with their field values and v_jest_ flags untouched from
                // the previous load.
                if (DataSourcetableDokOper_KOP == null) 
                {
                    // The handlers must be attached again here because the method exits early;
                    // skipping this would leave them detached after a failed load.
                    RegisterUpdateHandlers();
                    return false;
                }
                // A RowNumber for which the source reports no row returns false here, before
                // ReadRow is ever called. ReadRow is reached only after HasRow has confirmed the
                // row.
                if (!DataSourcetableDokOper_KOP.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // Only the main row's identity is taken. The document's key fields shown on the
                // form come from link 12 below, which is keyed by the PAR_ parameters rather than
                // by columns of this row.
                ReadRowView = DataSourcetableDokOper_KOP.ReadRow(RowNumber);
                tableDokOper_KOP.ReadIdentity(ReadRowView);
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource12tableDokOper_KOP != null)
            {
                // The link-12 source is keyed by year, group number and document number, all taken
                // from the form parameters. Each Min/Max pair receives one identical value, which
                // narrows the range they name to a single key value. The rest of the method
                // depends on this lookup, because most later joins use fields read from it.
                DataSource12tableDokOper_KOP.AddQuery("RokSMin", (
                    tableDokOper_KOPLink12.PrepareRokS((decimal)PAR_Rok_S.Rok)));
                DataSource12tableDokOper_KOP.AddQuery("RokSMax", (
                    tableDokOper_KOPLink12.PrepareRokS((decimal)PAR_Rok_S.Rok)));
                // GrpNum is passed through AddOption rather than AddQuery. It is the only key in
                // this method handled that way, so keep the two calls distinct when editing this
                // block.
                DataSource12tableDokOper_KOP.AddOption("GrpNumMin", (
                    tableDokOper_KOPLink12.PrepareGrpNum(PAR_GrNum)));
                DataSource12tableDokOper_KOP.AddOption("GrpNumMax", (
                    tableDokOper_KOPLink12.PrepareGrpNum(PAR_GrNum)));
                DataSource12tableDokOper_KOP.AddQuery("NrDumentuMin", (
                    tableDokOper_KOPLink12.PrepareNrDumentu((decimal)PAR_Nr.NR_dokumentu)));
                DataSource12tableDokOper_KOP.AddQuery("NrDumentuMax", (
                    tableDokOper_KOPLink12.PrepareNrDumentu((decimal)PAR_Nr.NR_dokumentu)));
                // ReinitSource runs only after all six keys are set, so the source is rebuilt with
                // the complete set before HasRow and ReadRow query it below. Every later lookup
                // follows the same order: add keys, reinitialise, then read.
                DataSource12tableDokOper_KOP.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource12tableDokOper_KOP != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource12tableDokOper_KOP.HasRow(0))
                {
                    // Only row 0 is read. If the keys match several rows, the first one the source
                    // returns is used and the rest are ignored.
                    ReadRowView = DataSource12tableDokOper_KOP.ReadRow(0);
                    tableDokOper_KOPLink12.ReadIdentity(ReadRowView);
                    // These Read calls copy columns into link 12's fields. Later lookups key on
                    // SyTyp, SyDotac, SyRodzWNP, SyRodzDz, SyGoWy, SyRoMaj, SyDostaw, SyZak,
                    // SyStan, SyMod, KRST, NrInw and DSP. These reads must therefore stay ahead of
                    // those blocks, or the joins would use values left from an earlier load.
                    tableDokOper_KOPLink12.ReadRokS(ReadRowView);
                    tableDokOper_KOPLink12.ReadGrpNum(ReadRowView);
                    tableDokOper_KOPLink12.ReadNrDumentu(ReadRowView);
                    tableDokOper_KOPLink12.ReadDzWyst(ReadRowView);
                    tableDokOper_KOPLink12.ReadKRST(ReadRowView);
                    tableDokOper_KOPLink12.ReadDSP(ReadRowView);
                    tableDokOper_KOPLink12.ReadNrInw(ReadRowView);
                    tableDokOper_KOPLink12.ReadTresc1(ReadRowView);
                    tableDokOper_KOPLink12.ReadTresc2(ReadRowView);
                    tableDokOper_KOPLink12.ReadNazwa(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyZak(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyStan(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyMod(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyDostaw(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyRoMaj(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyGrRoMaj(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyGoWy(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyRodzDz(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyRodzWNP(ReadRowView);
                    tableDokOper_KOPLink12.ReadWskWNP(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyGrWNP(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyDotac(ReadRowView);
                    tableDokOper_KOPLink12.ReadSezon(ReadRowView);
                    tableDokOper_KOPLink12.ReadMiesSezon(ReadRowView);
                    // MiesSezon is read just above so the twelve v_ fields can be derived from it.
                    // The one-character substring taken at position 1 sets v_01, position 2 sets
                    // v_02, and so on through 12 for v_12. Each is "Czy" when that character
                    // equals "C" and "Nie" otherwise. For example, twelve "C" characters set all
                    // twelve to "Czy", and twelve "N" characters set all twelve to "Nie".
                    v_01 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 1, 1), "C") ? ("Czy"):("Nie"));
                    v_02 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 2, 1), "C") ? ("Czy"):("Nie"));
                    v_03 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 3, 1), "C") ? ("Czy"):("Nie"));
                    v_04 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 4, 1), "C") ? ("Czy"):("Nie"));
                    v_05 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 5, 1), "C") ? ("Czy"):("Nie"));
                    v_06 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 6, 1), "C") ? ("Czy"):("Nie"));
                    v_07 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 7, 1), "C") ? ("Czy"):("Nie"));
                    v_08 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 8, 1), "C") ? ("Czy"):("Nie"));
                    v_09 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 9, 1), "C") ? ("Czy"):("Nie"));
                    v_10 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 10, 1), "C") ? ("Czy"):("Nie"));
                    v_11 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 11, 1), "C") ? ("Czy"):("Nie"));
                    v_12 = (Strings.StrEquals(Strings.SSubstring(tableDokOper_KOPLink12.MiesSezon, 12, 1), "C") ? ("Czy"):("Nie"));
                    // The production and date fields that follow are plain column reads with no
                    // derived values. No lookup below keys on them.
                    tableDokOper_KOPLink12.ReadMiesProd(ReadRowView);
                    tableDokOper_KOPLink12.ReadRokProd(ReadRowView);
                    tableDokOper_KOPLink12.ReadNrFabr(ReadRowView);
                    tableDokOper_KOPLink12.ReadIloCzSklad(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyTyp(ReadRowView);
                    tableDokOper_KOPLink12.ReadWskUzywania(ReadRowView);
                    tableDokOper_KOPLink12.ReadDzReal(ReadRowView);
                    tableDokOper_KOPLink12.ReadDzEksl(ReadRowView);
                    tableDokOper_KOPLink12.ReadP1Ok(ReadRowView);
                    tableDokOper_KOPLink12.ReadDzZakup(ReadRowView);
                    // The function-key captions are fixed strings, assigned identically in both
                    // the found and not-found branches. The key labels therefore do not depend on
                    // whether link 12 matched.
                    KL_F3_Usun = "F3 Usuń";
                    KL_F4_WartosciOdpis = "F4 Wartości/Odpisy";
                    KL_F6_Drukuj = "F6 Drukuj";
                    KL_F7_Opis = "F7 Opis";
                    KL_F8_Konta_MPK = "F8 Konta MPK";
                    // Rok, Mies and SyDok are read last in this branch, and none of the lookups
                    // below keys on them. The document dictionary uses PAR_SyDok, and the
                    // entry-period lookups use PAR_Rok_Wpr and PAR_M_c_Wpr instead.
                    tableDokOper_KOPLink12.ReadRok(ReadRowView);
                    tableDokOper_KOPLink12.ReadMies(ReadRowView);
                    tableDokOper_KOPLink12.ReadSyDok(ReadRowView);
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableDokOper_KOPLink12.ResetIdentity();
                    // In the not-found branch, every field read above is set back to its empty
                    // value: 0, an empty string, false or Dates.InitialDate. Where the field is a
                    // structured type, the code writes through its member, for example RokS.Rok or
                    // SyZak.SY_zakladu_Z. The lookups below then key on these emptied values
                    // rather than skipping.
                    tableDokOper_KOPLink12.RokS.Rok = 0; tableDokOper_KOPLink12.GrpNum = "";
                    tableDokOper_KOPLink12.NrDumentu.NR_dokumentu = 0; tableDokOper_KOPLink12.DzWyst = Dates.InitialDate;
                    tableDokOper_KOPLink12.KRST = 0; tableDokOper_KOPLink12.DSP = "";
                    tableDokOper_KOPLink12.NrInw = ""; tableDokOper_KOPLink12.Tresc1 = "";
                    tableDokOper_KOPLink12.Tresc2 = ""; tableDokOper_KOPLink12.Nazwa.NZ_asortymentu = "";
                    tableDokOper_KOPLink12.SyZak.SY_zakladu_Z = 0; tableDokOper_KOPLink12.SyStan.Konto_anal_ = 0;
                    tableDokOper_KOPLink12.SyMod.Konto_anal_ = 0; tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = 0;
                    tableDokOper_KOPLink12.SyRoMaj = ""; tableDokOper_KOPLink12.SyGrRoMaj = "";
                    tableDokOper_KOPLink12.SyGoWy = ""; tableDokOper_KOPLink12.SyRodzDz = "";
                    tableDokOper_KOPLink12.SyRodzWNP = ""; tableDokOper_KOPLink12.WskWNP.Tak_Nie_P = false;
                    tableDokOper_KOPLink12.SyGrWNP = ""; tableDokOper_KOPLink12.SyDotac = "";
                    tableDokOper_KOPLink12.Sezon.Tak_Nie_P = false; tableDokOper_KOPLink12.MiesSezon = "";
                    // With MiesSezon emptied, the twelve month flags are set to "Nie" directly
                    // instead of being derived from it, which gives the same result as a MiesSezon
                    // holding no "C".
                    v_01 = "Nie"; v_02 = "Nie";
                    v_03 = "Nie"; v_04 = "Nie";
                    v_05 = "Nie"; v_06 = "Nie";
                    v_07 = "Nie"; v_08 = "Nie";
                    v_09 = "Nie"; v_10 = "Nie";
                    v_11 = "Nie"; v_12 = "Nie";
                    tableDokOper_KOPLink12.MiesProd.Miesiac = 0; tableDokOper_KOPLink12.RokProd.Rok = 0;
                    tableDokOper_KOPLink12.NrFabr = ""; tableDokOper_KOPLink12.IloCzSklad = 0;
                    tableDokOper_KOPLink12.SyTyp = ""; tableDokOper_KOPLink12.WskUzywania.Tak_Nie_P = false;
                    tableDokOper_KOPLink12.DzReal = Dates.InitialDate; tableDokOper_KOPLink12.DzEksl = Dates.InitialDate;
                    tableDokOper_KOPLink12.P1Ok = false; tableDokOper_KOPLink12.DzZakup = Dates.InitialDate;
                    KL_F3_Usun = "F3 Usuń";
                    KL_F4_WartosciOdpis = "F4 Wartości/Odpisy";
                    KL_F6_Drukuj = "F6 Drukuj";
                    KL_F7_Opis = "F7 Opis";
                    KL_F8_Konta_MPK = "F8 Konta MPK";
                    // Rok, Mies and SyDok are cleared last, mirroring the order of the found
                    // branch. The captions above are restored in the same position as well.
                    tableDokOper_KOPLink12.Rok.Rok = 0; tableDokOper_KOPLink12.Mies.Miesiac = 0;
                    tableDokOper_KOPLink12.SyDok.SY_dokumentu_Z = "";
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource269tableAMSlDok != null)
            {
                // The document dictionary lookup is keyed by the PAR_Rok_S year and the PAR_SyDok
                // symbol, not by link 12. Its RoOper and SyOper feed the operation lookup that
                // follows, so this block has to stay directly ahead of it.
                DataSource269tableAMSlDok.AddQuery("RokMin", (
                    tableAMSlDokLink269.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource269tableAMSlDok.AddQuery("RokMax", (
                    tableAMSlDokLink269.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource269tableAMSlDok.AddQuery("SyDokMin", (
                    tableAMSlDokLink269.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z)));
                DataSource269tableAMSlDok.AddQuery("SyDokMax", (
                    tableAMSlDokLink269.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z)));
                DataSource269tableAMSlDok.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource269tableAMSlDok != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource269tableAMSlDok.HasRow(0))
                {
                    // The first matching row fills link 269. No v_jest_ flag is kept for this
                    // lookup, so a miss can only be detected from its emptied fields.
                    ReadRowView = DataSource269tableAMSlDok.ReadRow(0);
                    tableAMSlDokLink269.ReadIdentity(ReadRowView);
                    tableAMSlDokLink269.ReadRok(ReadRowView);
                    tableAMSlDokLink269.ReadSyDok(ReadRowView);
                    tableAMSlDokLink269.ReadNaDok(ReadRowView);
                    tableAMSlDokLink269.ReadGrDok(ReadRowView);
                    tableAMSlDokLink269.ReadRoOper(ReadRowView);
                    tableAMSlDokLink269.ReadSyOper(ReadRowView);
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMSlDokLink269.ResetIdentity();
                    // On a miss, RoOper and SyOper become empty strings. The operation lookup
                    // below then uses those empty strings as its keys.
                    tableAMSlDokLink269.Rok = 0; tableAMSlDokLink269.SyDok = "";
                    tableAMSlDokLink269.NaDok = ""; tableAMSlDokLink269.GrDok = "";
                    tableAMSlDokLink269.RoOper = ""; tableAMSlDokLink269.SyOper = "";
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource278tableSOperacji != null)
            {
                // This lookup is keyed by RoOper and SyOper from link 269, so it must run after
                // the document dictionary block. Run earlier, it would query with values left from
                // the previous load.
                DataSource278tableSOperacji.AddQuery("RokMin", (
                    tableSOperacjiLink278.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource278tableSOperacji.AddQuery("RokMax", (
                    tableSOperacjiLink278.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource278tableSOperacji.AddQuery("RodzOperMin", (
                    tableSOperacjiLink278.PrepareRodzOper(tableAMSlDokLink269.RoOper)));
                DataSource278tableSOperacji.AddQuery("RodzOperMax", (
                    tableSOperacjiLink278.PrepareRodzOper(tableAMSlDokLink269.RoOper)));
                DataSource278tableSOperacji.AddQuery("SyOperMin", (
                    tableSOperacjiLink278.PrepareSyOper(tableAMSlDokLink269.SyOper)));
                DataSource278tableSOperacji.AddQuery("SyOperMax", (
                    tableSOperacjiLink278.PrepareSyOper(tableAMSlDokLink269.SyOper)));
                DataSource278tableSOperacji.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource278tableSOperacji != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource278tableSOperacji.HasRow(0))
                {
                    ReadRowView = DataSource278tableSOperacji.ReadRow(0);
                    // The operation's name lands in NaOper. Link 278 holds Rok, SyOper and NaOper
                    // as structured members, which is why the not-found branch writes Rok.Rok,
                    // SyOper.SySlownik and NaOper.nazwa_1 rather than the fields themselves.
                    tableSOperacjiLink278.ReadIdentity(ReadRowView);
                    tableSOperacjiLink278.ReadRok(ReadRowView);
                    tableSOperacjiLink278.ReadRodzOper(ReadRowView);
                    tableSOperacjiLink278.ReadSyOper(ReadRowView);
                    tableSOperacjiLink278.ReadNaOper(ReadRowView);
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableSOperacjiLink278.ResetIdentity();
                    tableSOperacjiLink278.Rok.Rok = 0; tableSOperacjiLink278.RodzOper = "";
                    tableSOperacjiLink278.SyOper.SySlownik = ""; tableSOperacjiLink278.NaOper.nazwa_1 = "";
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource286tableAMSTyp != null)
            {
                // The type dictionary is keyed by the year and by link 12's SyTyp. Like every
                // lookup from here on, it depends on link 12 having been read or emptied above.
                DataSource286tableAMSTyp.AddQuery("RokMin", (
                    tableAMSTypLink286.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource286tableAMSTyp.AddQuery("RokMax", (
                    tableAMSTypLink286.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource286tableAMSTyp.AddQuery("SyTypMin", (
                    tableAMSTypLink286.PrepareSyTyp(tableDokOper_KOPLink12.SyTyp)));
                DataSource286tableAMSTyp.AddQuery("SyTypMax", (
                    tableAMSTypLink286.PrepareSyTyp(tableDokOper_KOPLink12.SyTyp)));
                DataSource286tableAMSTyp.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource286tableAMSTyp != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource286tableAMSTyp.HasRow(0))
                {
                    ReadRowView = DataSource286tableAMSTyp.ReadRow(0);
                    tableAMSTypLink286.ReadIdentity(ReadRowView);
                    tableAMSTypLink286.ReadRok(ReadRowView);
                    tableAMSTypLink286.ReadSyTyp(ReadRowView);
                    tableAMSTypLink286.ReadNaTyp(ReadRowView);
                    // v_jest_T_Y_P records whether a type row matched. When
                    // DataSource286tableAMSTyp is null, neither branch runs and the flag keeps its
                    // value from an earlier call. The same holds for every v_jest_ flag set below.
                    v_jest_T_Y_P = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMSTypLink286.ResetIdentity();
                    tableAMSTypLink286.Rok = 0; tableAMSTypLink286.SyTyp = "";
                    tableAMSTypLink286.NaTyp = "";
                    v_jest_T_Y_P = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource293tableAMSDotac != null)
            {
                // The SyDotac key comes from link 12. An empty SyDotac, as left by a link-12 miss,
                // is still sent as the key, and the result decides v_jest_DOTACJA.
                DataSource293tableAMSDotac.AddQuery("RokMin", (
                    tableAMSDotacLink293.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource293tableAMSDotac.AddQuery("RokMax", (
                    tableAMSDotacLink293.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource293tableAMSDotac.AddQuery("SyDotacMin", (
                    tableAMSDotacLink293.PrepareSyDotac(tableDokOper_KOPLink12.SyDotac)));
                DataSource293tableAMSDotac.AddQuery("SyDotacMax", (
                    tableAMSDotacLink293.PrepareSyDotac(tableDokOper_KOPLink12.SyDotac)));
                DataSource293tableAMSDotac.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource293tableAMSDotac != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource293tableAMSDotac.HasRow(0))
                {
                    ReadRowView = DataSource293tableAMSDotac.ReadRow(0);
                    tableAMSDotacLink293.ReadIdentity(ReadRowView);
                    tableAMSDotacLink293.ReadRok(ReadRowView);
                    tableAMSDotacLink293.ReadSyDotac(ReadRowView);
                    tableAMSDotacLink293.ReadNaDotac(ReadRowView);
                    v_jest_DOTACJA = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMSDotacLink293.ResetIdentity();
                    tableAMSDotacLink293.Rok = 0; tableAMSDotacLink293.SyDotac = "";
                    tableAMSDotacLink293.NaDotac = "";
                    v_jest_DOTACJA = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource300tableAMRodzWNP != null)
            {
                // This lookup is keyed by SyRodzWNP from link 12. It also reads its own SyGrWNP
                // into link 300, which is a separate field from link 12's SyGrWNP; neither
                // overwrites the other.
                DataSource300tableAMRodzWNP.AddQuery("RokMin", (
                    tableAMRodzWNPLink300.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource300tableAMRodzWNP.AddQuery("RokMax", (
                    tableAMRodzWNPLink300.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource300tableAMRodzWNP.AddQuery("SyRodzWNPMin", (
                    tableAMRodzWNPLink300.PrepareSyRodzWNP(tableDokOper_KOPLink12.SyRodzWNP)));
                DataSource300tableAMRodzWNP.AddQuery("SyRodzWNPMax", (
                    tableAMRodzWNPLink300.PrepareSyRodzWNP(tableDokOper_KOPLink12.SyRodzWNP)));
                DataSource300tableAMRodzWNP.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource300tableAMRodzWNP != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource300tableAMRodzWNP.HasRow(0))
                {
                    ReadRowView = DataSource300tableAMRodzWNP.ReadRow(0);
                    tableAMRodzWNPLink300.ReadIdentity(ReadRowView);
                    tableAMRodzWNPLink300.ReadRok(ReadRowView);
                    tableAMRodzWNPLink300.ReadSyRodzWNP(ReadRowView);
                    tableAMRodzWNPLink300.ReadNaRodzWNP(ReadRowView);
                    tableAMRodzWNPLink300.ReadSyGrWNP(ReadRowView);
                    v_jest_RODZ_WNP = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMRodzWNPLink300.ResetIdentity();
                    tableAMRodzWNPLink300.Rok = 0; tableAMRodzWNPLink300.SyRodzWNP = "";
                    tableAMRodzWNPLink300.NaRodzWNP = ""; tableAMRodzWNPLink300.SyGrWNP = "";
                    v_jest_RODZ_WNP = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource308tableAMRodzDz != null)
            {
                // The source's SyRoDz key is filled from link 12's SyRodzDz, so the key name and
                // the field name differ here. Renaming one side does not rename the other.
                DataSource308tableAMRodzDz.AddQuery("RokMin", (
                    tableAMRodzDzLink308.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource308tableAMRodzDz.AddQuery("RokMax", (
                    tableAMRodzDzLink308.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource308tableAMRodzDz.AddQuery("SyRoDzMin", (
                    tableAMRodzDzLink308.PrepareSyRoDz(tableDokOper_KOPLink12.SyRodzDz)));
                DataSource308tableAMRodzDz.AddQuery("SyRoDzMax", (
                    tableAMRodzDzLink308.PrepareSyRoDz(tableDokOper_KOPLink12.SyRodzDz)));
                DataSource308tableAMRodzDz.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource308tableAMRodzDz != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource308tableAMRodzDz.HasRow(0))
                {
                    ReadRowView = DataSource308tableAMRodzDz.ReadRow(0);
                    tableAMRodzDzLink308.ReadIdentity(ReadRowView);
                    tableAMRodzDzLink308.ReadRok(ReadRowView);
                    tableAMRodzDzLink308.ReadSyRoDz(ReadRowView);
                    tableAMRodzDzLink308.ReadNaRoDz(ReadRowView);
                    v_jest_RODZ_DZIALALN = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMRodzDzLink308.ResetIdentity();
                    tableAMRodzDzLink308.Rok = 0; tableAMRodzDzLink308.SyRoDz = "";
                    tableAMRodzDzLink308.NaRoDz = "";
                    v_jest_RODZ_DZIALALN = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource315tableAMSSGW != null)
            {
                // This lookup is keyed by link 12's SyGoWy. A match sets v_jest_S_S_G_W and copies
                // NaGoWy; a miss empties both string fields.
                DataSource315tableAMSSGW.AddQuery("RokMin", (
                    tableAMSSGWLink315.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource315tableAMSSGW.AddQuery("RokMax", (
                    tableAMSSGWLink315.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource315tableAMSSGW.AddQuery("SyGoWyMin", (
                    tableAMSSGWLink315.PrepareSyGoWy(tableDokOper_KOPLink12.SyGoWy)));
                DataSource315tableAMSSGW.AddQuery("SyGoWyMax", (
                    tableAMSSGWLink315.PrepareSyGoWy(tableDokOper_KOPLink12.SyGoWy)));
                DataSource315tableAMSSGW.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource315tableAMSSGW != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource315tableAMSSGW.HasRow(0))
                {
                    ReadRowView = DataSource315tableAMSSGW.ReadRow(0);
                    tableAMSSGWLink315.ReadIdentity(ReadRowView);
                    tableAMSSGWLink315.ReadRok(ReadRowView);
                    tableAMSSGWLink315.ReadSyGoWy(ReadRowView);
                    tableAMSSGWLink315.ReadNaGoWy(ReadRowView);
                    v_jest_S_S_G_W = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMSSGWLink315.ResetIdentity();
                    tableAMSSGWLink315.Rok = 0; tableAMSSGWLink315.SyGoWy = "";
                    tableAMSSGWLink315.NaGoWy = "";
                    v_jest_S_S_G_W = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource322tableAMRoMaj != null)
            {
                // This lookup is keyed by link 12's SyRoMaj. Like link 12, it reads a SyGrRoMaj
                // value, but into link 322's own field.
                DataSource322tableAMRoMaj.AddQuery("RokMin", (
                    tableAMRoMajLink322.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource322tableAMRoMaj.AddQuery("RokMax", (
                    tableAMRoMajLink322.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource322tableAMRoMaj.AddQuery("SyRoMajMin", (
                    tableAMRoMajLink322.PrepareSyRoMaj(tableDokOper_KOPLink12.SyRoMaj)));
                DataSource322tableAMRoMaj.AddQuery("SyRoMajMax", (
                    tableAMRoMajLink322.PrepareSyRoMaj(tableDokOper_KOPLink12.SyRoMaj)));
                DataSource322tableAMRoMaj.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource322tableAMRoMaj != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource322tableAMRoMaj.HasRow(0))
                {
                    ReadRowView = DataSource322tableAMRoMaj.ReadRow(0);
                    tableAMRoMajLink322.ReadIdentity(ReadRowView);
                    tableAMRoMajLink322.ReadRok(ReadRowView);
                    tableAMRoMajLink322.ReadSyRoMaj(ReadRowView);
                    tableAMRoMajLink322.ReadNaRoMaj(ReadRowView);
                    tableAMRoMajLink322.ReadSyGrRoMaj(ReadRowView);
                    v_jest_RODZ_MAJATKU = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMRoMajLink322.ResetIdentity();
                    tableAMRoMajLink322.Rok = 0; tableAMRoMajLink322.SyRoMaj = "";
                    tableAMRoMajLink322.NaRoMaj = ""; tableAMRoMajLink322.SyGrRoMaj = "";
                    v_jest_RODZ_MAJATKU = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource330tableAMSlDost != null)
            {
                // The supplier key is the Konto_anal_ member of link 12's SyDostaw, cast by
                // PrepareDostawca. A miss resets Dostawca to 0 on this link only; link 12's
                // SyDostaw stays as read.
                DataSource330tableAMSlDost.AddQuery("RokMin", (
                    tableAMSlDostLink330.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource330tableAMSlDost.AddQuery("RokMax", (
                    tableAMSlDostLink330.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource330tableAMSlDost.AddQuery("DostawcaMin", (
                    tableAMSlDostLink330.PrepareDostawca(tableDokOper_KOPLink12.SyDostaw.Konto_anal_)));
                DataSource330tableAMSlDost.AddQuery("DostawcaMax", (
                    tableAMSlDostLink330.PrepareDostawca(tableDokOper_KOPLink12.SyDostaw.Konto_anal_)));
                DataSource330tableAMSlDost.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource330tableAMSlDost != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource330tableAMSlDost.HasRow(0))
                {
                    ReadRowView = DataSource330tableAMSlDost.ReadRow(0);
                    tableAMSlDostLink330.ReadIdentity(ReadRowView);
                    tableAMSlDostLink330.ReadRok(ReadRowView);
                    tableAMSlDostLink330.ReadDostawca(ReadRowView);
                    tableAMSlDostLink330.ReadNaDostaw(ReadRowView);
                    v_jest_DOSTAWCA = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMSlDostLink330.ResetIdentity();
                    tableAMSlDostLink330.Rok = 0; tableAMSlDostLink330.Dostawca = 0;
                    tableAMSlDostLink330.NaDostaw = "";
                    v_jest_DOSTAWCA = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource337tableAMSMOd != null)
            {
                // This is the first of two lookups into the same AMSMOd table. It is keyed by
                // SyZak, SyStan and SyMod together, while link 346 keys by SyMod alone. The two
                // flags can therefore differ for one record. For example, when the SyMod exists
                // only under other SyZak or SyStan values, v_jest_MATER_ODPOWBezSyStan is true and
                // v_jest_MATER_ODPOW is false.
                DataSource337tableAMSMOd.AddQuery("RokMin", (
                    tableAMSMOdLink337.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource337tableAMSMOd.AddQuery("RokMax", (
                    tableAMSMOdLink337.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource337tableAMSMOd.AddQuery("SyZakMin", (
                    tableAMSMOdLink337.PrepareSyZak(tableDokOper_KOPLink12.SyZak.SY_zakladu_Z)));
                DataSource337tableAMSMOd.AddQuery("SyZakMax", (
                    tableAMSMOdLink337.PrepareSyZak(tableDokOper_KOPLink12.SyZak.SY_zakladu_Z)));
                DataSource337tableAMSMOd.AddQuery("SyStanMin", (
                    tableAMSMOdLink337.PrepareSyStan(tableDokOper_KOPLink12.SyStan.Konto_anal_)));
                DataSource337tableAMSMOd.AddQuery("SyStanMax", (
                    tableAMSMOdLink337.PrepareSyStan(tableDokOper_KOPLink12.SyStan.Konto_anal_)));
                DataSource337tableAMSMOd.AddQuery("SyMOdMin", (
                    tableAMSMOdLink337.PrepareSyMOd(tableDokOper_KOPLink12.SyMod.Konto_anal_)));
                DataSource337tableAMSMOd.AddQuery("SyMOdMax", (
                    tableAMSMOdLink337.PrepareSyMOd(tableDokOper_KOPLink12.SyMod.Konto_anal_)));
                DataSource337tableAMSMOd.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource337tableAMSMOd != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource337tableAMSMOd.HasRow(0))
                {
                    ReadRowView = DataSource337tableAMSMOd.ReadRow(0);
                    tableAMSMOdLink337.ReadIdentity(ReadRowView);
                    tableAMSMOdLink337.ReadRok(ReadRowView);
                    tableAMSMOdLink337.ReadSyZak(ReadRowView);
                    tableAMSMOdLink337.ReadSyStan(ReadRowView);
                    tableAMSMOdLink337.ReadSyMOd(ReadRowView);
                    tableAMSMOdLink337.ReadNaMOd(ReadRowView);
                    v_jest_MATER_ODPOW = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMSMOdLink337.ResetIdentity();
                    // A miss zeroes SyZak, SyStan and SyMod on this link. Link 12's values, which
                    // served as the keys, are left as they were read.
                    tableAMSMOdLink337.Rok = 0; tableAMSMOdLink337.SyZak = 0;
                    tableAMSMOdLink337.SyStan = 0; tableAMSMOdLink337.SyMOd = 0;
                    tableAMSMOdLink337.NaMOd = "";
                    v_jest_MATER_ODPOW = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource346tableAMSMOd != null)
            {
                // This lookup uses the same table with SyMod as the only key besides the year. It
                // does not read SyZak or SyStan, so link 346 has no such fields to reset on a
                // miss.
                DataSource346tableAMSMOd.AddQuery("RokMin", (
                    tableAMSMOdLink346.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource346tableAMSMOd.AddQuery("RokMax", (
                    tableAMSMOdLink346.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource346tableAMSMOd.AddQuery("SyMOdMin", (
                    tableAMSMOdLink346.PrepareSyMOd(tableDokOper_KOPLink12.SyMod.Konto_anal_)));
                DataSource346tableAMSMOd.AddQuery("SyMOdMax", (
                    tableAMSMOdLink346.PrepareSyMOd(tableDokOper_KOPLink12.SyMod.Konto_anal_)));
                DataSource346tableAMSMOd.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource346tableAMSMOd != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource346tableAMSMOd.HasRow(0))
                {
                    ReadRowView = DataSource346tableAMSMOd.ReadRow(0);
                    tableAMSMOdLink346.ReadIdentity(ReadRowView);
                    tableAMSMOdLink346.ReadRok(ReadRowView);
                    tableAMSMOdLink346.ReadSyMOd(ReadRowView);
                    tableAMSMOdLink346.ReadNaMOd(ReadRowView);
                    v_jest_MATER_ODPOWBezSyStan = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMSMOdLink346.ResetIdentity();
                    tableAMSMOdLink346.Rok = 0; tableAMSMOdLink346.SyMOd = 0;
                    tableAMSMOdLink346.NaMOd = "";
                    v_jest_MATER_ODPOWBezSyStan = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource353tableAMStanKosz != null)
            {
                // This lookup is keyed by the SyZak and SyStan pair from link 12, the same pair
                // used by the AMSMOd lookup above, but without SyMod. It sets v_jest_STANOWISKO.
                DataSource353tableAMStanKosz.AddQuery("RokMin", (
                    tableAMStanKoszLink353.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource353tableAMStanKosz.AddQuery("RokMax", (
                    tableAMStanKoszLink353.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource353tableAMStanKosz.AddQuery("SyZakMin", (
                    tableAMStanKoszLink353.PrepareSyZak(tableDokOper_KOPLink12.SyZak.SY_zakladu_Z)));
                DataSource353tableAMStanKosz.AddQuery("SyZakMax", (
                    tableAMStanKoszLink353.PrepareSyZak(tableDokOper_KOPLink12.SyZak.SY_zakladu_Z)));
                DataSource353tableAMStanKosz.AddQuery("SyStanMin", (
                    tableAMStanKoszLink353.PrepareSyStan(tableDokOper_KOPLink12.SyStan.Konto_anal_)));
                DataSource353tableAMStanKosz.AddQuery("SyStanMax", (
                    tableAMStanKoszLink353.PrepareSyStan(tableDokOper_KOPLink12.SyStan.Konto_anal_)));
                DataSource353tableAMStanKosz.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource353tableAMStanKosz != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource353tableAMStanKosz.HasRow(0))
                {
                    ReadRowView = DataSource353tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink353.ReadIdentity(ReadRowView);
                    tableAMStanKoszLink353.ReadRok(ReadRowView);
                    tableAMStanKoszLink353.ReadSyZak(ReadRowView);
                    tableAMStanKoszLink353.ReadSyStan(ReadRowView);
                    tableAMStanKoszLink353.ReadNaStan(ReadRowView);
                    v_jest_STANOWISKO = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMStanKoszLink353.ResetIdentity();
                    tableAMStanKoszLink353.Rok = 0; tableAMStanKoszLink353.SyZak = 0;
                    tableAMStanKoszLink353.SyStan = 0; tableAMStanKoszLink353.NaStan = "";
                    v_jest_STANOWISKO = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource361tableAMSZakl != null)
            {
                // This lookup is keyed by link 12's SyZak alone. It reads NaZak from the first
                // match and sets v_jest_ZAKLAD.
                DataSource361tableAMSZakl.AddQuery("RokMin", (
                    tableAMSZaklLink361.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource361tableAMSZakl.AddQuery("RokMax", (
                    tableAMSZaklLink361.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource361tableAMSZakl.AddQuery("SyZakMin", (
                    tableAMSZaklLink361.PrepareSyZak(tableDokOper_KOPLink12.SyZak.SY_zakladu_Z)));
                DataSource361tableAMSZakl.AddQuery("SyZakMax", (
                    tableAMSZaklLink361.PrepareSyZak(tableDokOper_KOPLink12.SyZak.SY_zakladu_Z)));
                DataSource361tableAMSZakl.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource361tableAMSZakl != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource361tableAMSZakl.HasRow(0))
                {
                    ReadRowView = DataSource361tableAMSZakl.ReadRow(0);
                    tableAMSZaklLink361.ReadIdentity(ReadRowView);
                    tableAMSZaklLink361.ReadRok(ReadRowView);
                    tableAMSZaklLink361.ReadSyZak(ReadRowView);
                    tableAMSZaklLink361.ReadNaZak(ReadRowView);
                    v_jest_ZAKLAD = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMSZaklLink361.ResetIdentity();
                    tableAMSZaklLink361.Rok = 0; tableAMSZaklLink361.SyZak = 0;
                    tableAMSZaklLink361.NaZak = "";
                    v_jest_ZAKLAD = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource368tableAMNKaSTra != null)
            {
                // This lookup and the next two use PAR_Rok_Wpr and PAR_M_c_Wpr for year and month,
                // instead of the PAR_Rok_S year used by the other lookups. Changing either
                // parameter affects only these three joins.
                DataSource368tableAMNKaSTra.AddQuery("RokMin", (
                    tableAMNKaSTraLink368.PrepareRok((decimal)PAR_Rok_Wpr.Rok)));
                DataSource368tableAMNKaSTra.AddQuery("RokMax", (
                    tableAMNKaSTraLink368.PrepareRok((decimal)PAR_Rok_Wpr.Rok)));
                DataSource368tableAMNKaSTra.AddQuery("MiesiacMin", (
                    tableAMNKaSTraLink368.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac)));
                DataSource368tableAMNKaSTra.AddQuery("MiesiacMax", (
                    tableAMNKaSTraLink368.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac)));
                DataSource368tableAMNKaSTra.AddQuery("KRSTMin", (
                    tableAMNKaSTraLink368.PrepareKRST((decimal)tableDokOper_KOPLink12.KRST)));
                DataSource368tableAMNKaSTra.AddQuery("KRSTMax", (
                    tableAMNKaSTraLink368.PrepareKRST((decimal)tableDokOper_KOPLink12.KRST)));
                DataSource368tableAMNKaSTra.AddQuery("NrInwMin", (
                    tableAMNKaSTraLink368.PrepareNrInw(tableDokOper_KOPLink12.NrInw)));
                DataSource368tableAMNKaSTra.AddQuery("NrInwMax", (
                    tableAMNKaSTraLink368.PrepareNrInw(tableDokOper_KOPLink12.NrInw)));
                DataSource368tableAMNKaSTra.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource368tableAMNKaSTra != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource368tableAMNKaSTra.HasRow(0))
                {
                    // The first match fills link 368, whose lookup required KRST and NrInw to
                    // match together. DSP and DzPrzych come from that row.
                    ReadRowView = DataSource368tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink368.ReadIdentity(ReadRowView);
                    tableAMNKaSTraLink368.ReadRok(ReadRowView);
                    tableAMNKaSTraLink368.ReadMiesiac(ReadRowView);
                    tableAMNKaSTraLink368.ReadKRST(ReadRowView);
                    tableAMNKaSTraLink368.ReadNrInw(ReadRowView);
                    tableAMNKaSTraLink368.ReadDSP(ReadRowView);
                    tableAMNKaSTraLink368.ReadDzPrzych(ReadRowView);
                    v_jest_KASTRA_Nuniq = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMNKaSTraLink368.ResetIdentity();
                    tableAMNKaSTraLink368.Rok = 0; tableAMNKaSTraLink368.Miesiac = 0;
                    tableAMNKaSTraLink368.KRST = 0; tableAMNKaSTraLink368.NrInw = "";
                    tableAMNKaSTraLink368.DSP = ""; tableAMNKaSTraLink368.DzPrzych = Dates.InitialDate;
                    v_jest_KASTRA_Nuniq = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource378tableAMNKaSTra != null)
            {
                // This lookup uses the same table as link 368 but is keyed without KRST: only
                // year, month and NrInw. v_jest_KASTRA_uniq therefore reports a match on NrInw
                // alone, while v_jest_KASTRA_Nuniq also requires KRST to match. For example, a
                // NrInw present in that period under a different KRST sets the first true and the
                // second false.
                DataSource378tableAMNKaSTra.AddQuery("RokMin", (
                    tableAMNKaSTraLink378.PrepareRok((decimal)PAR_Rok_Wpr.Rok)));
                DataSource378tableAMNKaSTra.AddQuery("RokMax", (
                    tableAMNKaSTraLink378.PrepareRok((decimal)PAR_Rok_Wpr.Rok)));
                DataSource378tableAMNKaSTra.AddQuery("MiesiacMin", (
                    tableAMNKaSTraLink378.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac)));
                DataSource378tableAMNKaSTra.AddQuery("MiesiacMax", (
                    tableAMNKaSTraLink378.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac)));
                DataSource378tableAMNKaSTra.AddQuery("NrInwMin", (
                    tableAMNKaSTraLink378.PrepareNrInw(tableDokOper_KOPLink12.NrInw)));
                DataSource378tableAMNKaSTra.AddQuery("NrInwMax", (
                    tableAMNKaSTraLink378.PrepareNrInw(tableDokOper_KOPLink12.NrInw)));
                DataSource378tableAMNKaSTra.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource378tableAMNKaSTra != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource378tableAMNKaSTra.HasRow(0))
                {
                    ReadRowView = DataSource378tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink378.ReadIdentity(ReadRowView);
                    tableAMNKaSTraLink378.ReadRok(ReadRowView);
                    tableAMNKaSTraLink378.ReadMiesiac(ReadRowView);
                    tableAMNKaSTraLink378.ReadNrInw(ReadRowView);
                    tableAMNKaSTraLink378.ReadDSP(ReadRowView);
                    tableAMNKaSTraLink378.ReadDzPrzych(ReadRowView);
                    // KRST is read here from the matched row. Because it was not a key, it may
                    // differ from link 12's KRST.
                    tableAMNKaSTraLink378.ReadKRST(ReadRowView);
                    v_jest_KASTRA_uniq = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMNKaSTraLink378.ResetIdentity();
                    tableAMNKaSTraLink378.Rok = 0; tableAMNKaSTraLink378.Miesiac = 0;
                    tableAMNKaSTraLink378.NrInw = ""; tableAMNKaSTraLink378.DSP = "";
                    tableAMNKaSTraLink378.DzPrzych = Dates.InitialDate; tableAMNKaSTraLink378.KRST = 0;
                    v_jest_KASTRA_uniq = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource388tableAMDokOper != null)
            {
                // This lookup is keyed by entry year, entry month, KRST and NrInw. From the first
                // match it reads SyDok and NR_dokumentu, and it sets v_jest_DOKOPER_Nuniq.
                DataSource388tableAMDokOper.AddQuery("RokMin", (
                    tableAMDokOperLink388.PrepareRok((decimal)PAR_Rok_Wpr.Rok)));
                DataSource388tableAMDokOper.AddQuery("RokMax", (
                    tableAMDokOperLink388.PrepareRok((decimal)PAR_Rok_Wpr.Rok)));
                DataSource388tableAMDokOper.AddQuery("MiesMin", (
                    tableAMDokOperLink388.PrepareMies((decimal)PAR_M_c_Wpr.Miesiac)));
                DataSource388tableAMDokOper.AddQuery("MiesMax", (
                    tableAMDokOperLink388.PrepareMies((decimal)PAR_M_c_Wpr.Miesiac)));
                DataSource388tableAMDokOper.AddQuery("KRSTMin", (
                    tableAMDokOperLink388.PrepareKRST((decimal)tableDokOper_KOPLink12.KRST)));
                DataSource388tableAMDokOper.AddQuery("KRSTMax", (
                    tableAMDokOperLink388.PrepareKRST((decimal)tableDokOper_KOPLink12.KRST)));
                DataSource388tableAMDokOper.AddQuery("NrInwMin", (
                    tableAMDokOperLink388.PrepareNrInw(tableDokOper_KOPLink12.NrInw)));
                DataSource388tableAMDokOper.AddQuery("NrInwMax", (
                    tableAMDokOperLink388.PrepareNrInw(tableDokOper_KOPLink12.NrInw)));
                DataSource388tableAMDokOper.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource388tableAMDokOper != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource388tableAMDokOper.HasRow(0))
                {
                    ReadRowView = DataSource388tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink388.ReadIdentity(ReadRowView);
                    tableAMDokOperLink388.ReadRok(ReadRowView);
                    tableAMDokOperLink388.ReadMies(ReadRowView);
                    tableAMDokOperLink388.ReadKRST(ReadRowView);
                    tableAMDokOperLink388.ReadNrInw(ReadRowView);
                    tableAMDokOperLink388.ReadSyDok(ReadRowView);
                    tableAMDokOperLink388.ReadNR_dokumentu(ReadRowView);
                    v_jest_DOKOPER_Nuniq = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMDokOperLink388.ResetIdentity();
                    tableAMDokOperLink388.Rok = 0; tableAMDokOperLink388.Mies = 0;
                    tableAMDokOperLink388.KRST = 0; tableAMDokOperLink388.NrInw = "";
                    // A miss clears SyDok and NR_dokumentu on link 388 only. The document number
                    // shown from link 12 is unaffected.
                    tableAMDokOperLink388.SyDok = ""; tableAMDokOperLink388.NR_dokumentu = 0;
                    v_jest_DOKOPER_Nuniq = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource398tableAMSDSP != null)
            {
                // This lookup is keyed by the PAR_Rok_S year and by link 12's KRST and DSP
                // together, so it matches only when both values agree with one row.
                DataSource398tableAMSDSP.AddQuery("RokMin", (
                    tableAMSDSPLink398.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource398tableAMSDSP.AddQuery("RokMax", (
                    tableAMSDSPLink398.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource398tableAMSDSP.AddQuery("KRSTMin", (
                    tableAMSDSPLink398.PrepareKRST((decimal)tableDokOper_KOPLink12.KRST)));
                DataSource398tableAMSDSP.AddQuery("KRSTMax", (
                    tableAMSDSPLink398.PrepareKRST((decimal)tableDokOper_KOPLink12.KRST)));
                DataSource398tableAMSDSP.AddQuery("DSPMin", (
                    tableAMSDSPLink398.PrepareDSP(tableDokOper_KOPLink12.DSP)));
                DataSource398tableAMSDSP.AddQuery("DSPMax", (
                    tableAMSDSPLink398.PrepareDSP(tableDokOper_KOPLink12.DSP)));
                DataSource398tableAMSDSP.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource398tableAMSDSP != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource398tableAMSDSP.HasRow(0))
                {
                    ReadRowView = DataSource398tableAMSDSP.ReadRow(0);
                    tableAMSDSPLink398.ReadIdentity(ReadRowView);
                    tableAMSDSPLink398.ReadRok(ReadRowView);
                    tableAMSDSPLink398.ReadKRST(ReadRowView);
                    tableAMSDSPLink398.ReadDSP(ReadRowView);
                    v_jest_DSP = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMSDSPLink398.ResetIdentity();
                    tableAMSDSPLink398.Rok = 0; tableAMSDSPLink398.KRST = 0;
                    tableAMSDSPLink398.DSP = "";
                    v_jest_DSP = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource405tableAMSKRST != null)
            {
                // This lookup is keyed by link 12's KRST alone. It reads the WDSP boolean, which a
                // miss sets to false along with v_jest_KRST.
                DataSource405tableAMSKRST.AddQuery("RokMin", (
                    tableAMSKRSTLink405.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource405tableAMSKRST.AddQuery("RokMax", (
                    tableAMSKRSTLink405.PrepareRok((decimal)PAR_Rok_S.Rok)));
                DataSource405tableAMSKRST.AddQuery("KRSTMin", (
                    tableAMSKRSTLink405.PrepareKRST((decimal)tableDokOper_KOPLink12.KRST)));
                DataSource405tableAMSKRST.AddQuery("KRSTMax", (
                    tableAMSKRSTLink405.PrepareKRST((decimal)tableDokOper_KOPLink12.KRST)));
                DataSource405tableAMSKRST.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource405tableAMSKRST != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource405tableAMSKRST.HasRow(0))
                {
                    ReadRowView = DataSource405tableAMSKRST.ReadRow(0);
                    tableAMSKRSTLink405.ReadIdentity(ReadRowView);
                    tableAMSKRSTLink405.ReadRok(ReadRowView);
                    tableAMSKRSTLink405.ReadKRST(ReadRowView);
                    tableAMSKRSTLink405.ReadWDSP(ReadRowView);
                    v_jest_KRST = true;
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMSKRSTLink405.ResetIdentity();
                    tableAMSKRSTLink405.Rok = 0; tableAMSKRSTLink405.KRST = 0;
                    tableAMSKRSTLink405.WDSP = false;
                    v_jest_KRST = false;
                }
            }
            /// Przypisanie zapytań dla złączeń
            if (DataSource411tableAMParAmor != null)
            {
                // This lookup is keyed only by Okres_obrot, filled from PAR_Rok_S.Rok. No field
                // read from link 12 is involved, and nothing below reads link 411, so its keys do
                // not depend on its position in the sequence.
                DataSource411tableAMParAmor.AddQuery("Okres_obrotMin", (
                    tableAMParAmorLink411.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok)));
                DataSource411tableAMParAmor.AddQuery("Okres_obrotMax", (
                    tableAMParAmorLink411.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok)));
                DataSource411tableAMParAmor.ReinitSource();
            }
            /// Przypisanie zmiennych do kolumn
            if (DataSource411tableAMParAmor != null)
            {
                /// Odczytanie wiersza danych
                if (DataSource411tableAMParAmor.HasRow(0))
                {
                    ReadRowView = DataSource411tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink411.ReadIdentity(ReadRowView);
                    tableAMParAmorLink411.ReadOkres_obrot(ReadRowView);
                    tableAMParAmorLink411.ReadROK(ReadRowView);
                    tableAMParAmorLink411.ReadMIES(ReadRowView);
                    tableAMParAmorLink411.ReadWzorNrInw(ReadRowView);
                    tableAMParAmorLink411.ReadKRSTwNrInw(ReadRowView);
                    tableAMParAmorLink411.ReadSezon(ReadRowView);
                    tableAMParAmorLink411.ReadNrInwUniq(ReadRowView);
                    // No v_jest_ flag is set for this lookup. A miss leaves Okres_obrot, ROK and
                    // MIES at 0, WzorNrInw empty, and all four boolean options false.
                    tableAMParAmorLink411.ReadWprowBO(ReadRowView);
                }
                else
                {
                    /// Zerowanie zmiennych dla złączeń
                    tableAMParAmorLink411.ResetIdentity();
                    tableAMParAmorLink411.Okres_obrot = 0; tableAMParAmorLink411.ROK = 0;
                    tableAMParAmorLink411.MIES = 0; tableAMParAmorLink411.WzorNrInw = "";
                    tableAMParAmorLink411.KRSTwNrInw = false; tableAMParAmorLink411.Sezon = false;
                    tableAMParAmorLink411.NrInwUniq = false; tableAMParAmorLink411.WprowBO = false;
                }
            }
            // This line is reached whether or not any link lookup matched. Link misses never
            // change the true result; they change only the fields and the v_jest_ flags.
            RegisterUpdateHandlers();
            return true;
        }
	}
}
