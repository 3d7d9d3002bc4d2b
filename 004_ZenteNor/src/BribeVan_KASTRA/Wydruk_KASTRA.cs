/*
 * Keeps a print form's derived keys and lookup rows in step with the current fixed-asset row in
 * tableAMNKaSTra. Each Update_ handler runs when one field of that row, or the PartSyMod of the
 * partition row in tableDokPrzerzLink0, changes. It picks the active SyZak, SyStan or SyMod and
 * rebuilds the packed keys vs_Grupa, vs_PodGrp, vs_KRST, vs_StanKoszt and vs_Zaklad according to
 * parent.parent.P_Klucz. It then reloads the lookups keyed on the changed field and calls
 * BindControls last. Each LoadTableRow method filters its data source to one key by giving equal
 * Min and Max values, then copies the first row into its link object or resets that link to zeros
 * and empty strings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using S = KMPRuntime.Lang.Strings;
using N = KMPRuntime.Lang.Numbers;
using BackgroundWorker = System.ComponentModel.BackgroundWorker;
using DoWorkEventArgs = System.ComponentModel.DoWorkEventArgs;
using ProgressChangedEventArgs = System.ComponentModel.ProgressChangedEventArgs;
using RunWorkerCompletedEventArgs = System.ComponentModel.RunWorkerCompletedEventArgs;

namespace BribeVan_KASTRA
{
	public partial class Wydruk : Form
	{
		// User defined methods:
		// - method that updates PartSyMod on event TableDokPrzerz.
		private void Update_PartSyModTableDokPrzerzLink0( object sender, EventArgs e )
		{
// The condition reduces to v_WielePrzerz being set and the partition's NrKol being nonzero. In
// that case SyMod comes from the partition row; otherwise it comes from the asset row. Example:
// with v_WielePrzerz true and NrKol 0, tableAMNKaSTra.SyMod is used.
v_AktSyMod.Konto_anal_ = (int)( parent.parent.v_WielePrzerz && !( parent.parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0 ) ? tableDokPrzerzLink0.PartSyMod.Konto_anal_ : tableAMNKaSTra.SyMod ); BindControls();
		}
		// - method that updates KRST on event TableAMNKaSTra.
		private void Update_KRSTTableAMNKaSTra( object sender, EventArgs e )
		{
// Subtracting KRST % 100 clears the last two digits, so the division by 100 is exact: KRST 49123
// gives group 491. Key "B" uses that alone. "C" puts SyZak * 100_000_000 in front (SyZak 3 gives
// 300000491). "D" also adds SyStan * 10. Any other key gives 0.
vs_Grupa = ( S.StrEquals( parent.parent.P_Klucz, "B" ) ? (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100 ) : ( S.StrEquals( parent.parent.P_Klucz, "C" ) ? tableAMNKaSTra.SyZak * 100_000_000 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100 ) : ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 100_000_000 + tableAMNKaSTra.SyStan * 10 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100 ) : 0 ) ) );
// The subgroup drops only the last digit, so 49123 gives 4912. "C" adds SyZak * 1_000_000_000, "D"
// adds that plus SyStan * 100, and other keys give 0.
vs_PodGrp = ( S.StrEquals( parent.parent.P_Klucz, "B" ) ? (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10 ) : ( S.StrEquals( parent.parent.P_Klucz, "C" ) ? tableAMNKaSTra.SyZak * 1_000_000_000 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10 ) : ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 1_000_000_000 + tableAMNKaSTra.SyStan * 100 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10 ) : 0 ) ) );
// The full KRST is prefixed with SyZak * 10_000_000_000 for "C" and also with SyStan * 1000 for
// "D". Both AMSezon and ROB_Opcje filter on KRST, so they are reloaded after the keys are rebuilt.
vs_KRST = ( S.StrEquals( parent.parent.P_Klucz, "B" ) ? tableAMNKaSTra.KRST : ( S.StrEquals( parent.parent.P_Klucz, "C" ) ? tableAMNKaSTra.SyZak * 10_000_000_000 + tableAMNKaSTra.KRST : ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 10_000_000_000 + tableAMNKaSTra.SyStan * 1000 + tableAMNKaSTra.KRST : 0 ) ) );LoadTableRow139tableAMSezon(); LoadTableRow153tableROB_Opcje(); BindControls();
		}
		// - method that updates NrInw on event TableAMNKaSTra.
		private void Update_NrInwTableAMNKaSTra( object sender, EventArgs e )
		{
// NrInw is a filter key of DokPrzerz, AMSezon and ROB_Opcje, so all three reload. AMSZakl and
// AMStanKosz do not use it.
LoadTableRow0tableDokPrzerz(); LoadTableRow139tableAMSezon(); LoadTableRow153tableROB_Opcje(); BindControls();
		}
		// - method that updates Rok on event TableAMNKaSTra.
		private void Update_RokTableAMNKaSTra( object sender, EventArgs e )
		{
// Only DokPrzerz filters on the row's own year. The other lookups use the form-wide year
// parent.parent.v0_rok.Rok, so they are not reloaded here.
LoadTableRow0tableDokPrzerz(); BindControls();
		}
		// - method that updates Miesiac on event TableAMNKaSTra.
		private void Update_MiesiacTableAMNKaSTra( object sender, EventArgs e )
		{
// The month is a DokPrzerz filter key only.
LoadTableRow0tableDokPrzerz(); BindControls();
		}
		// - method that updates SyZak on event TableAMNKaSTra.
		private void Update_SyZakTableAMNKaSTra( object sender, EventArgs e )
		{
// The active plant follows the same rule as SyMod: the partition's PartSyZak when v_WielePrzerz is
// set and NrKol is nonzero, otherwise the asset row's SyZak.
v_AktSyZak.SY_zakladu_Z = (int)( parent.parent.v_WielePrzerz && !( parent.parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0 ) ? tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z : tableAMNKaSTra.SyZak ); 
// A plant key is kept only for keys "C" and "D". Other keys store plant 0.
vs_Zaklad.SY_zakladu_Z = (int)( S.StrEquals( parent.parent.P_Klucz, "C" ) || S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak : 0 ); 
// Only "D" has a cost-centre key: SyZak 3 and SyStan 45 give 30000045. Other keys give 0.
vs_StanKoszt = ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 10_000_000 + tableAMNKaSTra.SyStan : 0 ); 
// The "C" and "D" group keys embed SyZak, so all three packed keys are rebuilt here as well.
vs_Grupa = ( S.StrEquals( parent.parent.P_Klucz, "B" ) ? (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100 ) : ( S.StrEquals( parent.parent.P_Klucz, "C" ) ? tableAMNKaSTra.SyZak * 100_000_000 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100 ) : ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 100_000_000 + tableAMNKaSTra.SyStan * 10 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100 ) : 0 ) ) ); 
vs_PodGrp = ( S.StrEquals( parent.parent.P_Klucz, "B" ) ? (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10 ) : ( S.StrEquals( parent.parent.P_Klucz, "C" ) ? tableAMNKaSTra.SyZak * 1_000_000_000 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10 ) : ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 1_000_000_000 + tableAMNKaSTra.SyStan * 100 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10 ) : 0 ) ) ); 
vs_KRST = ( S.StrEquals( parent.parent.P_Klucz, "B" ) ? tableAMNKaSTra.KRST : ( S.StrEquals( parent.parent.P_Klucz, "C" ) ? tableAMNKaSTra.SyZak * 10_000_000_000 + tableAMNKaSTra.KRST : ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 10_000_000_000 + tableAMNKaSTra.SyStan * 1000 + tableAMNKaSTra.KRST : 0 ) ) ); 
// AMSZakl filters on SyZak and AMStanKosz filters on SyZak and SyStan, so both reload.
LoadTableRow125tableAMSZakl(); LoadTableRow131tableAMStanKosz(); BindControls();
		}
		// - method that updates SyStan on event TableAMNKaSTra.
		private void Update_SyStanTableAMNKaSTra( object sender, EventArgs e )
		{
// The active SyStan uses the same partition-or-asset rule as SyZak and SyMod.
v_AktSyStan.Konto_anal_ = (int)( parent.parent.v_WielePrzerz && !( parent.parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0 ) ? tableDokPrzerzLink0.PartSyStan.Konto_anal_ : tableAMNKaSTra.SyStan ); 
vs_StanKoszt = ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 10_000_000 + tableAMNKaSTra.SyStan : 0 ); 
// Only the "D" formulas embed SyStan. Recomputing under "B" or "C" returns the same values as
// before.
vs_Grupa = ( S.StrEquals( parent.parent.P_Klucz, "B" ) ? (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100 ) : ( S.StrEquals( parent.parent.P_Klucz, "C" ) ? tableAMNKaSTra.SyZak * 100_000_000 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100 ) : ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 100_000_000 + tableAMNKaSTra.SyStan * 10 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 100, 100 ) : 0 ) ) ); 
vs_PodGrp = ( S.StrEquals( parent.parent.P_Klucz, "B" ) ? (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10 ) : ( S.StrEquals( parent.parent.P_Klucz, "C" ) ? tableAMNKaSTra.SyZak * 1_000_000_000 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10 ) : ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 1_000_000_000 + tableAMNKaSTra.SyStan * 100 + (long)N.div( tableAMNKaSTra.KRST - tableAMNKaSTra.KRST % 10, 10 ) : 0 ) ) ); 
vs_KRST = ( S.StrEquals( parent.parent.P_Klucz, "B" ) ? tableAMNKaSTra.KRST : ( S.StrEquals( parent.parent.P_Klucz, "C" ) ? tableAMNKaSTra.SyZak * 10_000_000_000 + tableAMNKaSTra.KRST : ( S.StrEquals( parent.parent.P_Klucz, "D" ) ? tableAMNKaSTra.SyZak * 10_000_000_000 + tableAMNKaSTra.SyStan * 1000 + tableAMNKaSTra.KRST : 0 ) ) ); 
// AMStanKosz is the only lookup filtered on SyStan.
LoadTableRow131tableAMStanKosz(); BindControls();
		}
		// - method that updates SyMod on event TableAMNKaSTra.
		private void Update_SyModTableAMNKaSTra( object sender, EventArgs e )
		{
// This is the same expression as the partition-row handler, so the active SyMod follows whichever
// side changed.
v_AktSyMod.Konto_anal_ = (int)( parent.parent.v_WielePrzerz && !( parent.parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0 ) ? tableDokPrzerzLink0.PartSyMod.Konto_anal_ : tableAMNKaSTra.SyMod ); BindControls();
		}
		// - method that updates netto on event TableAMNKaSTra.
		private void Update_WPBruttoTableAMNKaSTra( object sender, EventArgs e )
		{
// Net value is gross minus accumulated depreciation, and the wear rate is their ratio in percent.
// Example: WPBrutto 1000 and UmNarast 250 give netto 750 and rate 25. The UmNarast handler repeats
// both lines, so a change to either field updates both results.
v_netto.S_Kwota = tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast; v_stopa_zuzycia.S_Procent = ( 100 * N.div( tableAMNKaSTra.UmNarast, tableAMNKaSTra.WPBrutto ) ); BindControls();
		}
		// - method that updates UmNarast on event TableAMNKaSTra.
		private void Update_UmNarastTableAMNKaSTra( object sender, EventArgs e )
		{
v_netto.S_Kwota = tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast; v_stopa_zuzycia.S_Procent = ( 100 * N.div( tableAMNKaSTra.UmNarast, tableAMNKaSTra.WPBrutto ) ); BindControls();
		}
		// - methods that update tables:
		// - part for table139.
		private void LoadTableRow139tableAMSezon()
		{
// Each Min/Max pair gets the same value, which makes the range an exact match on the form year,
// KRST and NrInw.
if ( DataSource139tableAMSezon != null )
{
// Event: set query for correct cursor's row.
DataSource139tableAMSezon.AddQuery( "RokMin", tableAMSezonLink139.PrepareRok( parent.parent.v0_rok.Rok ) );
DataSource139tableAMSezon.AddQuery( "RokMax", tableAMSezonLink139.PrepareRok( parent.parent.v0_rok.Rok ) );
DataSource139tableAMSezon.AddQuery( "KRSTMin", tableAMSezonLink139.PrepareKRST( tableAMNKaSTra.KRST ) );
DataSource139tableAMSezon.AddQuery( "KRSTMax", tableAMSezonLink139.PrepareKRST( tableAMNKaSTra.KRST ) );
DataSource139tableAMSezon.AddQuery( "NrInwMin", tableAMSezonLink139.PrepareNrInw( tableAMNKaSTra.NrInw ) );
DataSource139tableAMSezon.AddQuery( "NrInwMax", tableAMSezonLink139.PrepareNrInw( tableAMNKaSTra.NrInw ) );
// ReinitSource is called only after all six filter values are added, so the source is rebuilt with
// the complete filter.
DataSource139tableAMSezon.ReinitSource();
}
// When the source is null, the link keeps its previous values. When no row matches, ResetIdentity
// runs and the fields are set to 0 and "".
if ( DataSource139tableAMSezon != null )
{
// Event: load data of master row from link.
if ( DataSource139tableAMSezon.HasRow( 0 ) )
{
	// Read row data from SQL Server.
	DataRowView row = DataSource139tableAMSezon.ReadRow( 0 );

	// Read values to controls from row information.
	tableAMSezonLink139.ReadIdentity( row );
	tableAMSezonLink139.ReadRok( row );
	tableAMSezonLink139.ReadKRST( row );
	tableAMSezonLink139.ReadNrInw( row );
	tableAMSezonLink139.ReadIloMies( row );
}
else
{
	// Clear default values to controls.
	tableAMSezonLink139.ResetIdentity();

	// Set default values to controls.
	tableAMSezonLink139.Rok = 0;
	tableAMSezonLink139.KRST = 0;
	tableAMSezonLink139.NrInw = "";
	tableAMSezonLink139.IloMies = 0;
}
}
		}
		// - part for table153.
		private void LoadTableRow153tableROB_Opcje()
		{
if ( DataSource153tableROB_Opcje != null )
{
// Event: set query for correct cursor's row.
DataSource153tableROB_Opcje.AddQuery( "KRSTMin", tableROB_OpcjeLink153.PrepareKRST( tableAMNKaSTra.KRST ) );
DataSource153tableROB_Opcje.AddQuery( "KRSTMax", tableROB_OpcjeLink153.PrepareKRST( tableAMNKaSTra.KRST ) );
DataSource153tableROB_Opcje.AddQuery( "NrInwMin", tableROB_OpcjeLink153.PrepareNrInw( tableAMNKaSTra.NrInw ) );
DataSource153tableROB_Opcje.AddQuery( "NrInwMax", tableROB_OpcjeLink153.PrepareNrInw( tableAMNKaSTra.NrInw ) );
DataSource153tableROB_Opcje.ReinitSource();
}
if ( DataSource153tableROB_Opcje != null )
{
// Event: load data of master row from link.
if ( DataSource153tableROB_Opcje.HasRow( 0 ) )
{
	// Read row data from SQL Server.
	DataRowView row = DataSource153tableROB_Opcje.ReadRow( 0 );

	// Read values to controls from row information.
	tableROB_OpcjeLink153.ReadIdentity( row );
	tableROB_OpcjeLink153.ReadKRST( row );
	tableROB_OpcjeLink153.ReadNrInw( row );
// The flag is true only when a ROB_Opcje row matches the asset's KRST and NrInw. It is set false
// when none matches and left unchanged when the source is null.
v_jest_w_opcji = true;
}
else
{
	// Clear default values to controls.
	tableROB_OpcjeLink153.ResetIdentity();

	// Set default values to controls.
	tableROB_OpcjeLink153.KRST.KRST = 0;
	tableROB_OpcjeLink153.NrInw.S_Indeks = "";
v_jest_w_opcji = false;
}
}
		}
		// - part for table0.
		private void LoadTableRow0tableDokPrzerz()
		{
// Unlike the other lookups, DokPrzerz filters on the asset row's own Rok, Miesiac and NrInw.
if ( DataSource0tableDokPrzerz != null )
{
// Event: set query for correct cursor's row.
DataSource0tableDokPrzerz.AddQuery( "RokMin", tableDokPrzerzLink0.PrepareRok( tableAMNKaSTra.Rok ) );
DataSource0tableDokPrzerz.AddQuery( "RokMax", tableDokPrzerzLink0.PrepareRok( tableAMNKaSTra.Rok ) );
DataSource0tableDokPrzerz.AddQuery( "McMin", tableDokPrzerzLink0.PrepareMc( tableAMNKaSTra.Miesiac ) );
DataSource0tableDokPrzerz.AddQuery( "McMax", tableDokPrzerzLink0.PrepareMc( tableAMNKaSTra.Miesiac ) );
DataSource0tableDokPrzerz.AddQuery( "NrInwMin", tableDokPrzerzLink0.PrepareNrInw( tableAMNKaSTra.NrInw ) );
DataSource0tableDokPrzerz.AddQuery( "NrInwMax", tableDokPrzerzLink0.PrepareNrInw( tableAMNKaSTra.NrInw ) );
DataSource0tableDokPrzerz.ReinitSource();
}
if ( DataSource0tableDokPrzerz != null )
{
// Event: load data of master row from link.
if ( DataSource0tableDokPrzerz.HasRow( 0 ) )
{
	// Read row data from SQL Server.
	DataRowView row = DataSource0tableDokPrzerz.ReadRow( 0 );

	// Read values to controls from row information.
	tableDokPrzerzLink0.ReadIdentity( row );
	tableDokPrzerzLink0.ReadRok( row );
	tableDokPrzerzLink0.ReadMc( row );
	tableDokPrzerzLink0.ReadNrInw( row );
	// NrKol and the three Part values read below feed the partition-or-asset choice in the SyZak,
	// SyStan and SyMod handlers.
	tableDokPrzerzLink0.ReadNrKol( row );
	tableDokPrzerzLink0.ReadPartSyZak( row );
	tableDokPrzerzLink0.ReadPartSyStan( row );
	tableDokPrzerzLink0.ReadPartSyMod( row );
}
else
{
	// Clear default values to controls.
	tableDokPrzerzLink0.ResetIdentity();

	// Set default values to controls.
	tableDokPrzerzLink0.Rok.Rok = 0;
	tableDokPrzerzLink0.Mc.Miesiac = 0;
	tableDokPrzerzLink0.NrInw.S_Indeks = "";
	// With no partition row, NrKol becomes 0. The handlers then take SyZak, SyStan and SyMod from
	// the asset row even when v_WielePrzerz is set.
	tableDokPrzerzLink0.NrKol.Nr_kolejny = 0;
	tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z = 0;
	tableDokPrzerzLink0.PartSyStan.Konto_anal_ = 0;
	tableDokPrzerzLink0.PartSyMod.Konto_anal_ = 0;
}
}
		}
		// - part for table125.
		private void LoadTableRow125tableAMSZakl()
		{
// The plant lookup matches the form-wide year and the asset's SyZak exactly.
if ( DataSource125tableAMSZakl != null )
{
// Event: set query for correct cursor's row.
DataSource125tableAMSZakl.AddQuery( "RokMin", tableAMSZaklLink125.PrepareRok( parent.parent.v0_rok.Rok ) );
DataSource125tableAMSZakl.AddQuery( "RokMax", tableAMSZaklLink125.PrepareRok( parent.parent.v0_rok.Rok ) );
DataSource125tableAMSZakl.AddQuery( "SyZakMin", tableAMSZaklLink125.PrepareSyZak( tableAMNKaSTra.SyZak ) );
DataSource125tableAMSZakl.AddQuery( "SyZakMax", tableAMSZaklLink125.PrepareSyZak( tableAMNKaSTra.SyZak ) );
DataSource125tableAMSZakl.ReinitSource();
}
if ( DataSource125tableAMSZakl != null )
{
// Event: load data of master row from link.
if ( DataSource125tableAMSZakl.HasRow( 0 ) )
{
	// Read row data from SQL Server.
	DataRowView row = DataSource125tableAMSZakl.ReadRow( 0 );

	// Read values to controls from row information.
	tableAMSZaklLink125.ReadIdentity( row );
	tableAMSZaklLink125.ReadRok( row );
	tableAMSZaklLink125.ReadSyZak( row );
	// NaZak is read from the same row as its keys. When nothing matches, it is reset to "".
	tableAMSZaklLink125.ReadNaZak( row );
}
else
{
	// Clear default values to controls.
	tableAMSZaklLink125.ResetIdentity();

	// Set default values to controls.
	tableAMSZaklLink125.Rok = 0;
	tableAMSZaklLink125.SyZak = 0;
	tableAMSZaklLink125.NaZak = "";
}
}
		}
		// - part for table131.
		private void LoadTableRow131tableAMStanKosz()
		{
// The cost-centre lookup matches the form-wide year, SyZak and SyStan exactly. Changing any one of
// the last two reloads it.
if ( DataSource131tableAMStanKosz != null )
{
// Event: set query for correct cursor's row.
DataSource131tableAMStanKosz.AddQuery( "RokMin", tableAMStanKoszLink131.PrepareRok( parent.parent.v0_rok.Rok ) );
DataSource131tableAMStanKosz.AddQuery( "RokMax", tableAMStanKoszLink131.PrepareRok( parent.parent.v0_rok.Rok ) );
DataSource131tableAMStanKosz.AddQuery( "SyZakMin", tableAMStanKoszLink131.PrepareSyZak( tableAMNKaSTra.SyZak ) );
DataSource131tableAMStanKosz.AddQuery( "SyZakMax", tableAMStanKoszLink131.PrepareSyZak( tableAMNKaSTra.SyZak ) );
DataSource131tableAMStanKosz.AddQuery( "SyStanMin", tableAMStanKoszLink131.PrepareSyStan( tableAMNKaSTra.SyStan ) );
DataSource131tableAMStanKosz.AddQuery( "SyStanMax", tableAMStanKoszLink131.PrepareSyStan( tableAMNKaSTra.SyStan ) );
DataSource131tableAMStanKosz.ReinitSource();
}
if ( DataSource131tableAMStanKosz != null )
{
// Event: load data of master row from link.
if ( DataSource131tableAMStanKosz.HasRow( 0 ) )
{
	// Read row data from SQL Server.
	DataRowView row = DataSource131tableAMStanKosz.ReadRow( 0 );

	// Read values to controls from row information.
	tableAMStanKoszLink131.ReadIdentity( row );
	tableAMStanKoszLink131.ReadRok( row );
	tableAMStanKoszLink131.ReadSyZak( row );
	tableAMStanKoszLink131.ReadSyStan( row );
	tableAMStanKoszLink131.ReadNaStan( row );
	// AdStan is read together with NaStan. Both are reset to "" when no row matches.
	tableAMStanKoszLink131.ReadAdStan( row );
}
else
{
	// Clear default values to controls.
	tableAMStanKoszLink131.ResetIdentity();

	// Set default values to controls.
	tableAMStanKoszLink131.Rok = 0;
	tableAMStanKoszLink131.SyZak = 0;
	tableAMStanKoszLink131.SyStan = 0;
	tableAMStanKoszLink131.NaStan = "";
	tableAMStanKoszLink131.AdStan = "";
}
}
		}
	}
}
