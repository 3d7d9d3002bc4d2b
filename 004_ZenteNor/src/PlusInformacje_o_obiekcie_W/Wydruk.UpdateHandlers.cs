/*
 * Keeps a print form's derived flags and lookup rows in step with the current tableAMNKaSTra
 * record. Handlers for changes to its Sezon, UlgaInwNarast, DotacNKUPNarast, WPBrutto and UmNarast
 * fields recompute v_warunek_2 from four "only ..." options held on parent.parent. The v_warunek_1
 * and v_warunek_2 handlers then combine both flags into v_warunek_1Plus2. The LoadTableRow methods
 * query lookup tables by key fields of the current record, plus a year where one is used, and copy
 * the first matching row into a link object or reset it to defaults. Every handler ends with
 * BindControls so the form shows the new values.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using EventArgs = System.EventArgs;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when Sezon changes and recomputes v_warunek_2 from the current record.
        /// </summary>
        private void Update_SezonTableAMNKaSTra(object sender, EventArgs e)
        {
            // Each of the four terms is true when its option is off, so only options that are
            // switched on can reject the record. With only P_Tylko_umorz on, WPBrutto 1000 and
            // UmNarast 1000 gives true, but UmNarast 900 gives false. With P_Tylko_ulgi_inw also
            // on, UlgaInwNarast must be strictly above zero, so 0 fails.
            v_warunek_2 = (parent.parent.P_Tylko_umorz.Tak_Nie_P  ? tableAMNKaSTra.WPBrutto <= tableAMNKaSTra.UmNarast  : true)  && (parent.parent.P_Tylko_szezon.Tak_Nie_P  ? tableAMNKaSTra.Sezon  : true)  && (parent.parent.P_Tylko_ulgi_inw.Tak_Nie_P  ? tableAMNKaSTra.UlgaInwNarast > 0  : true)  && (parent.parent.P_Tylko_dofinan.Tak_Nie_P  ? tableAMNKaSTra.DotacNKUPNarast > 0  : true) ;
            // Rebinding comes after the assignment so controls tied to v_warunek_2 read the
            // updated value.
            BindControls();
        }
        
        /// <summary>
        /// Repeats the Sezon handler's expression word for word for an UlgaInwNarast change; a
        /// change to the filter rule must be made the same way in all five handlers, or results
        /// will depend on which field changed last.
        /// </summary>
        private void Update_UlgaInwNarastTableAMNKaSTra(object sender, EventArgs e)
        {
            // The whole expression is re-evaluated, not just the term for this field, because an
            // earlier term may now fail or pass.
            v_warunek_2 = (parent.parent.P_Tylko_umorz.Tak_Nie_P  ? tableAMNKaSTra.WPBrutto <= tableAMNKaSTra.UmNarast  : true)  && (parent.parent.P_Tylko_szezon.Tak_Nie_P  ? tableAMNKaSTra.Sezon  : true)  && (parent.parent.P_Tylko_ulgi_inw.Tak_Nie_P  ? tableAMNKaSTra.UlgaInwNarast > 0  : true)  && (parent.parent.P_Tylko_dofinan.Tak_Nie_P  ? tableAMNKaSTra.DotacNKUPNarast > 0  : true) ;
            BindControls();
        }
        
        /// <summary>
        /// Same recomputation, triggered by DotacNKUPNarast; the dofinan term needs a value
        /// strictly greater than zero.
        /// </summary>
        private void Update_DotacNKUPNarastTableAMNKaSTra(object sender, EventArgs e)
        {
            v_warunek_2 = (parent.parent.P_Tylko_umorz.Tak_Nie_P  ? tableAMNKaSTra.WPBrutto <= tableAMNKaSTra.UmNarast  : true)  && (parent.parent.P_Tylko_szezon.Tak_Nie_P  ? tableAMNKaSTra.Sezon  : true)  && (parent.parent.P_Tylko_ulgi_inw.Tak_Nie_P  ? tableAMNKaSTra.UlgaInwNarast > 0  : true)  && (parent.parent.P_Tylko_dofinan.Tak_Nie_P  ? tableAMNKaSTra.DotacNKUPNarast > 0  : true) ;
            BindControls();
        }
        
        /// <summary>
        /// Triggered by WPBrutto, which is one side of the umorz comparison WPBrutto &lt;=
        /// UmNarast.
        /// </summary>
        private void Update_WPBruttoTableAMNKaSTra(object sender, EventArgs e)
        {
            v_warunek_2 = (parent.parent.P_Tylko_umorz.Tak_Nie_P  ? tableAMNKaSTra.WPBrutto <= tableAMNKaSTra.UmNarast  : true)  && (parent.parent.P_Tylko_szezon.Tak_Nie_P  ? tableAMNKaSTra.Sezon  : true)  && (parent.parent.P_Tylko_ulgi_inw.Tak_Nie_P  ? tableAMNKaSTra.UlgaInwNarast > 0  : true)  && (parent.parent.P_Tylko_dofinan.Tak_Nie_P  ? tableAMNKaSTra.DotacNKUPNarast > 0  : true) ;
            BindControls();
        }
        
        /// <summary>
        /// Triggered by UmNarast, the other side of the umorz comparison; equal values count as
        /// passing.
        /// </summary>
        private void Update_UmNarastTableAMNKaSTra(object sender, EventArgs e)
        {
            v_warunek_2 = (parent.parent.P_Tylko_umorz.Tak_Nie_P  ? tableAMNKaSTra.WPBrutto <= tableAMNKaSTra.UmNarast  : true)  && (parent.parent.P_Tylko_szezon.Tak_Nie_P  ? tableAMNKaSTra.Sezon  : true)  && (parent.parent.P_Tylko_ulgi_inw.Tak_Nie_P  ? tableAMNKaSTra.UlgaInwNarast > 0  : true)  && (parent.parent.P_Tylko_dofinan.Tak_Nie_P  ? tableAMNKaSTra.DotacNKUPNarast > 0  : true) ;
            BindControls();
        }
        
        /// <summary>
        /// A new SyDost value changes the supplier key, so the supplier lookup row is fetched again
        /// before the controls are rebound.
        /// </summary>
        private void Update_SyDostTableAMNKaSTra(object sender, EventArgs e)
        {
            LoadTableRow138tableAMSlDost();
            BindControls();
        }
        
        /// <summary>
        /// The combined flag is true only when both v_warunek_1 and v_warunek_2 are true.
        /// </summary>
        private void Update_v_warunek_1(object sender, EventArgs e)
        {
            // It is recomputed here and again in Update_v_warunek_2, so a change to either input
            // refreshes it.
            v_warunek_1Plus2 = v_warunek_1  && v_warunek_2 ;
            BindControls();
        }
        
        /// <summary>
        /// Mirror of Update_v_warunek_1; both must use the same formula so the combined flag does
        /// not depend on which input changed.
        /// </summary>
        private void Update_v_warunek_2(object sender, EventArgs e)
        {
            v_warunek_1Plus2 = v_warunek_1  && v_warunek_2 ;
            BindControls();
        }
        
        /// <summary>
        /// Looks up the tableDokPrzerz row for the current record's year, month and inventory
        /// number. It sets v_byl_przerz_w_tym_m to show whether such a row exists.
        /// </summary>
        private void LoadTableRow149tableDokPrzerz()
        {
            // If the data source is null, nothing below runs: the link keeps its earlier values
            // and v_byl_przerz_w_tym_m is left unchanged.
            if (DataSource149tableDokPrzerz != null)
            {
                // Each key gets the same Min and Max value, which pins the range to one exact
                // value. Unlike the other loaders, the year here comes from the record's own Rok,
                // not from parent.parent.v0_rok.
                DataSource149tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink149.PrepareRok(tableAMNKaSTra.Rok));
                DataSource149tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink149.PrepareRok(tableAMNKaSTra.Rok));
                DataSource149tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink149.PrepareMc(tableAMNKaSTra.Miesiac));
                DataSource149tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink149.PrepareMc(tableAMNKaSTra.Miesiac));
                DataSource149tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink149.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource149tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink149.PrepareNrInw(tableAMNKaSTra.NrInw));
                // ReinitSource runs after all six bounds are added, so the query uses the full set
                // of criteria.
                DataSource149tableDokPrzerz.ReinitSource();
            }

            // An empty result resets the link fields to zero or empty values, so no data from an
            // earlier record remains shown.
            if (DataSource149tableDokPrzerz != null && !DataSource149tableDokPrzerz.HasRow(0))
            {
                tableDokPrzerzLink149.ResetIdentity();
                tableDokPrzerzLink149.Rok.Rok = 0;
                tableDokPrzerzLink149.Mc.Miesiac = 0;
                tableDokPrzerzLink149.NrInw.S_Indeks = "";
                tableDokPrzerzLink149.NrKol.Nr_kolejny = 0;
                tableDokPrzerzLink149.PartSyZak.SY_zakladu_Z = 0;
                tableDokPrzerzLink149.PartSyStan.Konto_anal_ = 0;
                tableDokPrzerzLink149.PartSyMod.Konto_anal_ = 0;
                // The flag is cleared together with the reset, so it stays in step with what the
                // link holds.
                v_byl_przerz_w_tym_m = false;
            }
            else if (DataSource149tableDokPrzerz != null)
            {
            	// Only row 0 is read. When several rows match, the rest are ignored.
            	var _row0 = DataSource149tableDokPrzerz.ReadRow(0);
            	tableDokPrzerzLink149.ReadIdentity(_row0);
            	tableDokPrzerzLink149.ReadRok(_row0);
            	tableDokPrzerzLink149.ReadMc(_row0);
            	tableDokPrzerzLink149.ReadNrInw(_row0);
            	tableDokPrzerzLink149.ReadNrKol(_row0);
            	tableDokPrzerzLink149.ReadPartSyZak(_row0);
            	tableDokPrzerzLink149.ReadPartSyStan(_row0);
            	tableDokPrzerzLink149.ReadPartSyMod(_row0);
            	// Set only after all parts of row 0 are read.
            	v_byl_przerz_w_tym_m = true;
            }
        }
        
        /// <summary>
        /// Looks up the tableAMSZakl row for the year in parent.parent.v0_rok and the record's
        /// SyZak, and fills tableAMSZaklLink116.
        /// </summary>
        private void LoadTableRow116tableAMSZakl()
        {
            if (DataSource116tableAMSZakl != null)
            {
                DataSource116tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink116.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource116tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink116.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource116tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink116.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource116tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink116.PrepareSyZak(tableAMNKaSTra.SyZak));
                // The source is reinitialised only after both pairs of bounds are added.
                DataSource116tableAMSZakl.ReinitSource();
            }

            // No match resets the year and key to 0L and the name to an empty string, the same
            // reset pattern as the other loaders.
            if (DataSource116tableAMSZakl != null && !DataSource116tableAMSZakl.HasRow(0))
            {
                tableAMSZaklLink116.ResetIdentity();
                tableAMSZaklLink116.Rok = 0L;
                tableAMSZaklLink116.SyZak = 0L;
                tableAMSZaklLink116.NaZak = "";
            }
            else if (DataSource116tableAMSZakl != null)
            {
            	// First matching row only; identity is read before the columns, as in the other
            	// loaders.
            	var _row0 = DataSource116tableAMSZakl.ReadRow(0);
            	tableAMSZaklLink116.ReadIdentity(_row0);
            	tableAMSZaklLink116.ReadRok(_row0);
            	tableAMSZaklLink116.ReadSyZak(_row0);
            	tableAMSZaklLink116.ReadNaZak(_row0);
            }
        }
        
        /// <summary>
        /// Same pattern keyed on year, SyZak and SyStan. The record's SyZak and SyStan must both be
        /// current before this runs, or the lookup finds the wrong row.
        /// </summary>
        private void LoadTableRow122tableAMStanKosz()
        {
            if (DataSource122tableAMStanKosz != null)
            {
                DataSource122tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink122.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource122tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink122.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource122tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink122.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource122tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink122.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource122tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink122.PrepareSyStan(tableAMNKaSTra.SyStan));
                DataSource122tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink122.PrepareSyStan(tableAMNKaSTra.SyStan));
                // The query is run again here, so the result reflects the bounds just set.
                DataSource122tableAMStanKosz.ReinitSource();
            }

            // On no match, both text fields NaStan and AdStan are cleared along with the numeric
            // keys.
            if (DataSource122tableAMStanKosz != null && !DataSource122tableAMStanKosz.HasRow(0))
            {
                tableAMStanKoszLink122.ResetIdentity();
                tableAMStanKoszLink122.Rok = 0L;
                tableAMStanKoszLink122.SyZak = 0L;
                tableAMStanKoszLink122.SyStan = 0L;
                tableAMStanKoszLink122.NaStan = "";
                tableAMStanKoszLink122.AdStan = "";
            }
            else if (DataSource122tableAMStanKosz != null)
            {
            	// Copies the identity, then each key, name and text column of the first row.
            	var _row0 = DataSource122tableAMStanKosz.ReadRow(0);
            	tableAMStanKoszLink122.ReadIdentity(_row0);
            	tableAMStanKoszLink122.ReadRok(_row0);
            	tableAMStanKoszLink122.ReadSyZak(_row0);
            	tableAMStanKoszLink122.ReadSyStan(_row0);
            	tableAMStanKoszLink122.ReadNaStan(_row0);
            	tableAMStanKoszLink122.ReadAdStan(_row0);
            }
        }
        
        /// <summary>
        /// Narrowest of the cost lookups: year, SyZak, SyStan and the record's SyMod all bound the
        /// tableAMSMOd query.
        /// </summary>
        private void LoadTableRow130tableAMSMOd()
        {
            if (DataSource130tableAMSMOd != null)
            {
                DataSource130tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink130.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource130tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink130.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource130tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink130.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource130tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink130.PrepareSyZak(tableAMNKaSTra.SyZak));
                DataSource130tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink130.PrepareSyStan(tableAMNKaSTra.SyStan));
                DataSource130tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink130.PrepareSyStan(tableAMNKaSTra.SyStan));
                // The record field is SyMod but the query keys and link member are spelled SyMOd;
                // keep the spellings as written when editing.
                DataSource130tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink130.PrepareSyMOd(tableAMNKaSTra.SyMod));
                DataSource130tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink130.PrepareSyMOd(tableAMNKaSTra.SyMod));
                DataSource130tableAMSMOd.ReinitSource();
            }

            // No match clears all four keys and NaMOd.
            if (DataSource130tableAMSMOd != null && !DataSource130tableAMSMOd.HasRow(0))
            {
                tableAMSMOdLink130.ResetIdentity();
                tableAMSMOdLink130.Rok = 0L;
                tableAMSMOdLink130.SyZak = 0L;
                tableAMSMOdLink130.SyStan = 0L;
                tableAMSMOdLink130.SyMOd = 0L;
                tableAMSMOdLink130.NaMOd = "";
            }
            else if (DataSource130tableAMSMOd != null)
            {
            	// Only the first matching row is copied into tableAMSMOdLink130.
            	var _row0 = DataSource130tableAMSMOd.ReadRow(0);
            	tableAMSMOdLink130.ReadIdentity(_row0);
            	tableAMSMOdLink130.ReadRok(_row0);
            	tableAMSMOdLink130.ReadSyZak(_row0);
            	tableAMSMOdLink130.ReadSyStan(_row0);
            	tableAMSMOdLink130.ReadSyMOd(_row0);
            	tableAMSMOdLink130.ReadNaMOd(_row0);
            }
        }
        
        /// <summary>
        /// Loads the object description for year, KRST and inventory number. Its year key is RokS,
        /// which takes the year from parent.parent.v0_rok.
        /// </summary>
        private void LoadTableRow92tableKaOpis()
        {
            if (DataSource92tableKaOpis != null)
            {
                DataSource92tableKaOpis.AddQuery("RokSMin", tableKaOpisLink92.PrepareRokS(parent.parent.v0_rok.Rok));
                DataSource92tableKaOpis.AddQuery("RokSMax", tableKaOpisLink92.PrepareRokS(parent.parent.v0_rok.Rok));
                DataSource92tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink92.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource92tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink92.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource92tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink92.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource92tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink92.PrepareNrInw(tableAMNKaSTra.NrInw));
                // The query runs once, after all six bounds are added.
                DataSource92tableKaOpis.ReinitSource();
            }

            // Reset path: text parts become empty, measures become 0M, flags become false and both
            // dates become Dates.InitialDate.
            if (DataSource92tableKaOpis != null && !DataSource92tableKaOpis.HasRow(0))
            {
                tableKaOpisLink92.ResetIdentity();
                tableKaOpisLink92.RokS.Rok = 0;
                tableKaOpisLink92.KRST.KRST = 0;
                tableKaOpisLink92.NrInw.S_Indeks = "";
                tableKaOpisLink92.Opis1.S_Opis = "";
                tableKaOpisLink92.Opis2.S_Opis = "";
                tableKaOpisLink92.Opis3.S_Opis = "";
                tableKaOpisLink92.Wymiar.S_Opis = "";
                tableKaOpisLink92.Konstrukcja.S_Opis = "";
                tableKaOpisLink92.Wyposaz1.S_Opis = "";
                tableKaOpisLink92.Wyposaz2.S_Opis = "";
                tableKaOpisLink92.Inwent.S_Opis = "";
                tableKaOpisLink92.Pow = 0M;
                tableKaOpisLink92.Kub = 0M;
                tableKaOpisLink92.Pojemnosc = 0M;
                tableKaOpisLink92.Pojazd.Tak_Nie_P = false;
                tableKaOpisLink92.Ubezp.Tak_Nie_P = false;
                // The dates use Dates.InitialDate rather than a null value, so bound controls
                // always receive a date.
                tableKaOpisLink92.DzInw = Dates.InitialDate;
                tableKaOpisLink92.DzPrzec = Dates.InitialDate;
                tableKaOpisLink92.Notatki = "";
            }
            else if (DataSource92tableKaOpis != null)
            {
            	// Each column of the first row is read through its own Read method; a new column
            	// needs its own reset line above and its own read line here.
            	var _row0 = DataSource92tableKaOpis.ReadRow(0);
            	tableKaOpisLink92.ReadIdentity(_row0);
            	tableKaOpisLink92.ReadRokS(_row0);
            	tableKaOpisLink92.ReadKRST(_row0);
            	tableKaOpisLink92.ReadNrInw(_row0);
            	tableKaOpisLink92.ReadOpis1(_row0);
            	tableKaOpisLink92.ReadOpis2(_row0);
            	tableKaOpisLink92.ReadOpis3(_row0);
            	tableKaOpisLink92.ReadWymiar(_row0);
            	tableKaOpisLink92.ReadKonstrukcja(_row0);
            	tableKaOpisLink92.ReadWyposaz1(_row0);
            	tableKaOpisLink92.ReadWyposaz2(_row0);
            	tableKaOpisLink92.ReadInwent(_row0);
            	tableKaOpisLink92.ReadPow(_row0);
            	tableKaOpisLink92.ReadKub(_row0);
            	tableKaOpisLink92.ReadPojemnosc(_row0);
            	tableKaOpisLink92.ReadPojazd(_row0);
            	tableKaOpisLink92.ReadUbezp(_row0);
            	tableKaOpisLink92.ReadDzInw(_row0);
            	tableKaOpisLink92.ReadDzPrzec(_row0);
            	tableKaOpisLink92.ReadNotatki(_row0);
            }
        }
        
        /// <summary>
        /// Checks whether the record, keyed only by KRST and inventory number with no year, appears
        /// in tableROB_Opcje. The answer is recorded in v_jest_w_opcji.
        /// </summary>
        private void LoadTableRow160tableROB_Opcje()
        {
            if (DataSource160tableROB_Opcje != null)
            {
                DataSource160tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink160.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource160tableROB_Opcje.AddQuery("KRSTMax", tableROB_OpcjeLink160.PrepareKRST(tableAMNKaSTra.KRST));
                DataSource160tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink160.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource160tableROB_Opcje.AddQuery("NrInwMax", tableROB_OpcjeLink160.PrepareNrInw(tableAMNKaSTra.NrInw));
                // The query is rerun here with the KRST and inventory number bounds just set.
                DataSource160tableROB_Opcje.ReinitSource();
            }

            // No row sets v_jest_w_opcji to false after the keys are cleared.
            if (DataSource160tableROB_Opcje != null && !DataSource160tableROB_Opcje.HasRow(0))
            {
                tableROB_OpcjeLink160.ResetIdentity();
                tableROB_OpcjeLink160.KRST.KRST = 0;
                tableROB_OpcjeLink160.NrInw.S_Indeks = "";
                v_jest_w_opcji = false;
            }
            else if (DataSource160tableROB_Opcje != null)
            {
            	var _row0 = DataSource160tableROB_Opcje.ReadRow(0);
            	tableROB_OpcjeLink160.ReadIdentity(_row0);
            	tableROB_OpcjeLink160.ReadKRST(_row0);
            	tableROB_OpcjeLink160.ReadNrInw(_row0);
            	// Any matching row counts; v_jest_w_opcji becomes true once row 0 is read.
            	v_jest_w_opcji = true;
            }
        }
        
        /// <summary>
        /// Loads the supplier row for the year and the record's SyDost, which is bound to the
        /// Dostawca key. Update_SyDostTableAMNKaSTra calls it when SyDost changes.
        /// </summary>
        private void LoadTableRow138tableAMSlDost()
        {
            if (DataSource138tableAMSlDost != null)
            {
                DataSource138tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink138.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource138tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink138.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource138tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink138.PrepareDostawca(tableAMNKaSTra.SyDost));
                DataSource138tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink138.PrepareDostawca(tableAMNKaSTra.SyDost));
                // The source is reinitialised after both year and supplier bounds are set.
                DataSource138tableAMSlDost.ReinitSource();
            }

            // No match clears the year, supplier key and supplier name.
            if (DataSource138tableAMSlDost != null && !DataSource138tableAMSlDost.HasRow(0))
            {
                tableAMSlDostLink138.ResetIdentity();
                tableAMSlDostLink138.Rok = 0L;
                tableAMSlDostLink138.Dostawca = 0L;
                tableAMSlDostLink138.NaDostaw = "";
            }
            else if (DataSource138tableAMSlDost != null)
            {
            	// Copies only the first matching supplier row.
            	var _row0 = DataSource138tableAMSlDost.ReadRow(0);
            	tableAMSlDostLink138.ReadIdentity(_row0);
            	tableAMSlDostLink138.ReadRok(_row0);
            	tableAMSlDostLink138.ReadDostawca(_row0);
            	tableAMSlDostLink138.ReadNaDostaw(_row0);
            }
        }
    }
}
