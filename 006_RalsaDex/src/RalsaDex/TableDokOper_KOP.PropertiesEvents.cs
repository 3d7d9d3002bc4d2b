/*
 * Defines the column accessors of a database table row class: money columns, coded and free-text
 * string columns, integer and boolean columns, and read-only handles to column objects of richer
 * types. Each writable column uses one pattern. The setter first normalizes the incoming value:
 * decimals are rounded to two places and strings go through Language.ZeroStr with the column's
 * mask. Only when the normalized value differs from the stored one does the setter store it, set
 * the column's isDirty_ flag and raise its eventUpdate_ event. Companion _String properties
 * convert with Language.Str and Language.ValDec/ValInt/ValBool and write back through the typed
 * setter. The file ends with update events whose public accessors forward subscriptions to private
 * events.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
  public partial class TableDokOper_KOP : ISqlTable
  {
    /// <summary>
    /// Money column. The getter returns the stored field without rounding it again, because all
    /// normalization happens in the setter.
    /// </summary>
    public virtual decimal AmBilKor { get{return field_AmBilKor;}
			// The comparison uses the rounded value, so assigning something equal after rounding
			// does nothing. For example, with 10.50 stored, assigning 10.5 compares equal because
			// decimal equality ignores trailing zeros; isDirty_AmBilKor stays as it is and no
			// event is raised. This setter only ever sets the flag to true and never clears it.
			// The event fires after the field is updated, so handlers that read AmBilKor see the
			// new value.
			set{if (field_AmBilKor != Numbers.Round(value, 2)){field_AmBilKor=Numbers.Round(value, 2);isDirty_AmBilKor=true;if (eventUpdate_AmBilKor!=null)eventUpdate_AmBilKor(this, null);}}
		}
     
    /// <summary>
    /// Text form of AmBilKor, formatted by Language.Str with the same "N#########.##C" mask that
    /// the other money columns use.
    /// </summary>
    public virtual string AmBilKor_String { get{return Language.Str(AmBilKor, "N#########.##C");}
			// Parsing assigns through the AmBilKor setter rather than the field. Text input is
			// therefore rounded, compared, marked dirty and announced exactly like a typed
			// assignment.
			set{AmBilKor=Language.ValDec(value, "N#########.##C", 0);}
		}

    /// <summary>
    /// Reports the same mask that the AmPodBiez text accessors use, so callers can format or check
    /// input to match what AmPodBiez_String produces and accepts.
    /// </summary>
    public virtual string FormatAmPodBiez { get {return "N#########.##C";}}
    /// <summary>
    /// Same change-detection sequence as AmBilKor: round to two places, then store, set
    /// isDirty_AmPodBiez and raise eventUpdate_AmPodBiez, but only when the rounded value differs.
    /// </summary>
    public virtual decimal AmPodBiez { get{return field_AmPodBiez;}
			set{if (field_AmPodBiez != Numbers.Round(value, 2)){field_AmPodBiez=Numbers.Round(value, 2);isDirty_AmPodBiez=true;if (eventUpdate_AmPodBiez!=null)eventUpdate_AmPodBiez(this, null);}}
		}
     
    public virtual string AmPodBiez_String { get{return Language.Str(AmPodBiez, "N#########.##C");}
			set{AmPodBiez=Language.ValDec(value, "N#########.##C", 0);}
		}

    public virtual string FormatAmPodKor { get {return "N#########.##C";}}
    /// <summary>
    /// Another money column with the same rounding, dirty flag and event handling.
    /// </summary>
    public virtual decimal AmPodKor { get{return field_AmPodKor;}
			set{if (field_AmPodKor != Numbers.Round(value, 2)){field_AmPodKor=Numbers.Round(value, 2);isDirty_AmPodKor=true;if (eventUpdate_AmPodKor!=null)eventUpdate_AmPodKor(this, null);}}
		}
     
    public virtual string AmPodKor_String { get{return Language.Str(AmPodKor, "N#########.##C");}
			set{AmPodKor=Language.ValDec(value, "N#########.##C", 0);}
		}

    public virtual string FormatAmNKUP { get {return "N#########.##C";}}
    /// <summary>
    /// Same pattern. A value that rounds to the stored amount leaves isDirty_AmNKUP untouched.
    /// </summary>
    public virtual decimal AmNKUP { get{return field_AmNKUP;}
			set{if (field_AmNKUP != Numbers.Round(value, 2)){field_AmNKUP=Numbers.Round(value, 2);isDirty_AmNKUP=true;if (eventUpdate_AmNKUP!=null)eventUpdate_AmNKUP(this, null);}}
		}
     
    public virtual string AmNKUP_String { get{return Language.Str(AmNKUP, "N#########.##C");}
			set{AmNKUP=Language.ValDec(value, "N#########.##C", 0);}
		}

    public virtual string FormatDotacjaNKUP { get {return "N#########.##C";}}
    /// <summary>
    /// Money column handled like AmBilKor. The text setter below also goes through this rounding.
    /// </summary>
    public virtual decimal DotacjaNKUP { get{return field_DotacjaNKUP;}
			set{if (field_DotacjaNKUP != Numbers.Round(value, 2)){field_DotacjaNKUP=Numbers.Round(value, 2);isDirty_DotacjaNKUP=true;if (eventUpdate_DotacjaNKUP!=null)eventUpdate_DotacjaNKUP(this, null);}}
		}
     
    public virtual string DotacjaNKUP_String { get{return Language.Str(DotacjaNKUP, "N#########.##C");}
			set{DotacjaNKUP=Language.ValDec(value, "N#########.##C", 0);}
		}

    public virtual string FormatUlgaInw { get {return "N#########.##C";}}
    /// <summary>
    /// Same rounding and notification pattern as the other money columns.
    /// </summary>
    public virtual decimal UlgaInw { get{return field_UlgaInw;}
			set{if (field_UlgaInw != Numbers.Round(value, 2)){field_UlgaInw=Numbers.Round(value, 2);isDirty_UlgaInw=true;if (eventUpdate_UlgaInw!=null)eventUpdate_UlgaInw(this, null);}}
		}
     
    public virtual string UlgaInw_String { get{return Language.Str(UlgaInw, "N#########.##C");}
			set{UlgaInw=Language.ValDec(value, "N#########.##C", 0);}
		}

    public virtual string FormatWarUlepsz { get {return "N#########.##C";}}
    /// <summary>
    /// Same pattern. Numbers.Round is called twice per assignment, once for the comparison and once
    /// for the stored value.
    /// </summary>
    public virtual decimal WarUlepsz { get{return field_WarUlepsz;}
			set{if (field_WarUlepsz != Numbers.Round(value, 2)){field_WarUlepsz=Numbers.Round(value, 2);isDirty_WarUlepsz=true;if (eventUpdate_WarUlepsz!=null)eventUpdate_WarUlepsz(this, null);}}
		}
     
    public virtual string WarUlepsz_String { get{return Language.Str(WarUlepsz, "N#########.##C");}
			set{WarUlepsz=Language.ValDec(value, "N#########.##C", 0);}
		}

    /// <summary>
    /// Coded string columns use the six-character mask "UUUUUU". The getter returns the stored
    /// field, and the Format property reports the mask that the setter applies.
    /// </summary>
    public virtual string FormatSyRoMaj { get {return "UUUUUU";}}
    public virtual string SyRoMaj { get{return field_SyRoMaj;}
			// The incoming value passes through Language.ZeroStr with the mask before the
			// comparison, so two inputs that normalize to the same string count as no change.
			// String != compares contents, not references, so an equal but separate string
			// instance does not mark the row dirty.
			set{if (field_SyRoMaj != Language.ZeroStr(value, "UUUUUU")){field_SyRoMaj=Language.ZeroStr(value, "UUUUUU");isDirty_SyRoMaj=true;if (eventUpdate_SyRoMaj!=null)eventUpdate_SyRoMaj(this, null);}}
		}

    public virtual string FormatSyGrRoMaj { get {return "UUUUUU";}}
    public virtual string SyGrRoMaj { get{return field_SyGrRoMaj;}
			set{if (field_SyGrRoMaj != Language.ZeroStr(value, "UUUUUU")){field_SyGrRoMaj=Language.ZeroStr(value, "UUUUUU");isDirty_SyGrRoMaj=true;if (eventUpdate_SyGrRoMaj!=null)eventUpdate_SyGrRoMaj(this, null);}}
		}

    public virtual string FormatSyGoWy { get {return "UUUUUU";}}
    public virtual string SyGoWy { get{return field_SyGoWy;}
			set{if (field_SyGoWy != Language.ZeroStr(value, "UUUUUU")){field_SyGoWy=Language.ZeroStr(value, "UUUUUU");isDirty_SyGoWy=true;if (eventUpdate_SyGoWy!=null)eventUpdate_SyGoWy(this, null);}}
		}

    public virtual string FormatSyDotac { get {return "UUUUUU";}}
    public virtual string SyDotac { get{return field_SyDotac;}
			set{if (field_SyDotac != Language.ZeroStr(value, "UUUUUU")){field_SyDotac=Language.ZeroStr(value, "UUUUUU");isDirty_SyDotac=true;if (eventUpdate_SyDotac!=null)eventUpdate_SyDotac(this, null);}}
		}

    public virtual string FormatSyRodzDz { get {return "UUUUUU";}}
    /// <summary>
    /// Same normalize, compare and store sequence as SyRoMaj, with its own dirty flag and event.
    /// </summary>
    public virtual string SyRodzDz { get{return field_SyRodzDz;}
			set{if (field_SyRodzDz != Language.ZeroStr(value, "UUUUUU")){field_SyRodzDz=Language.ZeroStr(value, "UUUUUU");isDirty_SyRodzDz=true;if (eventUpdate_SyRodzDz!=null)eventUpdate_SyRodzDz(this, null);}}
		}

    public virtual string FormatSyRodzWNP { get {return "UUUUUU";}}
    public virtual string SyRodzWNP { get{return field_SyRodzWNP;}
			set{if (field_SyRodzWNP != Language.ZeroStr(value, "UUUUUU")){field_SyRodzWNP=Language.ZeroStr(value, "UUUUUU");isDirty_SyRodzWNP=true;if (eventUpdate_SyRodzWNP!=null)eventUpdate_SyRodzWNP(this, null);}}
		}

    public virtual string FormatSyGrWNP { get {return "UUUUUU";}}
    public virtual string SyGrWNP { get{return field_SyGrWNP;}
			set{if (field_SyGrWNP != Language.ZeroStr(value, "UUUUUU")){field_SyGrWNP=Language.ZeroStr(value, "UUUUUU");isDirty_SyGrWNP=true;if (eventUpdate_SyGrWNP!=null)eventUpdate_SyGrWNP(this, null);}}
		}

    public virtual string FormatSyTyp { get {return "UUUUUU";}}
    public virtual string SyTyp { get{return field_SyTyp;}
			set{if (field_SyTyp != Language.ZeroStr(value, "UUUUUU")){field_SyTyp=Language.ZeroStr(value, "UUUUUU");isDirty_SyTyp=true;if (eventUpdate_SyTyp!=null)eventUpdate_SyTyp(this, null);}}
		}
 
    /// <summary>
    /// Read-only. The property hands out the data_SyDostaw object itself, so callers change its
    /// content through that object rather than replace it. Nothing in this accessor sets a dirty
    /// flag or raises an update event.
    /// </summary>
    public virtual DataKonto_anal_ SyDostaw{ get{return data_SyDostaw;} }

    /// <summary>
    /// The DataTak_Nie_P columns from here on follow the same read-only pattern as SyDostaw. Each
    /// returns its own data_ field and has no setter.
    /// </summary>
    public virtual DataTak_Nie_P WskPrzychCa{ get{return data_WskPrzychCa;} }

    public virtual DataTak_Nie_P WskPrzychCz{ get{return data_WskPrzychCz;} }

    public virtual DataTak_Nie_P WskRozchCa{ get{return data_WskRozchCa;} }

    public virtual DataTak_Nie_P WskRozchCz{ get{return data_WskRozchCz;} }

    public virtual DataTak_Nie_P WskPrzerzutu{ get{return data_WskPrzerzutu;} }

    public virtual DataTak_Nie_P WskLaczenia{ get{return data_WskLaczenia;} }

    public virtual DataTak_Nie_P WskPodzialu{ get{return data_WskPodzialu;} }

    public virtual DataTak_Nie_P WskZmianKRST{ get{return data_WskZmianKRST;} }

    public virtual DataTak_Nie_P WskUzywania{ get{return data_WskUzywania;} }

    public virtual DataTak_Nie_P WskUlepszania{ get{return data_WskUlepszania;} }

    public virtual DataTak_Nie_P WskWNP{ get{return data_WskWNP;} }

    public virtual DataTak_Nie_P WskModOdpisu{ get{return data_WskModOdpisu;} }

    /// <summary>
    /// Returned the same way as SyDostaw, with no setter and no change tracking in this accessor.
    /// </summary>
    public virtual DataRok RokProd{ get{return data_RokProd;} }

    public virtual DataMiesiac MiesProd{ get{return data_MiesProd;} }

    /// <summary>
    /// Free-text columns use a twenty-character mask, longer than the six-character coded columns
    /// above.
    /// </summary>
    public virtual string FormatNrFabr { get {return "XXXXXXXXXXXXXXXXXXXX";}}
    public virtual string NrFabr { get{return field_NrFabr;}
			// Same normalize, compare and store sequence as the coded columns, but ZeroStr is
			// applied with the twenty-character mask.
			set{if (field_NrFabr != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")){field_NrFabr=Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");isDirty_NrFabr=true;if (eventUpdate_NrFabr!=null)eventUpdate_NrFabr(this, null);}}
		}

    public virtual string FormatTresc1 { get {return "XXXXXXXXXXXXXXXXXXXX";}}
    public virtual string Tresc1 { get{return field_Tresc1;}
			set{if (field_Tresc1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")){field_Tresc1=Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");isDirty_Tresc1=true;if (eventUpdate_Tresc1!=null)eventUpdate_Tresc1(this, null);}}
		}

    public virtual string FormatTresc2 { get {return "XXXXXXXXXXXXXXXXXXXX";}}
    public virtual string Tresc2 { get{return field_Tresc2;}
			set{if (field_Tresc2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")){field_Tresc2=Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");isDirty_Tresc2=true;if (eventUpdate_Tresc2!=null)eventUpdate_Tresc2(this, null);}}
		}
 
    public virtual DataNr_kolejny LpDz{ get{return data_LpDz;} }

    /// <summary>
    /// Integer column. Its "###Z0" mask is used only by the text form.
    /// </summary>
    public virtual string FormatPartKRST { get {return "###Z0";}}
    public virtual int PartKRST { get{return field_PartKRST;}
			// Unlike the decimal and string columns, there is no normalization step. The int is
			// compared and stored as given, so this setter accepts any int value, including
			// negatives.
			set{if (field_PartKRST != value){field_PartKRST=value;isDirty_PartKRST=true;if (eventUpdate_PartKRST!=null)eventUpdate_PartKRST(this, null);}}
		}
     
    /// <summary>
    /// Text form of PartKRST, produced by Language.Str with "###Z0".
    /// </summary>
    public virtual string PartKRST_String { get{return Language.Str(PartKRST, "###Z0");}
			// Parses with Language.ValInt and assigns through PartKRST. A parsed value equal to
			// the stored one therefore changes nothing and raises no event.
			set{PartKRST=Language.ValInt(value, "###Z0", null, 0);}
		}

    /// <summary>
    /// Four-character coded column, normalized by ZeroStr like the six-character codes above.
    /// </summary>
    public virtual string FormatPartDSP { get {return "UUUU";}}
    public virtual string PartDSP { get{return field_PartDSP;}
			set{if (field_PartDSP != Language.ZeroStr(value, "UUUU")){field_PartDSP=Language.ZeroStr(value, "UUUU");isDirty_PartDSP=true;if (eventUpdate_PartDSP!=null)eventUpdate_PartDSP(this, null);}}
		}

    /// <summary>
    /// Ten-character coded column with the same normalization and change detection.
    /// </summary>
    public virtual string FormatPartNrInw { get {return "UUUUUUUUUU";}}
    public virtual string PartNrInw { get{return field_PartNrInw;}
			set{if (field_PartNrInw != Language.ZeroStr(value, "UUUUUUUUUU")){field_PartNrInw=Language.ZeroStr(value, "UUUUUUUUUU");isDirty_PartNrInw=true;if (eventUpdate_PartNrInw!=null)eventUpdate_PartNrInw(this, null);}}
		}
 
    /// <summary>
    /// Returns data_PartSyZak. Like the other data_ accessors, it has no setter.
    /// </summary>
    public virtual DataSY_zakladu_Z PartSyZak{ get{return data_PartSyZak;} }

    public virtual DataKonto_anal_ PartSyStan{ get{return data_PartSyStan;} }

    public virtual DataKonto_anal_ PartSyMod{ get{return data_PartSyMod;} }

    /// <summary>
    /// The mask comes from the format_IloCzSklad field rather than a literal. This property, the
    /// text getter and the text setter all follow whatever that field holds when they are called.
    /// </summary>
    public virtual string FormatIloCzSklad { get {return format_IloCzSklad;}}
    public virtual int IloCzSklad { get{return field_IloCzSklad;}
			// Plain int comparison with no normalization, as for PartKRST.
			set{if (field_IloCzSklad != value){field_IloCzSklad=value;isDirty_IloCzSklad=true;if (eventUpdate_IloCzSklad!=null)eventUpdate_IloCzSklad(this, null);}}
		}
     
    /// <summary>
    /// If format_IloCzSklad changes between formatting and parsing, text produced by this getter
    /// may be read back under a different mask.
    /// </summary>
    public virtual string IloCzSklad_String { get{return Language.Str(IloCzSklad, format_IloCzSklad);}
			// Parsed under the current format_IloCzSklad and assigned through IloCzSklad, so
			// change detection and the update event still apply.
			set{IloCzSklad=Language.ValInt(value, format_IloCzSklad, null, 0);}
		}
 
    public virtual DataTak_Nie_P PrzeTran{ get{return data_PrzeTran;} }

    public virtual DataTresc Koment{ get{return data_Koment;} }

    /// <summary>
    /// Boolean column. Its one-character "X" mask is used only by the text form.
    /// </summary>
    public virtual string FormatP1Ok { get {return "X";}}
    /// <summary>
    /// Plain bool equality check: setting the current value again leaves isDirty_P1Ok unchanged and
    /// raises nothing.
    /// </summary>
    public virtual bool P1Ok { get{return field_P1Ok;}
			set{if (field_P1Ok != value){field_P1Ok=value;isDirty_P1Ok=true;if (eventUpdate_P1Ok!=null)eventUpdate_P1Ok(this, null);}}
		}
     
    /// <summary>
    /// The bool is cast to object before the call, so the Language.Str overload taking object is
    /// chosen.
    /// </summary>
    public virtual string P1Ok_String { get{return Language.Str((object)P1Ok, "X");}
			// Parses with Language.ValBool and assigns through P1Ok, so text input also gets
			// change detection, dirty marking and the update event.
			set{P1Ok=Language.ValBool(value, "X", null, false);}
		}

    public virtual string FormatP2Ok { get {return "X";}}
    public virtual bool P2Ok { get{return field_P2Ok;}
			set{if (field_P2Ok != value){field_P2Ok=value;isDirty_P2Ok=true;if (eventUpdate_P2Ok!=null)eventUpdate_P2Ok(this, null);}}
		}
     
    /// <summary>
    /// Same conversion as P1Ok_String, applied to P2Ok.
    /// </summary>
    public virtual string P2Ok_String { get{return Language.Str((object)P2Ok, "X");}
			set{P2Ok=Language.ValBool(value, "X", null, false);}
		}
 
    public virtual DataRok RokDot{ get{return data_RokDot;} }

    public virtual DataMiesiac McDot{ get{return data_McDot;} }

    public virtual string FormatAmPodRozch { get {return "N#########.##C";}}
    public virtual decimal AmPodRozch { get{return field_AmPodRozch;}
			// Money column with the usual two-place rounding before the comparison.
			set{if (field_AmPodRozch != Numbers.Round(value, 2)){field_AmPodRozch=Numbers.Round(value, 2);isDirty_AmPodRozch=true;if (eventUpdate_AmPodRozch!=null)eventUpdate_AmPodRozch(this, null);}}
		}
     
    public virtual string AmPodRozch_String { get{return Language.Str(AmPodRozch, "N#########.##C");}
			set{AmPodRozch=Language.ValDec(value, "N#########.##C", 0);}
		}

    public virtual string FormatAmPodNarast { get {return "N#########.##C";}}
    public virtual decimal AmPodNarast { get{return field_AmPodNarast;}
			// Same pattern. Only a change after rounding sets isDirty_AmPodNarast.
			set{if (field_AmPodNarast != Numbers.Round(value, 2)){field_AmPodNarast=Numbers.Round(value, 2);isDirty_AmPodNarast=true;if (eventUpdate_AmPodNarast!=null)eventUpdate_AmPodNarast(this, null);}}
		}
     
    public virtual string AmPodNarast_String { get{return Language.Str(AmPodNarast, "N#########.##C");}
			set{AmPodNarast=Language.ValDec(value, "N#########.##C", 0);}
		}

    /// <summary>
    /// Puste96 and Puste97 are money columns built exactly like AmBilKor, with the same mask and
    /// rounding.
    /// </summary>
    public virtual string FormatPuste96 { get {return "N#########.##C";}}
    public virtual decimal Puste96 { get{return field_Puste96;}
			set{if (field_Puste96 != Numbers.Round(value, 2)){field_Puste96=Numbers.Round(value, 2);isDirty_Puste96=true;if (eventUpdate_Puste96!=null)eventUpdate_Puste96(this, null);}}
		}
     
    public virtual string Puste96_String { get{return Language.Str(Puste96, "N#########.##C");}
			set{Puste96=Language.ValDec(value, "N#########.##C", 0);}
		}

    public virtual string FormatPuste97 { get {return "N#########.##C";}}
    public virtual decimal Puste97 { get{return field_Puste97;}
			set{if (field_Puste97 != Numbers.Round(value, 2)){field_Puste97=Numbers.Round(value, 2);isDirty_Puste97=true;if (eventUpdate_Puste97!=null)eventUpdate_Puste97(this, null);}}
		}
     
    public virtual string Puste97_String { get{return Language.Str(Puste97, "N#########.##C");}
			set{Puste97=Language.ValDec(value, "N#########.##C", 0);}
		}
 
    /// <summary>
    /// Read-only DataTak_Nie_P handle, like WskPrzychCa.
    /// </summary>
    public virtual DataTak_Nie_P Puste98{ get{return data_Puste98;} }

    public virtual DataTak_Nie_P Puste99{ get{return data_Puste99;} }

    /// <summary>
    /// As with IloCzSklad, the mask comes from format_Puste100, so the ZeroStr normalization in the
    /// setter follows that field's value at the time of the call.
    /// </summary>
    public virtual string FormatPuste100 { get {return format_Puste100;}}
    public virtual string Puste100 { get{return field_Puste100;}
			// format_Puste100 is read twice per assignment. The stored string is the one
			// normalized under the mask current at that moment, so changing the mask later does
			// not re-normalize values already stored.
			set{if (field_Puste100 != Language.ZeroStr(value, format_Puste100)){field_Puste100=Language.ZeroStr(value, format_Puste100);isDirty_Puste100=true;if (eventUpdate_Puste100!=null)eventUpdate_Puste100(this, null);}}
		}

	/// <summary>
	/// Private storage for handlers of the GrDok update event. The public eventUpdate_GrDok below
	/// forwards add and remove to it.
	/// </summary>
	private event EventHandler onUpdate_GrDok;
	/// <summary>
	/// Because this event has explicit add and remove accessors, C# does not allow invoking
	/// eventUpdate_GrDok directly. Code that notifies subscribers must raise onUpdate_GrDok
	/// instead. Adding and later removing the same handler both pass through this forwarding, so
	/// they pair up as they would on a field-like event.
	/// </summary>
	public event EventHandler eventUpdate_GrDok {add{this.onUpdate_GrDok+=value;} remove{this.onUpdate_GrDok-=value;}}
	private event EventHandler onUpdate_SyOper;
	public event EventHandler eventUpdate_SyOper {add{this.onUpdate_SyOper+=value;} remove{this.onUpdate_SyOper-=value;}}
	private event EventHandler onUpdate_GrpNum;
	public event EventHandler eventUpdate_GrpNum {add{this.onUpdate_GrpNum+=value;} remove{this.onUpdate_GrpNum-=value;}}
	private event EventHandler onUpdate_DzSyst;
	public event EventHandler eventUpdate_DzSyst {add{this.onUpdate_DzSyst+=value;} remove{this.onUpdate_DzSyst-=value;}}
	private event EventHandler onUpdate_DzWyst;
	public event EventHandler eventUpdate_DzWyst {add{this.onUpdate_DzWyst+=value;} remove{this.onUpdate_DzWyst-=value;}}
	private event EventHandler onUpdate_DzReal;
	public event EventHandler eventUpdate_DzReal {add{this.onUpdate_DzReal+=value;} remove{this.onUpdate_DzReal-=value;}}
	private event EventHandler onUpdate_DzEksl;
	public event EventHandler eventUpdate_DzEksl {add{this.onUpdate_DzEksl+=value;} remove{this.onUpdate_DzEksl-=value;}}
	private event EventHandler onUpdate_DzZakup;
	public event EventHandler eventUpdate_DzZakup {add{this.onUpdate_DzZakup+=value;} remove{this.onUpdate_DzZakup-=value;}}
	private event EventHandler onUpdate_KRST;
	/// <summary>
	/// Same forwarding shape as GrDok: handlers added to eventUpdate_KRST are stored in
	/// onUpdate_KRST.
	/// </summary>
	public event EventHandler eventUpdate_KRST {add{this.onUpdate_KRST+=value;} remove{this.onUpdate_KRST-=value;}}
	private event EventHandler onUpdate_DSP;
	public event EventHandler eventUpdate_DSP {add{this.onUpdate_DSP+=value;} remove{this.onUpdate_DSP-=value;}}
	private event EventHandler onUpdate_NrInw;
	public event EventHandler eventUpdate_NrInw {add{this.onUpdate_NrInw+=value;} remove{this.onUpdate_NrInw-=value;}}
	private event EventHandler onUpdate_LiczUmAm;
	public event EventHandler eventUpdate_LiczUmAm {add{this.onUpdate_LiczUmAm+=value;} remove{this.onUpdate_LiczUmAm-=value;}}
	private event EventHandler onUpdate_RachBilPod;
	public event EventHandler eventUpdate_RachBilPod {add{this.onUpdate_RachBilPod+=value;} remove{this.onUpdate_RachBilPod-=value;}}
	private event EventHandler onUpdate_MetodaBil;
	public event EventHandler eventUpdate_MetodaBil {add{this.onUpdate_MetodaBil+=value;} remove{this.onUpdate_MetodaBil-=value;}}
	private event EventHandler onUpdate_MetodaPod;
	public event EventHandler eventUpdate_MetodaPod {add{this.onUpdate_MetodaPod+=value;} remove{this.onUpdate_MetodaPod-=value;}}
	private event EventHandler onUpdate_StopaBil;
	public event EventHandler eventUpdate_StopaBil {add{this.onUpdate_StopaBil+=value;} remove{this.onUpdate_StopaBil-=value;}}
	private event EventHandler onUpdate_StopaPod;
	public event EventHandler eventUpdate_StopaPod {add{this.onUpdate_StopaPod+=value;} remove{this.onUpdate_StopaPod-=value;}}
	private event EventHandler onUpdate_WspPodwBil;
	public event EventHandler eventUpdate_WspPodwBil {add{this.onUpdate_WspPodwBil+=value;} remove{this.onUpdate_WspPodwBil-=value;}}
	private event EventHandler onUpdate_WspPodwPod;
	public event EventHandler eventUpdate_WspPodwPod {add{this.onUpdate_WspPodwPod+=value;} remove{this.onUpdate_WspPodwPod-=value;}}
	private event EventHandler onUpdate_WspSkupNkup;
	public event EventHandler eventUpdate_WspSkupNkup {add{this.onUpdate_WspSkupNkup+=value;} remove{this.onUpdate_WspSkupNkup-=value;}}
	private event EventHandler onUpdate_MiesSezon;
	public event EventHandler eventUpdate_MiesSezon {add{this.onUpdate_MiesSezon+=value;} remove{this.onUpdate_MiesSezon-=value;}}
	private event EventHandler onUpdate_OdpisBil;
	public event EventHandler eventUpdate_OdpisBil {add{this.onUpdate_OdpisBil+=value;} remove{this.onUpdate_OdpisBil-=value;}}
	private event EventHandler onUpdate_OdpisPod;
	/// <summary>
	/// Last pair in the block. As with the others, eventUpdate_OdpisPod only forwards
	/// subscriptions, so notifications have to be raised through onUpdate_OdpisPod.
	/// </summary>
	public event EventHandler eventUpdate_OdpisPod {add{this.onUpdate_OdpisPod+=value;} remove{this.onUpdate_OdpisPod-=value;}}
  }
}
