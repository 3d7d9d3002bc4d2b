/*
 * Fills a printout form's working fields for one report row. Outside create mode it reads that
 * row's columns from the main data source into tableROB_KASTRA, picks month or cumulative amounts,
 * derives grouping values from the report key, then looks up four linked records filtered by the
 * values just read. Report parameters come from parent.parent, so that parent chain must be set
 * before the method runs. In create mode no row is read: every tableROB_KASTRA field is set to
 * zero, empty text or false, and the same derivations and lookups run on those values. Update
 * handlers stay detached for the whole fill and are re-attached on every exit.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Lang;
    
    
    #pragma warning disable 1591
    public partial class
    Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns false only outside create mode, when the main data source is null or has no row
        /// at RowNumber; otherwise it returns true after filling every field. On a false result the
        /// five identities have been reset, but this method has not rewritten any other column
        /// value.
        /// </summary>
        private bool DataInitialize( int RowNumber )
        {
            // Detaching first keeps the assignments below from going through the update handlers.
            // Each return path calls RegisterUpdateHandlers, so a new early return added without
            // that call would leave the handlers detached.
            this.UnregisterUpdateHandlers();
            // Create mode takes the else branch, which never touches RowNumber and works from
            // zeroed fields instead.
            if (!executionControl.IsCreateMode)
            {
                // All five identities are cleared before the null and row checks, so even the
                // false returns keep no identity from an earlier row.
                this.tableROB_KASTRA.ResetIdentity();
                this.tableAMSZaklLink66.ResetIdentity();
                this.tableAMStanKoszLink72.ResetIdentity();
                this.tableAMSezonLink80.ResetIdentity();
                this.tableDokPrzerzLink151.ResetIdentity();
                if( this.DataSourcetableROB_KASTRA == null ) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // A RowNumber with no row ends the fill with false, after handlers are restored
                // exactly as in the null case above.
                if( !this.DataSourcetableROB_KASTRA.HasRow( RowNumber ) ) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // The row view is fetched once, and each Read call copies one column into the
                // matching tableROB_KASTRA field. The lookups and derived values below use SyZak,
                // SyStan, KRST, NrInw, WskWNP, the amount pairs and SyTyp read here, so these
                // reads must stay ahead of them.
                System.Data.DataRowView ROW = this.DataSourcetableROB_KASTRA.ReadRow( RowNumber );
                this.tableROB_KASTRA.ReadIdentity( ROW );
                this.tableROB_KASTRA.ReadRok( ROW );
                this.tableROB_KASTRA.ReadMiesiac( ROW );
                this.tableROB_KASTRA.ReadSyZak( ROW );
                this.tableROB_KASTRA.ReadSyStan( ROW );
                this.tableROB_KASTRA.ReadKRST( ROW );
                this.tableROB_KASTRA.ReadDSP( ROW );
                this.tableROB_KASTRA.ReadSyRodzWNP( ROW );
                this.tableROB_KASTRA.ReadNrInw( ROW );
                this.tableROB_KASTRA.ReadSyGrRoMaj( ROW );
                this.tableROB_KASTRA.ReadSyRoMaj( ROW );
                this.tableROB_KASTRA.ReadSyGoWy( ROW );
                this.tableROB_KASTRA.ReadSyRodzDz( ROW );
                this.tableROB_KASTRA.ReadSyTyp( ROW );
                this.tableROB_KASTRA.ReadDzEkspl( ROW );
                this.tableROB_KASTRA.ReadWskWNP( ROW );
                this.tableROB_KASTRA.ReadSyGrWNP( ROW );
                this.tableROB_KASTRA.ReadNazwa( ROW );
                this.tableROB_KASTRA.ReadStopaBil( ROW );
                this.tableROB_KASTRA.ReadWspPodwBil( ROW );
                this.tableROB_KASTRA.ReadLiczUmAm( ROW );
                this.tableROB_KASTRA.ReadMetodaBil( ROW );
                this.tableROB_KASTRA.ReadBlokadaBil( ROW );
                this.tableROB_KASTRA.ReadSezon( ROW );
                this.tableROB_KASTRA.ReadWPBOMM( ROW );
                this.tableROB_KASTRA.ReadWPBORR( ROW );
                this.tableROB_KASTRA.ReadUmBOMM( ROW );
                this.tableROB_KASTRA.ReadUmBORR( ROW );
                this.tableROB_KASTRA.ReadWPPrzychMM( ROW );
                this.tableROB_KASTRA.ReadWPPrzychRR( ROW );
                this.tableROB_KASTRA.ReadUmPrzychMM( ROW );
                this.tableROB_KASTRA.ReadUmPrzychRR( ROW );
                this.tableROB_KASTRA.ReadWPRozOgMM( ROW );
                this.tableROB_KASTRA.ReadWPRozOgRR( ROW );
                this.tableROB_KASTRA.ReadUmRozOgMM( ROW );
                this.tableROB_KASTRA.ReadUmRozOgRR( ROW );
                this.tableROB_KASTRA.ReadUmBiezMM( ROW );
                this.tableROB_KASTRA.ReadUmBiezRR( ROW );
                this.tableROB_KASTRA.ReadUmKorMM( ROW );
                this.tableROB_KASTRA.ReadUmKorRR( ROW );
                this.tableROB_KASTRA.ReadWPBrutto( ROW );
                this.tableROB_KASTRA.ReadWPRozCzRR( ROW );
                this.tableROB_KASTRA.ReadUmNarast( ROW );
                this.tableROB_KASTRA.ReadUmRozCzRR( ROW );
                this.tableROB_KASTRA.ReadWskRozchCa( ROW );
                this.tableROB_KASTRA.ReadNrFabr( ROW );
                this.tableROB_KASTRA.ReadMetodaPod( ROW );
                // When P_narast is true each v_ amount takes the RR column of its pair, and when
                // false the MM column. All eight amounts test the same flag, so they always come
                // from the same side. Example: with P_narast true, WPBORR 1200 and WPBOMM 100,
                // v_WP_BO becomes 1200.
                this.v_WP_BO.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.WPBORR.S_Kwota : this.tableROB_KASTRA.WPBOMM.S_Kwota );
                this.v_Um_BO.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.UmBORR.S_Kwota : this.tableROB_KASTRA.UmBOMM.S_Kwota );
                this.v_WP_Przych.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.WPPrzychRR.S_Kwota : this.tableROB_KASTRA.WPPrzychMM.S_Kwota );
                this.v_Um_Przych.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.UmPrzychRR.S_Kwota : this.tableROB_KASTRA.UmPrzychMM.S_Kwota );
                this.v_WP_Rozch.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.WPRozOgRR.S_Kwota : this.tableROB_KASTRA.WPRozOgMM.S_Kwota );
                this.v_Um_Rozch.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.UmRozOgRR.S_Kwota : this.tableROB_KASTRA.UmRozOgMM.S_Kwota );
                this.v_Um_Biez.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.UmBiezRR.S_Kwota : this.tableROB_KASTRA.UmBiezMM.S_Kwota );
                this.v_Um_Kor.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.UmKorRR.S_Kwota : this.tableROB_KASTRA.UmKorMM.S_Kwota );
                // The SyZak value is kept only for report keys C and D; under B or any other key
                // vs_Zaklad is 0.
                this.vs_Zaklad.SY_zakladu_Z = ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) || KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ? this.tableROB_KASTRA.SyZak.SY_zakladu_Z : 0 );
                // Only under key D, the combined value is SyZak times 10000000 plus Konto_anal_.
                // For example, SyZak 12 and Konto_anal_ 345 give 120000345. Every other key gives
                // 0.
                this.vs_StanKoszt = ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ? this.tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + this.tableROB_KASTRA.SyStan.Konto_anal_ : 0 );
                // The branches for B, C and D are identical. When WskWNP is set, the group is the
                // SyGrWNP text. Otherwise it is KRST with its remainder modulo 100 removed,
                // divided by 100 and formatted with "#1": KRST 491 gives 491 - 91 = 400, then 4.
                // Subtracting the remainder first makes the division exact. Any other key yields
                // empty text.
                this.vs_Grupa = ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? this.tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 100, 100 ), "#1" ) ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? this.tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 100, 100 ), "#1" ) ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? this.tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 100, 100 ), "#1" ) ) : "" ) ) );
                // Uses the same key test as vs_Grupa, but the subgroup is empty text when WskWNP
                // is set. Otherwise it is KRST with its remainder modulo 10 removed, divided by 10
                // and formatted with "#2P0Z0": KRST 491 gives 490 / 10 = 49.
                this.vs_PodGrp = ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 10, 10 ), "#2P0Z0" ) ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 10, 10 ), "#2P0Z0" ) ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 10, 10 ), "#2P0Z0" ) ) : "" ) ) );
                // Under key B this column shows SyRodzWNP when WskWNP is set, or otherwise KRST
                // formatted with "#3P0Z0". Under C and D it shows SyZak with the same format
                // instead of KRST. Any other key leaves it empty.
                this.vs_KRST = ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? this.tableROB_KASTRA.SyRodzWNP.SySlownik : KMPRuntime.Lang.Language.Str( this.tableROB_KASTRA.KRST.KRST, "#3P0Z0" ) ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) ? KMPRuntime.Lang.Language.Str( this.tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0" ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ? KMPRuntime.Lang.Language.Str( this.tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0" ) : "" ) ) );
                // Each lookup sets its Min and Max parameters to the same value, which narrows the
                // query to an exact match on year and SyZak. ReinitSource comes after all AddQuery
                // calls, so the source is reinitialised with the whole filter in place.
                if( this.DataSource66tableAMSZakl != null ) {
                    // The year for this lookup comes from v0_rok, as in the 72 and 80 lookups; the
                    // 151 lookup uses P_rok and P_mc instead.
                    this.DataSource66tableAMSZakl.AddQuery( "RokMin", this.tableAMSZaklLink66.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource66tableAMSZakl.AddQuery( "RokMax", this.tableAMSZaklLink66.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource66tableAMSZakl.AddQuery( "SyZakMin", this.tableAMSZaklLink66.PrepareSyZak( this.tableROB_KASTRA.SyZak.SY_zakladu_Z ) );
                    this.DataSource66tableAMSZakl.AddQuery( "SyZakMax", this.tableAMSZaklLink66.PrepareSyZak( this.tableROB_KASTRA.SyZak.SY_zakladu_Z ) );
                    this.DataSource66tableAMSZakl.ReinitSource();
                }
                // Only row 0 of the filtered source is read; any further matching rows are
                // ignored.
                if( this.DataSource66tableAMSZakl != null ) {
                    if( this.DataSource66tableAMSZakl.HasRow( 0 ) ) {
                        System.Data.DataRowView ROW66 = this.DataSource66tableAMSZakl.ReadRow( 0 );
                        this.tableAMSZaklLink66.ReadIdentity( ROW66 );
                        this.tableAMSZaklLink66.ReadRok( ROW66 );
                        this.tableAMSZaklLink66.ReadSyZak( ROW66 );
                        this.tableAMSZaklLink66.ReadNaZak( ROW66 );
                    } else {
                        this.tableAMSZaklLink66.ResetIdentity();
                        this.tableAMSZaklLink66.Rok = 0L;
                        this.tableAMSZaklLink66.SyZak = 0L;
                        this.tableAMSZaklLink66.NaZak = "";
                    }
                }
                if( this.DataSource72tableAMStanKosz != null ) {
                    this.DataSource72tableAMStanKosz.AddQuery( "RokMin", this.tableAMStanKoszLink72.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource72tableAMStanKosz.AddQuery( "RokMax", this.tableAMStanKoszLink72.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource72tableAMStanKosz.AddQuery( "SyZakMin", this.tableAMStanKoszLink72.PrepareSyZak( this.tableROB_KASTRA.SyZak.SY_zakladu_Z ) );
                    this.DataSource72tableAMStanKosz.AddQuery( "SyZakMax", this.tableAMStanKoszLink72.PrepareSyZak( this.tableROB_KASTRA.SyZak.SY_zakladu_Z ) );
                    // The SyStan filter takes Konto_anal_ from the main row, so this lookup
                    // matches on year, SyZak and SyStan together.
                    this.DataSource72tableAMStanKosz.AddQuery( "SyStanMin", this.tableAMStanKoszLink72.PrepareSyStan( this.tableROB_KASTRA.SyStan.Konto_anal_ ) );
                    this.DataSource72tableAMStanKosz.AddQuery( "SyStanMax", this.tableAMStanKoszLink72.PrepareSyStan( this.tableROB_KASTRA.SyStan.Konto_anal_ ) );
                    this.DataSource72tableAMStanKosz.ReinitSource();
                }
                // Follows the same first-row-or-reset pattern as the lookup above, over the six
                // fields of tableAMStanKoszLink72.
                if( this.DataSource72tableAMStanKosz != null ) {
                    if( this.DataSource72tableAMStanKosz.HasRow( 0 ) ) {
                        System.Data.DataRowView ROW72 = this.DataSource72tableAMStanKosz.ReadRow( 0 );
                        this.tableAMStanKoszLink72.ReadIdentity( ROW72 );
                        this.tableAMStanKoszLink72.ReadRok( ROW72 );
                        this.tableAMStanKoszLink72.ReadSyZak( ROW72 );
                        this.tableAMStanKoszLink72.ReadSyStan( ROW72 );
                        this.tableAMStanKoszLink72.ReadNaStan( ROW72 );
                        this.tableAMStanKoszLink72.ReadAdStan( ROW72 );
                    } else {
                        this.tableAMStanKoszLink72.ResetIdentity();
                        this.tableAMStanKoszLink72.Rok = 0L;
                        this.tableAMStanKoszLink72.SyZak = 0L;
                        this.tableAMStanKoszLink72.SyStan = 0L;
                        this.tableAMStanKoszLink72.NaStan = "";
                        this.tableAMStanKoszLink72.AdStan = "";
                    }
                }
                // This lookup is keyed by year, KRST and NrInw of the main row rather than by
                // SyZak.
                if( this.DataSource80tableAMSezon != null ) {
                    this.DataSource80tableAMSezon.AddQuery( "RokMin", this.tableAMSezonLink80.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource80tableAMSezon.AddQuery( "RokMax", this.tableAMSezonLink80.PrepareRok( parent.parent.v0_rok.Rok ) );
                    // KRST and NrInw pass through the link's Prepare methods before being added as
                    // Min and Max parameters, just as Rok and SyZak do in the other lookups.
                    this.DataSource80tableAMSezon.AddQuery( "KRSTMin", this.tableAMSezonLink80.PrepareKRST( this.tableROB_KASTRA.KRST.KRST ) );
                    this.DataSource80tableAMSezon.AddQuery( "KRSTMax", this.tableAMSezonLink80.PrepareKRST( this.tableROB_KASTRA.KRST.KRST ) );
                    this.DataSource80tableAMSezon.AddQuery( "NrInwMin", this.tableAMSezonLink80.PrepareNrInw( this.tableROB_KASTRA.NrInw.S_Indeks ) );
                    this.DataSource80tableAMSezon.AddQuery( "NrInwMax", this.tableAMSezonLink80.PrepareNrInw( this.tableROB_KASTRA.NrInw.S_Indeks ) );
                    this.DataSource80tableAMSezon.ReinitSource();
                }
                // When nothing matches, IloMies falls back to 0 along with the key fields.
                if( this.DataSource80tableAMSezon != null ) {
                    if( this.DataSource80tableAMSezon.HasRow( 0 ) ) {
                        System.Data.DataRowView ROW80 = this.DataSource80tableAMSezon.ReadRow( 0 );
                        this.tableAMSezonLink80.ReadIdentity( ROW80 );
                        this.tableAMSezonLink80.ReadRok( ROW80 );
                        this.tableAMSezonLink80.ReadKRST( ROW80 );
                        this.tableAMSezonLink80.ReadNrInw( ROW80 );
                        this.tableAMSezonLink80.ReadIloMies( ROW80 );
                    } else {
                        this.tableAMSezonLink80.ResetIdentity();
                        this.tableAMSezonLink80.Rok = 0L;
                        this.tableAMSezonLink80.KRST = 0L;
                        this.tableAMSezonLink80.NrInw = "";
                        this.tableAMSezonLink80.IloMies = 0L;
                    }
                }
                // Unlike the other three lookups, this one filters by the report year P_rok and
                // month P_mc plus NrInw. Its result feeds v_dodatek, so it must stay ahead of that
                // assignment.
                if( this.DataSource151tableDokPrzerz != null ) {
                    this.DataSource151tableDokPrzerz.AddQuery( "RokMin", this.tableDokPrzerzLink151.PrepareRok( parent.parent.P_rok.Rok ) );
                    this.DataSource151tableDokPrzerz.AddQuery( "RokMax", this.tableDokPrzerzLink151.PrepareRok( parent.parent.P_rok.Rok ) );
                    this.DataSource151tableDokPrzerz.AddQuery( "McMin", this.tableDokPrzerzLink151.PrepareMc( parent.parent.P_mc.Miesiac ) );
                    this.DataSource151tableDokPrzerz.AddQuery( "McMax", this.tableDokPrzerzLink151.PrepareMc( parent.parent.P_mc.Miesiac ) );
                    this.DataSource151tableDokPrzerz.AddQuery( "NrInwMin", this.tableDokPrzerzLink151.PrepareNrInw( this.tableROB_KASTRA.NrInw.S_Indeks ) );
                    this.DataSource151tableDokPrzerz.AddQuery( "NrInwMax", this.tableDokPrzerzLink151.PrepareNrInw( this.tableROB_KASTRA.NrInw.S_Indeks ) );
                    this.DataSource151tableDokPrzerz.ReinitSource();
                }
                if( this.DataSource151tableDokPrzerz != null ) {
                    // A hit copies year, month, NrInw, NrKol and PartSyZak from the first matching
                    // row; NrKol and PartSyZak are the two fields v_dodatek reads.
                    if( this.DataSource151tableDokPrzerz.HasRow( 0 ) ) {
                        System.Data.DataRowView ROW151 = this.DataSource151tableDokPrzerz.ReadRow( 0 );
                        this.tableDokPrzerzLink151.ReadIdentity( ROW151 );
                        this.tableDokPrzerzLink151.ReadRok( ROW151 );
                        this.tableDokPrzerzLink151.ReadMc( ROW151 );
                        this.tableDokPrzerzLink151.ReadNrInw( ROW151 );
                        this.tableDokPrzerzLink151.ReadNrKol( ROW151 );
                        this.tableDokPrzerzLink151.ReadPartSyZak( ROW151 );
                    } else {
                        // This reset writes through nested fields such as Rok.Rok and
                        // NrKol.Nr_kolejny rather than plain values. NrKol ending at 0 is what
                        // makes v_dodatek print three spaces instead of PartSyZak.
                        this.tableDokPrzerzLink151.ResetIdentity();
                        this.tableDokPrzerzLink151.Rok.Rok = 0;
                        this.tableDokPrzerzLink151.Mc.Miesiac = 0;
                        this.tableDokPrzerzLink151.NrInw.S_Indeks = "";
                        this.tableDokPrzerzLink151.NrKol.Nr_kolejny = 0;
                        this.tableDokPrzerzLink151.PartSyZak.SY_zakladu_Z = 0;
                    }
                }
                // v_dodatek always starts with one space. With v_InfoPrzerz set, it appends a
                // space, SyZak formatted with "#3P0Z0" and another space. It then appends
                // PartSyZak in the same format when v_wiele_przerz is set and NrKol is nonzero, or
                // three spaces otherwise. With v_OgrWlasn set, it appends a space and then SyTyp
                // when v0OgrTyp is set, or six spaces otherwise. With both flags off the result is
                // a single space.
                this.v_dodatek = " " + ( parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + KMPRuntime.Lang.Language.Str( this.tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0" ) + " " + ( parent.parent.v_wiele_przerz && this.tableDokPrzerzLink151.NrKol.Nr_kolejny != 0 ? KMPRuntime.Lang.Language.Str( this.tableDokPrzerzLink151.PartSyZak.SY_zakladu_Z, "#3P0Z0" ) : "   " ) : "" ) + ( parent.parent.v_OgrWlasn ? " " + ( parent.parent.v0OgrTyp.Tak_Nie_P ? this.tableROB_KASTRA.SyTyp.SySlownik : "      " ) : "" );
            } else {
                // In create mode the identities are reset and every tableROB_KASTRA field is set
                // to zero, empty text, false or Dates.InitialDate, so the derivations and lookups
                // below run on an empty record.
                this.tableROB_KASTRA.ResetIdentity();
                this.tableAMSZaklLink66.ResetIdentity();
                this.tableAMStanKoszLink72.ResetIdentity();
                this.tableAMSezonLink80.ResetIdentity();
                this.tableDokPrzerzLink151.ResetIdentity();
                // These resets fix the inputs used further down: SyZak, SyStan, KRST and NrInw
                // also feed the four lookup filters.
                this.tableROB_KASTRA.Rok.Rok = 0;
                this.tableROB_KASTRA.Miesiac.Miesiac = 0;
                this.tableROB_KASTRA.SyZak.SY_zakladu_Z = 0;
                this.tableROB_KASTRA.SyStan.Konto_anal_ = 0;
                this.tableROB_KASTRA.KRST.KRST = 0;
                this.tableROB_KASTRA.DSP.DSP = "";
                this.tableROB_KASTRA.SyRodzWNP.SySlownik = "";
                this.tableROB_KASTRA.NrInw.S_Indeks = "";
                this.tableROB_KASTRA.SyGrRoMaj.SySlownik = "";
                this.tableROB_KASTRA.SyRoMaj.SySlownik = "";
                this.tableROB_KASTRA.SyGoWy.SySlownik = "";
                this.tableROB_KASTRA.SyRodzDz.SySlownik = "";
                this.tableROB_KASTRA.SyTyp.SySlownik = "";
                // The date field takes the runtime's initial-date constant, not a numeric zero.
                this.tableROB_KASTRA.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
                // With WskWNP false, the B, C and D branches below take the KRST arithmetic path,
                // not the SyGrWNP or SyRodzWNP text.
                this.tableROB_KASTRA.WskWNP.Tak_Nie_P = false;
                this.tableROB_KASTRA.SyGrWNP.SySlownik = "";
                this.tableROB_KASTRA.Nazwa.NZ_asortymentu = "";
                this.tableROB_KASTRA.StopaBil.S_Procent = 0M;
                this.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_ = 0M;
                this.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = "";
                this.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = "";
                this.tableROB_KASTRA.BlokadaBil.Tak_Nie_P = false;
                this.tableROB_KASTRA.Sezon.Tak_Nie_P = false;
                this.tableROB_KASTRA.WPBOMM.S_Kwota = 0M;
                this.tableROB_KASTRA.WPBORR.S_Kwota = 0M;
                this.tableROB_KASTRA.UmBOMM.S_Kwota = 0M;
                this.tableROB_KASTRA.UmBORR.S_Kwota = 0M;
                this.tableROB_KASTRA.WPPrzychMM.S_Kwota = 0M;
                this.tableROB_KASTRA.WPPrzychRR.S_Kwota = 0M;
                this.tableROB_KASTRA.UmPrzychMM.S_Kwota = 0M;
                this.tableROB_KASTRA.UmPrzychRR.S_Kwota = 0M;
                this.tableROB_KASTRA.WPRozOgMM.S_Kwota = 0M;
                this.tableROB_KASTRA.WPRozOgRR.S_Kwota = 0M;
                this.tableROB_KASTRA.UmRozOgMM.S_Kwota = 0M;
                this.tableROB_KASTRA.UmRozOgRR.S_Kwota = 0M;
                this.tableROB_KASTRA.UmBiezMM.S_Kwota = 0M;
                this.tableROB_KASTRA.UmBiezRR.S_Kwota = 0M;
                this.tableROB_KASTRA.UmKorMM.S_Kwota = 0M;
                this.tableROB_KASTRA.UmKorRR.S_Kwota = 0M;
                this.tableROB_KASTRA.WPBrutto.S_Kwota = 0M;
                this.tableROB_KASTRA.WPRozCzRR.S_Kwota = 0M;
                this.tableROB_KASTRA.UmNarast.S_Kwota = 0M;
                this.tableROB_KASTRA.UmRozCzRR.S_Kwota = 0M;
                this.tableROB_KASTRA.WskRozchCa.Tak_Nie_P = false;
                this.tableROB_KASTRA.NrFabr.NrFabr = "";
                this.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = "";
                // Both the MM and RR amounts were just set to 0M, so each v_ amount ends up 0
                // whichever way P_narast points.
                this.v_WP_BO.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.WPBORR.S_Kwota : this.tableROB_KASTRA.WPBOMM.S_Kwota );
                this.v_Um_BO.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.UmBORR.S_Kwota : this.tableROB_KASTRA.UmBOMM.S_Kwota );
                this.v_WP_Przych.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.WPPrzychRR.S_Kwota : this.tableROB_KASTRA.WPPrzychMM.S_Kwota );
                this.v_Um_Przych.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.UmPrzychRR.S_Kwota : this.tableROB_KASTRA.UmPrzychMM.S_Kwota );
                this.v_WP_Rozch.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.WPRozOgRR.S_Kwota : this.tableROB_KASTRA.WPRozOgMM.S_Kwota );
                this.v_Um_Rozch.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.UmRozOgRR.S_Kwota : this.tableROB_KASTRA.UmRozOgMM.S_Kwota );
                this.v_Um_Biez.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.UmBiezRR.S_Kwota : this.tableROB_KASTRA.UmBiezMM.S_Kwota );
                this.v_Um_Kor.S_Kwota = ( parent.parent.P_narast.Tak_Nie_P ? this.tableROB_KASTRA.UmKorRR.S_Kwota : this.tableROB_KASTRA.UmKorMM.S_Kwota );
                // SyZak is 0 here, so vs_Zaklad is 0 under every key, not only under keys other
                // than C and D.
                this.vs_Zaklad.SY_zakladu_Z = ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) || KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ? this.tableROB_KASTRA.SyZak.SY_zakladu_Z : 0 );
                // Under key D this evaluates to 0 * 10000000 + 0, so vs_StanKoszt is 0 for every
                // key in create mode.
                this.vs_StanKoszt = ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ? this.tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + this.tableROB_KASTRA.SyStan.Konto_anal_ : 0 );
                // KRST is 0 here, so under keys B, C and D the group is (0 - 0) / 100 = 0,
                // formatted with "#1". vs_PodGrp below takes the same path with divisor 10.
                this.vs_Grupa = ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? this.tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 100, 100 ), "#1" ) ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? this.tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 100, 100 ), "#1" ) ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? this.tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 100, 100 ), "#1" ) ) : "" ) ) );
                this.vs_PodGrp = ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 10, 10 ), "#2P0Z0" ) ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 10, 10 ), "#2P0Z0" ) ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str( KMPRuntime.Lang.Numbers.div( this.tableROB_KASTRA.KRST.KRST - this.tableROB_KASTRA.KRST.KRST % 10, 10 ), "#2P0Z0" ) ) : "" ) ) );
                // Under B this shows KRST 0 formatted with "#3P0Z0", and under C and D it shows
                // SyZak 0 in that format. Any other key gives empty text.
                this.vs_KRST = ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "B" ) ? ( this.tableROB_KASTRA.WskWNP.Tak_Nie_P ? this.tableROB_KASTRA.SyRodzWNP.SySlownik : KMPRuntime.Lang.Language.Str( this.tableROB_KASTRA.KRST.KRST, "#3P0Z0" ) ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "C" ) ? KMPRuntime.Lang.Language.Str( this.tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0" ) : ( KMPRuntime.Lang.Strings.StrEquals( parent.parent.P_Klucz, "D" ) ? KMPRuntime.Lang.Language.Str( this.tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0" ) : "" ) ) );
                // These lookups repeat the queries of the filled branch, now filtered by the
                // zeroed SyZak, SyStan, KRST and NrInw, together with the real report year and
                // month taken from parent.parent.
                if( this.DataSource66tableAMSZakl != null ) {
                    this.DataSource66tableAMSZakl.AddQuery( "RokMin", this.tableAMSZaklLink66.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource66tableAMSZakl.AddQuery( "RokMax", this.tableAMSZaklLink66.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource66tableAMSZakl.AddQuery( "SyZakMin", this.tableAMSZaklLink66.PrepareSyZak( this.tableROB_KASTRA.SyZak.SY_zakladu_Z ) );
                    this.DataSource66tableAMSZakl.AddQuery( "SyZakMax", this.tableAMSZaklLink66.PrepareSyZak( this.tableROB_KASTRA.SyZak.SY_zakladu_Z ) );
                    this.DataSource66tableAMSZakl.ReinitSource();
                }
                // As in the filled branch, a hit copies row 0 into the link and a miss resets it.
                // Each ROW here lives in its own nested block, so the name can repeat.
                if( this.DataSource66tableAMSZakl != null ) {
                    if( this.DataSource66tableAMSZakl.HasRow( 0 ) ) {
                        System.Data.DataRowView ROW = this.DataSource66tableAMSZakl.ReadRow( 0 );
                        this.tableAMSZaklLink66.ReadIdentity( ROW );
                        this.tableAMSZaklLink66.ReadRok( ROW );
                        this.tableAMSZaklLink66.ReadSyZak( ROW );
                        this.tableAMSZaklLink66.ReadNaZak( ROW );
                    } else {
                        this.tableAMSZaklLink66.ResetIdentity();
                        this.tableAMSZaklLink66.Rok = 0L;
                        this.tableAMSZaklLink66.SyZak = 0L;
                        this.tableAMSZaklLink66.NaZak = "";
                    }
                }
                if( this.DataSource72tableAMStanKosz != null ) {
                    this.DataSource72tableAMStanKosz.AddQuery( "RokMin", this.tableAMStanKoszLink72.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource72tableAMStanKosz.AddQuery( "RokMax", this.tableAMStanKoszLink72.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource72tableAMStanKosz.AddQuery( "SyZakMin", this.tableAMStanKoszLink72.PrepareSyZak( this.tableROB_KASTRA.SyZak.SY_zakladu_Z ) );
                    this.DataSource72tableAMStanKosz.AddQuery( "SyZakMax", this.tableAMStanKoszLink72.PrepareSyZak( this.tableROB_KASTRA.SyZak.SY_zakladu_Z ) );
                    this.DataSource72tableAMStanKosz.AddQuery( "SyStanMin", this.tableAMStanKoszLink72.PrepareSyStan( this.tableROB_KASTRA.SyStan.Konto_anal_ ) );
                    this.DataSource72tableAMStanKosz.AddQuery( "SyStanMax", this.tableAMStanKoszLink72.PrepareSyStan( this.tableROB_KASTRA.SyStan.Konto_anal_ ) );
                    this.DataSource72tableAMStanKosz.ReinitSource();
                }
                // Uses the same first-row-or-reset handling as the filled branch, with SyStan 0 in
                // the filter.
                if( this.DataSource72tableAMStanKosz != null ) {
                    if( this.DataSource72tableAMStanKosz.HasRow( 0 ) ) {
                        System.Data.DataRowView ROW = this.DataSource72tableAMStanKosz.ReadRow( 0 );
                        this.tableAMStanKoszLink72.ReadIdentity( ROW );
                        this.tableAMStanKoszLink72.ReadRok( ROW );
                        this.tableAMStanKoszLink72.ReadSyZak( ROW );
                        this.tableAMStanKoszLink72.ReadSyStan( ROW );
                        this.tableAMStanKoszLink72.ReadNaStan( ROW );
                        this.tableAMStanKoszLink72.ReadAdStan( ROW );
                    } else {
                        this.tableAMStanKoszLink72.ResetIdentity();
                        this.tableAMStanKoszLink72.Rok = 0L;
                        this.tableAMStanKoszLink72.SyZak = 0L;
                        this.tableAMStanKoszLink72.SyStan = 0L;
                        this.tableAMStanKoszLink72.NaStan = "";
                        this.tableAMStanKoszLink72.AdStan = "";
                    }
                }
                // Matches on the report year together with KRST 0 and the emptied NrInw; a miss
                // leaves IloMies at 0.
                if( this.DataSource80tableAMSezon != null ) {
                    this.DataSource80tableAMSezon.AddQuery( "RokMin", this.tableAMSezonLink80.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource80tableAMSezon.AddQuery( "RokMax", this.tableAMSezonLink80.PrepareRok( parent.parent.v0_rok.Rok ) );
                    this.DataSource80tableAMSezon.AddQuery( "KRSTMin", this.tableAMSezonLink80.PrepareKRST( this.tableROB_KASTRA.KRST.KRST ) );
                    this.DataSource80tableAMSezon.AddQuery( "KRSTMax", this.tableAMSezonLink80.PrepareKRST( this.tableROB_KASTRA.KRST.KRST ) );
                    this.DataSource80tableAMSezon.AddQuery( "NrInwMin", this.tableAMSezonLink80.PrepareNrInw( this.tableROB_KASTRA.NrInw.S_Indeks ) );
                    this.DataSource80tableAMSezon.AddQuery( "NrInwMax", this.tableAMSezonLink80.PrepareNrInw( this.tableROB_KASTRA.NrInw.S_Indeks ) );
                    this.DataSource80tableAMSezon.ReinitSource();
                }
                if( this.DataSource80tableAMSezon != null ) {
                    if( this.DataSource80tableAMSezon.HasRow( 0 ) ) {
                        System.Data.DataRowView ROW = this.DataSource80tableAMSezon.ReadRow( 0 );
                        this.tableAMSezonLink80.ReadIdentity( ROW );
                        this.tableAMSezonLink80.ReadRok( ROW );
                        this.tableAMSezonLink80.ReadKRST( ROW );
                        this.tableAMSezonLink80.ReadNrInw( ROW );
                        this.tableAMSezonLink80.ReadIloMies( ROW );
                    } else {
                        this.tableAMSezonLink80.ResetIdentity();
                        this.tableAMSezonLink80.Rok = 0L;
                        this.tableAMSezonLink80.KRST = 0L;
                        this.tableAMSezonLink80.NrInw = "";
                        this.tableAMSezonLink80.IloMies = 0L;
                    }
                }
                // This lookup still uses P_rok and P_mc rather than v0_rok, and its result decides
                // the partner slot of v_dodatek below.
                if( this.DataSource151tableDokPrzerz != null ) {
                    this.DataSource151tableDokPrzerz.AddQuery( "RokMin", this.tableDokPrzerzLink151.PrepareRok( parent.parent.P_rok.Rok ) );
                    this.DataSource151tableDokPrzerz.AddQuery( "RokMax", this.tableDokPrzerzLink151.PrepareRok( parent.parent.P_rok.Rok ) );
                    this.DataSource151tableDokPrzerz.AddQuery( "McMin", this.tableDokPrzerzLink151.PrepareMc( parent.parent.P_mc.Miesiac ) );
                    this.DataSource151tableDokPrzerz.AddQuery( "McMax", this.tableDokPrzerzLink151.PrepareMc( parent.parent.P_mc.Miesiac ) );
                    this.DataSource151tableDokPrzerz.AddQuery( "NrInwMin", this.tableDokPrzerzLink151.PrepareNrInw( this.tableROB_KASTRA.NrInw.S_Indeks ) );
                    this.DataSource151tableDokPrzerz.AddQuery( "NrInwMax", this.tableDokPrzerzLink151.PrepareNrInw( this.tableROB_KASTRA.NrInw.S_Indeks ) );
                    this.DataSource151tableDokPrzerz.ReinitSource();
                }
                if( this.DataSource151tableDokPrzerz != null ) {
                    if( this.DataSource151tableDokPrzerz.HasRow( 0 ) ) {
                        System.Data.DataRowView ROW = this.DataSource151tableDokPrzerz.ReadRow( 0 );
                        this.tableDokPrzerzLink151.ReadIdentity( ROW );
                        this.tableDokPrzerzLink151.ReadRok( ROW );
                        this.tableDokPrzerzLink151.ReadMc( ROW );
                        this.tableDokPrzerzLink151.ReadNrInw( ROW );
                        this.tableDokPrzerzLink151.ReadNrKol( ROW );
                        this.tableDokPrzerzLink151.ReadPartSyZak( ROW );
                    } else {
                        this.tableDokPrzerzLink151.ResetIdentity();
                        this.tableDokPrzerzLink151.Rok.Rok = 0;
                        this.tableDokPrzerzLink151.Mc.Miesiac = 0;
                        this.tableDokPrzerzLink151.NrInw.S_Indeks = "";
                        this.tableDokPrzerzLink151.NrKol.Nr_kolejny = 0;
                        this.tableDokPrzerzLink151.PartSyZak.SY_zakladu_Z = 0;
                    }
                }
                // Built the same way as in the filled branch. With v_InfoPrzerz set, the SyZak
                // slot shows 0 formatted with "#3P0Z0". The partner slot depends on what the 151
                // lookup returned for the empty record, and SyTyp, when selected, is empty text.
                this.v_dodatek = " " + ( parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + KMPRuntime.Lang.Language.Str( this.tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0" ) + " " + ( parent.parent.v_wiele_przerz && this.tableDokPrzerzLink151.NrKol.Nr_kolejny != 0 ? KMPRuntime.Lang.Language.Str( this.tableDokPrzerzLink151.PartSyZak.SY_zakladu_Z, "#3P0Z0" ) : "   " ) : "" ) + ( parent.parent.v_OgrWlasn ? " " + ( parent.parent.v0OgrTyp.Tak_Nie_P ? this.tableROB_KASTRA.SyTyp.SySlownik : "      " ) : "" );
            }
            // Handlers are re-attached only after every field, lookup result and v_dodatek has
            // been assigned.
            this.RegisterUpdateHandlers();
            // True is returned from both branches, including create mode, even when some or all of
            // the four lookups found no record.
            return true;
        }
    }
    #pragma warning restore 1591
}
