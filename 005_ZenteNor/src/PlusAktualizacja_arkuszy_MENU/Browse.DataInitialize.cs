/*
 * Loads one record of the form's main table into its working fields and fills five lookup links
 * that hang off it, each from the first row of its own data source. DataInitialize is the only
 * entry point here: it switches update handlers off, chooses between reading an existing row and
 * building a blank record, runs the same five lookups in a fixed order, then switches the handlers
 * back on. The lookups share state. Their query keys come from the main record just filled and
 * from year, month and dictionary fields of the parent form, so the main record must be set before
 * any lookup runs. A lookup that finds no row gets zero, empty or initial-date values.
 */
namespace ZenteNor.PlusAktualizacja_arkuszy_MENU {
    using System;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using System.Data;
    
    
    public partial class Browse : System.Windows.Forms.Form {

        /// <summary>
        /// Returns true once the record and lookups are set. Returns false when the main data
        /// source is null or has no row at RowNumber. In both false cases the six identities have
        /// already been reset, so no identity from the previously shown row is left behind.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            // Handlers are off while fields are written, so the many assignments below don't each
            // fire one. Every return path calls RegisterUpdateHandlers again. A new early return
            // without that call would leave the handlers off for good.
            this.UnregisterUpdateHandlers();
            // The blank-record branch runs only when the form is in create mode and RowNumber is
            // 0. For example, create mode with RowNumber 3 still reads row 3, and RowNumber 0
            // outside create mode reads row 0.
            if (((this.executionControl.IsCreateMode && (RowNumber == 0)) == false))
            {
                // All six identities are cleared before the source checks. A load that fails just
                // below therefore still drops the identity of whatever row was loaded before.
                tableDalrafenInw.ResetIdentity();
                tableNagInwLink40.ResetIdentity();
                tableAMSZaklLink48.ResetIdentity();
                tableAMStanKoszLink54.ResetIdentity();
                tableAMSMOdLink61.ResetIdentity();
                tableAMNKaSTraLink69.ResetIdentity();
                // A missing main source ends the load with false. Beyond the identity resets
                // above, no lookup is touched.
                if ((this.DataSourcetableDalrafenInw == null))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // A RowNumber the source does not hold gives false in the same way, and nothing is
                // read.
                if ((this.DataSourcetableDalrafenInw.HasRow(RowNumber) == false))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // Every main-record field is read from this one row view, identity first. SyZak,
                // SyStan, SyMod, KRST and NrInw read here become query keys for the lookups
                // further down, so these reads must stay ahead of them.
                System.Data.DataRowView DataSourceRow = this.DataSourcetableDalrafenInw.ReadRow(RowNumber);
                tableDalrafenInw.ReadIdentity(DataSourceRow);
                tableDalrafenInw.ReadRok(DataSourceRow);
                tableDalrafenInw.ReadMies(DataSourceRow);
                tableDalrafenInw.ReadSyPoSpis(DataSourceRow);
                tableDalrafenInw.ReadNrDalrafen(DataSourceRow);
                tableDalrafenInw.ReadLpDalrafen(DataSourceRow);
                tableDalrafenInw.ReadKRST(DataSourceRow);
                tableDalrafenInw.ReadDSP(DataSourceRow);
                tableDalrafenInw.ReadNrInw(DataSourceRow);
                tableDalrafenInw.ReadSyZak(DataSourceRow);
                tableDalrafenInw.ReadSyStan(DataSourceRow);
                tableDalrafenInw.ReadSyMod(DataSourceRow);
                // The quantity and value fields, including IloRoznica and WarRoznica, are taken as
                // stored. Nothing in this method recomputes a difference from the other figures.
                tableDalrafenInw.ReadIloKs(DataSourceRow);
                tableDalrafenInw.ReadIloSp(DataSourceRow);
                tableDalrafenInw.ReadIloRoznica(DataSourceRow);
                tableDalrafenInw.ReadWarRoznica(DataSourceRow);
                tableDalrafenInw.ReadWarKs(DataSourceRow);
                tableDalrafenInw.ReadWarSp(DataSourceRow);
                tableDalrafenInw.ReadNazwa(DataSourceRow);
                tableDalrafenInw.ReadIloCzSklKs(DataSourceRow);
                tableDalrafenInw.ReadUwagiKom1(DataSourceRow);
                tableDalrafenInw.ReadUwagiKom2(DataSourceRow);
                tableDalrafenInw.ReadKom1(DataSourceRow);
                tableDalrafenInw.ReadPrzeTran(DataSourceRow);
                // v_IloSpis takes the counted quantity as it was loaded. It is kept apart from
                // tableDalrafenInw.IloSp, which the user may later edit.
                this.v_IloSpis = tableDalrafenInw.IloSp;
                // The header lookup is keyed only by the parent form's year, month and dictionary
                // field, not by this record. Each key goes in as a Min and a Max entry with the
                // same value; a month of 4, for instance, gives MiesMin 4 and MiesMax 4.
                // ReinitSource is called only after all entries are added.
                if ((this.DataSource40tableNagInw != null))
                {
                    this.DataSource40tableNagInw.AddQuery("RokMin", tableNagInwLink40.PrepareRok(this.parent.v_rok.Rok));
                    this.DataSource40tableNagInw.AddQuery("RokMax", tableNagInwLink40.PrepareRok(this.parent.v_rok.Rok));
                    this.DataSource40tableNagInw.AddQuery("MiesMin", tableNagInwLink40.PrepareMies(this.parent.v_mies.Miesiac));
                    this.DataSource40tableNagInw.AddQuery("MiesMax", tableNagInwLink40.PrepareMies(this.parent.v_mies.Miesiac));
                    this.DataSource40tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink40.PrepareSyPoSpis(this.parent.v_PoleSpis.SySlownik));
                    this.DataSource40tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink40.PrepareSyPoSpis(this.parent.v_PoleSpis.SySlownik));
                    this.DataSource40tableNagInw.ReinitSource();
                }
                // This second null check means the read and the fallback happen only for a source
                // that exists. A null source leaves the link as reset at the top, and no fallback
                // values are written.
                if ((this.DataSource40tableNagInw != null))
                {
                    // Only row 0 of the lookup result is read; any further rows are ignored.
                    if (this.DataSource40tableNagInw.HasRow(0))
                    {
                        System.Data.DataRowView DataSourceRow0 = this.DataSource40tableNagInw.ReadRow(0);
                        tableNagInwLink40.ReadIdentity(DataSourceRow0);
                        tableNagInwLink40.ReadRok(DataSourceRow0);
                        tableNagInwLink40.ReadMies(DataSourceRow0);
                        tableNagInwLink40.ReadSyPoSpis(DataSourceRow0);
                        tableNagInwLink40.ReadNaPoSpis(DataSourceRow0);
                        tableNagInwLink40.ReadDzSpisu(DataSourceRow0);
                    }
                    else
                    {
                        // With no matching header, the link gets an empty identity, zero year and
                        // month, empty strings and Dates.InitialDate, so no value from an earlier
                        // row stays in it.
                        tableNagInwLink40.ResetIdentity();
                        tableNagInwLink40.Rok.Rok = 0;
                        tableNagInwLink40.Mies.Miesiac = 0;
                        tableNagInwLink40.SyPoSpis.SySlownik = "";
                        tableNagInwLink40.NaPoSpis.Nazwa = "";
                        tableNagInwLink40.DzSpisu = Dates.InitialDate;
                    }
                }
                // This lookup and the two after it take their year from the parent's v0_rok, not
                // v_rok. Their other keys come from the record read above; SyZak is taken through
                // its SY_zakladu_Z member.
                if ((this.DataSource48tableAMSZakl != null))
                {
                    this.DataSource48tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink48.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource48tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink48.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource48tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink48.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource48tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink48.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource48tableAMSZakl.ReinitSource();
                }
                if ((this.DataSource48tableAMSZakl != null))
                {
                    if (this.DataSource48tableAMSZakl.HasRow(0))
                    {
                        System.Data.DataRowView DataSourceRow1 = this.DataSource48tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink48.ReadIdentity(DataSourceRow1);
                        tableAMSZaklLink48.ReadRok(DataSourceRow1);
                        tableAMSZaklLink48.ReadSyZak(DataSourceRow1);
                        tableAMSZaklLink48.ReadNaZak(DataSourceRow1);
                    }
                    else
                    {
                        // The numeric fields of this link are plain longs set to 0, unlike the
                        // header link, whose fields sit inside nested members such as Rok.Rok.
                        tableAMSZaklLink48.ResetIdentity();
                        tableAMSZaklLink48.Rok = ((long)(0));
                        tableAMSZaklLink48.SyZak = ((long)(0));
                        tableAMSZaklLink48.NaZak = "";
                    }
                }
                // Keyed by the year, SyZak and SyStan. It uses the previous lookup's keys plus the
                // record's SyStan.Konto_anal_.
                if ((this.DataSource54tableAMStanKosz != null))
                {
                    this.DataSource54tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink54.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource54tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink54.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource54tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink54.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource54tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink54.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource54tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink54.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
                    this.DataSource54tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink54.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
                    this.DataSource54tableAMStanKosz.ReinitSource();
                }
                // A null source skips both the query and the fallback here too. Only the identity
                // reset from the top applies, and the other fields of the link keep what an
                // earlier load put there.
                if ((this.DataSource54tableAMStanKosz != null))
                {
                    if (this.DataSource54tableAMStanKosz.HasRow(0))
                    {
                        System.Data.DataRowView DataSourceRow2 = this.DataSource54tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink54.ReadIdentity(DataSourceRow2);
                        tableAMStanKoszLink54.ReadRok(DataSourceRow2);
                        tableAMStanKoszLink54.ReadSyZak(DataSourceRow2);
                        tableAMStanKoszLink54.ReadSyStan(DataSourceRow2);
                        tableAMStanKoszLink54.ReadNaStan(DataSourceRow2);
                    }
                    else
                    {
                        // The fallback zeroes each key this link was searched by (Rok, SyZak,
                        // SyStan) and empties the name NaStan.
                        tableAMStanKoszLink54.ResetIdentity();
                        tableAMStanKoszLink54.Rok = ((long)(0));
                        tableAMStanKoszLink54.SyZak = ((long)(0));
                        tableAMStanKoszLink54.SyStan = ((long)(0));
                        tableAMStanKoszLink54.NaStan = "";
                    }
                }
                // Four keys: the year plus SyZak and SyStan, and the record's SyMod, which is sent
                // under the SyMOd entry names.
                if ((this.DataSource61tableAMSMOd != null))
                {
                    this.DataSource61tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink61.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource61tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink61.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource61tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink61.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource61tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink61.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource61tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink61.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
                    this.DataSource61tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink61.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
                    this.DataSource61tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink61.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
                    this.DataSource61tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink61.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
                    this.DataSource61tableAMSMOd.ReinitSource();
                }
                if ((this.DataSource61tableAMSMOd != null))
                {
                    if (this.DataSource61tableAMSMOd.HasRow(0))
                    {
                        // All six link fields come from this one row, including the keys it was
                        // searched by.
                        System.Data.DataRowView DataSourceRow3 = this.DataSource61tableAMSMOd.ReadRow(0);
                        tableAMSMOdLink61.ReadIdentity(DataSourceRow3);
                        tableAMSMOdLink61.ReadRok(DataSourceRow3);
                        tableAMSMOdLink61.ReadSyZak(DataSourceRow3);
                        tableAMSMOdLink61.ReadSyStan(DataSourceRow3);
                        tableAMSMOdLink61.ReadSyMOd(DataSourceRow3);
                        tableAMSMOdLink61.ReadNaMOd(DataSourceRow3);
                    }
                    else
                    {
                        // With no row, every key and the name NaMOd return to zero or empty, as in
                        // the two lookups before.
                        tableAMSMOdLink61.ResetIdentity();
                        tableAMSMOdLink61.Rok = ((long)(0));
                        tableAMSMOdLink61.SyZak = ((long)(0));
                        tableAMSMOdLink61.SyStan = ((long)(0));
                        tableAMSMOdLink61.SyMOd = ((long)(0));
                        tableAMSMOdLink61.NaMOd = "";
                    }
                }
                // The last lookup mixes both sources of keys. Year and month come from the parent
                // form, as in the header lookup, while KRST and NrInw come from the record; NrInw
                // is passed through its S_Indeks member.
                if ((this.DataSource69tableAMNKaSTra != null))
                {
                    this.DataSource69tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink69.PrepareRok(this.parent.v_rok.Rok));
                    this.DataSource69tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink69.PrepareRok(this.parent.v_rok.Rok));
                    this.DataSource69tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink69.PrepareMiesiac(this.parent.v_mies.Miesiac));
                    this.DataSource69tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink69.PrepareMiesiac(this.parent.v_mies.Miesiac));
                    this.DataSource69tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink69.PrepareKRST(tableDalrafenInw.KRST.KRST));
                    this.DataSource69tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink69.PrepareKRST(tableDalrafenInw.KRST.KRST));
                    this.DataSource69tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink69.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
                    this.DataSource69tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink69.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
                    this.DataSource69tableAMNKaSTra.ReinitSource();
                }
                if ((this.DataSource69tableAMNKaSTra != null))
                {
                    if (this.DataSource69tableAMNKaSTra.HasRow(0))
                    {
                        System.Data.DataRowView DataSourceRow4 = this.DataSource69tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink69.ReadIdentity(DataSourceRow4);
                        tableAMNKaSTraLink69.ReadRok(DataSourceRow4);
                        tableAMNKaSTraLink69.ReadMiesiac(DataSourceRow4);
                        tableAMNKaSTraLink69.ReadKRST(DataSourceRow4);
                        tableAMNKaSTraLink69.ReadNrInw(DataSourceRow4);
                        tableAMNKaSTraLink69.ReadWPBrutto(DataSourceRow4);
                    }
                    else
                    {
                        // WPBrutto falls back to decimal zero; the other fields of this link
                        // return to zero or an empty string.
                        tableAMNKaSTraLink69.ResetIdentity();
                        tableAMNKaSTraLink69.Rok = ((long)(0));
                        tableAMNKaSTraLink69.Miesiac = ((long)(0));
                        tableAMNKaSTraLink69.KRST = ((long)(0));
                        tableAMNKaSTraLink69.NrInw = "";
                        tableAMNKaSTraLink69.WPBrutto = System.Convert.ToDecimal(0);
                    }
                }
                // These three label strings are set after all lookups, with the same text in both
                // branches.
                this.v_TAB = "TAB-Uw.";
                this.v_Szuk = "F7 Szuk";
                this.v_Klucz = "F9 Klucz";
            }
            else
            {
                // The blank branch resets the same six identities, then writes an empty value into
                // each main-record field the other branch reads. A record created at row 0
                // therefore starts from zeros, empty strings, decimal zeros and false.
                tableDalrafenInw.ResetIdentity();
                tableNagInwLink40.ResetIdentity();
                tableAMSZaklLink48.ResetIdentity();
                tableAMStanKoszLink54.ResetIdentity();
                tableAMSMOdLink61.ResetIdentity();
                tableAMNKaSTraLink69.ResetIdentity();
                // Fields with nested members are zeroed through their inner field, such as Rok.Rok
                // or SyZak.SY_zakladu_Z. NrDalrafen, LpDalrafen and the IloKs, IloSp and
                // IloRoznica quantities are set directly.
                tableDalrafenInw.Rok.Rok = 0;
                tableDalrafenInw.Mies.Miesiac = 0;
                tableDalrafenInw.SyPoSpis.SySlownik = "";
                tableDalrafenInw.NrDalrafen = 0;
                tableDalrafenInw.LpDalrafen = 0;
                tableDalrafenInw.KRST.KRST = 0;
                tableDalrafenInw.DSP.DSP = "";
                tableDalrafenInw.NrInw.S_Indeks = "";
                tableDalrafenInw.SyZak.SY_zakladu_Z = 0;
                tableDalrafenInw.SyStan.Konto_anal_ = 0;
                tableDalrafenInw.SyMod.Konto_anal_ = 0;
                tableDalrafenInw.IloKs = 0;
                tableDalrafenInw.IloSp = 0;
                tableDalrafenInw.IloRoznica = 0;
                // The money fields WarRoznica, WarKs and WarSp get decimal zero through S_Kwota.
                tableDalrafenInw.WarRoznica.S_Kwota = System.Convert.ToDecimal(0);
                tableDalrafenInw.WarKs.S_Kwota = System.Convert.ToDecimal(0);
                tableDalrafenInw.WarSp.S_Kwota = System.Convert.ToDecimal(0);
                tableDalrafenInw.Nazwa.NZ_asortymentu = "";
                tableDalrafenInw.IloCzSklKs.NrCzSkl = 0;
                tableDalrafenInw.UwagiKom1.S_Opis = "";
                tableDalrafenInw.UwagiKom2.S_Opis = "";
                tableDalrafenInw.Kom1.S_Opis = "";
                // PrzeTran, read from the row in the other branch, starts as false here.
                tableDalrafenInw.PrzeTran.Tak_Nie_P = false;
                // IloSp was just set to 0, so v_IloSpis starts at 0 for a new record.
                this.v_IloSpis = tableDalrafenInw.IloSp;
                // From here the five lookups repeat the read branch step for step. The header
                // lookup depends only on the parent form, so it searches by the same keys as when
                // a row is read.
                if ((this.DataSource40tableNagInw != null))
                {
                    this.DataSource40tableNagInw.AddQuery("RokMin", tableNagInwLink40.PrepareRok(this.parent.v_rok.Rok));
                    this.DataSource40tableNagInw.AddQuery("RokMax", tableNagInwLink40.PrepareRok(this.parent.v_rok.Rok));
                    this.DataSource40tableNagInw.AddQuery("MiesMin", tableNagInwLink40.PrepareMies(this.parent.v_mies.Miesiac));
                    this.DataSource40tableNagInw.AddQuery("MiesMax", tableNagInwLink40.PrepareMies(this.parent.v_mies.Miesiac));
                    this.DataSource40tableNagInw.AddQuery("SyPoSpisMin", tableNagInwLink40.PrepareSyPoSpis(this.parent.v_PoleSpis.SySlownik));
                    this.DataSource40tableNagInw.AddQuery("SyPoSpisMax", tableNagInwLink40.PrepareSyPoSpis(this.parent.v_PoleSpis.SySlownik));
                    this.DataSource40tableNagInw.ReinitSource();
                }
                // Again only row 0 is used, and a null source leaves just the identity reset.
                if ((this.DataSource40tableNagInw != null))
                {
                    if (this.DataSource40tableNagInw.HasRow(0))
                    {
                        System.Data.DataRowView DataSourceRow5 = this.DataSource40tableNagInw.ReadRow(0);
                        tableNagInwLink40.ReadIdentity(DataSourceRow5);
                        tableNagInwLink40.ReadRok(DataSourceRow5);
                        tableNagInwLink40.ReadMies(DataSourceRow5);
                        tableNagInwLink40.ReadSyPoSpis(DataSourceRow5);
                        tableNagInwLink40.ReadNaPoSpis(DataSourceRow5);
                        tableNagInwLink40.ReadDzSpisu(DataSourceRow5);
                    }
                    else
                    {
                        tableNagInwLink40.ResetIdentity();
                        tableNagInwLink40.Rok.Rok = 0;
                        tableNagInwLink40.Mies.Miesiac = 0;
                        tableNagInwLink40.SyPoSpis.SySlownik = "";
                        tableNagInwLink40.NaPoSpis.Nazwa = "";
                        tableNagInwLink40.DzSpisu = Dates.InitialDate;
                    }
                }
                // The record was just blanked, so this query and the following ones use 0 for
                // SyZak, SyStan and SyMod. Whether a row comes back depends on the data; if none
                // does, the fallback values apply.
                if ((this.DataSource48tableAMSZakl != null))
                {
                    this.DataSource48tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink48.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource48tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink48.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource48tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink48.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource48tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink48.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource48tableAMSZakl.ReinitSource();
                }
                if ((this.DataSource48tableAMSZakl != null))
                {
                    if (this.DataSource48tableAMSZakl.HasRow(0))
                    {
                        System.Data.DataRowView DataSourceRow6 = this.DataSource48tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink48.ReadIdentity(DataSourceRow6);
                        tableAMSZaklLink48.ReadRok(DataSourceRow6);
                        tableAMSZaklLink48.ReadSyZak(DataSourceRow6);
                        tableAMSZaklLink48.ReadNaZak(DataSourceRow6);
                    }
                    else
                    {
                        tableAMSZaklLink48.ResetIdentity();
                        tableAMSZaklLink48.Rok = ((long)(0));
                        tableAMSZaklLink48.SyZak = ((long)(0));
                        tableAMSZaklLink48.NaZak = "";
                    }
                }
                // SyZak and SyStan both go in as 0 from the blanked record, with the year still
                // from v0_rok.
                if ((this.DataSource54tableAMStanKosz != null))
                {
                    this.DataSource54tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink54.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource54tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink54.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource54tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink54.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource54tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink54.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource54tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink54.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
                    this.DataSource54tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink54.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
                    this.DataSource54tableAMStanKosz.ReinitSource();
                }
                if ((this.DataSource54tableAMStanKosz != null))
                {
                    if (this.DataSource54tableAMStanKosz.HasRow(0))
                    {
                        System.Data.DataRowView DataSourceRow7 = this.DataSource54tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink54.ReadIdentity(DataSourceRow7);
                        tableAMStanKoszLink54.ReadRok(DataSourceRow7);
                        tableAMStanKoszLink54.ReadSyZak(DataSourceRow7);
                        tableAMStanKoszLink54.ReadSyStan(DataSourceRow7);
                        tableAMStanKoszLink54.ReadNaStan(DataSourceRow7);
                    }
                    else
                    {
                        tableAMStanKoszLink54.ResetIdentity();
                        tableAMStanKoszLink54.Rok = ((long)(0));
                        tableAMStanKoszLink54.SyZak = ((long)(0));
                        tableAMStanKoszLink54.SyStan = ((long)(0));
                        tableAMStanKoszLink54.NaStan = "";
                    }
                }
                // All three record keys, SyZak, SyStan and SyMod, go in as 0 here.
                if ((this.DataSource61tableAMSMOd != null))
                {
                    this.DataSource61tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink61.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource61tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink61.PrepareRok(this.parent.v0_rok.Rok));
                    this.DataSource61tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink61.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource61tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink61.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
                    this.DataSource61tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink61.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
                    this.DataSource61tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink61.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
                    this.DataSource61tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink61.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
                    this.DataSource61tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink61.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
                    this.DataSource61tableAMSMOd.ReinitSource();
                }
                if ((this.DataSource61tableAMSMOd != null))
                {
                    if (this.DataSource61tableAMSMOd.HasRow(0))
                    {
                        System.Data.DataRowView DataSourceRow8 = this.DataSource61tableAMSMOd.ReadRow(0);
                        tableAMSMOdLink61.ReadIdentity(DataSourceRow8);
                        tableAMSMOdLink61.ReadRok(DataSourceRow8);
                        tableAMSMOdLink61.ReadSyZak(DataSourceRow8);
                        tableAMSMOdLink61.ReadSyStan(DataSourceRow8);
                        tableAMSMOdLink61.ReadSyMOd(DataSourceRow8);
                        tableAMSMOdLink61.ReadNaMOd(DataSourceRow8);
                    }
                    else
                    {
                        tableAMSMOdLink61.ResetIdentity();
                        tableAMSMOdLink61.Rok = ((long)(0));
                        tableAMSMOdLink61.SyZak = ((long)(0));
                        tableAMSMOdLink61.SyStan = ((long)(0));
                        tableAMSMOdLink61.SyMOd = ((long)(0));
                        tableAMSMOdLink61.NaMOd = "";
                    }
                }
                // KRST goes in as 0 and NrInw as an empty string, both from the blanked record,
                // next to the parent's year and month.
                if ((this.DataSource69tableAMNKaSTra != null))
                {
                    this.DataSource69tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink69.PrepareRok(this.parent.v_rok.Rok));
                    this.DataSource69tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink69.PrepareRok(this.parent.v_rok.Rok));
                    this.DataSource69tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink69.PrepareMiesiac(this.parent.v_mies.Miesiac));
                    this.DataSource69tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink69.PrepareMiesiac(this.parent.v_mies.Miesiac));
                    this.DataSource69tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink69.PrepareKRST(tableDalrafenInw.KRST.KRST));
                    this.DataSource69tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink69.PrepareKRST(tableDalrafenInw.KRST.KRST));
                    this.DataSource69tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink69.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
                    this.DataSource69tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink69.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
                    this.DataSource69tableAMNKaSTra.ReinitSource();
                }
                // If no row matches, WPBrutto ends at decimal zero as in the other branch.
                if ((this.DataSource69tableAMNKaSTra != null))
                {
                    if (this.DataSource69tableAMNKaSTra.HasRow(0))
                    {
                        System.Data.DataRowView DataSourceRow9 = this.DataSource69tableAMNKaSTra.ReadRow(0);
                        tableAMNKaSTraLink69.ReadIdentity(DataSourceRow9);
                        tableAMNKaSTraLink69.ReadRok(DataSourceRow9);
                        tableAMNKaSTraLink69.ReadMiesiac(DataSourceRow9);
                        tableAMNKaSTraLink69.ReadKRST(DataSourceRow9);
                        tableAMNKaSTraLink69.ReadNrInw(DataSourceRow9);
                        tableAMNKaSTraLink69.ReadWPBrutto(DataSourceRow9);
                    }
                    else
                    {
                        tableAMNKaSTraLink69.ResetIdentity();
                        tableAMNKaSTraLink69.Rok = ((long)(0));
                        tableAMNKaSTraLink69.Miesiac = ((long)(0));
                        tableAMNKaSTraLink69.KRST = ((long)(0));
                        tableAMNKaSTraLink69.NrInw = "";
                        tableAMNKaSTraLink69.WPBrutto = System.Convert.ToDecimal(0);
                    }
                }
                // Same labels as in the read branch. A change here that is not made in both places
                // would make the labels depend on which branch ran.
                this.v_TAB = "TAB-Uw.";
                this.v_Szuk = "F7 Szuk";
                this.v_Klucz = "F9 Klucz";
            }
            // Reached from both branches, so the handlers come back on only after every field and
            // lookup is set.
            this.RegisterUpdateHandlers();
            // True means the main record was filled, even when some or all lookups found no row or
            // had a null source.
            return true;
        }
    }
}
