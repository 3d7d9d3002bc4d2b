/*
 * Holds one record of a table as an ISqlTable. Most value columns pair a format string constant
 * with a stored value, a public isDirty flag and a private change delegate. Typed setters first
 * normalize the incoming value, using Language.ZeroStr for text and Numbers.Round for decimals.
 * Only when the normalized value differs from the stored one do they store it, set the dirty flag
 * and invoke the delegate. The _String properties format through Language.Str and parse through
 * Language.ValInt or ValDec with the same constant, then go through the typed setter. SourceName
 * chooses the table name, and SQLSafeSourceName passes it through DataEngine.MakeSafeName.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
#pragma warning disable 1591
public partial class TableKastra_NOWA : ISqlTable {
/// <summary>
/// Each format constant serves as the pattern for its column's conversions. The Format* getters
/// expose it, the _String properties use it with Language.Str and Language.ValInt/ValDec, and the
/// string setters pass it to Language.ZeroStr. Changing a constant changes how that column is both
/// shown and parsed.
/// </summary>
private const string format_KRST="###Z0";
private const string format_DSP="UUUU";
private const string format_SyRodzWNP="UUUUUU";
private const string format_NrInw="UUUUUUUUUU";
private const string format_LiczUmAm="XX";
private const string format_RachBilPod="X";
private const string format_MetodaBil="XX";
private const string format_MetodaPod="XX";
/// <summary>
/// The decimal formats with two digits after the point match the setters, which round those columns
/// with Numbers.Round(value,2). Keep a format and its rounding in step, or the _String text and the
/// stored value will disagree.
/// </summary>
private const string format_StopaBil="###.##";
private const string format_StopaPod="###.##";
private const string format_WspPodwBil="##.##";
private const string format_WspPodwPod="##.##";
/// <summary>
/// WspSkupNskup is the one decimal here with four digits after the point, and its setter rounds
/// with Numbers.Round(value,4) to match.
/// </summary>
private const string format_WspSkupNskup="#.####";
/// <summary>
/// This format string is shared by every monetary column from OdpisBil onward, and also by
/// NrProgNapr and Puste111. Each of those setters rounds to two places.
/// </summary>
private const string format_OdpisBil="N#########.##C";
private const string format_OdpisPod="N#########.##C";
private const string format_WPBORR="N#########.##C";
private const string format_WPPrzychRR="N#########.##C";
private const string format_WPRozOgRR="N#########.##C";
private const string format_WPRozCzRR="N#########.##C";
private const string format_WPBrutto="N#########.##C";
private const string format_UmBORR="N#########.##C";
private const string format_UmPrzychRR="N#########.##C";
private const string format_UmRozOgRR="N#########.##C";
private const string format_UmRozCzRR="N#########.##C";
private const string format_UmBiezRR="N#########.##C";
private const string format_UmKorRR="N#########.##C";
private const string format_UmNarast="N#########.##C";
private const string format_WPBOMM="N#########.##C";
private const string format_WPPrzychMM="N#########.##C";
private const string format_WPRozOgMM="N#########.##C";
private const string format_WPRozCzMM="N#########.##C";
private const string format_UmBOMM="N#########.##C";
private const string format_UmPrzychMM="N#########.##C";
private const string format_UmRozOgMM="N#########.##C";
private const string format_UmRozCzMM="N#########.##C";
private const string format_UmBiezMM="N#########.##C";
private const string format_UmKorMM="N#########.##C";
private const string format_AmBilBORR="N#########.##C";
private const string format_AmBilBiezRR="N#########.##C";
private const string format_AmBilKorRR="N#########.##C";
private const string format_AmBilRozCzRR="N#########.##C";
private const string format_AmPodBORR="N#########.##C";
private const string format_AmPodBiezRR="N#########.##C";
private const string format_AmPodKorRR="N#########.##C";
private const string format_AmPodRozCzRR="N#########.##C";
private const string format_AmBilBOMM="N#########.##C";
private const string format_AmBilBiezMM="N#########.##C";
private const string format_AmBilKorMM="N#########.##C";
private const string format_AmBilRozCzMM="N#########.##C";
private const string format_AmPodBOMM="N#########.##C";
private const string format_AmPodBiezMM="N#########.##C";
private const string format_AmPodKorMM="N#########.##C";
private const string format_AmPodRozCzMM="N#########.##C";
private const string format_AmNKUPRR="N#########.##C";
private const string format_AmNKUPMM="N#########.##C";
private const string format_AmBilNarast="N#########.##C";
private const string format_AmPodNarast="N#########.##C";
private const string format_DotacNKUPNarast="N#########.##C";
private const string format_DotacNKUPRR="N#########.##C";
private const string format_DotacNKUPMM="N#########.##C";
private const string format_DotacNRozCzRR="N#########.##C";
private const string format_DotacNRozCzMM="N#########.##C";
private const string format_UlgaInwNarast="N#########.##C";
private const string format_UlgaInwRR="N#########.##C";
private const string format_UlgaInwMM="N#########.##C";
private const string format_UlgaInwRozCzRR="N#########.##C";
private const string format_UlgaInwRozCzMM="N#########.##C";
private const string format_SyRoMaj="UUUUUU";
private const string format_SyGrRoMaj="UUUUUU";
private const string format_SyGoWy="UUUUUU";
private const string format_SyRodzDz="UUUUUU";
private const string format_SumaIloCzSkl="UUUUUU";
private const string format_SyGrWNP="UUUUUU";
private const string format_SyDotacji="UUUUUU";
/// <summary>
/// The four date columns share one format string. They have a dirty flag and a change delegate like
/// the other columns, but no typed property for them appears here.
/// </summary>
private const string format_DzZakup="YYYY/MM/DDZ";
private const string format_DzPrzych="YYYY/MM/DDZ";
private const string format_DzRozch="YYYY/MM/DDZ";
private const string format_DzEkspl="YYYY/MM/DDZ";
/// <summary>
/// NrFabr and Pusste114 use X-only patterns of different lengths, like the short X formats of
/// LiczUmAm, RachBilPod and the two Metoda columns. Each string setter passes its own pattern to
/// Language.ZeroStr.
/// </summary>
private const string format_NrFabr="XXXXXXXXXXXXXXXXXXXX";
private const string format_IloCzSkl="###";
private const string format_SyTyp="UUUUUU";
private const string format_IloKontMPK="##";
private const string format_AmPodRozOgRR="N#########.##C";
private const string format_AmPodRozOgMM="N#########.##C";
private const string format_NrProgNapr="N#########.##C";
private const string format_Puste111="N#########.##C";
/// <summary>
/// The name Pusste114 is used as written in its format constant, its dirty flag and its change
/// delegate. Renaming one of them without the others breaks the pairing.
/// </summary>
private const string format_Pusste114="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
private string whereFilter;
private string fields;
private string order;
private DataRowView dataRowView;
/// <summary>
/// These nullable identity values can hold no value at all, which a plain int cannot express.
/// </summary>
private int? identityRok;
private int? identityMiesiac;
private int? identityKRST;
private string identityNrInw;
public int field_KRST;
/// <summary>
/// Each isDirty flag starts false and is set to true by its property setter when the stored value
/// actually changes. The setters here only ever set it; none of them clears it.
/// </summary>
public bool isDirty_KRST=false;
public bool isDirty_DSP=false;
public bool isDirty_SyRodzWNP=false;
public bool isDirty_NrInw=false;
public bool isDirty_LiczUmAm=false;
public bool isDirty_RachBilPod=false;
/// <summary>
/// Metoda bilansowa
/// </summary>
public bool isDirty_MetodaBil=false;
/// <summary>
/// Metoda podatkowa
/// </summary>
public bool isDirty_MetodaPod=false;
/// <summary>
/// Like every public field_ member, this value can be written directly, which leaves
/// isDirty_StopaBil and changed_StopaBil untouched. Go through the StopaBil property to get
/// rounding and change tracking.
/// </summary>
public decimal field_StopaBil;
public bool isDirty_StopaBil=false;
public decimal field_StopaPod;
public bool isDirty_StopaPod=false;
/// <summary>
/// Współczynnik podwyższenia w ewidencji bilansowej
/// </summary>
public decimal field_WspPodwBil;
public bool isDirty_WspPodwBil=false;
/// <summary>
/// Współczynnik podwyższenia w ewidencji podatkowej
/// </summary>
public decimal field_WspPodwPod;
public bool isDirty_WspPodwPod=false;
/// <summary>
/// Written directly, this field is not rounded. Only the WspSkupNskup setter applies the four-place
/// rounding.
/// </summary>
public decimal field_WspSkupNskup;
public bool isDirty_WspSkupNskup=false;
public decimal field_OdpisBil;
public bool isDirty_OdpisBil=false;
public decimal field_OdpisPod;
public bool isDirty_OdpisPod=false;
/// <summary>
/// Saldo na początek roku obrotowego
/// </summary>
public decimal field_WPBORR;
public bool isDirty_WPBORR=false;
/// <summary>
/// Przychody w roku obrotowym
/// </summary>
public decimal field_WPPrzychRR;
public bool isDirty_WPPrzychRR=false;
/// <summary>
/// Rozchody w roku obrotowym
/// </summary>
public decimal field_WPRozOgRR;
public bool isDirty_WPRozOgRR=false;
public decimal field_WPRozCzRR;
public bool isDirty_WPRozCzRR=false;
public decimal field_WPBrutto;
public bool isDirty_WPBrutto=false;
public decimal field_UmBORR;
public bool isDirty_UmBORR=false;
public decimal field_UmPrzychRR;
public bool isDirty_UmPrzychRR=false;
public decimal field_UmRozOgRR;
public bool isDirty_UmRozOgRR=false;
public decimal field_UmRozCzRR;
public bool isDirty_UmRozCzRR=false;
public decimal field_UmBiezRR;
public bool isDirty_UmBiezRR=false;
public decimal field_UmKorRR;
public bool isDirty_UmKorRR=false;
public decimal field_UmNarast;
public bool isDirty_UmNarast=false;
public decimal field_WPBOMM;
public bool isDirty_WPBOMM=false;
public decimal field_WPPrzychMM;
public bool isDirty_WPPrzychMM=false;
public decimal field_WPRozOgMM;
public bool isDirty_WPRozOgMM=false;
public decimal field_WPRozCzMM;
public bool isDirty_WPRozCzMM=false;
public decimal field_UmBOMM;
public bool isDirty_UmBOMM=false;
public decimal field_UmPrzychMM;
public bool isDirty_UmPrzychMM=false;
public decimal field_UmRozOgMM;
public bool isDirty_UmRozOgMM=false;
public decimal field_UmRozCzMM;
public bool isDirty_UmRozCzMM=false;
public decimal field_UmBiezMM;
public bool isDirty_UmBiezMM=false;
public decimal field_UmKorMM;
public bool isDirty_UmKorMM=false;
/// <summary>
/// Amort. przy ewidencji bilansowej: wielkość na pocz. RR
/// </summary>
public decimal field_AmBilBORR;
public bool isDirty_AmBilBORR=false;
/// <summary>
/// : bieżąca na RR
/// </summary>
public decimal field_AmBilBiezRR;
public bool isDirty_AmBilBiezRR=false;
/// <summary>
/// : korekty na RR
/// </summary>
public decimal field_AmBilKorRR;
public bool isDirty_AmBilKorRR=false;
/// <summary>
/// : rozchody
/// </summary>
public decimal field_AmBilRozCzRR;
public bool isDirty_AmBilRozCzRR=false;
/// <summary>
/// Amort. przy ewidencji podatkowej: wielkość na pocz. RR
/// </summary>
public decimal field_AmPodBORR;
public bool isDirty_AmPodBORR=false;
/// <summary>
/// : bieżąca na RR
/// </summary>
public decimal field_AmPodBiezRR;
public bool isDirty_AmPodBiezRR=false;
/// <summary>
/// : korekty na RR
/// </summary>
public decimal field_AmPodKorRR;
public bool isDirty_AmPodKorRR=false;
/// <summary>
/// : rozchody
/// </summary>
public decimal field_AmPodRozCzRR;
public bool isDirty_AmPodRozCzRR=false;
/// <summary>
/// Amort. przy ewid. bilans.: wielkość na pocz. miesiąca
/// </summary>
public decimal field_AmBilBOMM;
public bool isDirty_AmBilBOMM=false;
/// <summary>
/// bieżąca na miesiąc
/// </summary>
public decimal field_AmBilBiezMM;
public bool isDirty_AmBilBiezMM=false;
/// <summary>
/// korekty na miesiąc
/// </summary>
public decimal field_AmBilKorMM;
public bool isDirty_AmBilKorMM=false;
/// <summary>
/// rozchody
/// </summary>
public decimal field_AmBilRozCzMM;
public bool isDirty_AmBilRozCzMM=false;
/// <summary>
/// Amort. przy ewidencji podatkowej: wielkość na pocz. miesiąca
/// </summary>
public decimal field_AmPodBOMM;
public bool isDirty_AmPodBOMM=false;
/// <summary>
/// bieżąca na miesiąc
/// </summary>
public decimal field_AmPodBiezMM;
public bool isDirty_AmPodBiezMM=false;
/// <summary>
/// korekty na miesiąc
/// </summary>
public decimal field_AmPodKorMM;
public bool isDirty_AmPodKorMM=false;
/// <summary>
/// rozchody
/// </summary>
public decimal field_AmPodRozCzMM;
public bool isDirty_AmPodRozCzMM=false;
public decimal field_AmNKUPRR;
public bool isDirty_AmNKUPRR=false;
public decimal field_AmNKUPMM;
public bool isDirty_AmNKUPMM=false;
/// <summary>
/// Amortyzacja w eksploatacji bilansowo narastająco
/// </summary>
public decimal field_AmBilNarast;
public bool isDirty_AmBilNarast=false;
/// <summary>
/// Amortyzacja w eksploatacji podatkowo narastająco
/// </summary>
public decimal field_AmPodNarast;
public bool isDirty_AmPodNarast=false;
public decimal field_DotacNKUPNarast;
public bool isDirty_DotacNKUPNarast=false;
public decimal field_DotacNKUPRR;
public bool isDirty_DotacNKUPRR=false;
public decimal field_DotacNKUPMM;
public bool isDirty_DotacNKUPMM=false;
public decimal field_DotacNRozCzRR;
public bool isDirty_DotacNRozCzRR=false;
public decimal field_DotacNRozCzMM;
public bool isDirty_DotacNRozCzMM=false;
/// <summary>
/// Ulga inwestycyjna od początku eksploatacji
/// </summary>
public decimal field_UlgaInwNarast;
public bool isDirty_UlgaInwNarast=false;
/// <summary>
/// Ulga inwestycyjna bieżąca w roku
/// </summary>
public decimal field_UlgaInwRR;
public bool isDirty_UlgaInwRR=false;
/// <summary>
/// Ulga inwestycyjna bieżąca w miesiącu
/// </summary>
public decimal field_UlgaInwMM;
public bool isDirty_UlgaInwMM=false;
/// <summary>
/// Ulga inwestycyjna:rozchody z bieżącym roku
/// </summary>
public decimal field_UlgaInwRozCzRR;
public bool isDirty_UlgaInwRozCzRR=false;
/// <summary>
/// Ulga inwestycyjna: rozchody w bieżącym miesiącu
/// </summary>
public decimal field_UlgaInwRozCzMM;
public bool isDirty_UlgaInwRozCzMM=false;
public bool isDirty_SyRoMaj=false;
public bool isDirty_SyGrRoMaj=false;
public bool isDirty_SyGoWy=false;
public bool isDirty_SyRodzDz=false;
public bool isDirty_SumaIloCzSkl=false;
/// <summary>
/// Symbol grupy WNP
/// </summary>
public bool isDirty_SyGrWNP=false;
/// <summary>
/// Symbol
/// </summary>
public bool isDirty_SyDotacji=false;
/// <summary>
/// Data zakupu
/// </summary>
public bool isDirty_DzZakup=false;
/// <summary>
/// Data przyjęcia
/// </summary>
public bool isDirty_DzPrzych=false;
/// <summary>
/// Data rozchodu
/// </summary>
public bool isDirty_DzRozch=false;
/// <summary>
/// Data rozpoczęcia eksploatacji
/// </summary>
public bool isDirty_DzEkspl=false;
/// <summary>
/// Numer fabryczny
/// </summary>
public bool isDirty_NrFabr=false;
/// <summary>
/// IloCzSkl and IloKontMPK are kept as int, with digit-only formats of three and two places.
/// </summary>
public int field_IloCzSkl;
public bool isDirty_IloCzSkl=false;
public bool isDirty_SyTyp=false;
public int field_IloKontMPK;
public bool isDirty_IloKontMPK=false;
public decimal field_AmPodRozOgRR;
public bool isDirty_AmPodRozOgRR=false;
public decimal field_AmPodRozOgMM;
public bool isDirty_AmPodRozOgMM=false;
/// <summary>
/// NrProgNapr is a decimal column that uses the monetary format, not a digits-only one.
/// </summary>
public decimal field_NrProgNapr;
public bool isDirty_NrProgNapr=false;
/// <summary>
/// pole: 111
/// </summary>
public decimal field_Puste111;
public bool isDirty_Puste111=false;
/// <summary>
/// pole: 114
/// </summary>
public bool isDirty_Pusste114=false;
#pragma warning restore 1591
/// <summary>
/// Exposes the format constant read-only, so outside code can format or parse KRST the same way
/// KRST_String does.
/// </summary>
public virtual string FormatKRST {
get { return format_KRST; }
}
/// <summary>
/// KRST is the only int property with a setter shown here, and its setter does not normalize the
/// value before comparing.
/// </summary>
public virtual int KRST
{
get { return field_KRST; }
// The value is compared as given. For example, setting 5 when field_KRST is already 5 does
// nothing, while setting 6 stores 6, sets isDirty_KRST and raises changed_KRST.
set { if(field_KRST!=value) {
field_KRST=value;
isDirty_KRST=true;
// Handlers receive this object as sender and null instead of an EventArgs instance, so they must
// not dereference the second argument. The delegate runs after the field and the dirty flag are
// updated, so a handler reading KRST sees the new value.
if(changed_KRST!=null) changed_KRST(this,null);
}}
}
/// <summary>
/// Text round trip for KRST, using format_KRST in both directions.
/// </summary>
public virtual string KRST_String {
get { return Language.Str(KRST,format_KRST); }
// The parsed int goes through the KRST setter, not into the field directly. Parsing text equal to
// the current value therefore leaves the dirty flag alone and raises no event.
set { KRST=Language.ValInt(value,format_KRST,null,0); }
}
/// <summary>
/// One private delegate per column, invoked by that column's setter. A null delegate means nothing
/// is attached, and every setter checks for null before invoking it.
/// </summary>
private EventHandler changed_KRST;
private EventHandler changed_DSP;
private EventHandler changed_SyRodzWNP;
private EventHandler changed_NrInw;
private EventHandler changed_LiczUmAm;
private EventHandler changed_RachBilPod;
private EventHandler changed_MetodaBil;
private EventHandler changed_MetodaPod;
private EventHandler changed_StopaBil;
private EventHandler changed_StopaPod;
private EventHandler changed_WspPodwBil;
private EventHandler changed_WspPodwPod;
private EventHandler changed_WspSkupNskup;
private EventHandler changed_OdpisBil;
private EventHandler changed_OdpisPod;
private EventHandler changed_WPBORR;
private EventHandler changed_WPPrzychRR;
private EventHandler changed_WPRozOgRR;
private EventHandler changed_WPRozCzRR;
private EventHandler changed_WPBrutto;
private EventHandler changed_UmBORR;
private EventHandler changed_UmPrzychRR;
private EventHandler changed_UmRozOgRR;
private EventHandler changed_UmRozCzRR;
private EventHandler changed_UmBiezRR;
private EventHandler changed_UmKorRR;
private EventHandler changed_UmNarast;
private EventHandler changed_WPBOMM;
private EventHandler changed_WPPrzychMM;
private EventHandler changed_WPRozOgMM;
private EventHandler changed_WPRozCzMM;
private EventHandler changed_UmBOMM;
private EventHandler changed_UmPrzychMM;
private EventHandler changed_UmRozOgMM;
private EventHandler changed_UmRozCzMM;
private EventHandler changed_UmBiezMM;
private EventHandler changed_UmKorMM;
private EventHandler changed_AmBilBORR;
private EventHandler changed_AmBilBiezRR;
private EventHandler changed_AmBilKorRR;
private EventHandler changed_AmBilRozCzRR;
private EventHandler changed_AmPodBORR;
private EventHandler changed_AmPodBiezRR;
private EventHandler changed_AmPodKorRR;
private EventHandler changed_AmPodRozCzRR;
private EventHandler changed_AmBilBOMM;
private EventHandler changed_AmBilBiezMM;
private EventHandler changed_AmBilKorMM;
private EventHandler changed_AmBilRozCzMM;
private EventHandler changed_AmPodBOMM;
private EventHandler changed_AmPodBiezMM;
private EventHandler changed_AmPodKorMM;
private EventHandler changed_AmPodRozCzMM;
private EventHandler changed_AmNKUPRR;
private EventHandler changed_AmNKUPMM;
private EventHandler changed_AmBilNarast;
private EventHandler changed_AmPodNarast;
private EventHandler changed_DotacNKUPNarast;
private EventHandler changed_DotacNKUPRR;
private EventHandler changed_DotacNKUPMM;
private EventHandler changed_DotacNRozCzRR;
private EventHandler changed_DotacNRozCzMM;
private EventHandler changed_UlgaInwNarast;
private EventHandler changed_UlgaInwRR;
private EventHandler changed_UlgaInwMM;
private EventHandler changed_UlgaInwRozCzRR;
private EventHandler changed_UlgaInwRozCzMM;
private EventHandler changed_SyRoMaj;
private EventHandler changed_SyGrRoMaj;
private EventHandler changed_SyGoWy;
private EventHandler changed_SyRodzDz;
private EventHandler changed_SumaIloCzSkl;
private EventHandler changed_SyGrWNP;
private EventHandler changed_SyDotacji;
private EventHandler changed_DzZakup;
private EventHandler changed_DzPrzych;
private EventHandler changed_DzRozch;
private EventHandler changed_DzEkspl;
private EventHandler changed_NrFabr;
private EventHandler changed_IloCzSkl;
private EventHandler changed_SyTyp;
private EventHandler changed_IloKontMPK;
private EventHandler changed_AmPodRozOgRR;
private EventHandler changed_AmPodRozOgMM;
private EventHandler changed_NrProgNapr;
private EventHandler changed_Puste111;
private EventHandler changed_Pusste114;
/// <summary>
/// tempSourceName overrides origSourceName: the last entry wins when the list is not empty, so an
/// empty list falls back to the original name.
/// </summary>
private string SourceName {
get {
if(tempSourceName.Count>0) return tempSourceName[tempSourceName.Count-1];
return origSourceName;
}
}
/// <summary>
/// Reads SourceName anew on every access, so the result follows the latest tempSourceName entry.
/// When that list is empty it falls back to origSourceName.
/// </summary>
private string SQLSafeSourceName {
get { return DataEngine.MakeSafeName(SourceName); }
}
/// <summary>
/// Rok and Miesiac return the objects held in data_Rok and data_Miesiac. They have no setter, dirty
/// flag or change delegate of their own, so any change goes through the returned object.
/// </summary>
public virtual DataRok Rok {
get { return data_Rok; }
}
public virtual DataMiesiac Miesiac {
get { return data_Miesiac; }
}
/// <summary>
/// Like the other Format* getters, this returns the constant unchanged.
/// </summary>
public virtual string FormatDSP {
get { return format_DSP; }
}
/// <summary>
/// String column. It is compared and stored in its Language.ZeroStr form under format_DSP, never as
/// the raw input.
/// </summary>
public virtual string DSP
{
get { return field_DSP; }
set {
// The value is normalized before the comparison. Input whose ZeroStr form already equals field_DSP
// counts as no change: no dirty flag and no event.
if(field_DSP!=Language.ZeroStr(value,format_DSP)) {
// ZeroStr is applied a second time here with the same arguments, so what gets stored is the same
// normalized form that was compared.
field_DSP=Language.ZeroStr(value,format_DSP);
isDirty_DSP=true;
if(changed_DSP!=null) changed_DSP(this,null);
}
}
}
public virtual string FormatSyRodzWNP {
get { return format_SyRodzWNP; }
}
public virtual string SyRodzWNP
{
get { return field_SyRodzWNP; }
set {
if(field_SyRodzWNP!=Language.ZeroStr(value,format_SyRodzWNP)) {
field_SyRodzWNP=Language.ZeroStr(value,format_SyRodzWNP);
isDirty_SyRodzWNP=true;
if(changed_SyRodzWNP!=null) changed_SyRodzWNP(this,null);
}
}
}
public virtual string FormatNrInw {
get { return format_NrInw; }
}
/// <summary>
/// NrInw follows the same normalize, compare, store, flag, notify order as DSP, with the
/// ten-character format_NrInw.
/// </summary>
public virtual string NrInw
{
get { return field_NrInw; }
set {
if(field_NrInw!=Language.ZeroStr(value,format_NrInw)) {
field_NrInw=Language.ZeroStr(value,format_NrInw);
isDirty_NrInw=true;
if(changed_NrInw!=null) changed_NrInw(this,null);
}
}
}
/// <summary>
/// Nazwa, SyZak, SyStan and SyMod expose data_ objects read-only. SyStan and SyMod share the
/// DataKonto_anal_ type but are backed by separate fields.
/// </summary>
public virtual DataNZ_asortymentu Nazwa {
get { return data_Nazwa; }
}
public virtual DataSY_zakladu_Z SyZak {
get { return data_SyZak; }
}
public virtual DataKonto_anal_ SyStan {
get { return data_SyStan; }
}
public virtual DataKonto_anal_ SyMod {
get { return data_SyMod; }
}
public virtual string FormatLiczUmAm {
get { return format_LiczUmAm; }
}
/// <summary>
/// LiczUmAm, RachBilPod, MetodaBil and MetodaPod all follow the same ZeroStr pattern, each with its
/// own short format constant.
/// </summary>
public virtual string LiczUmAm
{
get { return field_LiczUmAm; }
set {
if(field_LiczUmAm!=Language.ZeroStr(value,format_LiczUmAm)) {
field_LiczUmAm=Language.ZeroStr(value,format_LiczUmAm);
isDirty_LiczUmAm=true;
if(changed_LiczUmAm!=null) changed_LiczUmAm(this,null);
}
}
}
public virtual string FormatRachBilPod {
get { return format_RachBilPod; }
}
public virtual string RachBilPod
{
get { return field_RachBilPod; }
set {
if(field_RachBilPod!=Language.ZeroStr(value,format_RachBilPod)) {
field_RachBilPod=Language.ZeroStr(value,format_RachBilPod);
isDirty_RachBilPod=true;
if(changed_RachBilPod!=null) changed_RachBilPod(this,null);
}
}
}
public virtual string FormatMetodaBil {
get { return format_MetodaBil; }
}
public virtual string MetodaBil
{
get { return field_MetodaBil; }
set {
if(field_MetodaBil!=Language.ZeroStr(value,format_MetodaBil)) {
field_MetodaBil=Language.ZeroStr(value,format_MetodaBil);
isDirty_MetodaBil=true;
if(changed_MetodaBil!=null) changed_MetodaBil(this,null);
}
}
}
public virtual string FormatMetodaPod {
get { return format_MetodaPod; }
}
public virtual string MetodaPod
{
get { return field_MetodaPod; }
set {
if(field_MetodaPod!=Language.ZeroStr(value,format_MetodaPod)) {
field_MetodaPod=Language.ZeroStr(value,format_MetodaPod);
isDirty_MetodaPod=true;
if(changed_MetodaPod!=null) changed_MetodaPod(this,null);
}
}
}
/// <summary>
/// Read-only access to data_StopaUstBil and data_StopaUstPod. These have no format constant or
/// dirty flag here, unlike the decimal rates that follow.
/// </summary>
public virtual DataTak_Nie_P StopaUstBil {
get { return data_StopaUstBil; }
}
public virtual DataTak_Nie_P StopaUstPod {
get { return data_StopaUstPod; }
}
public virtual string FormatStopaBil {
get { return format_StopaBil; }
}
/// <summary>
/// Decimal column rounded to two places. Both the comparison and the stored value use the rounded
/// form.
/// </summary>
public virtual decimal StopaBil
{
get { return field_StopaBil; }
set {
// Rounding happens before the comparison. For example, if field_StopaBil holds 12.34 and 12.340 is
// assigned, Numbers.Round gives 12.34, which compares equal as a decimal, so nothing is stored and
// no event fires.
if(field_StopaBil!=Numbers.Round(value,2)) {
field_StopaBil=Numbers.Round(value,2);
isDirty_StopaBil=true;
if(changed_StopaBil!=null) changed_StopaBil(this,null);
}
}
}
/// <summary>
/// Shows StopaBil through format_StopaBil. Assigning text parses it with the same format and then
/// uses the StopaBil setter, so parsed input is rounded and change-tracked too.
/// </summary>
public virtual string StopaBil_String {
get { return Language.Str(StopaBil,format_StopaBil); }
// The parsed decimal passes through the rounding setter, so the stored value never has more than
// two places even if the text does.
set { StopaBil=Language.ValDec(value,format_StopaBil,0); }
}
public virtual string FormatStopaPod {
get { return format_StopaPod; }
}
public virtual decimal StopaPod
{
get { return field_StopaPod; }
set {
if(field_StopaPod!=Numbers.Round(value,2)) {
field_StopaPod=Numbers.Round(value,2);
isDirty_StopaPod=true;
if(changed_StopaPod!=null) changed_StopaPod(this,null);
}
}
}
public virtual string StopaPod_String {
get { return Language.Str(StopaPod,format_StopaPod); }
set { StopaPod=Language.ValDec(value,format_StopaPod,0); }
}
public virtual string FormatWspPodwBil {
get { return format_WspPodwBil; }
}
/// <summary>
/// WspPodwBil and WspPodwPod use the same two-place rounding as the rates, with a narrower format.
/// </summary>
public virtual decimal WspPodwBil
{
get { return field_WspPodwBil; }
set {
if(field_WspPodwBil!=Numbers.Round(value,2)) {
field_WspPodwBil=Numbers.Round(value,2);
isDirty_WspPodwBil=true;
if(changed_WspPodwBil!=null) changed_WspPodwBil(this,null);
}
}
}
public virtual string WspPodwBil_String {
get { return Language.Str(WspPodwBil,format_WspPodwBil); }
set { WspPodwBil=Language.ValDec(value,format_WspPodwBil,0); }
}
public virtual string FormatWspPodwPod {
get { return format_WspPodwPod; }
}
public virtual decimal WspPodwPod
{
get { return field_WspPodwPod; }
set {
if(field_WspPodwPod!=Numbers.Round(value,2)) {
field_WspPodwPod=Numbers.Round(value,2);
isDirty_WspPodwPod=true;
if(changed_WspPodwPod!=null) changed_WspPodwPod(this,null);
}
}
}
public virtual string WspPodwPod_String {
get { return Language.Str(WspPodwPod,format_WspPodwPod); }
set { WspPodwPod=Language.ValDec(value,format_WspPodwPod,0); }
}
public virtual string FormatWspSkupNskup {
get { return format_WspSkupNskup; }
}
/// <summary>
/// Here four places are kept, not two. A value that differs from the stored one only beyond the
/// fourth place is treated as unchanged.
/// </summary>
public virtual decimal WspSkupNskup
{
get { return field_WspSkupNskup; }
set {
// For example, with 0.1234 stored, assigning 0.12340 rounds to 0.1234, which compares equal, so
// nothing changes. Assigning 0.1235 stores it and raises changed_WspSkupNskup.
if(field_WspSkupNskup!=Numbers.Round(value,4)) {
field_WspSkupNskup=Numbers.Round(value,4);
isDirty_WspSkupNskup=true;
if(changed_WspSkupNskup!=null) changed_WspSkupNskup(this,null);
}
}
}
/// <summary>
/// Parses with format_WspSkupNskup and then uses the four-place setter above.
/// </summary>
public virtual string WspSkupNskup_String {
get { return Language.Str(WspSkupNskup,format_WspSkupNskup); }
set { WspSkupNskup=Language.ValDec(value,format_WspSkupNskup,0); }
}
/// <summary>
/// BlokadaBil, BlokadaPod and Sezon return data_ objects and have no setters here.
/// </summary>
public virtual DataTak_Nie_P BlokadaBil {
get { return data_BlokadaBil; }
}
public virtual DataTak_Nie_P BlokadaPod {
get { return data_BlokadaPod; }
}
public virtual DataTak_Nie_P Sezon {
get { return data_Sezon; }
}
public virtual string FormatOdpisBil {
get { return format_OdpisBil; }
}
/// <summary>
/// OdpisBil and OdpisPod open the run of monetary columns. Each one rounds to two places, uses the
/// shared monetary format and has its own dirty flag and change delegate.
/// </summary>
public virtual decimal OdpisBil
{
get { return field_OdpisBil; }
set {
if(field_OdpisBil!=Numbers.Round(value,2)) {
field_OdpisBil=Numbers.Round(value,2);
isDirty_OdpisBil=true;
if(changed_OdpisBil!=null) changed_OdpisBil(this,null);
}
}
}
public virtual string OdpisBil_String {
get { return Language.Str(OdpisBil,format_OdpisBil); }
set { OdpisBil=Language.ValDec(value,format_OdpisBil,0); }
}
public virtual string FormatOdpisPod {
get { return format_OdpisPod; }
}
public virtual decimal OdpisPod
{
get { return field_OdpisPod; }
set {
if(field_OdpisPod!=Numbers.Round(value,2)) {
field_OdpisPod=Numbers.Round(value,2);
isDirty_OdpisPod=true;
if(changed_OdpisPod!=null) changed_OdpisPod(this,null);
}
}
}
public virtual string OdpisPod_String {
get { return Language.Str(OdpisPod,format_OdpisPod); }
set { OdpisPod=Language.ValDec(value,format_OdpisPod,0); }
}
public virtual string FormatWPBORR {
get { return format_WPBORR; }
}
/// <summary>
/// The same two-place pattern applies. Assigning one monetary column never touches another: each
/// setter updates only its own field, flag and delegate.
/// </summary>
public virtual decimal WPBORR
{
get { return field_WPBORR; }
set {
if(field_WPBORR!=Numbers.Round(value,2)) {
field_WPBORR=Numbers.Round(value,2);
isDirty_WPBORR=true;
if(changed_WPBORR!=null) changed_WPBORR(this,null);
}
}
}
public virtual string WPBORR_String {
get { return Language.Str(WPBORR,format_WPBORR); }
set { WPBORR=Language.ValDec(value,format_WPBORR,0); }
}
public virtual string FormatWPPrzychRR {
get { return format_WPPrzychRR; }
}
public virtual decimal WPPrzychRR
{
get { return field_WPPrzychRR; }
set {
if(field_WPPrzychRR!=Numbers.Round(value,2)) {
field_WPPrzychRR=Numbers.Round(value,2);
isDirty_WPPrzychRR=true;
if(changed_WPPrzychRR!=null) changed_WPPrzychRR(this,null);
}
}
}
public virtual string WPPrzychRR_String {
get { return Language.Str(WPPrzychRR,format_WPPrzychRR); }
set { WPPrzychRR=Language.ValDec(value,format_WPPrzychRR,0); }
}
public virtual string FormatWPRozOgRR {
get { return format_WPRozOgRR; }
}
public virtual decimal WPRozOgRR
{
get { return field_WPRozOgRR; }
set {
if(field_WPRozOgRR!=Numbers.Round(value,2)) {
field_WPRozOgRR=Numbers.Round(value,2);
isDirty_WPRozOgRR=true;
if(changed_WPRozOgRR!=null) changed_WPRozOgRR(this,null);
}
}
}
public virtual string WPRozOgRR_String {
get { return Language.Str(WPRozOgRR,format_WPRozOgRR); }
set { WPRozOgRR=Language.ValDec(value,format_WPRozOgRR,0); }
}
public virtual string FormatWPRozCzRR {
get { return format_WPRozCzRR; }
}
/// <summary>
/// Follows the same rule as WPRozOgRR, with separate storage and notification.
/// </summary>
public virtual decimal WPRozCzRR
{
get { return field_WPRozCzRR; }
set {
if(field_WPRozCzRR!=Numbers.Round(value,2)) {
field_WPRozCzRR=Numbers.Round(value,2);
isDirty_WPRozCzRR=true;
if(changed_WPRozCzRR!=null) changed_WPRozCzRR(this,null);
}
}
}
public virtual string WPRozCzRR_String {
get { return Language.Str(WPRozCzRR,format_WPRozCzRR); }
set { WPRozCzRR=Language.ValDec(value,format_WPRozCzRR,0); }
}
public virtual string FormatWPBrutto {
get { return format_WPBrutto; }
}
/// <summary>
/// WPBrutto is stored as assigned, after rounding. No setter shown here derives it from the other
/// WP columns or updates it when they change.
/// </summary>
public virtual decimal WPBrutto
{
get { return field_WPBrutto; }
set {
if(field_WPBrutto!=Numbers.Round(value,2)) {
field_WPBrutto=Numbers.Round(value,2);
isDirty_WPBrutto=true;
if(changed_WPBrutto!=null) changed_WPBrutto(this,null);
}
}
}
public virtual string WPBrutto_String {
get { return Language.Str(WPBrutto,format_WPBrutto); }
set { WPBrutto=Language.ValDec(value,format_WPBrutto,0); }
}
public virtual string FormatUmBORR {
get { return format_UmBORR; }
}
/// <summary>
/// UmBORR is rounded and change-tracked like the WP columns. Direct writes to field_UmBORR bypass
/// both.
/// </summary>
public virtual decimal UmBORR
{
get { return field_UmBORR; }
set {
if(field_UmBORR!=Numbers.Round(value,2)) {
field_UmBORR=Numbers.Round(value,2);
isDirty_UmBORR=true;
if(changed_UmBORR!=null) changed_UmBORR(this,null);
}
}
}
public virtual string UmBORR_String {
get { return Language.Str(UmBORR,format_UmBORR); }
set { UmBORR=Language.ValDec(value,format_UmBORR,0); }
}
public virtual string FormatUmPrzychRR {
get { return format_UmPrzychRR; }
}
/// <summary>
/// Follows the same order as the other decimal setters: round, compare, store, set the dirty flag,
/// then invoke the delegate.
/// </summary>
public virtual decimal UmPrzychRR
{
get { return field_UmPrzychRR; }
set {
if(field_UmPrzychRR!=Numbers.Round(value,2)) {
field_UmPrzychRR=Numbers.Round(value,2);
isDirty_UmPrzychRR=true;
if(changed_UmPrzychRR!=null) changed_UmPrzychRR(this,null);
}
}
}
/// <summary>
/// The text round trip for UmPrzychRR uses the shared monetary format in both directions and
/// applies the setter's rounding and change rules on assignment.
/// </summary>
public virtual string UmPrzychRR_String {
get { return Language.Str(UmPrzychRR,format_UmPrzychRR); }
set { UmPrzychRR=Language.ValDec(value,format_UmPrzychRR,0); }
}
}
}
