/*
 * Holds the typed column properties and change events of the TableDokOper table row. Decimal,
 * string, int and bool values live in field_ members, and every setter follows one path: normalize
 * the input, compare it with the stored value, and only on a real change store it, set the
 * matching isDirty_ flag and raise the eventUpdate_ event. The _String twins turn text into values
 * and back, and they route parsed input through the typed setters so text edits get the same
 * normalization, flag and event. The data_ members are exposed read-only. The event accessors at
 * the end forward subscriptions to OnChange delegates under a per-instance lock.
 */
using System;
using System.Runtime.CompilerServices;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;
namespace RalsaDex
{
    public partial class TableDokOper : ISqlTable
    {
        /// <summary>
        /// Decimal column whose setter compares Numbers.Round(value, 2) against the stored value,
        /// not the raw argument. Storing a value that normalizes to what is already held leaves the
        /// dirty flag and subscribers untouched. Example: with AmBilKor already set to 12.50,
        /// assigning 12.50 again stores nothing, sets no flag and raises no event.
        /// </summary>
        public virtual decimal AmBilKor
        {
            get { return field_AmBilKor; }
            set
            {
                // Comparing the normalized form is what stops redundant writes. Compared raw, an
                // input that differs only before rounding would count as a change even though the
                // stored value stays the same.
                if (field_AmBilKor != Numbers.Round(value, 2))
                {
                    // The rounding call runs again here with the same arguments, so the stored
                    // value is the same one the comparison just tested.
                    field_AmBilKor = Numbers.Round(value, 2);
                    // This flag is only ever set to true in this file. Nothing here clears it, so
                    // it stays set through any later assignment that restores the old value.
                    isDirty_AmBilKor = true;
                    // The event fires after the field and flag are updated, so a handler that
                    // reads AmBilKor sees the new value. The event args are null, so handlers must
                    // not dereference them. Handlers run only when at least one is subscribed.
                    if (eventUpdate_AmBilKor != null) eventUpdate_AmBilKor(this, null);
                }
            }
        }
        /// <summary>
        /// The text setter parses with Language.ValDec and then assigns through AmBilKor. A text
        /// edit is therefore rounded, marked dirty and announced exactly like a numeric one.
        /// </summary>
        public virtual string AmBilKor_String { get { return Language.Str(AmBilKor, FormatAmBilKor); } set { AmBilKor = Language.ValDec(value, FormatAmBilKor); } }

        /// <summary>
        /// Same normalize, compare, store, flag and notify sequence as AmBilKor, applied to its own
        /// field_, isDirty_ and eventUpdate_ members.
        /// </summary>
        public virtual decimal AmPodBiez
        {
            get { return field_AmPodBiez; }
            set
            {
                if (field_AmPodBiez != Numbers.Round(value, 2))
                {
                    field_AmPodBiez = Numbers.Round(value, 2);
                    isDirty_AmPodBiez = true;
                    if (eventUpdate_AmPodBiez != null) eventUpdate_AmPodBiez(this, null);
                }
            }
        }
        /// <summary>
        /// The getter formats with FormatAmPodBiez and the setter parses with the same format, so
        /// display and input stay consistent.
        /// </summary>
        public virtual string AmPodBiez_String { get { return Language.Str(AmPodBiez, FormatAmPodBiez); } set { AmPodBiez = Language.ValDec(value, FormatAmPodBiez); } }
        /// <summary>
        /// Declared virtual, so a subclass override changes both the displayed text and how typed
        /// text is parsed for this column.
        /// </summary>
        public virtual string FormatAmPodBiez { get { return "N#########.##C"; } }

        /// <summary>
        /// Decimal column following the AmBilKor pattern. A repeated assignment of an equal rounded
        /// value is a no-op.
        /// </summary>
        public virtual decimal AmPodKor
        {
            get { return field_AmPodKor; }
            set
            {
                if (field_AmPodKor != Numbers.Round(value, 2))
                {
                    field_AmPodKor = Numbers.Round(value, 2);
                    isDirty_AmPodKor = true;
                    if (eventUpdate_AmPodKor != null) eventUpdate_AmPodKor(this, null);
                }
            }
        }
        /// <summary>
        /// Text round trip through Language.Str and Language.ValDec with FormatAmPodKor. Parsed
        /// input still passes through the rounding setter.
        /// </summary>
        public virtual string AmPodKor_String { get { return Language.Str(AmPodKor, FormatAmPodKor); } set { AmPodKor = Language.ValDec(value, FormatAmPodKor); } }
        public virtual string FormatAmPodKor { get { return "N#########.##C"; } }

        /// <summary>
        /// Decimal column with the same rounding, change check, dirty flag and event as the other
        /// amount columns.
        /// </summary>
        public virtual decimal AmNKUP
        {
            get { return field_AmNKUP; }
            set
            {
                if (field_AmNKUP != Numbers.Round(value, 2))
                {
                    field_AmNKUP = Numbers.Round(value, 2);
                    isDirty_AmNKUP = true;
                    if (eventUpdate_AmNKUP != null) eventUpdate_AmNKUP(this, null);
                }
            }
        }
        /// <summary>
        /// Text access routes through the AmNKUP setter, so the parsed value gets rounded before
        /// comparison.
        /// </summary>
        public virtual string AmNKUP_String { get { return Language.Str(AmNKUP, FormatAmNKUP); } set { AmNKUP = Language.ValDec(value, FormatAmNKUP); } }
        public virtual string FormatAmNKUP { get { return "N#########.##C"; } }

        /// <summary>
        /// Decimal column stored rounded. Subscribers to eventUpdate_DotacjaNKUP hear only of real
        /// value changes.
        /// </summary>
        public virtual decimal DotacjaNKUP
        {
            get { return field_DotacjaNKUP; }
            set
            {
                if (field_DotacjaNKUP != Numbers.Round(value, 2))
                {
                    field_DotacjaNKUP = Numbers.Round(value, 2);
                    isDirty_DotacjaNKUP = true;
                    if (eventUpdate_DotacjaNKUP != null) eventUpdate_DotacjaNKUP(this, null);
                }
            }
        }
        /// <summary>
        /// The parsed value is assigned through DotacjaNKUP, not to the field, so the dirty flag
        /// and event still apply.
        /// </summary>
        public virtual string DotacjaNKUP_String { get { return Language.Str(DotacjaNKUP, FormatDotacjaNKUP); } set { DotacjaNKUP = Language.ValDec(value, FormatDotacjaNKUP); } }
        public virtual string FormatDotacjaNKUP { get { return "N#########.##C"; } }

        /// <summary>
        /// Decimal column following the same rounded change check.
        /// </summary>
        public virtual decimal UlgaInw
        {
            get { return field_UlgaInw; }
            set
            {
                if (field_UlgaInw != Numbers.Round(value, 2))
                {
                    field_UlgaInw = Numbers.Round(value, 2);
                    isDirty_UlgaInw = true;
                    if (eventUpdate_UlgaInw != null) eventUpdate_UlgaInw(this, null);
                }
            }
        }
        /// <summary>
        /// Uses FormatUlgaInw in both directions, so an override of that property affects display
        /// and parsing together.
        /// </summary>
        public virtual string UlgaInw_String { get { return Language.Str(UlgaInw, FormatUlgaInw); } set { UlgaInw = Language.ValDec(value, FormatUlgaInw); } }
        public virtual string FormatUlgaInw { get { return "N#########.##C"; } }

        /// <summary>
        /// Decimal column. Like the others, it only marks itself dirty when the rounded value
        /// differs from the stored one.
        /// </summary>
        public virtual decimal WarUlepsz
        {
            get { return field_WarUlepsz; }
            set
            {
                if (field_WarUlepsz != Numbers.Round(value, 2))
                {
                    field_WarUlepsz = Numbers.Round(value, 2);
                    isDirty_WarUlepsz = true;
                    if (eventUpdate_WarUlepsz != null) eventUpdate_WarUlepsz(this, null);
                }
            }
        }
        /// <summary>
        /// Text twin of WarUlepsz, built on the same conversion pair as the other decimal columns.
        /// </summary>
        public virtual string WarUlepsz_String { get { return Language.Str(WarUlepsz, FormatWarUlepsz); } set { WarUlepsz = Language.ValDec(value, FormatWarUlepsz); } }
        public virtual string FormatWarUlepsz { get { return "N#########.##C"; } }

        /// <summary>
        /// String column whose setter normalizes through Language.ZeroStr with FormatSyRoMaj. The
        /// getter returns the normalized form, not the raw argument.
        /// </summary>
        public virtual string SyRoMaj
        {
            get { return field_SyRoMaj; }
            set
            {
                // C# string != compares contents, so two different string instances holding the
                // same normalized text count as unchanged.
                if (field_SyRoMaj != Language.ZeroStr(value, FormatSyRoMaj))
                {
                    // Stores the result of the same ZeroStr call that was compared, keeping the
                    // stored and compared forms alike.
                    field_SyRoMaj = Language.ZeroStr(value, FormatSyRoMaj);
                    isDirty_SyRoMaj = true;
                    // Raised only after a real change in normalized content, with null event args.
                    if (eventUpdate_SyRoMaj != null) eventUpdate_SyRoMaj(this, null);
                }
            }
        }
        /// <summary>
        /// Read on every assignment, so a subclass that overrides it changes how later inputs are
        /// normalized. Values stored before the override keep their old form.
        /// </summary>
        public virtual string FormatSyRoMaj { get { return "UUUUUU"; } }

        /// <summary>
        /// String column using the same ZeroStr normalization and change check as SyRoMaj, with its
        /// own format.
        /// </summary>
        public virtual string SyGrRoMaj
        {
            get { return field_SyGrRoMaj; }
            set
            {
                if (field_SyGrRoMaj != Language.ZeroStr(value, FormatSyGrRoMaj))
                {
                    field_SyGrRoMaj = Language.ZeroStr(value, FormatSyGrRoMaj);
                    isDirty_SyGrRoMaj = true;
                    if (eventUpdate_SyGrRoMaj != null) eventUpdate_SyGrRoMaj(this, null);
                }
            }
        }
        /// <summary>
        /// Drives both the comparison and the stored form for SyGrRoMaj.
        /// </summary>
        public virtual string FormatSyGrRoMaj { get { return "UUUUUU"; } }

        /// <summary>
        /// String column normalized with FormatSyGoWy before comparison and storage.
        /// </summary>
        public virtual string SyGoWy
        {
            get { return field_SyGoWy; }
            set
            {
                if (field_SyGoWy != Language.ZeroStr(value, FormatSyGoWy))
                {
                    field_SyGoWy = Language.ZeroStr(value, FormatSyGoWy);
                    isDirty_SyGoWy = true;
                    if (eventUpdate_SyGoWy != null) eventUpdate_SyGoWy(this, null);
                }
            }
        }
        public virtual string FormatSyGoWy { get { return "UUUUUU"; } }

        /// <summary>
        /// String column. Assigning text that normalizes to the stored value raises no
        /// eventUpdate_SyDotac.
        /// </summary>
        public virtual string SyDotac
        {
            get { return field_SyDotac; }
            set
            {
                if (field_SyDotac != Language.ZeroStr(value, FormatSyDotac))
                {
                    field_SyDotac = Language.ZeroStr(value, FormatSyDotac);
                    isDirty_SyDotac = true;
                    if (eventUpdate_SyDotac != null) eventUpdate_SyDotac(this, null);
                }
            }
        }
        public virtual string FormatSyDotac { get { return "UUUUUU"; } }

        /// <summary>
        /// String column following the ZeroStr compare-and-store pattern with FormatSyRodzDz.
        /// </summary>
        public virtual string SyRodzDz
        {
            get { return field_SyRodzDz; }
            set
            {
                if (field_SyRodzDz != Language.ZeroStr(value, FormatSyRodzDz))
                {
                    field_SyRodzDz = Language.ZeroStr(value, FormatSyRodzDz);
                    isDirty_SyRodzDz = true;
                    if (eventUpdate_SyRodzDz != null) eventUpdate_SyRodzDz(this, null);
                }
            }
        }
        public virtual string FormatSyRodzDz { get { return "UUUUUU"; } }

        /// <summary>
        /// String column normalized with FormatSyRodzWNP. The dirty flag is set only on a real
        /// change.
        /// </summary>
        public virtual string SyRodzWNP
        {
            get { return field_SyRodzWNP; }
            set
            {
                if (field_SyRodzWNP != Language.ZeroStr(value, FormatSyRodzWNP))
                {
                    field_SyRodzWNP = Language.ZeroStr(value, FormatSyRodzWNP);
                    isDirty_SyRodzWNP = true;
                    if (eventUpdate_SyRodzWNP != null) eventUpdate_SyRodzWNP(this, null);
                }
            }
        }
        public virtual string FormatSyRodzWNP { get { return "UUUUUU"; } }

        /// <summary>
        /// Same string normalization pattern, applied with FormatSyGrWNP.
        /// </summary>
        public virtual string SyGrWNP
        {
            get { return field_SyGrWNP; }
            set
            {
                if (field_SyGrWNP != Language.ZeroStr(value, FormatSyGrWNP))
                {
                    field_SyGrWNP = Language.ZeroStr(value, FormatSyGrWNP);
                    isDirty_SyGrWNP = true;
                    if (eventUpdate_SyGrWNP != null) eventUpdate_SyGrWNP(this, null);
                }
            }
        }
        public virtual string FormatSyGrWNP { get { return "UUUUUU"; } }

        /// <summary>
        /// String column. Subscribers to eventUpdate_SyTyp are notified after the normalized value
        /// is stored.
        /// </summary>
        public virtual string SyTyp
        {
            get { return field_SyTyp; }
            set
            {
                if (field_SyTyp != Language.ZeroStr(value, FormatSyTyp))
                {
                    field_SyTyp = Language.ZeroStr(value, FormatSyTyp);
                    isDirty_SyTyp = true;
                    if (eventUpdate_SyTyp != null) eventUpdate_SyTyp(this, null);
                }
            }
        }
        public virtual string FormatSyTyp { get { return "UUUUUU"; } }
        /// <summary>
        /// Exposes data_SyDostaw without a setter, so callers cannot replace the member through
        /// this property. None of the dirty flags or events in this file cover it.
        /// </summary>
        public virtual DataKonto_anal_ SyDostaw { get { return data_SyDostaw; } }
        /// <summary>
        /// This and the following DataTak_Nie_P properties are read-only pass-throughs to their
        /// data_ fields. Nothing in this file normalizes them or tracks their changes.
        /// </summary>
        public virtual DataTak_Nie_P WskPrzychCa { get { return data_WskPrzychCa; } }
        public virtual DataTak_Nie_P WskPrzychCz { get { return data_WskPrzychCz; } }
        public virtual DataTak_Nie_P WskRozchCa { get { return data_WskRozchCa; } }
        public virtual DataTak_Nie_P WskRozchCz { get { return data_WskRozchCz; } }
        public virtual DataTak_Nie_P WskPrzerzutu { get { return data_WskPrzerzutu; } }
        public virtual DataTak_Nie_P WskLaczenia { get { return data_WskLaczenia; } }
        public virtual DataTak_Nie_P WskPodzialu { get { return data_WskPodzialu; } }
        public virtual DataTak_Nie_P WskZmianKRST { get { return data_WskZmianKRST; } }
        public virtual DataTak_Nie_P WskUzywania { get { return data_WskUzywania; } }
        public virtual DataTak_Nie_P WskUlepszania { get { return data_WskUlepszania; } }
        public virtual DataTak_Nie_P WskWNP { get { return data_WskWNP; } }
        public virtual DataTak_Nie_P WskModOdpisu { get { return data_WskModOdpisu; } }
        /// <summary>
        /// RokProd and MiesProd return their data_ fields directly, with no setter here.
        /// </summary>
        public virtual DataRok RokProd { get { return data_RokProd; } }
        public virtual DataMiesiac MiesProd { get { return data_MiesProd; } }

        /// <summary>
        /// String column normalized with FormatNrFabr. The compare-and-store sequence matches the
        /// other string columns.
        /// </summary>
        public virtual string NrFabr
        {
            get { return field_NrFabr; }
            set
            {
                if (field_NrFabr != Language.ZeroStr(value, FormatNrFabr))
                {
                    field_NrFabr = Language.ZeroStr(value, FormatNrFabr);
                    isDirty_NrFabr = true;
                    if (eventUpdate_NrFabr != null) eventUpdate_NrFabr(this, null);
                }
            }
        }
        public virtual string FormatNrFabr { get { return "XXXXXXXXXXXXXXXXXXXX"; } }

        /// <summary>
        /// Text column with the same ZeroStr change check, so an equal normalized assignment leaves
        /// isDirty_Tresc1 unchanged.
        /// </summary>
        public virtual string Tresc1
        {
            get { return field_Tresc1; }
            set
            {
                if (field_Tresc1 != Language.ZeroStr(value, FormatTresc1))
                {
                    field_Tresc1 = Language.ZeroStr(value, FormatTresc1);
                    isDirty_Tresc1 = true;
                    if (eventUpdate_Tresc1 != null) eventUpdate_Tresc1(this, null);
                }
            }
        }
        public virtual string FormatTresc1 { get { return "XXXXXXXXXXXXXXXXXXXX"; } }

        /// <summary>
        /// Same pattern as Tresc1, with its own format, dirty flag and event.
        /// </summary>
        public virtual string Tresc2
        {
            get { return field_Tresc2; }
            set
            {
                if (field_Tresc2 != Language.ZeroStr(value, FormatTresc2))
                {
                    field_Tresc2 = Language.ZeroStr(value, FormatTresc2);
                    isDirty_Tresc2 = true;
                    if (eventUpdate_Tresc2 != null) eventUpdate_Tresc2(this, null);
                }
            }
        }
        public virtual string FormatTresc2 { get { return "XXXXXXXXXXXXXXXXXXXX"; } }
        /// <summary>
        /// Read-only access to data_LpDz. No setter or change event is declared for it here.
        /// </summary>
        public virtual DataNr_kolejny LpDz { get { return data_LpDz; } }

        /// <summary>
        /// Int column compared and stored as is, with no normalization step. Example: with 5
        /// stored, assigning 5 does nothing, while assigning 6 stores 6, sets isDirty_PartKRST and
        /// raises eventUpdate_PartKRST.
        /// </summary>
        public virtual int PartKRST
        {
            get { return field_PartKRST; }
            set
            {
                if (field_PartKRST != value)
                {
                    field_PartKRST = value;
                    isDirty_PartKRST = true;
                    if (eventUpdate_PartKRST != null) eventUpdate_PartKRST(this, null);
                }
            }
        }
        /// <summary>
        /// The text setter parses with Language.ValInt and FormatPartKRST, then goes through the
        /// int setter so the change check still applies.
        /// </summary>
        public virtual string PartKRST_String { get { return Language.Str(PartKRST, FormatPartKRST); } set { PartKRST = Language.ValInt(value, FormatPartKRST); } }
        public virtual string FormatPartKRST { get { return "###Z0"; } }

        /// <summary>
        /// String column normalized with FormatPartDSP before it is compared and stored.
        /// </summary>
        public virtual string PartDSP
        {
            get { return field_PartDSP; }
            set
            {
                if (field_PartDSP != Language.ZeroStr(value, FormatPartDSP))
                {
                    field_PartDSP = Language.ZeroStr(value, FormatPartDSP);
                    isDirty_PartDSP = true;
                    if (eventUpdate_PartDSP != null) eventUpdate_PartDSP(this, null);
                }
            }
        }
        public virtual string FormatPartDSP { get { return "UUUU"; } }

        /// <summary>
        /// String column using ZeroStr with FormatPartNrInw. The event fires only when the
        /// normalized text changes.
        /// </summary>
        public virtual string PartNrInw
        {
            get { return field_PartNrInw; }
            set
            {
                if (field_PartNrInw != Language.ZeroStr(value, FormatPartNrInw))
                {
                    field_PartNrInw = Language.ZeroStr(value, FormatPartNrInw);
                    isDirty_PartNrInw = true;
                    if (eventUpdate_PartNrInw != null) eventUpdate_PartNrInw(this, null);
                }
            }
        }
        public virtual string FormatPartNrInw { get { return "UUUUUUUUUU"; } }
        /// <summary>
        /// PartSyZak, PartSyStan and PartSyMod return their data_ fields without setters or change
        /// tracking in this file.
        /// </summary>
        public virtual DataSY_zakladu_Z PartSyZak { get { return data_PartSyZak; } }
        public virtual DataKonto_anal_ PartSyStan { get { return data_PartSyStan; } }
        public virtual DataKonto_anal_ PartSyMod { get { return data_PartSyMod; } }

        /// <summary>
        /// Int column compared raw, following the PartKRST pattern.
        /// </summary>
        public virtual int IloCzSklad
        {
            get { return field_IloCzSklad; }
            set
            {
                if (field_IloCzSklad != value)
                {
                    field_IloCzSklad = value;
                    isDirty_IloCzSklad = true;
                    if (eventUpdate_IloCzSklad != null) eventUpdate_IloCzSklad(this, null);
                }
            }
        }
        /// <summary>
        /// The text conversion reads format_IloCzSklad directly instead of calling
        /// FormatIloCzSklad. A subclass override of FormatIloCzSklad therefore does not change how
        /// this text is produced or parsed.
        /// </summary>
        public virtual string IloCzSklad_String { get { return Language.Str(IloCzSklad, format_IloCzSklad); } set { IloCzSklad = Language.ValInt(value, format_IloCzSklad); } }
        /// <summary>
        /// Returns a field rather than a constant, so the format can differ between instances.
        /// </summary>
        public virtual string FormatIloCzSklad { get { return format_IloCzSklad; } }
        /// <summary>
        /// PrzeTran and Koment are read-only pass-throughs to their data_ fields.
        /// </summary>
        public virtual DataTak_Nie_P PrzeTran { get { return data_PrzeTran; } }
        public virtual DataTresc Koment { get { return data_Koment; } }

        /// <summary>
        /// Bool column with a raw compare. Assigning false when false is stored is a no-op. Going
        /// from false to true stores true, sets isDirty_P1Ok and raises eventUpdate_P1Ok.
        /// </summary>
        public virtual bool P1Ok
        {
            get { return field_P1Ok; }
            set
            {
                if (field_P1Ok != value)
                {
                    field_P1Ok = value;
                    isDirty_P1Ok = true;
                    if (eventUpdate_P1Ok != null) eventUpdate_P1Ok(this, null);
                }
            }
        }
        /// <summary>
        /// Text access uses Language.Str and Language.ValBool with FormatP1Ok. Parsed input goes
        /// through the bool setter.
        /// </summary>
        public virtual string P1Ok_String { get { return Language.Str(P1Ok, FormatP1Ok); } set { P1Ok = Language.ValBool(value, FormatP1Ok); } }
        public virtual string FormatP1Ok { get { return "X"; } }

        /// <summary>
        /// Bool column following the P1Ok pattern, with its own dirty flag and event.
        /// </summary>
        public virtual bool P2Ok
        {
            get { return field_P2Ok; }
            set
            {
                if (field_P2Ok != value)
                {
                    field_P2Ok = value;
                    isDirty_P2Ok = true;
                    if (eventUpdate_P2Ok != null) eventUpdate_P2Ok(this, null);
                }
            }
        }
        public virtual string P2Ok_String { get { return Language.Str(P2Ok, FormatP2Ok); } set { P2Ok = Language.ValBool(value, FormatP2Ok); } }
        public virtual string FormatP2Ok { get { return "X"; } }
        /// <summary>
        /// RokDot and McDot return their data_ fields with no setter here.
        /// </summary>
        public virtual DataRok RokDot { get { return data_RokDot; } }
        public virtual DataMiesiac McDot { get { return data_McDot; } }

        /// <summary>
        /// Decimal column stored rounded by the shared change-check pattern.
        /// </summary>
        public virtual decimal AmPodRozch
        {
            get { return field_AmPodRozch; }
            set
            {
                if (field_AmPodRozch != Numbers.Round(value, 2))
                {
                    field_AmPodRozch = Numbers.Round(value, 2);
                    isDirty_AmPodRozch = true;
                    if (eventUpdate_AmPodRozch != null) eventUpdate_AmPodRozch(this, null);
                }
            }
        }
        public virtual string AmPodRozch_String { get { return Language.Str(AmPodRozch, FormatAmPodRozch); } set { AmPodRozch = Language.ValDec(value, FormatAmPodRozch); } }
        public virtual string FormatAmPodRozch { get { return "N#########.##C"; } }

        /// <summary>
        /// Decimal column whose rounded value is compared before anything is written or announced.
        /// </summary>
        public virtual decimal AmPodNarast
        {
            get { return field_AmPodNarast; }
            set
            {
                if (field_AmPodNarast != Numbers.Round(value, 2))
                {
                    field_AmPodNarast = Numbers.Round(value, 2);
                    isDirty_AmPodNarast = true;
                    if (eventUpdate_AmPodNarast != null) eventUpdate_AmPodNarast(this, null);
                }
            }
        }
        public virtual string AmPodNarast_String { get { return Language.Str(AmPodNarast, FormatAmPodNarast); } set { AmPodNarast = Language.ValDec(value, FormatAmPodNarast); } }
        public virtual string FormatAmPodNarast { get { return "N#########.##C"; } }

        /// <summary>
        /// Decimal column with the same rounding, dirty flag and event handling as the other
        /// amounts.
        /// </summary>
        public virtual decimal Puste96
        {
            get { return field_Puste96; }
            set
            {
                if (field_Puste96 != Numbers.Round(value, 2))
                {
                    field_Puste96 = Numbers.Round(value, 2);
                    isDirty_Puste96 = true;
                    if (eventUpdate_Puste96 != null) eventUpdate_Puste96(this, null);
                }
            }
        }
        public virtual string Puste96_String { get { return Language.Str(Puste96, FormatPuste96); } set { Puste96 = Language.ValDec(value, FormatPuste96); } }
        public virtual string FormatPuste96 { get { return "N#########.##C"; } }

        /// <summary>
        /// Decimal column following the rounded change check, with its own text twin below.
        /// </summary>
        public virtual decimal Puste97
        {
            get { return field_Puste97; }
            set
            {
                if (field_Puste97 != Numbers.Round(value, 2))
                {
                    field_Puste97 = Numbers.Round(value, 2);
                    isDirty_Puste97 = true;
                    if (eventUpdate_Puste97 != null) eventUpdate_Puste97(this, null);
                }
            }
        }
        public virtual string Puste97_String { get { return Language.Str(Puste97, FormatPuste97); } set { Puste97 = Language.ValDec(value, FormatPuste97); } }
        public virtual string FormatPuste97 { get { return "N#########.##C"; } }
        /// <summary>
        /// Read-only pass-throughs to data_Puste98 and data_Puste99.
        /// </summary>
        public virtual DataTak_Nie_P Puste98 { get { return data_Puste98; } }
        public virtual DataTak_Nie_P Puste99 { get { return data_Puste99; } }

        /// <summary>
        /// String column whose normalization format comes from format_Puste100 through
        /// FormatPuste100. Normalization can therefore differ per instance.
        /// </summary>
        public virtual string Puste100
        {
            get { return field_Puste100; }
            set
            {
                if (field_Puste100 != Language.ZeroStr(value, FormatPuste100))
                {
                    field_Puste100 = Language.ZeroStr(value, FormatPuste100);
                    isDirty_Puste100 = true;
                    if (eventUpdate_Puste100 != null) eventUpdate_Puste100(this, null);
                }
            }
        }
        /// <summary>
        /// Unlike most format properties here, it returns an instance field rather than a literal.
        /// </summary>
        public virtual string FormatPuste100 { get { return format_Puste100; } }
        /// <summary>
        /// Public subscription point for GrDok changes that forwards add and remove to
        /// GrDokOnChange. Both accessors carry MethodImplOptions.Synchronized, so an instance
        /// method locks the object itself and concurrent subscribe and unsubscribe calls on one row
        /// cannot interleave.
        /// </summary>
        public event EventHandler eventUpdate_GrDok
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate += builds a new combined delegate. Subscribing the same handler twice
                // makes it run twice per notification.
                GrDokOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate -= removes the last matching occurrence. Removing a handler that was
                // never added leaves the delegate unchanged.
                GrDokOnChange -= value;
            }
        }
        /// <summary>
        /// Forwards subscriptions to SyOperOnChange under the same per-instance lock as the other
        /// accessors.
        /// </summary>
        public event EventHandler eventUpdate_SyOper
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                SyOperOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                SyOperOnChange -= value;
            }
        }
        /// <summary>
        /// Forwards add and remove to GrpNumOnChange, with both accessors synchronized on the
        /// instance.
        /// </summary>
        public event EventHandler eventUpdate_GrpNum
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                GrpNumOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                GrpNumOnChange -= value;
            }
        }
        /// <summary>
        /// Subscription wrapper around DzSystOnChange, with both accessors synchronized.
        /// </summary>
        public event EventHandler eventUpdate_DzSyst
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                DzSystOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DzSystOnChange -= value;
            }
        }
        /// <summary>
        /// Forwards to DzWystOnChange. Because the lock is the object itself, outside code that
        /// locks the same row also blocks these accessors.
        /// </summary>
        public event EventHandler eventUpdate_DzWyst
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                DzWystOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DzWystOnChange -= value;
            }
        }
        /// <summary>
        /// Synchronized wrapper that adds and removes handlers on DzRealOnChange.
        /// </summary>
        public event EventHandler eventUpdate_DzReal
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                DzRealOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DzRealOnChange -= value;
            }
        }
        /// <summary>
        /// Forwards subscriptions to DzEkslOnChange under the instance lock.
        /// </summary>
        public event EventHandler eventUpdate_DzEksl
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                DzEkslOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DzEkslOnChange -= value;
            }
        }
        /// <summary>
        /// Subscription wrapper for DzZakupOnChange. Duplicate adds stack just as with the other
        /// events.
        /// </summary>
        public event EventHandler eventUpdate_DzZakup
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                DzZakupOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DzZakupOnChange -= value;
            }
        }
        /// <summary>
        /// Forwards add and remove to KRSTOnChange, serialized per instance.
        /// </summary>
        public event EventHandler eventUpdate_KRST
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                KRSTOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                KRSTOnChange -= value;
            }
        }
        /// <summary>
        /// Synchronized add and remove on DSPOnChange.
        /// </summary>
        public event EventHandler eventUpdate_DSP
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                DSPOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DSPOnChange -= value;
            }
        }
        /// <summary>
        /// Subscription wrapper around NrInwOnChange with the same locking.
        /// </summary>
        public event EventHandler eventUpdate_NrInw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                NrInwOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                NrInwOnChange -= value;
            }
        }
        /// <summary>
        /// Forwards handlers to LiczUmAmOnChange, serialized on the instance.
        /// </summary>
        public event EventHandler eventUpdate_LiczUmAm
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                LiczUmAmOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                LiczUmAmOnChange -= value;
            }
        }
        /// <summary>
        /// Synchronized wrapper for RachBilPodOnChange.
        /// </summary>
        public event EventHandler eventUpdate_RachBilPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                RachBilPodOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                RachBilPodOnChange -= value;
            }
        }
        /// <summary>
        /// Adds and removes handlers on MetodaBilOnChange under the instance lock.
        /// </summary>
        public event EventHandler eventUpdate_MetodaBil
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MetodaBilOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MetodaBilOnChange -= value;
            }
        }
        /// <summary>
        /// Forwards subscriptions to MetodaPodOnChange.
        /// </summary>
        public event EventHandler eventUpdate_MetodaPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MetodaPodOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MetodaPodOnChange -= value;
            }
        }
        /// <summary>
        /// Synchronized subscription wrapper around StopaBilOnChange.
        /// </summary>
        public event EventHandler eventUpdate_StopaBil
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                StopaBilOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                StopaBilOnChange -= value;
            }
        }
        /// <summary>
        /// Forwards add and remove to StopaPodOnChange under the instance lock.
        /// </summary>
        public event EventHandler eventUpdate_StopaPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                StopaPodOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                StopaPodOnChange -= value;
            }
        }
        /// <summary>
        /// Synchronized wrapper for WspPodwBilOnChange.
        /// </summary>
        public event EventHandler eventUpdate_WspPodwBil
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                WspPodwBilOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                WspPodwBilOnChange -= value;
            }
        }
        /// <summary>
        /// Adds and removes handlers on WspPodwPodOnChange, serialized per instance.
        /// </summary>
        public event EventHandler eventUpdate_WspPodwPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                WspPodwPodOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                WspPodwPodOnChange -= value;
            }
        }
        /// <summary>
        /// Forwards subscriptions to WspSkupNkupOnChange.
        /// </summary>
        public event EventHandler eventUpdate_WspSkupNkup
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                WspSkupNkupOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                WspSkupNkupOnChange -= value;
            }
        }
        /// <summary>
        /// Synchronized wrapper around MiesSezonOnChange.
        /// </summary>
        public event EventHandler eventUpdate_MiesSezon
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MiesSezonOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MiesSezonOnChange -= value;
            }
        }
        /// <summary>
        /// Forwards add and remove to OdpisBilOnChange under the instance lock.
        /// </summary>
        public event EventHandler eventUpdate_OdpisBil
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OdpisBilOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OdpisBilOnChange -= value;
            }
        }
        /// <summary>
        /// Last of the event wrappers. It forwards subscriptions to OdpisPodOnChange with the same
        /// synchronized add and remove as every event above.
        /// </summary>
        public event EventHandler eventUpdate_OdpisPod
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OdpisPodOnChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OdpisPodOnChange -= value;
            }
        }
    }
}
