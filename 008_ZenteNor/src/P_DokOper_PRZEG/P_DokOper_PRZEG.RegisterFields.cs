/*
 * Connects this module's variables to a field registry and to change notifications. Two mirrored
 * methods attach and detach handlers on events raised by input members, by the module's own v_1_
 * to v_6_ flags, and by six column-definition tables. RegisterFields builds a new FieldStack in
 * this.reflect and registers every variable under a display name. Plain variables get four
 * lambdas: a getter, a setter through the property, a raw backing-field writer and a dirty-flag
 * reader. Wrapped members and linked tables register themselves. ResetDirty clears the change
 * flags, and the static Provide builds an instance for a parent control.
 */
namespace ZenteNor.P_DokOper_PRZEG
{
    #region using

    using System;
    using System.Windows.Forms;
    // --- KMP	
    using KMPRuntime.Lang;

    #endregion

    /// <summary>
    /// P_DokOper_PRZEG module
    /// </summary>
    public partial class P_DokOper_PRZEG : ZenteNor.AllPrograms.IP_DokOper_PRZEG
    {
        /// <summary>
        /// Registers the update event handlers
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Update_P_Baza
            P_Baza.eventUpdate_SySlownik += new System.EventHandler(this.Update_P_Baza);
            // Update_P_Ident
            P_Ident.eventUpdate_Operator += new System.EventHandler(this.Update_P_Ident);
            // Update_v0_Rok
            v0_Rok.eventUpdate_Rok += new System.EventHandler(this.Update_v0_Rok);
            // Update_v_kol_od
            v_kol_od.eventUpdate_Nr_kolejny += new System.EventHandler(this.Update_v_kol_od);
            // Update_v_1_
            this.eventUpdate_v_1_ += new System.EventHandler(this.Update_v_1_);
            // Each of the six linked tables has its own pair of handlers, one for its
            // column-description event and one for its column-width event, so a change in one
            // table reaches only its own handler.
            tableDefPrzeglLink50.OpisKolumny.eventUpdate_NazwaTresc_operacji += new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink50);
            // The column-width event is named eventUpdate_Nr_kolejny, like the one on v_kol_od
            // above, but it is wired to the table's own handler and not to Update_v_kol_od.
            tableDefPrzeglLink50.SzerKolumny.eventUpdate_Nr_kolejny += new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink50);
            // Update_v_2_
            this.eventUpdate_v_2_ += new System.EventHandler(this.Update_v_2_);
            // This block repeats the table-50 pattern for the v_2_ flag and its table. Adding a
            // seventh block means one flag line and two table lines here, plus the same three
            // lines with -= in UnregisterUpdateHandlers.
            tableDefPrzeglLink61.OpisKolumny.eventUpdate_NazwaTresc_operacji += new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink61);
            // As with every other table here, the width handler is attached right after the
            // description handler. The order only matters if the two events can fire during this
            // method.
            tableDefPrzeglLink61.SzerKolumny.eventUpdate_Nr_kolejny += new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink61);
            // Update_v_3_
            this.eventUpdate_v_3_ += new System.EventHandler(this.Update_v_3_);
            // This is the pattern for the v_3_ flag and its table. Both handler names carry the
            // table number, so a copied block must change both names and both table references.
            tableDefPrzeglLink72.OpisKolumny.eventUpdate_NazwaTresc_operacji += new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink72);
            // Width handler for this third table.
            tableDefPrzeglLink72.SzerKolumny.eventUpdate_Nr_kolejny += new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink72);
            // Update_v_4_
            this.eventUpdate_v_4_ += new System.EventHandler(this.Update_v_4_);
            // This is the pattern for the v_4_ flag and its table.
            tableDefPrzeglLink83.OpisKolumny.eventUpdate_NazwaTresc_operacji += new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink83);
            tableDefPrzeglLink83.SzerKolumny.eventUpdate_Nr_kolejny += new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink83);
            // Update_v_5_
            this.eventUpdate_v_5_ += new System.EventHandler(this.Update_v_5_);
            // This is the pattern for the v_5_ flag and its table.
            tableDefPrzeglLink94.OpisKolumny.eventUpdate_NazwaTresc_operacji += new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink94);
            tableDefPrzeglLink94.SzerKolumny.eventUpdate_Nr_kolejny += new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink94);
            // Update_v_6_
            this.eventUpdate_v_6_ += new System.EventHandler(this.Update_v_6_);
            // This is the last block, for the v_6_ flag and its table. It is also the last
            // subscription this method adds.
            tableDefPrzeglLink105.OpisKolumny.eventUpdate_NazwaTresc_operacji += new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink105);
            // Each += adds one more subscription. If this method runs twice without
            // UnregisterUpdateHandlers in between, every handler here runs twice for each event.
            tableDefPrzeglLink105.SzerKolumny.eventUpdate_Nr_kolejny += new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink105);
        }

        /// <summary>
        /// Unregisters the update event handlers
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Update_P_Baza
            P_Baza.eventUpdate_SySlownik -= new System.EventHandler(this.Update_P_Baza);
            // Update_P_Ident
            P_Ident.eventUpdate_Operator -= new System.EventHandler(this.Update_P_Ident);
            // Update_v0_Rok
            v0_Rok.eventUpdate_Rok -= new System.EventHandler(this.Update_v0_Rok);
            // Update_v_kol_od
            v_kol_od.eventUpdate_Nr_kolejny -= new System.EventHandler(this.Update_v_kol_od);
            // Update_v_1_
            this.eventUpdate_v_1_ -= new System.EventHandler(this.Update_v_1_);
            // Removing with a fresh delegate works because C# delegates compare equal when their
            // target and method match. If the handler was never added, -= does nothing and throws
            // nothing.
            tableDefPrzeglLink50.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink50);
            // Each -= removes only one subscription. After two calls to RegisterUpdateHandlers,
            // one call here still leaves one copy of each handler attached.
            tableDefPrzeglLink50.SzerKolumny.eventUpdate_Nr_kolejny -= new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink50);
            // Update_v_2_
            this.eventUpdate_v_2_ -= new System.EventHandler(this.Update_v_2_);
            // This line mirrors the table-61 description subscription in RegisterUpdateHandlers.
            // If that line is renamed or removed, this one must change with it, or the removal
            // silently does nothing.
            tableDefPrzeglLink61.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink61);
            // This mirrors the table-61 width subscription.
            tableDefPrzeglLink61.SzerKolumny.eventUpdate_Nr_kolejny -= new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink61);
            // Update_v_3_
            this.eventUpdate_v_3_ -= new System.EventHandler(this.Update_v_3_);
            // This mirrors the table-72 description subscription.
            tableDefPrzeglLink72.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink72);
            // This mirrors the table-72 width subscription.
            tableDefPrzeglLink72.SzerKolumny.eventUpdate_Nr_kolejny -= new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink72);
            // Update_v_4_
            this.eventUpdate_v_4_ -= new System.EventHandler(this.Update_v_4_);
            // This mirrors the table-83 description subscription.
            tableDefPrzeglLink83.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink83);
            // This mirrors the table-83 width subscription.
            tableDefPrzeglLink83.SzerKolumny.eventUpdate_Nr_kolejny -= new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink83);
            // Update_v_5_
            this.eventUpdate_v_5_ -= new System.EventHandler(this.Update_v_5_);
            // This mirrors the table-94 description subscription.
            tableDefPrzeglLink94.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink94);
            // This mirrors the table-94 width subscription.
            tableDefPrzeglLink94.SzerKolumny.eventUpdate_Nr_kolejny -= new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink94);
            // Update_v_6_
            this.eventUpdate_v_6_ -= new System.EventHandler(this.Update_v_6_);
            // This mirrors the table-105 description subscription.
            tableDefPrzeglLink105.OpisKolumny.eventUpdate_NazwaTresc_operacji -= new System.EventHandler(this.Update_OpisKolumnyTableDefPrzeglLink105);
            // This is the last removal, matching the last subscription added in
            // RegisterUpdateHandlers.
            tableDefPrzeglLink105.SzerKolumny.eventUpdate_Nr_kolejny -= new System.EventHandler(this.Update_SzerKolumnyTableDefPrzeglLink105);
        }

        /// <summary>
        /// Registers the fields with the field stack
        /// </summary>
        private void RegisterFields()
        {
            // A new FieldStack replaces any earlier one, so a second call leaves every earlier
            // registration on the old instance. It must be created before the calls below, because
            // each one is passed this.reflect.
            this.reflect = new FieldStack(this, true);

            // SQL Current
            this.data_P_Baza.Register(this.reflect, "P Baza");
            // Wrapped members register themselves under a display name that uses spaces where the
            // member name uses underscores, so the name given here can differ from the C#
            // identifier.
            this.data_P_Ident.Register(this.reflect, "P Ident");
            // DateTime Current
            this.data_P_Rok.Register(this.reflect, "P Rok");
            // DateTime Current
            this.data_P_Mc.Register(this.reflect, "P Mc");
            // IStruct DateTime Current
            this.data_RET_Rok_S.Register(this.reflect, "RET Rok S");
            // string Current
            this.reflect.Register(
                "RET GrNum",
                null,
                typeof(string),
                () => {
                    // The getter reads through the property, not the backing field, so it returns
                    // whatever the property getter yields.
                    return this.RET_GrNum;
                },
                (object val) => {
                    // The setter lambda assigns through the property, so any logic in that
                    // property's setter runs for this path.
                    this.RET_GrNum = ((string)(val));
                },
                (object val) => {
                    // The third lambda writes the backing field directly and skips the property
                    // setter. It is the only registered path that does so.
                    this.field_RET_GrNum = ((string)(val));
                },
                () => {
                    // This lambda reports the field's change flag. ResetDirty sets the flag to
                    // false.
                    return this.isDirty_RET_GrNum;
                });
            // string Current
            this.reflect.Register(
                "RET SyDok",
                null,
                typeof(string),
                () => {
                    // The cast below lets null through as null. Any boxed value that is not a
                    // string throws InvalidCastException.
                    return this.RET_SyDok;
                },
                (object val) => {
                    // The string setter goes through the RET_SyDok property, just as the RET GrNum
                    // registration does.
                    this.RET_SyDok = ((string)(val));
                },
                (object val) => {
                    // This writes the raw RET_SyDok field and skips its property.
                    this.field_RET_SyDok = ((string)(val));
                },
                () => {
                    // This reads the RET_SyDok change flag, which ResetDirty clears.
                    return this.isDirty_RET_SyDok;
                });
            // IStruct AutoInc Current
            this.data_RET_NrDok.Register(this.reflect, "RET NrDok");
            // bool Current
            this.reflect.Register(
                "P Czy slownik",
                null,
                typeof(bool),
                () => {
                    // This getter has no this. qualifier but reads the same member. A bool comes
                    // back boxed as object.
                    return P_Czy_slownik;
                },
                (object val) => {
                    // Unboxing null to bool throws NullReferenceException, and a boxed value of
                    // any other type throws InvalidCastException. Callers must therefore pass a
                    // boxed bool.
                    this.P_Czy_slownik = ((bool)(val));
                },
                (object val) => {
                    // This writes the raw field, with the same unboxing rules as the setter above.
                    this.field_P_Czy_slownik = ((bool)(val));
                },
                () => {
                    // This reads the change flag for P_Czy_slownik.
                    return this.isDirty_P_Czy_slownik;
                });
            // bool Current
            this.reflect.Register(
                "P PrzychCalk",
                null,
                typeof(bool),
                () => {
                    // This bool registration has the same shape as the one above it. Only the
                    // display name and the member differ.
                    return P_PrzychCalk;
                },
                (object val) => {
                    // This setter has the same unboxing rules as the other bool setters.
                    this.P_PrzychCalk = ((bool)(val));
                },
                (object val) => {
                    this.field_P_PrzychCalk = ((bool)(val));
                },
                () => {
                    return this.isDirty_P_PrzychCalk;
                });
            // bool Current
            this.reflect.Register(
                "P PrzychCz",
                null,
                typeof(bool),
                () => {
                    // This is the P PrzychCz getter.
                    return P_PrzychCz;
                },
                (object val) => {
                    this.P_PrzychCz = ((bool)(val));
                },
                (object val) => {
                    this.field_P_PrzychCz = ((bool)(val));
                },
                () => {
                    return this.isDirty_P_PrzychCz;
                });
            // bool Current
            this.reflect.Register(
                "P RozchCalk",
                null,
                typeof(bool),
                () => {
                    // This is the P RozchCalk getter.
                    return P_RozchCalk;
                },
                (object val) => {
                    this.P_RozchCalk = ((bool)(val));
                },
                (object val) => {
                    this.field_P_RozchCalk = ((bool)(val));
                },
                () => {
                    return this.isDirty_P_RozchCalk;
                });
            // bool Current
            this.reflect.Register(
                "P RozchCz",
                null,
                typeof(bool),
                () => {
                    // This is the P RozchCz getter.
                    return P_RozchCz;
                },
                (object val) => {
                    this.P_RozchCz = ((bool)(val));
                },
                (object val) => {
                    this.field_P_RozchCz = ((bool)(val));
                },
                () => {
                    return this.isDirty_P_RozchCz;
                });
            // string Current
            this.reflect.Register(
                "P Przerzuty",
                null,
                typeof(string),
                () => {
                    // P Przerzuty is a string, unlike the bool flags around it, so a null value is
                    // accepted here.
                    return this.P_Przerzuty;
                },
                (object val) => {
                    // (string)null gives null, so this setter can store null in P_Przerzuty.
                    this.P_Przerzuty = ((string)(val));
                },
                (object val) => {
                    this.field_P_Przerzuty = ((string)(val));
                },
                () => {
                    return this.isDirty_P_Przerzuty;
                });
            // bool Current
            this.reflect.Register(
                "P Specjalne/ODPISY",
                null,
                typeof(bool),
                () => {
                    // The display name contains a slash while the member name P_SpecjalneODPISY
                    // drops it. Lookups by name must use the string exactly as registered.
                    return P_SpecjalneODPISY;
                },
                (object val) => {
                    this.P_SpecjalneODPISY = ((bool)(val));
                },
                (object val) => {
                    this.field_P_SpecjalneODPISY = ((bool)(val));
                },
                () => {
                    return this.isDirty_P_SpecjalneODPISY;
                });
            // bool Current
            this.reflect.Register(
                "P Przekazane",
                null,
                typeof(bool),
                () => {
                    // This is the P Przekazane getter.
                    return P_Przekazane;
                },
                (object val) => {
                    this.P_Przekazane = ((bool)(val));
                },
                (object val) => {
                    this.field_P_Przekazane = ((bool)(val));
                },
                () => {
                    return this.isDirty_P_Przekazane;
                });
            // bool Current
            this.reflect.Register(
                "P Nieprzekazane",
                null,
                typeof(bool),
                () => {
                    // This is the P Nieprzekazane getter.
                    return P_Nieprzekazane;
                },
                (object val) => {
                    this.P_Nieprzekazane = ((bool)(val));
                },
                (object val) => {
                    this.field_P_Nieprzekazane = ((bool)(val));
                },
                () => {
                    return this.isDirty_P_Nieprzekazane;
                });
            // bool Current
            this.reflect.Register(
                "P Specjalne/PRZECENA",
                null,
                typeof(bool),
                () => {
                    // This name also has a slash that the member P_SpecjalnePRZECENA drops.
                    return P_SpecjalnePRZECENA;
                },
                (object val) => {
                    this.P_SpecjalnePRZECENA = ((bool)(val));
                },
                (object val) => {
                    this.field_P_SpecjalnePRZECENA = ((bool)(val));
                },
                () => {
                    return this.isDirty_P_SpecjalnePRZECENA;
                });
            // DateTime Current
            this.data_v0_Rok.Register(this.reflect, "v0-Rok");
            // IStruct Current
            tableAMParAmorLink21.RegisterOkres_obrot(this.reflect);
            // IStruct Current
            tableAMParAmorLink21.RegisterWzorNrInw(this.reflect);
            // IStruct Current
            tableAMParAmorLink21.RegisterKRSTwNrInw(this.reflect);
            // IStruct Current
            tableAMParAmorLink21.RegisterNrInwUniq(this.reflect);
            // IStruct Current
            tableAMParAmorLink21.RegisterROK(this.reflect);
            // IStruct Current
            tableAMParAmorLink21.RegisterMIES(this.reflect);
            // string Current
            this.reflect.Register(
                "v-naglowek",
                null,
                typeof(string),
                () => {
                    // The display name uses a hyphen where the member uses an underscore:
                    // "v-naglowek" against v_naglowek.
                    return this.v_naglowek;
                },
                (object val) => {
                    this.v_naglowek = ((string)(val));
                },
                (object val) => {
                    this.field_v_naglowek = ((string)(val));
                },
                () => {
                    return this.isDirty_v_naglowek;
                });
            // IStruct Current
            this.data_v_kol_od.Register(this.reflect, "v-kol od");
            // int Current
            this.reflect.Register(
                "v-klucz",
                null,
                typeof(int),
                () => {
                    // v_klucz comes back boxed as an int.
                    return v_klucz;
                },
                (object val) => {
                    // Unboxing requires a boxed int exactly. Passing 5L or a boxed short throws
                    // InvalidCastException even when the number fits in an int.
                    this.v_klucz = ((int)(val));
                },
                (object val) => {
                    // This writes the raw field and has the same exact-int unboxing rule.
                    this.field_v_klucz = ((int)(val));
                },
                () => {
                    // This reads the change flag for v_klucz.
                    return this.isDirty_v_klucz;
                });
            // bool Current
            this.reflect.Register(
                "v-modyfikacja",
                null,
                typeof(bool),
                () => {
                    // This is the v-modyfikacja getter.
                    return v_modyfikacja;
                },
                (object val) => {
                    this.v_modyfikacja = ((bool)(val));
                },
                (object val) => {
                    this.field_v_modyfikacja = ((bool)(val));
                },
                () => {
                    return this.isDirty_v_modyfikacja;
                });
            // DateTime Value
            this.data_v_Rok.Register(this.reflect, "v-Rok");
            // DateTime Value
            this.data_v_Mc.Register(this.reflect, "v-Mc");
            // IStruct Value
            this.data_v_KRST.Register(this.reflect, "v-KRST");
            // IStruct Value
            this.data_v_NrInw.Register(this.reflect, "v-NrInw");
            // IStruct Value
            this.data_v_Zakl.Register(this.reflect, "v-Zakl");
            // IStruct Value
            this.data_v_Stan.Register(this.reflect, "v-Stan");
            // IStruct DateTime Value
            this.data_v_Rok_S.Register(this.reflect, "v-Rok S");
            // string Value
            this.reflect.Register(
                "v-GrNum",
                null,
                typeof(string),
                () => {
                    // This is the v-GrNum getter. It is registered among members whose section
                    // comments are marked Value, not Current.
                    return this.v_GrNum;
                },
                (object val) => {
                    // This setter accepts null or a string, as the other string setters do.
                    this.v_GrNum = ((string)(val));
                },
                (object val) => {
                    this.field_v_GrNum = ((string)(val));
                },
                () => {
                    return this.isDirty_v_GrNum;
                });
            // IStruct Value
            this.data_v_NrDOk.Register(this.reflect, "v-NrDOk");
            // IStruct Value
            this.data_v_SyDok.Register(this.reflect, "v-SyDok");
            // IStruct Value
            this.data_v_GrDok.Register(this.reflect, "v-GrDok");
            // bool Current
            this.reflect.Register(
                "v       -1-",
                null,
                typeof(bool),
                () => {
                    // The display name keeps its run of spaces exactly as written and looks
                    // nothing like the member v_1_. It is registered just before the table whose
                    // events sit beside eventUpdate_v_1_ in RegisterUpdateHandlers.
                    return v_1_;
                },
                (object val) => {
                    // This setter goes through the v_1_ property. The module's own
                    // eventUpdate_v_1_ has Update_v_1_ attached in RegisterUpdateHandlers.
                    this.v_1_ = ((bool)(val));
                },
                (object val) => {
                    // This writes field_v_1_ directly and skips the property.
                    this.field_v_1_ = ((bool)(val));
                },
                () => {
                    return this.isDirty_v_1_;
                });
            // IStruct Current
            tableDefPrzeglLink50.RegisterBAZA(this.reflect);
            // IStruct Current
            tableDefPrzeglLink50.RegisterSymbol(this.reflect);
            // IStruct Current
            tableDefPrzeglLink50.RegisterNrKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink50.RegisterPoleZBazy(this.reflect);
            // IStruct Current
            tableDefPrzeglLink50.RegisterPicturea(this.reflect);
            // IStruct Current
            tableDefPrzeglLink50.RegisterOpisKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink50.RegisterSzerKolumny(this.reflect);
            // bool Current
            this.reflect.Register(
                "v       -2-",
                null,
                typeof(bool),
                () => {
                    // This is the v_2_ getter. Its display name has the same spacing pattern as
                    // v_1_'s, with only the digit changed.
                    return v_2_;
                },
                (object val) => {
                    this.v_2_ = ((bool)(val));
                },
                (object val) => {
                    this.field_v_2_ = ((bool)(val));
                },
                () => {
                    return this.isDirty_v_2_;
                });
            // IStruct Current
            tableDefPrzeglLink61.RegisterBAZA(this.reflect);
            // IStruct Current
            tableDefPrzeglLink61.RegisterSymbol(this.reflect);
            // IStruct Current
            tableDefPrzeglLink61.RegisterNrKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink61.RegisterPoleZBazy(this.reflect);
            // IStruct Current
            tableDefPrzeglLink61.RegisterPicturea(this.reflect);
            // IStruct Current
            tableDefPrzeglLink61.RegisterOpisKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink61.RegisterSzerKolumny(this.reflect);
            // bool Current
            this.reflect.Register(
                "v       -3-",
                null,
                typeof(bool),
                () => {
                    // This is the v_3_ getter. It is registered ahead of its table's seven field
                    // registrations.
                    return v_3_;
                },
                (object val) => {
                    this.v_3_ = ((bool)(val));
                },
                (object val) => {
                    this.field_v_3_ = ((bool)(val));
                },
                () => {
                    return this.isDirty_v_3_;
                });
            // IStruct Current
            tableDefPrzeglLink72.RegisterBAZA(this.reflect);
            // IStruct Current
            tableDefPrzeglLink72.RegisterSymbol(this.reflect);
            // IStruct Current
            tableDefPrzeglLink72.RegisterNrKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink72.RegisterPoleZBazy(this.reflect);
            // IStruct Current
            tableDefPrzeglLink72.RegisterPicturea(this.reflect);
            // IStruct Current
            tableDefPrzeglLink72.RegisterOpisKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink72.RegisterSzerKolumny(this.reflect);
            // bool Current
            this.reflect.Register(
                "v       -4-",
                null,
                typeof(bool),
                () => {
                    // This is the v_4_ getter.
                    return v_4_;
                },
                (object val) => {
                    this.v_4_ = ((bool)(val));
                },
                (object val) => {
                    this.field_v_4_ = ((bool)(val));
                },
                () => {
                    return this.isDirty_v_4_;
                });
            // IStruct Current
            tableDefPrzeglLink83.RegisterBAZA(this.reflect);
            // IStruct Current
            tableDefPrzeglLink83.RegisterSymbol(this.reflect);
            // IStruct Current
            tableDefPrzeglLink83.RegisterNrKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink83.RegisterPoleZBazy(this.reflect);
            // IStruct Current
            tableDefPrzeglLink83.RegisterPicturea(this.reflect);
            // IStruct Current
            tableDefPrzeglLink83.RegisterOpisKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink83.RegisterSzerKolumny(this.reflect);
            // bool Current
            this.reflect.Register(
                "v       -5-",
                null,
                typeof(bool),
                () => {
                    // This is the v_5_ getter.
                    return v_5_;
                },
                (object val) => {
                    this.v_5_ = ((bool)(val));
                },
                (object val) => {
                    this.field_v_5_ = ((bool)(val));
                },
                () => {
                    return this.isDirty_v_5_;
                });
            // IStruct Current
            tableDefPrzeglLink94.RegisterBAZA(this.reflect);
            // IStruct Current
            tableDefPrzeglLink94.RegisterSymbol(this.reflect);
            // IStruct Current
            tableDefPrzeglLink94.RegisterNrKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink94.RegisterPoleZBazy(this.reflect);
            // IStruct Current
            tableDefPrzeglLink94.RegisterPicturea(this.reflect);
            // IStruct Current
            tableDefPrzeglLink94.RegisterOpisKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink94.RegisterSzerKolumny(this.reflect);
            // bool Current
            this.reflect.Register(
                "v       -6-",
                null,
                typeof(bool),
                () => {
                    // This is the v_6_ getter, the last of the six flags. Its table follows it.
                    return v_6_;
                },
                (object val) => {
                    this.v_6_ = ((bool)(val));
                },
                (object val) => {
                    this.field_v_6_ = ((bool)(val));
                },
                () => {
                    return this.isDirty_v_6_;
                });
            // IStruct Current
            tableDefPrzeglLink105.RegisterBAZA(this.reflect);
            // IStruct Current
            tableDefPrzeglLink105.RegisterSymbol(this.reflect);
            // IStruct Current
            tableDefPrzeglLink105.RegisterNrKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink105.RegisterPoleZBazy(this.reflect);
            // IStruct Current
            tableDefPrzeglLink105.RegisterPicturea(this.reflect);
            // IStruct Current
            tableDefPrzeglLink105.RegisterOpisKolumny(this.reflect);
            // IStruct Current
            tableDefPrzeglLink105.RegisterSzerKolumny(this.reflect);
            // string Current
            this.reflect.Register(
                "v-naglowek TXT",
                null,
                typeof(string),
                () => {
                    // "v-naglowek TXT" is a separate variable from "v-naglowek" and has its own
                    // backing field and flag.
                    return this.v_naglowek_TXT;
                },
                (object val) => {
                    this.v_naglowek_TXT = ((string)(val));
                },
                (object val) => {
                    this.field_v_naglowek_TXT = ((string)(val));
                },
                () => {
                    return this.isDirty_v_naglowek_TXT;
                });
            // string Current
            this.reflect.Register(
                "v-kreska   Top",
                null,
                typeof(string),
                () => {
                    // Each of the four kreska/kreski strings has its own backing field and flag.
                    // Their display names keep inner runs of spaces as written.
                    return this.v_kreska_Top;
                },
                (object val) => {
                    this.v_kreska_Top = ((string)(val));
                },
                (object val) => {
                    this.field_v_kreska_Top = ((string)(val));
                },
                () => {
                    return this.isDirty_v_kreska_Top;
                });
            // string Current
            this.reflect.Register(
                "v-kreska   Mid",
                null,
                typeof(string),
                () => {
                    // This is the v-kreska Mid getter.
                    return this.v_kreska_Mid;
                },
                (object val) => {
                    this.v_kreska_Mid = ((string)(val));
                },
                (object val) => {
                    this.field_v_kreska_Mid = ((string)(val));
                },
                () => {
                    return this.isDirty_v_kreska_Mid;
                });
            // string Current
            this.reflect.Register(
                "v-kreska   Bottom",
                null,
                typeof(string),
                () => {
                    // This is the v-kreska Bottom getter.
                    return this.v_kreska_Bottom;
                },
                (object val) => {
                    this.v_kreska_Bottom = ((string)(val));
                },
                (object val) => {
                    this.field_v_kreska_Bottom = ((string)(val));
                },
                () => {
                    return this.isDirty_v_kreska_Bottom;
                });
            // string Current
            this.reflect.Register(
                "v-kreski   I",
                null,
                typeof(string),
                () => {
                    return this.v_kreski_I;
                },
                (object val) => {
                    this.v_kreski_I = ((string)(val));
                },
                (object val) => {
                    this.field_v_kreski_I = ((string)(val));
                },
                () => {
                    return this.isDirty_v_kreski_I;
                });
            // IStruct Current
            this.data_v_FILTR.Register(this.reflect, "v-FILTR");
            // bool Current
            this.reflect.Register(
                "v-Aktywny wydruk dok",
                null,
                typeof(bool),
                () => {
                    // v-Aktywny wydruk dok is the last variable registered in this method.
                    return v_Aktywny_wydruk_dok;
                },
                (object val) => {
                    this.v_Aktywny_wydruk_dok = ((bool)(val));
                },
                (object val) => {
                    // This writes the raw field, with the same boxed-bool requirement as the other
                    // bool writers.
                    this.field_v_Aktywny_wydruk_dok = ((bool)(val));
                },
                () => {
                    // This reads the last change flag. ResetDirty clears it near its end, just
                    // before the linked tables.
                    return this.isDirty_v_Aktywny_wydruk_dok;
                });
        }

        /// <summary>
        /// Resets the dirty state of all fields and linked tables
        /// </summary>
        private void ResetDirty()
        {
            // For wrapped members, only one named flag on each is cleared here. Here that is
            // SySlownik on P_Baza, while registration above used data_P_Baza.
            this.P_Baza.isDirty_SySlownik = false;
            // This clears the Operator flag on P_Ident, the same member whose eventUpdate_Operator
            // has Update_P_Ident attached.
            this.P_Ident.isDirty_Operator = false;
            // P_Rok, RET_Rok_S, v0_Rok, v_Rok and v_Rok_S each clear a flag named isDirty_Rok.
            this.P_Rok.isDirty_Rok = false;
            // P_Mc and v_Mc each clear a flag named isDirty_Miesiac.
            this.P_Mc.isDirty_Miesiac = false;
            this.RET_Rok_S.isDirty_Rok = false;
            this.isDirty_RET_GrNum = false;
            this.isDirty_RET_SyDok = false;
            // RET_NrDok and v_NrDOk both clear a flag named isDirty_NR_dokumentu.
            this.RET_NrDok.isDirty_NR_dokumentu = false;
            // The plain bool and string variables clear their own isDirty_ fields, the same fields
            // read by the fourth lambda in RegisterFields.
            this.isDirty_P_Czy_slownik = false;
            this.isDirty_P_PrzychCalk = false;
            this.isDirty_P_PrzychCz = false;
            this.isDirty_P_RozchCalk = false;
            this.isDirty_P_RozchCz = false;
            this.isDirty_P_Przerzuty = false;
            this.isDirty_P_SpecjalneODPISY = false;
            this.isDirty_P_Przekazane = false;
            this.isDirty_P_Nieprzekazane = false;
            this.isDirty_P_SpecjalnePRZECENA = false;
            // This clears the v0_Rok flag. v0_Rok also has its eventUpdate_Rok wired to
            // Update_v0_Rok.
            this.v0_Rok.isDirty_Rok = false;
            this.isDirty_v_naglowek = false;
            // This clears the Nr_kolejny flag of v_kol_od, the member whose eventUpdate_Nr_kolejny
            // is handled by Update_v_kol_od.
            this.v_kol_od.isDirty_Nr_kolejny = false;
            this.isDirty_v_klucz = false;
            this.isDirty_v_modyfikacja = false;
            this.v_Rok.isDirty_Rok = false;
            this.v_Mc.isDirty_Miesiac = false;
            // Each of these four wrapped members clears a flag whose name follows its inner field,
            // not the member name, for example v_NrInw.isDirty_S_Indeks.
            this.v_KRST.isDirty_KRST = false;
            this.v_NrInw.isDirty_S_Indeks = false;
            this.v_Zakl.isDirty_SY_zakladu_Z = false;
            this.v_Stan.isDirty_Konto_anal_ = false;
            this.v_Rok_S.isDirty_Rok = false;
            this.isDirty_v_GrNum = false;
            this.v_NrDOk.isDirty_NR_dokumentu = false;
            // v_SyDok and v_GrDok both clear a flag named isDirty_SY_dokumentu_Z.
            this.v_SyDok.isDirty_SY_dokumentu_Z = false;
            this.v_GrDok.isDirty_SY_dokumentu_Z = false;
            // The six v_ flags are cleared here. Their tables are reset separately at the end of
            // the method.
            this.isDirty_v_1_ = false;
            this.isDirty_v_2_ = false;
            this.isDirty_v_3_ = false;
            this.isDirty_v_4_ = false;
            this.isDirty_v_5_ = false;
            this.isDirty_v_6_ = false;
            this.isDirty_v_naglowek_TXT = false;
            this.isDirty_v_kreska_Top = false;
            this.isDirty_v_kreska_Mid = false;
            this.isDirty_v_kreska_Bottom = false;
            this.isDirty_v_kreski_I = false;
            // The flag cleared on v_FILTR is isDirty_NZ_asortymentu.
            this.v_FILTR.isDirty_NZ_asortymentu = false;
            this.isDirty_v_Aktywny_wydruk_dok = false;
            // Each linked table clears its own state through its own ResetDirty, after every flag
            // above has been cleared.
            this.tableAMParAmorLink21.ResetDirty();
            this.tableDefPrzeglLink50.ResetDirty();
            this.tableDefPrzeglLink61.ResetDirty();
            this.tableDefPrzeglLink72.ResetDirty();
            this.tableDefPrzeglLink83.ResetDirty();
            this.tableDefPrzeglLink94.ResetDirty();
            // The last table is reset last. Nothing else happens after it.
            this.tableDefPrzeglLink105.ResetDirty();
        }

        /// <summary>
        /// Creates a new instance for the given parent control
        /// </summary>
        public static P_DokOper_PRZEG Provide(object parentControl)
        {
            // Each call builds a new instance and passes parentControl through unchanged. Nothing
            // here checks it for null.
            return new P_DokOper_PRZEG(parentControl);
        }
    }
}
