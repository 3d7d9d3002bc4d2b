/*
 * Holds a form's bindable values and the handlers that keep derived values current as record
 * fields change. Each property setter stores a normalised value, marks it dirty and raises its own
 * update event; the events' add and remove accessors are synchronized. The Update_ handlers
 * recompute the active v_Akt_ numbers, the net value and rate, and the joined v_linia line, then
 * call BindControls to push the results to the controls. LoadTableRow0tableDokPrzerz narrows the
 * tableDokPrzerz data source to the year, month and inventory number of the current tableAMNKaSTra
 * record and copies its first row, or zeros, into tableDokPrzerzLink0.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using Timer = System.Windows.Forms.Timer;

namespace ZenteNor.P_Kartoteka_PRZEG
{
    public partial class Bowse : Form
    {




        /// <summary>
        /// The string properties below share one setter pattern. The incoming value is passed
        /// through ZeroStr with this property's format. Only if the result differs from the stored
        /// field is it stored, flagged dirty and announced, so setting the same value twice raises
        /// the update event once. The comparison and the store each call ZeroStr separately, so
        /// both calls need the same format string.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_KL_SF7_Szuk
        {
            get => field_v_KL_SF7_Szuk;

            set
            {
                // The comparison uses the normalised form, not the raw value, so inputs that
                // normalise to the stored text count as no change and raise no event.
                if (field_v_KL_SF7_Szuk != value.ZeroStr("XXXXXXXX"))
                {
                    field_v_KL_SF7_Szuk = value.ZeroStr("XXXXXXXX");
                    // This setter only ever sets the dirty flag and never clears it, so the flag
                    // stays true after the first real change until other code resets it.
                    isDirty_v_KL_SF7_Szuk = true;
                    // The handler is invoked with null event args, so subscribers must not read
                    // anything from e.
                    if (handlerUpdate_v_KL_SF7_Szuk != null) handlerUpdate_v_KL_SF7_Szuk(this, null);
                }
            }
        }

        /// <summary>
        /// This format string is exposed alongside v_, but the setter below uses its own copy of
        /// the literal rather than reading this property. An override of Formatv_ therefore does
        /// not change how v_ is normalised.
        /// </summary>
        public virtual string Formatv_ => "X";

        /// <summary>
        /// This setter works like the one on v_KL_SF7_Szuk, with the format "X" used for both the
        /// comparison and the stored value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_
        {
            get => field_v_;

            set
            {
                if (field_v_ != value.ZeroStr("X"))
                {
                    field_v_ = value.ZeroStr("X");
                    isDirty_v_ = true;
                    if (handlerUpdate_v_ != null) handlerUpdate_v_(this, null);
                }
            }
        }

        /// <summary>
        /// As with Formatv_ and v_, the literal here and the one inside the v__1 setter are
        /// separate copies.
        /// </summary>
        public virtual string Formatv__1 => "X";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v__1
        {
            get => field_v__1;

            set
            {
                if (field_v__1 != value.ZeroStr("X"))
                {
                    field_v__1 = value.ZeroStr("X");
                    isDirty_v__1 = true;
                    if (handlerUpdate_v__1 != null) handlerUpdate_v__1(this, null);
                }
            }
        }

        /// <summary>
        /// This is the format for vs_sa_rekordy. The string bridge below passes its own literal to
        /// Str and ValBool instead of reading this property.
        /// </summary>
        public virtual string Formatvs_sa_rekordy => "X";

        /// <summary>
        /// This is the bool counterpart of the setters above, paired with vs_sa_rekordy_String
        /// below for text access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool vs_sa_rekordy
        {
            get => field_vs_sa_rekordy;

            set
            {
                // Booleans are compared as they are, with no ZeroStr step, so only a flip between
                // true and false sets the dirty flag and raises the event.
                if (field_vs_sa_rekordy != value)
                {
                    field_vs_sa_rekordy = value;
                    isDirty_vs_sa_rekordy = true;
                    if (handlerUpdate_vs_sa_rekordy != null) handlerUpdate_vs_sa_rekordy(this, null);
                }
            }
        }

        /// <summary>
        /// This is a string view of vs_sa_rekordy for text-based binding. Reading formats the bool
        /// with Str. Writing parses with ValBool and goes through the bool setter, so the dirty
        /// flag and event fire only when the parsed value flips.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string vs_sa_rekordy_String
        {
            get => vs_sa_rekordy.Str("X");
            set => vs_sa_rekordy = value.ValBool("X");
        }

        /// <summary>
        /// Each event below has explicit accessors that combine or remove delegates on the matching
        /// handlerUpdate_ field. MethodImplOptions.Synchronized on these instance accessors locks
        /// on the form instance, so concurrent subscribes and unsubscribes do not overwrite each
        /// other's result.
        /// </summary>
        public event EventHandler eventUpdate_v_ZMIENNE_START
        {
            // Delegate.Combine with a null field returns just the new handler, and Delegate.Remove
            // of the last handler returns null. The setters therefore test the field for null
            // before invoking it.
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_ZMIENNE_START = (EventHandler)Delegate.Combine(handlerUpdate_v_ZMIENNE_START, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_ZMIENNE_START = (EventHandler)Delegate.Remove(handlerUpdate_v_ZMIENNE_START, value);
        }

        public event EventHandler eventUpdate_v_netto
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_netto = (EventHandler)Delegate.Combine(handlerUpdate_v_netto, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_netto = (EventHandler)Delegate.Remove(handlerUpdate_v_netto, value);
        }

        public event EventHandler eventUpdate_v_Stopa_zuzycia
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_Stopa_zuzycia = (EventHandler)Delegate.Combine(handlerUpdate_v_Stopa_zuzycia, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_Stopa_zuzycia = (EventHandler)Delegate.Remove(handlerUpdate_v_Stopa_zuzycia, value);
        }

        public event EventHandler eventUpdate_v_Akt_Zak
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_Akt_Zak = (EventHandler)Delegate.Combine(handlerUpdate_v_Akt_Zak, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_Akt_Zak = (EventHandler)Delegate.Remove(handlerUpdate_v_Akt_Zak, value);
        }

        public event EventHandler eventUpdate_v_Akt_StanKosz
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_Akt_StanKosz = (EventHandler)Delegate.Combine(handlerUpdate_v_Akt_StanKosz, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_Akt_StanKosz = (EventHandler)Delegate.Remove(handlerUpdate_v_Akt_StanKosz, value);
        }

        public event EventHandler eventUpdate_v_Akt_SyMod
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_Akt_SyMod = (EventHandler)Delegate.Combine(handlerUpdate_v_Akt_SyMod, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_Akt_SyMod = (EventHandler)Delegate.Remove(handlerUpdate_v_Akt_SyMod, value);
        }

        public event EventHandler eventUpdate_v_ZMIENNE_STOP
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_ZMIENNE_STOP = (EventHandler)Delegate.Combine(handlerUpdate_v_ZMIENNE_STOP, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_ZMIENNE_STOP = (EventHandler)Delegate.Remove(handlerUpdate_v_ZMIENNE_STOP, value);
        }

        public event EventHandler eventUpdate_v_kolumna_1
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_kolumna_1 = (EventHandler)Delegate.Combine(handlerUpdate_v_kolumna_1, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_kolumna_1 = (EventHandler)Delegate.Remove(handlerUpdate_v_kolumna_1, value);
        }

        public event EventHandler eventUpdate_v_kolumna_2
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_kolumna_2 = (EventHandler)Delegate.Combine(handlerUpdate_v_kolumna_2, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_kolumna_2 = (EventHandler)Delegate.Remove(handlerUpdate_v_kolumna_2, value);
        }

        public event EventHandler eventUpdate_v_kolumna_3
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_kolumna_3 = (EventHandler)Delegate.Combine(handlerUpdate_v_kolumna_3, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_kolumna_3 = (EventHandler)Delegate.Remove(handlerUpdate_v_kolumna_3, value);
        }

        public event EventHandler eventUpdate_v_kolumna_4
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_kolumna_4 = (EventHandler)Delegate.Combine(handlerUpdate_v_kolumna_4, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_kolumna_4 = (EventHandler)Delegate.Remove(handlerUpdate_v_kolumna_4, value);
        }

        public event EventHandler eventUpdate_v_kolumna_5
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_kolumna_5 = (EventHandler)Delegate.Combine(handlerUpdate_v_kolumna_5, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_kolumna_5 = (EventHandler)Delegate.Remove(handlerUpdate_v_kolumna_5, value);
        }

        public event EventHandler eventUpdate_v_kolumna_6
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_kolumna_6 = (EventHandler)Delegate.Combine(handlerUpdate_v_kolumna_6, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_kolumna_6 = (EventHandler)Delegate.Remove(handlerUpdate_v_kolumna_6, value);
        }

        public event EventHandler eventUpdate_v_linia
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_linia = (EventHandler)Delegate.Combine(handlerUpdate_v_linia, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_linia = (EventHandler)Delegate.Remove(handlerUpdate_v_linia, value);
        }

        public event EventHandler eventUpdate_v_KL_TAB_Mies_
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_KL_TAB_Mies_ = (EventHandler)Delegate.Combine(handlerUpdate_v_KL_TAB_Mies_, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_KL_TAB_Mies_ = (EventHandler)Delegate.Remove(handlerUpdate_v_KL_TAB_Mies_, value);
        }

        public event EventHandler eventUpdate_v_KL_F5_Definicja
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_KL_F5_Definicja = (EventHandler)Delegate.Combine(handlerUpdate_v_KL_F5_Definicja, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_KL_F5_Definicja = (EventHandler)Delegate.Remove(handlerUpdate_v_KL_F5_Definicja, value);
        }

        public event EventHandler eventUpdate_v_KL_F6_Druk
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_KL_F6_Druk = (EventHandler)Delegate.Combine(handlerUpdate_v_KL_F6_Druk, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_KL_F6_Druk = (EventHandler)Delegate.Remove(handlerUpdate_v_KL_F6_Druk, value);
        }

        public event EventHandler eventUpdate_v_KL_F7_Opis
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_KL_F7_Opis = (EventHandler)Delegate.Combine(handlerUpdate_v_KL_F7_Opis, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_KL_F7_Opis = (EventHandler)Delegate.Remove(handlerUpdate_v_KL_F7_Opis, value);
        }

        public event EventHandler eventUpdate_v_KL_F8_Konta
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_KL_F8_Konta = (EventHandler)Delegate.Combine(handlerUpdate_v_KL_F8_Konta, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_KL_F8_Konta = (EventHandler)Delegate.Remove(handlerUpdate_v_KL_F8_Konta, value);
        }

        public event EventHandler eventUpdate_v_KL_F9_Klucz
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_KL_F9_Klucz = (EventHandler)Delegate.Combine(handlerUpdate_v_KL_F9_Klucz, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_KL_F9_Klucz = (EventHandler)Delegate.Remove(handlerUpdate_v_KL_F9_Klucz, value);
        }

        public event EventHandler eventUpdate_v_KL_SF7_Szuk
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_KL_SF7_Szuk = (EventHandler)Delegate.Combine(handlerUpdate_v_KL_SF7_Szuk, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_KL_SF7_Szuk = (EventHandler)Delegate.Remove(handlerUpdate_v_KL_SF7_Szuk, value);
        }

        public event EventHandler eventUpdate_v_
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v_ = (EventHandler)Delegate.Combine(handlerUpdate_v_, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v_ = (EventHandler)Delegate.Remove(handlerUpdate_v_, value);
        }

        public event EventHandler eventUpdate_v__1
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_v__1 = (EventHandler)Delegate.Combine(handlerUpdate_v__1, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_v__1 = (EventHandler)Delegate.Remove(handlerUpdate_v__1, value);
        }

        public event EventHandler eventUpdate_vs_sa_rekordy
        {
            [MethodImpl(MethodImplOptions.Synchronized)] add => handlerUpdate_vs_sa_rekordy = (EventHandler)Delegate.Combine(handlerUpdate_vs_sa_rekordy, value);

            [MethodImpl(MethodImplOptions.Synchronized)] remove => handlerUpdate_vs_sa_rekordy = (EventHandler)Delegate.Remove(handlerUpdate_vs_sa_rekordy, value);
        }

        /// <summary>
        /// All three active values are recomputed together, because a change of Nr_kolejny can flip
        /// which source each one comes from. If parent.v_WielePrzerz is false, or it is true and
        /// Nr_kolejny is 0, a value comes from tableAMNKaSTra. Only when v_WielePrzerz is true and
        /// Nr_kolejny is non-zero does it come from the Part fields of tableDokPrzerzLink0.
        /// </summary>
        private void Update_NrKolTableDokPrzerzLink0(object sender, EventArgs e)
        {
            // Example: with v_WielePrzerz true and Nr_kolejny 2, v_Akt_Zak takes
            // PartSyZak.SY_zakladu_Z. With Nr_kolejny 0, or with v_WielePrzerz false whatever
            // Nr_kolejny is, it takes tableAMNKaSTra.SyZak. The condition is logically
            // !v_WielePrzerz || Nr_kolejny == 0, and the (int) cast applies to the result of the
            // whole conditional.
            v_Akt_Zak = (int)(!parent.v_WielePrzerz ||
                              (parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0)
                ? tableAMNKaSTra.SyZak
                : tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z);
            v_Akt_StanKosz = (int)(!parent.v_WielePrzerz ||
                                   (parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0)
                ? tableAMNKaSTra.SyStan
                : tableDokPrzerzLink0.PartSyStan.Konto_anal_);
            v_Akt_SyMod = (int)(!parent.v_WielePrzerz ||
                                (parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0)
                ? tableAMNKaSTra.SyMod
                : tableDokPrzerzLink0.PartSyMod.Konto_anal_);
            // BindControls runs after all three assignments, so the controls are refreshed with
            // the new set of values.
            BindControls();
        }

        /// <summary>
        /// Only v_Akt_Zak depends on PartSyZak, so only that value is recomputed, using the same
        /// source rule as Update_NrKolTableDokPrzerzLink0.
        /// </summary>
        private void Update_PartSyZakTableDokPrzerzLink0(object sender, EventArgs e)
        {
            v_Akt_Zak = (int)(!parent.v_WielePrzerz ||
                              (parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0)
                ? tableAMNKaSTra.SyZak
                : tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z);
            BindControls();
        }

        /// <summary>
        /// Only v_Akt_StanKosz is recomputed here; when the Part side is chosen it reads
        /// Konto_anal_ from PartSyStan.
        /// </summary>
        private void Update_PartSyStanTableDokPrzerzLink0(object sender, EventArgs e)
        {
            v_Akt_StanKosz = (int)(!parent.v_WielePrzerz ||
                                   (parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0)
                ? tableAMNKaSTra.SyStan
                : tableDokPrzerzLink0.PartSyStan.Konto_anal_);
            BindControls();
        }

        /// <summary>
        /// Only v_Akt_SyMod is recomputed here; when the Part side is chosen it reads Konto_anal_
        /// from PartSyMod.
        /// </summary>
        private void Update_PartSyModTableDokPrzerzLink0(object sender, EventArgs e)
        {
            v_Akt_SyMod = (int)(!parent.v_WielePrzerz ||
                                (parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0)
                ? tableAMNKaSTra.SyMod
                : tableDokPrzerzLink0.PartSyMod.Konto_anal_);
            BindControls();
        }

        /// <summary>
        /// A new inventory number changes the key of the tableDokPrzerz lookup, so the linked row
        /// is reloaded before the controls are rebound. The year and month handlers below do the
        /// same for the other two key parts.
        /// </summary>
        private void Update_NrInwTableAMNKaSTra(object sender, EventArgs e)
        {
            LoadTableRow0tableDokPrzerz();
            BindControls();
        }

        private void Update_RokTableAMNKaSTra(object sender, EventArgs e)
        {
            LoadTableRow0tableDokPrzerz();
            BindControls();
        }

        private void Update_MiesiacTableAMNKaSTra(object sender, EventArgs e)
        {
            LoadTableRow0tableDokPrzerz();
            BindControls();
        }

        /// <summary>
        /// The tableAMNKaSTra value matters only when the selection rule picks that side. v_Akt_Zak
        /// is recomputed regardless, and the rule decides which side it reads.
        /// </summary>
        private void Update_SyZakTableAMNKaSTra(object sender, EventArgs e)
        {
            v_Akt_Zak = (int)(!parent.v_WielePrzerz ||
                              (parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0)
                ? tableAMNKaSTra.SyZak
                : tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z);
            BindControls();
        }

        /// <summary>
        /// This is the SyStan counterpart: v_Akt_StanKosz is recomputed with the same rule and may
        /// still end up taking the PartSyStan value instead.
        /// </summary>
        private void Update_SyStanTableAMNKaSTra(object sender, EventArgs e)
        {
            v_Akt_StanKosz = (int)(!parent.v_WielePrzerz ||
                                   (parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0)
                ? tableAMNKaSTra.SyStan
                : tableDokPrzerzLink0.PartSyStan.Konto_anal_);
            BindControls();
        }

        private void Update_SyModTableAMNKaSTra(object sender, EventArgs e)
        {
            v_Akt_SyMod = (int)(!parent.v_WielePrzerz ||
                                (parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny == 0)
                ? tableAMNKaSTra.SyMod
                : tableDokPrzerzLink0.PartSyMod.Konto_anal_);
            BindControls();
        }

        /// <summary>
        /// The net value is gross minus the accumulated amount, so WPBrutto 1000 and UmNarast 250
        /// give v_netto 750. The rate is 100 times UmNarast.div(WPBrutto), and the result when
        /// WPBrutto is zero depends on div. Both values are recomputed here and in the UmNarast
        /// handler, because each depends on both fields.
        /// </summary>
        private void Update_WPBruttoTableAMNKaSTra(object sender, EventArgs e)
        {
            v_netto = tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast;
            v_Stopa_zuzycia = 100 * (tableAMNKaSTra.UmNarast.div(tableAMNKaSTra.WPBrutto));
            BindControls();
        }

        /// <summary>
        /// This handler uses the same two formulas as the WPBrutto handler. The two copies must
        /// change together, or the net value and rate would disagree depending on which field
        /// changed last.
        /// </summary>
        private void Update_UmNarastTableAMNKaSTra(object sender, EventArgs e)
        {
            v_netto = tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast;
            v_Stopa_zuzycia = 100 * (tableAMNKaSTra.UmNarast.div(tableAMNKaSTra.WPBrutto));
            BindControls();
        }

        /// <summary>
        /// This handler builds v_linia from the six column values in order 1 to 6, including column
        /// n only when parent.v_n_ is set. Each included column is cut with SSubstring from
        /// position 1, using the width in Nr_kolejny of that column's SzerKolumny link on the
        /// parent, and is followed by "|". Example: with only v_1_ and v_3_ set, the line is
        /// piece1|piece3|, with a separator after the last piece too. With no flag set, the line is
        /// the empty string.
        /// </summary>
        private void Update_v_kolumna_1(object sender, EventArgs e)
        {
            v_linia =
                (parent.v_1_ ? v_kolumna_1.SSubstring(1, parent.tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_2_ ? v_kolumna_2.SSubstring(1, parent.tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_3_ ? v_kolumna_3.SSubstring(1, parent.tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_4_ ? v_kolumna_4.SSubstring(1, parent.tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_5_ ? v_kolumna_5.SSubstring(1, parent.tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_6_ ? v_kolumna_6.SSubstring(1, parent.tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" :
                    "");
            BindControls();
        }

        /// <summary>
        /// The same expression appears in all six column handlers, so a change to any one column
        /// rebuilds the full line. Any edit to the layout has to be copied into each of them.
        /// </summary>
        private void Update_v_kolumna_2(object sender, EventArgs e)
        {
            v_linia =
                (parent.v_1_ ? v_kolumna_1.SSubstring(1, parent.tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_2_ ? v_kolumna_2.SSubstring(1, parent.tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_3_ ? v_kolumna_3.SSubstring(1, parent.tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_4_ ? v_kolumna_4.SSubstring(1, parent.tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_5_ ? v_kolumna_5.SSubstring(1, parent.tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_6_ ? v_kolumna_6.SSubstring(1, parent.tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" :
                    "");
            BindControls();
        }

        private void Update_v_kolumna_3(object sender, EventArgs e)
        {
            v_linia =
                (parent.v_1_ ? v_kolumna_1.SSubstring(1, parent.tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_2_ ? v_kolumna_2.SSubstring(1, parent.tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_3_ ? v_kolumna_3.SSubstring(1, parent.tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_4_ ? v_kolumna_4.SSubstring(1, parent.tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_5_ ? v_kolumna_5.SSubstring(1, parent.tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_6_ ? v_kolumna_6.SSubstring(1, parent.tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" :
                    "");
            BindControls();
        }

        private void Update_v_kolumna_4(object sender, EventArgs e)
        {
            v_linia =
                (parent.v_1_ ? v_kolumna_1.SSubstring(1, parent.tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_2_ ? v_kolumna_2.SSubstring(1, parent.tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_3_ ? v_kolumna_3.SSubstring(1, parent.tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_4_ ? v_kolumna_4.SSubstring(1, parent.tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_5_ ? v_kolumna_5.SSubstring(1, parent.tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_6_ ? v_kolumna_6.SSubstring(1, parent.tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" :
                    "");
            BindControls();
        }

        private void Update_v_kolumna_5(object sender, EventArgs e)
        {
            v_linia =
                (parent.v_1_ ? v_kolumna_1.SSubstring(1, parent.tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_2_ ? v_kolumna_2.SSubstring(1, parent.tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_3_ ? v_kolumna_3.SSubstring(1, parent.tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_4_ ? v_kolumna_4.SSubstring(1, parent.tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_5_ ? v_kolumna_5.SSubstring(1, parent.tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_6_ ? v_kolumna_6.SSubstring(1, parent.tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" :
                    "");
            BindControls();
        }

        /// <summary>
        /// The column order in v_linia is fixed by the expression, not by which column changed;
        /// here the last column triggers the same full rebuild.
        /// </summary>
        private void Update_v_kolumna_6(object sender, EventArgs e)
        {
            v_linia =
                (parent.v_1_ ? v_kolumna_1.SSubstring(1, parent.tableDefPrzeglLink32.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_2_ ? v_kolumna_2.SSubstring(1, parent.tableDefPrzeglLink43.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_3_ ? v_kolumna_3.SSubstring(1, parent.tableDefPrzeglLink54.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_4_ ? v_kolumna_4.SSubstring(1, parent.tableDefPrzeglLink65.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_5_ ? v_kolumna_5.SSubstring(1, parent.tableDefPrzeglLink76.SzerKolumny.Nr_kolejny) + "|" :
                    "") +
                (parent.v_6_ ? v_kolumna_6.SSubstring(1, parent.tableDefPrzeglLink87.SzerKolumny.Nr_kolejny) + "|" :
                    "");
            BindControls();
        }

        /// <summary>
        /// This method loads the tableDokPrzerz row that matches the current tableAMNKaSTra record
        /// into tableDokPrzerzLink0. When DataSource0tableDokPrzerz is null nothing happens, and
        /// tableDokPrzerzLink0 keeps whatever it held before.
        /// </summary>
        private void LoadTableRow0tableDokPrzerz()
        {
            if (DataSource0tableDokPrzerz != null)
            {
                // Each key gets a Min and a Max bound set to the same prepared value, which
                // narrows the query to exactly one year, one month and one inventory number. For
                // example, year y gives RokMin and RokMax both equal to PrepareRok(y).
                DataSource0tableDokPrzerz.AddQuery("RokMin",
                    tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
                DataSource0tableDokPrzerz.AddQuery("RokMax",
                    tableDokPrzerzLink0.PrepareRok(tableAMNKaSTra.Rok));
                DataSource0tableDokPrzerz.AddQuery("McMin",
                    tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
                DataSource0tableDokPrzerz.AddQuery("McMax",
                    tableDokPrzerzLink0.PrepareMc(tableAMNKaSTra.Miesiac));
                DataSource0tableDokPrzerz.AddQuery("NrInwMin",
                    tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
                DataSource0tableDokPrzerz.AddQuery("NrInwMax",
                    tableDokPrzerzLink0.PrepareNrInw(tableAMNKaSTra.NrInw));
                // ReinitSource is called only after all six AddQuery calls, so the refreshed
                // source uses every bound when HasRow and ReadRow run below.
                DataSource0tableDokPrzerz.ReinitSource();
            }

            if (DataSource0tableDokPrzerz != null)
            {
                // Only row 0 is read; if the query yields several rows, the rest are not used
                // here.
                if (DataSource0tableDokPrzerz.HasRow(0))
                {
                    // The row's identity and every field the handlers above rely on are copied
                    // from this one row: year, month, inventory number, Nr_kolejny and the three
                    // Part values.
                    var recordsethelperrow = DataSource0tableDokPrzerz.ReadRow(0);
                    tableDokPrzerzLink0.ReadIdentity(recordsethelperrow);
                    tableDokPrzerzLink0.ReadRok(recordsethelperrow);
                    tableDokPrzerzLink0.ReadMc(recordsethelperrow);
                    tableDokPrzerzLink0.ReadNrInw(recordsethelperrow);
                    tableDokPrzerzLink0.ReadNrKol(recordsethelperrow);
                    tableDokPrzerzLink0.ReadPartSyZak(recordsethelperrow);
                    tableDokPrzerzLink0.ReadPartSyStan(recordsethelperrow);
                    tableDokPrzerzLink0.ReadPartSyMod(recordsethelperrow);
                }
                else
                {
                    // With no matching row, every field is reset rather than left over from the
                    // previous record: numbers go to 0 and the inventory index to the empty
                    // string.
                    tableDokPrzerzLink0.ResetIdentity();
                    tableDokPrzerzLink0.Rok.Rok = 0;
                    tableDokPrzerzLink0.Mc.Miesiac = 0;
                    tableDokPrzerzLink0.NrInw.S_Indeks = "";
                    // Because Nr_kolejny becomes 0, the next computation of the v_Akt_ values
                    // takes them from tableAMNKaSTra, even when parent.v_WielePrzerz is set.
                    tableDokPrzerzLink0.NrKol.Nr_kolejny = 0;
                    tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z = 0;
                    tableDokPrzerzLink0.PartSyStan.Konto_anal_ = 0;
                    tableDokPrzerzLink0.PartSyMod.Konto_anal_ = 0;
                }
            }
        }
    }
}
