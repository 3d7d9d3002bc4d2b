/*
 * Holds the typed column properties of the TableINFODOK row class, which implements ISqlTable.
 * Each editable value lives in a field_ backing field. Its setter normalises the incoming value,
 * compares it with the stored one and, only when they differ, stores it, sets a matching isDirty_
 * flag and raises a matching eventUpdate_ event. Decimal, int and bool columns also get a _String
 * property that formats with the same mask their Format property returns, and parses back through
 * the typed setter. Other columns are exposed read-only as Data* objects kept in data_ fields, and
 * a block of update events closes the class part.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Database;
 
namespace RalsaDex
{
	public partial class TableINFODOK : ISqlTable
	{
		/// <summary>
		/// Every decimal column follows the same setter sequence. First it normalises the value
		/// with Numbers.Round(value, 2). Then it compares that with the stored field, and only on a
		/// difference does it store, mark the column dirty and notify. For example, assigning the
		/// same value twice stores, flags and raises the event on the first call, while the second
		/// call finds the values equal and does nothing at all.
		/// </summary>
		public virtual decimal UlgaInwRR1 { 
			get { return field_UlgaInwRR1;}
			set{
				// Round is evaluated once for the comparison and again for the store, with the
				// same arguments. The stored value is therefore always the normalised one, and an
				// assignment that normalises to the current value neither dirties the row nor
				// raises the event.
				if (field_UlgaInwRR1 != Numbers.Round(value, 2))
				{
					field_UlgaInwRR1 = Numbers.Round(value, 2);
					// The dirty flag is only ever set here, never cleared. Changing a value and
					// then changing it back counts as two changes, so the flag stays true even
					// though the value matches what it was before.
					isDirty_UlgaInwRR1 = true;
					// The event fires after the field and dirty flag are updated, so handlers
					// reading the property see the new value. The sender is this and the event
					// arguments are null, so handlers must not dereference e. With no subscribers,
					// nothing is raised.
					if (eventUpdate_UlgaInwRR1 != null) eventUpdate_UlgaInwRR1(this, null);
}
}
}
		/// <summary>
		/// The getter formats the decimal with the same mask that the matching Format property
		/// returns. Changing the mask in one place but not the other would make display and parsing
		/// disagree.
		/// </summary>
		public virtual string UlgaInwRR1_String { 
			get { return Language.Str(UlgaInwRR1, "N#########.##C");}
			// Parsing routes through the typed UlgaInwRR1 setter, so a text edit gets the same
			// rounding, equality check, dirty flag and event as a direct assignment.
			set{ UlgaInwRR1 = Language.ValDec(value, "N#########.##C", 0);}
}
		/// <summary>
		/// Returns a fixed mask literal. It is the one the _String property of the following column
		/// uses for both formatting and parsing.
		/// </summary>
		public virtual string FormatUlgaInwRR2 { 
			get { return "N#########.##C";}
} 
		public virtual decimal UlgaInwRR2 { 
			get { return field_UlgaInwRR2;}
			set{
				if (field_UlgaInwRR2 != Numbers.Round(value, 2))
				{
					field_UlgaInwRR2 = Numbers.Round(value, 2);
					isDirty_UlgaInwRR2 = true;
					if (eventUpdate_UlgaInwRR2 != null) eventUpdate_UlgaInwRR2(this, null);
}
}
}
		public virtual string UlgaInwRR2_String { 
			get { return Language.Str(UlgaInwRR2, "N#########.##C");}
			set{ UlgaInwRR2 = Language.ValDec(value, "N#########.##C", 0);}
}
		public virtual string FormatUlgaInwMM1 { 
			get { return "N#########.##C";}
} 
		public virtual decimal UlgaInwMM1 { 
			get { return field_UlgaInwMM1;}
			set{
				if (field_UlgaInwMM1 != Numbers.Round(value, 2))
				{
					field_UlgaInwMM1 = Numbers.Round(value, 2);
					isDirty_UlgaInwMM1 = true;
					if (eventUpdate_UlgaInwMM1 != null) eventUpdate_UlgaInwMM1(this, null);
}
}
}
		public virtual string UlgaInwMM1_String { 
			get { return Language.Str(UlgaInwMM1, "N#########.##C");}
			set{ UlgaInwMM1 = Language.ValDec(value, "N#########.##C", 0);}
}
		public virtual string FormatUlgaInwMM2 { 
			get { return "N#########.##C";}
} 
		public virtual decimal UlgaInwMM2 { 
			get { return field_UlgaInwMM2;}
			set{
				if (field_UlgaInwMM2 != Numbers.Round(value, 2))
				{
					field_UlgaInwMM2 = Numbers.Round(value, 2);
					isDirty_UlgaInwMM2 = true;
					if (eventUpdate_UlgaInwMM2 != null) eventUpdate_UlgaInwMM2(this, null);
}
}
}
		public virtual string UlgaInwMM2_String { 
			get { return Language.Str(UlgaInwMM2, "N#########.##C");}
			set{ UlgaInwMM2 = Language.ValDec(value, "N#########.##C", 0);}
}
		public virtual string FormatWarUlepsz1 { 
			get { return "N#########.##C";}
} 
		public virtual decimal WarUlepsz1 { 
			get { return field_WarUlepsz1;}
			set{
				if (field_WarUlepsz1 != Numbers.Round(value, 2))
				{
					field_WarUlepsz1 = Numbers.Round(value, 2);
					isDirty_WarUlepsz1 = true;
					if (eventUpdate_WarUlepsz1 != null) eventUpdate_WarUlepsz1(this, null);
}
}
}
		public virtual string WarUlepsz1_String { 
			get { return Language.Str(WarUlepsz1, "N#########.##C");}
			set{ WarUlepsz1 = Language.ValDec(value, "N#########.##C", 0);}
}
		public virtual string FormatWarUlepsz2 { 
			get { return "N#########.##C";}
} 
		public virtual decimal WarUlepsz2 { 
			get { return field_WarUlepsz2;}
			set{
				if (field_WarUlepsz2 != Numbers.Round(value, 2))
				{
					field_WarUlepsz2 = Numbers.Round(value, 2);
					isDirty_WarUlepsz2 = true;
					if (eventUpdate_WarUlepsz2 != null) eventUpdate_WarUlepsz2(this, null);
}
}
}
		public virtual string WarUlepsz2_String { 
			get { return Language.Str(WarUlepsz2, "N#########.##C");}
			set{ WarUlepsz2 = Language.ValDec(value, "N#########.##C", 0);}
}
		public virtual string FormatSyRoMaj { 
			get { return "UUUUUU";}
} 
		/// <summary>
		/// String columns normalise with Language.ZeroStr and their own mask instead of rounding,
		/// and compare against that normalised form. An assignment that normalises to the stored
		/// text therefore changes nothing.
		/// </summary>
		public virtual string SyRoMaj { 
			get { return field_SyRoMaj;}
			set{
				// ZeroStr is called twice with identical arguments, once for the comparison and
				// once for the store, so the field only ever holds the normalised string.
				if (field_SyRoMaj != Language.ZeroStr(value, "UUUUUU"))
				{
					field_SyRoMaj = Language.ZeroStr(value, "UUUUUU");
					isDirty_SyRoMaj = true;
					if (eventUpdate_SyRoMaj != null) eventUpdate_SyRoMaj(this, null);
}
}
}
		public virtual string FormatSyGrRoMaj { 
			get { return "UUUUUU";}
} 
		public virtual string SyGrRoMaj { 
			get { return field_SyGrRoMaj;}
			set{
				if (field_SyGrRoMaj != Language.ZeroStr(value, "UUUUUU"))
				{
					field_SyGrRoMaj = Language.ZeroStr(value, "UUUUUU");
					isDirty_SyGrRoMaj = true;
					if (eventUpdate_SyGrRoMaj != null) eventUpdate_SyGrRoMaj(this, null);
}
}
}
		public virtual string FormatSyGoWy { 
			get { return "UUUUUU";}
} 
		public virtual string SyGoWy { 
			get { return field_SyGoWy;}
			set{
				if (field_SyGoWy != Language.ZeroStr(value, "UUUUUU"))
				{
					field_SyGoWy = Language.ZeroStr(value, "UUUUUU");
					isDirty_SyGoWy = true;
					if (eventUpdate_SyGoWy != null) eventUpdate_SyGoWy(this, null);
}
}
}
		public virtual string FormatSyDotac { 
			get { return "UUUUUU";}
} 
		public virtual string SyDotac { 
			get { return field_SyDotac;}
			set{
				if (field_SyDotac != Language.ZeroStr(value, "UUUUUU"))
				{
					field_SyDotac = Language.ZeroStr(value, "UUUUUU");
					isDirty_SyDotac = true;
					if (eventUpdate_SyDotac != null) eventUpdate_SyDotac(this, null);
}
}
}
		/// <summary>
		/// Columns of a Data* type expose the object held in their data_ field. There is no setter,
		/// so callers cannot swap the object through this property, and this part of the class
		/// tracks no dirty flag or event for it.
		/// </summary>
		public virtual DataKonto_anal_ SyDostaw { get{ return data_SyDostaw;} }
		public virtual string FormatSyRodzDz { 
			get { return "UUUUUU";}
} 
		public virtual string SyRodzDz { 
			get { return field_SyRodzDz;}
			set{
				if (field_SyRodzDz != Language.ZeroStr(value, "UUUUUU"))
				{
					field_SyRodzDz = Language.ZeroStr(value, "UUUUUU");
					isDirty_SyRodzDz = true;
					if (eventUpdate_SyRodzDz != null) eventUpdate_SyRodzDz(this, null);
}
}
}
		public virtual string FormatSyRodzWNP { 
			get { return "UUUUUU";}
} 
		public virtual string SyRodzWNP { 
			get { return field_SyRodzWNP;}
			set{
				if (field_SyRodzWNP != Language.ZeroStr(value, "UUUUUU"))
				{
					field_SyRodzWNP = Language.ZeroStr(value, "UUUUUU");
					isDirty_SyRodzWNP = true;
					if (eventUpdate_SyRodzWNP != null) eventUpdate_SyRodzWNP(this, null);
}
}
}
		public virtual string FormatSyGrWNP { 
			get { return "UUUUUU";}
} 
		public virtual string SyGrWNP { 
			get { return field_SyGrWNP;}
			set{
				if (field_SyGrWNP != Language.ZeroStr(value, "UUUUUU"))
				{
					field_SyGrWNP = Language.ZeroStr(value, "UUUUUU");
					isDirty_SyGrWNP = true;
					if (eventUpdate_SyGrWNP != null) eventUpdate_SyGrWNP(this, null);
}
}
}
		public virtual string FormatSyTyp { 
			get { return "UUUUUU";}
} 
		public virtual string SyTyp { 
			get { return field_SyTyp;}
			set{
				if (field_SyTyp != Language.ZeroStr(value, "UUUUUU"))
				{
					field_SyTyp = Language.ZeroStr(value, "UUUUUU");
					isDirty_SyTyp = true;
					if (eventUpdate_SyTyp != null) eventUpdate_SyTyp(this, null);
}
}
}
		/// <summary>
		/// This run of Tak_Nie_P columns, like all Data* properties here, is a plain getter over
		/// its data_ field, with no normalisation or notification at this level.
		/// </summary>
		public virtual DataTak_Nie_P WskPrzychCa { get{ return data_WskPrzychCa;} }
		public virtual DataTak_Nie_P WskPrzychCz { get{ return data_WskPrzychCz;} }
		public virtual DataTak_Nie_P WskRozchCa { get{ return data_WskRozchCa;} }
		public virtual DataTak_Nie_P WskRozchCz { get{ return data_WskRozchCz;} }
		public virtual DataTak_Nie_P WskPrzerzutu { get{ return data_WskPrzerzutu;} }
		public virtual DataTak_Nie_P WskLaczenia { get{ return data_WskLaczenia;} }
		public virtual DataTak_Nie_P WskPodzialu { get{ return data_WskPodzialu;} }
		public virtual DataTak_Nie_P WskZmianKRST { get{ return data_WskZmianKRST;} }
		public virtual DataTak_Nie_P WskUzywania { get{ return data_WskUzywania;} }
		public virtual DataTak_Nie_P WskUlepszania { get{ return data_WskUlepszania;} }
		public virtual DataTak_Nie_P WskWNP { get{ return data_WskWNP;} }
		public virtual DataTak_Nie_P WskModOdpisu { get{ return data_WskModOdpisu;} }
		public virtual DataRok RokProd { get{ return data_RokProd;} }
		public virtual DataMiesiac MiesProd { get{ return data_MiesProd;} }
		public virtual string FormatNrFabr { 
			get { return "XXXXXXXXXXXXXXXXXXXX";}
} 
		/// <summary>
		/// NrFabr, Tresc1 and Tresc2 share a longer mask than the six-character Sy* columns.
		/// ZeroStr receives that mask, so the stored text depends on which column it is assigned
		/// to.
		/// </summary>
		public virtual string NrFabr { 
			get { return field_NrFabr;}
			set{
				if (field_NrFabr != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
				{
					field_NrFabr = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_NrFabr = true;
					if (eventUpdate_NrFabr != null) eventUpdate_NrFabr(this, null);
}
}
}
		public virtual string FormatTresc1 { 
			get { return "XXXXXXXXXXXXXXXXXXXX";}
} 
		public virtual string Tresc1 { 
			get { return field_Tresc1;}
			set{
				if (field_Tresc1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
				{
					field_Tresc1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_Tresc1 = true;
					if (eventUpdate_Tresc1 != null) eventUpdate_Tresc1(this, null);
}
}
}
		public virtual string FormatTresc2 { 
			get { return "XXXXXXXXXXXXXXXXXXXX";}
} 
		public virtual string Tresc2 { 
			get { return field_Tresc2;}
			set{
				if (field_Tresc2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
				{
					field_Tresc2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_Tresc2 = true;
					if (eventUpdate_Tresc2 != null) eventUpdate_Tresc2(this, null);
}
}
}
		public virtual DataNr_kolejny LpDz { get{ return data_LpDz;} }
		public virtual string FormatPartKRST { 
			get { return "###Z0";}
} 
		/// <summary>
		/// Integer columns skip normalisation: the raw value is compared and stored as given, so
		/// any different int counts as a change.
		/// </summary>
		public virtual int PartKRST { 
			get { return field_PartKRST;}
			set{
				if (field_PartKRST != value)
				{
					field_PartKRST = value;
					isDirty_PartKRST = true;
					if (eventUpdate_PartKRST != null) eventUpdate_PartKRST(this, null);
}
}
}
		public virtual string PartKRST_String { 
			get { return Language.Str(PartKRST, "###Z0");}
			// Text goes through Language.ValInt with the column's mask, null and 0, and the result
			// is applied through the PartKRST setter, so dirty tracking and the event behave as
			// for a direct assignment.
			set{ PartKRST = Language.ValInt(value, "###Z0", null, 0);}
}
		public virtual string FormatPartDSP { 
			get { return "UUUU";}
} 
		public virtual string PartDSP { 
			get { return field_PartDSP;}
			set{
				if (field_PartDSP != Language.ZeroStr(value, "UUUU"))
				{
					field_PartDSP = Language.ZeroStr(value, "UUUU");
					isDirty_PartDSP = true;
					if (eventUpdate_PartDSP != null) eventUpdate_PartDSP(this, null);
}
}
}
		public virtual string FormatPartNrInw { 
			get { return "UUUUUUUUUU";}
} 
		public virtual string PartNrInw { 
			get { return field_PartNrInw;}
			set{
				if (field_PartNrInw != Language.ZeroStr(value, "UUUUUUUUUU"))
				{
					field_PartNrInw = Language.ZeroStr(value, "UUUUUUUUUU");
					isDirty_PartNrInw = true;
					if (eventUpdate_PartNrInw != null) eventUpdate_PartNrInw(this, null);
}
}
}
		public virtual DataSY_zakladu_Z PartSyZak { get{ return data_PartSyZak;} }
		public virtual DataKonto_anal_ PartSyStan { get{ return data_PartSyStan;} }
		public virtual DataKonto_anal_ PartSyMod { get{ return data_PartSyMod;} }
		public virtual string FormatIloCzSklad { 
			// Unlike the columns above, this mask comes from the format_IloCzSklad field rather
			// than a literal, so it can differ between instances or change at run time.
			get { return format_IloCzSklad;}
} 
		public virtual int IloCzSklad { 
			get { return field_IloCzSklad;}
			set{
				if (field_IloCzSklad != value)
				{
					field_IloCzSklad = value;
					isDirty_IloCzSklad = true;
					if (eventUpdate_IloCzSklad != null) eventUpdate_IloCzSklad(this, null);
}
}
}
		/// <summary>
		/// Both directions read format_IloCzSklad at call time. If that field changes between
		/// formatting and parsing, the text round-trips under different masks.
		/// </summary>
		public virtual string IloCzSklad_String { 
			get { return Language.Str(IloCzSklad, format_IloCzSklad);}
			set{ IloCzSklad = Language.ValInt(value, format_IloCzSklad, null, 0);}
}
		public virtual DataTak_Nie_P PrzeTran { get{ return data_PrzeTran;} }
		public virtual DataTresc Koment { get{ return data_Koment;} }
		public virtual string FormatP1Ok { 
			get { return "X";}
} 
		/// <summary>
		/// Boolean columns compare the raw value, so only a true/false flip marks the row dirty and
		/// raises the event.
		/// </summary>
		public virtual bool P1Ok { 
			get { return field_P1Ok;}
			set{
				if (field_P1Ok != value)
				{
					field_P1Ok = value;
					isDirty_P1Ok = true;
					if (eventUpdate_P1Ok != null) eventUpdate_P1Ok(this, null);
}
}
}
		public virtual string P1Ok_String { 
			get { return Language.Str(P1Ok, "X");}
			// Text is converted by Language.ValBool with the "X" mask, null and false, then
			// applied through the P1Ok setter, so flag and event handling match a direct
			// assignment.
			set{ P1Ok = Language.ValBool(value, "X", null, false);}
}
		public virtual string FormatP2Ok { 
			get { return "X";}
} 
		public virtual bool P2Ok { 
			get { return field_P2Ok;}
			set{
				if (field_P2Ok != value)
				{
					field_P2Ok = value;
					isDirty_P2Ok = true;
					if (eventUpdate_P2Ok != null) eventUpdate_P2Ok(this, null);
}
}
}
		public virtual string P2Ok_String { 
			get { return Language.Str(P2Ok, "X");}
			set{ P2Ok = Language.ValBool(value, "X", null, false);}
}
		public virtual DataRok RokDot { get{ return data_RokDot;} }
		public virtual DataMiesiac M_cDot { get{ return data_M_cDot;} }
		public virtual DataOperator Operator { get{ return data_Operator;} }
		public virtual string FormatAmPodNarast1 { 
			get { return "N#########.##C";}
} 
		/// <summary>
		/// The decimal columns in this block use the same rounding, compare, dirty and notify
		/// sequence as the Ulga and WarUlepsz columns above.
		/// </summary>
		public virtual decimal AmPodNarast1 { 
			get { return field_AmPodNarast1;}
			set{
				if (field_AmPodNarast1 != Numbers.Round(value, 2))
				{
					field_AmPodNarast1 = Numbers.Round(value, 2);
					isDirty_AmPodNarast1 = true;
					if (eventUpdate_AmPodNarast1 != null) eventUpdate_AmPodNarast1(this, null);
}
}
}
		public virtual string AmPodNarast1_String { 
			get { return Language.Str(AmPodNarast1, "N#########.##C");}
			set{ AmPodNarast1 = Language.ValDec(value, "N#########.##C", 0);}
}
		public virtual string FormatAmPodNarast2 { 
			get { return "N#########.##C";}
} 
		public virtual decimal AmPodNarast2 { 
			get { return field_AmPodNarast2;}
			set{
				if (field_AmPodNarast2 != Numbers.Round(value, 2))
				{
					field_AmPodNarast2 = Numbers.Round(value, 2);
					isDirty_AmPodNarast2 = true;
					if (eventUpdate_AmPodNarast2 != null) eventUpdate_AmPodNarast2(this, null);
}
}
}
		public virtual string AmPodNarast2_String { 
			get { return Language.Str(AmPodNarast2, "N#########.##C");}
			set{ AmPodNarast2 = Language.ValDec(value, "N#########.##C", 0);}
}
		public virtual string FormatAmBilNarast1 { 
			get { return "N#########.##C";}
} 
		public virtual decimal AmBilNarast1 { 
			get { return field_AmBilNarast1;}
			set{
				if (field_AmBilNarast1 != Numbers.Round(value, 2))
				{
					field_AmBilNarast1 = Numbers.Round(value, 2);
					isDirty_AmBilNarast1 = true;
					if (eventUpdate_AmBilNarast1 != null) eventUpdate_AmBilNarast1(this, null);
}
}
}
		public virtual string AmBilNarast1_String { 
			get { return Language.Str(AmBilNarast1, "N#########.##C");}
			set{ AmBilNarast1 = Language.ValDec(value, "N#########.##C", 0);}
}
		public virtual string FormatAmBilNarast2 { 
			get { return "N#########.##C";}
} 
		public virtual decimal AmBilNarast2 { 
			get { return field_AmBilNarast2;}
			set{
				if (field_AmBilNarast2 != Numbers.Round(value, 2))
				{
					field_AmBilNarast2 = Numbers.Round(value, 2);
					isDirty_AmBilNarast2 = true;
					if (eventUpdate_AmBilNarast2 != null) eventUpdate_AmBilNarast2(this, null);
}
}
}
		public virtual string AmBilNarast2_String { 
			get { return Language.Str(AmBilNarast2, "N#########.##C");}
			set{ AmBilNarast2 = Language.ValDec(value, "N#########.##C", 0);}
}
		public virtual string FormatPuste157 { 
			get { return "N#########.##C";}
} 
		public virtual decimal Puste157 { 
			get { return field_Puste157;}
			set{
				if (field_Puste157 != Numbers.Round(value, 2))
				{
					field_Puste157 = Numbers.Round(value, 2);
					isDirty_Puste157 = true;
					if (eventUpdate_Puste157 != null) eventUpdate_Puste157(this, null);
}
}
}
		public virtual string Puste157_String { 
			get { return Language.Str(Puste157, "N#########.##C");}
			set{ Puste157 = Language.ValDec(value, "N#########.##C", 0);}
}
		public virtual string FormatPuste158 { 
			get { return "N#########.##C";}
} 
		public virtual decimal Puste158 { 
			get { return field_Puste158;}
			set{
				if (field_Puste158 != Numbers.Round(value, 2))
				{
					field_Puste158 = Numbers.Round(value, 2);
					isDirty_Puste158 = true;
					if (eventUpdate_Puste158 != null) eventUpdate_Puste158(this, null);
}
}
}
		public virtual string Puste158_String { 
			get { return Language.Str(Puste158, "N#########.##C");}
			set{ Puste158 = Language.ValDec(value, "N#########.##C", 0);}
}
		/// <summary>
		/// Puste159 and Puste160 are read-only Tak_Nie_P objects, exposed the same way as the other
		/// Data* columns.
		/// </summary>
		public virtual DataTak_Nie_P Puste159 { get{ return data_Puste159;} }
		public virtual DataTak_Nie_P Puste160 { get{ return data_Puste160;} }
		public virtual string FormatPuste161 { 
			get { return format_Puste161;}
} 
		/// <summary>
		/// The normalisation mask for this string column comes from format_Puste161, read for both
		/// the comparison and the store. Whatever that field holds when the setter runs decides the
		/// stored form.
		/// </summary>
		public virtual string Puste161 { 
			get { return field_Puste161;}
			set{
				if (field_Puste161 != Language.ZeroStr(value, format_Puste161))
				{
					field_Puste161 = Language.ZeroStr(value, format_Puste161);
					isDirty_Puste161 = true;
					if (eventUpdate_Puste161 != null) eventUpdate_Puste161(this, null);
}
}
}
	/// <summary>
	/// These are field-like events, so only code inside the class can invoke them, as the setters
	/// do. Outside code can only subscribe or unsubscribe, and each event fires only when its own
	/// column's setter records a change.
	/// </summary>
	public event System.EventHandler eventUpdate_GrDok;
	public event System.EventHandler eventUpdate_SyOper;
	public event System.EventHandler eventUpdate_GrpNum;
	public event System.EventHandler eventUpdate_DzSyst;
	public event System.EventHandler eventUpdate_DzWyst;
	public event System.EventHandler eventUpdate_DzReal;
	public event System.EventHandler eventUpdate_DzEksl;
	public event System.EventHandler eventUpdate_DzZakup;
	public event System.EventHandler eventUpdate_KRST;
	public event System.EventHandler eventUpdate_DSP;
	public event System.EventHandler eventUpdate_NrInw;
	public event System.EventHandler eventUpdate_LiczUmAm;
	public event System.EventHandler eventUpdate_RachBilPod;
	public event System.EventHandler eventUpdate_MetodaBil;
	public event System.EventHandler eventUpdate_MetodaPod;
	public event System.EventHandler eventUpdate_StopaBil;
	public event System.EventHandler eventUpdate_StopaPod;
	public event System.EventHandler eventUpdate_WspPodwBil;
	public event System.EventHandler eventUpdate_WspPodwPod;
	public event System.EventHandler eventUpdate_WspSkupNkup;
}
}
