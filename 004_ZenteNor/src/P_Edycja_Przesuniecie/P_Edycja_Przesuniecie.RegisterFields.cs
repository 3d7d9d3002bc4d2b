/*
 * Builds the form's field registry: it creates one FieldStack and then adds every field to it
 * under a display name. Fields enter it in three ways. The first is a data_ object that registers
 * itself under a given name. The second is a table link object whose Register methods each add one
 * column. The third is an inline registration that passes the field's type plus lambdas to read
 * it, to write it through the property, to write its backing field directly, and to report its
 * dirty flag. Each table column sits next to the flags and lookup-table columns it is grouped
 * with, so the registry follows that grouping.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using static KMPRuntime.Lang.FieldStack;

namespace ZenteNor.P_Edycja_Przesuniecie
{
    public partial class P_Edycja_Przesuniecie : Form, ZenteNor.AllPrograms.IP_Edycja_Przesuniecie
    {
        #region header

        /// <summary>
        /// Fills reflect from scratch; every call below passes the instance built on the first
        /// line, so nothing may be registered before that assignment.
        /// </summary>
        private void RegisterFields()
        {
            // Builds a new FieldStack each time this runs, so a second call replaces the previous
            // registry instead of adding to it.
            reflect = new FieldStack(this, true);
            // data_ members register themselves with the given key; how they read and write their
            // value lives in their own Register, not here.
            data_PAR_Rok_S.Register(reflect, "PAR Rok S");
            // Inline pattern used throughout: the key, null, the declared CLR type, a getter
            // through the property, a setter through the property, a setter that writes
            // field_PAR_GrNum directly without running the property setter, and a reader for
            // isDirty_PAR_GrNum. For string entries the cast accepts null, so passing null stores
            // null.
            reflect.Register("PAR GrNum", null, typeof(string),
                () => PAR_GrNum,
                val => PAR_GrNum = (string)val,
                val => field_PAR_GrNum = (string)val,
                () => isDirty_PAR_GrNum
                );
            // The key keeps its spaces ("PAR Nr") while the member uses underscores; both forms
            // must stay as written.
            data_PAR_Nr.Register(reflect, "PAR Nr");
            data_PAR_SyDok.Register(reflect, "PAR SyDok");
            // For bool entries, unboxing a null argument throws NullReferenceException, and a
            // boxed int 1 throws InvalidCastException. Callers must hand over an actual bool.
            reflect.Register("PAR MODYFIKACJA DOK.", null, typeof(bool),
                () => PAR_MODYFIKACJA_DOK_,
                val => PAR_MODYFIKACJA_DOK_ = (bool)val,
                val => field_PAR_MODYFIKACJA_DOK_ = (bool)val,
                () => isDirty_PAR_MODYFIKACJA_DOK_
                );
            reflect.Register("PAR Calkowity", null, typeof(bool),
                () => PAR_Calkowity,
                val => PAR_Calkowity = (bool)val,
                val => field_PAR_Calkowity = (bool)val,
                () => isDirty_PAR_Calkowity
                );
            // The key "PAR M-c Wpr" keeps its hyphen, which the member name data_PAR_M_c_Wpr turns
            // into underscores.
            data_PAR_Rok_Wpr.Register(reflect, "PAR Rok Wpr");
            data_PAR_M_c_Wpr.Register(reflect, "PAR M-c Wpr");
            data_PAR_Rok_Dot.Register(reflect, "PAR Rok Dot");
            data_PAR_M_c_Dot.Register(reflect, "PAR M-c Dot");
            reflect.Register("PAR Przychod", null, typeof(bool),
                () => PAR_Przychod,
                val => PAR_Przychod = (bool)val,
                val => field_PAR_Przychod = (bool)val,
                () => isDirty_PAR_Przychod
                );
            // The key ends with a dot ("PAR Inny Dok."), which the member PAR_Inny_Dok_ turns into
            // a trailing underscore.
            reflect.Register("PAR Inny Dok.", null, typeof(string),
                () => PAR_Inny_Dok_,
                val => PAR_Inny_Dok_ = (string)val,
                val => field_PAR_Inny_Dok_ = (string)val,
                () => isDirty_PAR_Inny_Dok_
                );
            // Table link objects expose one Register method per column. Only the nine columns
            // named here are added from tableAMParAmorLink13.
            tableAMParAmorLink13.RegisterOkres_obrot(reflect);
            tableAMParAmorLink13.RegisterROK(reflect);
            tableAMParAmorLink13.RegisterMIES(reflect);
            tableAMParAmorLink13.RegisterWzorNrInw(reflect);
            tableAMParAmorLink13.RegisterKRSTwNrInw(reflect);
            tableAMParAmorLink13.RegisterSezon(reflect);
            tableAMParAmorLink13.RegisterNrInwUniq(reflect);
            tableAMParAmorLink13.RegisterData_BO(reflect);
            tableAMParAmorLink13.RegisterData_BZ(reflect);
            // tableDokOper_KOP columns are not registered in one block. They are spread through
            // the method, each placed just before the flag and lookup columns grouped with it.
            tableDokOper_KOP.RegisterRokS(reflect);
            tableDokOper_KOP.RegisterGrpNum(reflect);
            tableDokOper_KOP.RegisterNrDumentu(reflect);
            tableDokOper_KOP.RegisterDzWyst(reflect);
            tableDokOper_KOP.RegisterKRST(reflect);
            // This flag follows the KRST column and comes before the tableAMSKRSTLink44 columns,
            // matching the grouping described above.
            reflect.Register("v-jest KRST", null, typeof(bool),
                () => v_jest_KRST,
                val => v_jest_KRST = (bool)val,
                val => field_v_jest_KRST = (bool)val,
                () => isDirty_v_jest_KRST
                );
            // tableAMSKRSTLink44 adds Rok, KRST and WDSP; the DSP group that follows registers its
            // own Rok and KRST from a different link object.
            tableAMSKRSTLink44.RegisterRok(reflect);
            tableAMSKRSTLink44.RegisterKRST(reflect);
            tableAMSKRSTLink44.RegisterWDSP(reflect);
            // Starts the DSP group: the document's DSP column, then its flag, then three
            // tableAMSDSPLink53 columns.
            tableDokOper_KOP.RegisterDSP(reflect);
            reflect.Register("v-jest DSP", null, typeof(bool),
                () => v_jest_DSP,
                val => v_jest_DSP = (bool)val,
                val => field_v_jest_DSP = (bool)val,
                () => isDirty_v_jest_DSP
                );
            tableAMSDSPLink53.RegisterRok(reflect);
            tableAMSDSPLink53.RegisterKRST(reflect);
            tableAMSDSPLink53.RegisterDSP(reflect);
            // Starts the NrInw group, which is followed by two flag-and-table pairs, Link81 and
            // Link90.
            tableDokOper_KOP.RegisterNrInw(reflect);
            // The key has three spaces between KASTRA and uniq, while the member has one
            // underscore. Keep the string exactly as written, since it cannot be rebuilt from the
            // member name.
            reflect.Register("v-jest KASTRA   uniq", null, typeof(bool),
                () => v_jest_KASTRA_uniq,
                val => v_jest_KASTRA_uniq = (bool)val,
                val => field_v_jest_KASTRA_uniq = (bool)val,
                () => isDirty_v_jest_KASTRA_uniq
                );
            tableAMNKaSTraLink81.RegisterRok(reflect);
            tableAMNKaSTraLink81.RegisterMiesiac(reflect);
            tableAMNKaSTraLink81.RegisterKRST(reflect);
            tableAMNKaSTraLink81.RegisterNrInw(reflect);
            tableAMNKaSTraLink81.RegisterDSP(reflect);
            // This key has two spaces before Nuniq, unlike the three in the previous key; each
            // string is distinct and must be kept as written.
            reflect.Register("v-jest KASTRA  Nuniq", null, typeof(bool),
                () => v_jest_KASTRA_Nuniq,
                val => v_jest_KASTRA_Nuniq = (bool)val,
                val => field_v_jest_KASTRA_Nuniq = (bool)val,
                () => isDirty_v_jest_KASTRA_Nuniq
                );
            // Registers the same five columns as tableAMNKaSTraLink81, but in the order Rok,
            // Miesiac, NrInw, DSP, KRST instead of Rok, Miesiac, KRST, NrInw, DSP.
            tableAMNKaSTraLink90.RegisterRok(reflect);
            tableAMNKaSTraLink90.RegisterMiesiac(reflect);
            tableAMNKaSTraLink90.RegisterNrInw(reflect);
            tableAMNKaSTraLink90.RegisterDSP(reflect);
            tableAMNKaSTraLink90.RegisterKRST(reflect);
            // Opens a group of four entries: this flag, then data_v_wzor_ROK, data_v_wzor_M_c, the
            // int field below and data_v_wzor_NrInw.
            reflect.Register("v-wzor z KASTRA", null, typeof(bool),
                () => v_wzor_z_KASTRA,
                val => v_wzor_z_KASTRA = (bool)val,
                val => field_v_wzor_z_KASTRA = (bool)val,
                () => isDirty_v_wzor_z_KASTRA
                );
            data_v_wzor_ROK.Register(reflect, "v-wzor ROK");
            data_v_wzor_M_c.Register(reflect, "v-wzor M-c");
            // The declared type and the cast are both int, so a boxed long such as 5L, or a boxed
            // short, throws InvalidCastException instead of converting. Change typeof and the
            // casts together.
            reflect.Register("v-zwor KRST", null, typeof(int),
                () => v_zwor_KRST,
                val => v_zwor_KRST = (int)val,
                val => field_v_zwor_KRST = (int)val,
                () => isDirty_v_zwor_KRST
                );
            // Closes the group of four entries opened by the previous bool flag.
            data_v_wzor_NrInw.Register(reflect, "v-wzor NrInw");
            // Text columns from tableDokOper_KOP. SyZak then starts the first SyZak, SyStan, SyMod
            // chain of flags and lookup tables.
            tableDokOper_KOP.RegisterTresc1(reflect);
            tableDokOper_KOP.RegisterTresc2(reflect);
            tableDokOper_KOP.RegisterNazwa(reflect);
            tableDokOper_KOP.RegisterSyZak(reflect);
            // The ZAKLAD flag is followed by tableAMSZaklLink113 with Rok, SyZak and NaZak.
            reflect.Register("v-jest ZAKLAD", null, typeof(bool),
                () => v_jest_ZAKLAD,
                val => v_jest_ZAKLAD = (bool)val,
                val => field_v_jest_ZAKLAD = (bool)val,
                () => isDirty_v_jest_ZAKLAD
                );
            // Link113 registers the same three columns, in the same order, as Link149 further
            // down.
            tableAMSZaklLink113.RegisterRok(reflect);
            tableAMSZaklLink113.RegisterSyZak(reflect);
            tableAMSZaklLink113.RegisterNaZak(reflect);
            // The STANOWISKO group uses tableAMStanKoszLink123 with four columns, the same set
            // that Link163 registers later.
            tableDokOper_KOP.RegisterSyStan(reflect);
            reflect.Register("v-jest STANOWISKO", null, typeof(bool),
                () => v_jest_STANOWISKO,
                val => v_jest_STANOWISKO = (bool)val,
                val => field_v_jest_STANOWISKO = (bool)val,
                () => isDirty_v_jest_STANOWISKO
                );
            tableAMStanKoszLink123.RegisterRok(reflect);
            tableAMStanKoszLink123.RegisterSyZak(reflect);
            tableAMStanKoszLink123.RegisterSyStan(reflect);
            tableAMStanKoszLink123.RegisterNaStan(reflect);
            // The SyMod group ends the first chain. Link134 registers the same five columns as
            // Link176.
            tableDokOper_KOP.RegisterSyMod(reflect);
            reflect.Register("v-jest MATER ODPOW", null, typeof(bool),
                () => v_jest_MATER_ODPOW,
                val => v_jest_MATER_ODPOW = (bool)val,
                val => field_v_jest_MATER_ODPOW = (bool)val,
                () => isDirty_v_jest_MATER_ODPOW
                );
            tableAMSMOdLink134.RegisterRok(reflect);
            tableAMSMOdLink134.RegisterSyZak(reflect);
            tableAMSMOdLink134.RegisterSyStan(reflect);
            tableAMSMOdLink134.RegisterSyMOd(reflect);
            tableAMSMOdLink134.RegisterNaMOd(reflect);
            // The Part columns repeat the SyZak, SyStan, SyMod chain. Each uses a second link
            // object of the same table type (149, 163, 176) with a flag named with "2".
            tableDokOper_KOP.RegisterPartSyZak(reflect);
            reflect.Register("v-jest 2 ZAKLAD", null, typeof(bool),
                () => v_jest_2_ZAKLAD,
                val => v_jest_2_ZAKLAD = (bool)val,
                val => field_v_jest_2_ZAKLAD = (bool)val,
                () => isDirty_v_jest_2_ZAKLAD
                );
            // Same columns as tableAMSZaklLink113, in a separate object, so the two lookups are
            // registered independently.
            tableAMSZaklLink149.RegisterRok(reflect);
            tableAMSZaklLink149.RegisterSyZak(reflect);
            tableAMSZaklLink149.RegisterNaZak(reflect);
            tableDokOper_KOP.RegisterPartSyStan(reflect);
            // This bool entry sits between the PartSyStan column and the "v-jest 2 STANOWISKO"
            // flag, rather than at the end of the SyMod group.
            reflect.Register("v-tylko 1 SyMod Do", null, typeof(bool),
                () => v_tylko_1_SyMod_Do,
                val => v_tylko_1_SyMod_Do = (bool)val,
                val => field_v_tylko_1_SyMod_Do = (bool)val,
                () => isDirty_v_tylko_1_SyMod_Do
                );
            reflect.Register("v-jest 2 STANOWISKO", null, typeof(bool),
                () => v_jest_2_STANOWISKO,
                val => v_jest_2_STANOWISKO = (bool)val,
                val => field_v_jest_2_STANOWISKO = (bool)val,
                () => isDirty_v_jest_2_STANOWISKO
                );
            // Mirrors tableAMStanKoszLink123: Rok, SyZak, SyStan and NaStan.
            tableAMStanKoszLink163.RegisterRok(reflect);
            tableAMStanKoszLink163.RegisterSyZak(reflect);
            tableAMStanKoszLink163.RegisterSyStan(reflect);
            tableAMStanKoszLink163.RegisterNaStan(reflect);
            // The last step of the second chain; tableAMSMOdLink176 below registers the same five
            // columns as Link134.
            tableDokOper_KOP.RegisterPartSyMod(reflect);
            reflect.Register("v-jest 2 MATER ODPOW", null, typeof(bool),
                () => v_jest_2_MATER_ODPOW,
                val => v_jest_2_MATER_ODPOW = (bool)val,
                val => field_v_jest_2_MATER_ODPOW = (bool)val,
                () => isDirty_v_jest_2_MATER_ODPOW
                );
            tableAMSMOdLink176.RegisterRok(reflect);
            tableAMSMOdLink176.RegisterSyZak(reflect);
            tableAMSMOdLink176.RegisterSyStan(reflect);
            tableAMSMOdLink176.RegisterSyMOd(reflect);
            tableAMSMOdLink176.RegisterNaMOd(reflect);
            // A run of tableDokOper_KOP columns that have no flag or lookup table registered
            // between them.
            tableDokOper_KOP.RegisterSyDostaw(reflect);
            tableDokOper_KOP.RegisterSyRoMaj(reflect);
            tableDokOper_KOP.RegisterSyGrRoMaj(reflect);
            tableDokOper_KOP.RegisterSyGoWy(reflect);
            tableDokOper_KOP.RegisterSyRodzDz(reflect);
            tableDokOper_KOP.RegisterSyRodzWNP(reflect);
            tableDokOper_KOP.RegisterWskWNP(reflect);
            tableDokOper_KOP.RegisterSyGrWNP(reflect);
            tableDokOper_KOP.RegisterSyDotac(reflect);
            tableDokOper_KOP.RegisterSezon(reflect);
            tableDokOper_KOP.RegisterMiesSezon(reflect);
            tableDokOper_KOP.RegisterMiesProd(reflect);
            tableDokOper_KOP.RegisterRokProd(reflect);
            tableDokOper_KOP.RegisterNrFabr(reflect);
            tableDokOper_KOP.RegisterIloCzSklad(reflect);
            tableDokOper_KOP.RegisterSyTyp(reflect);
            tableDokOper_KOP.RegisterWskUzywania(reflect);
            tableDokOper_KOP.RegisterDzReal(reflect);
            tableDokOper_KOP.RegisterDzEksl(reflect);
            // PartKRST, PartDSP and PartNrInw are followed directly by the "v-blad PART" flag.
            tableDokOper_KOP.RegisterPartKRST(reflect);
            tableDokOper_KOP.RegisterPartDSP(reflect);
            tableDokOper_KOP.RegisterPartNrInw(reflect);
            // The bool pattern again; it is registered after all the Part columns of
            // tableDokOper_KOP.
            reflect.Register("v-blad PART", null, typeof(bool),
                () => v_blad_PART,
                val => v_blad_PART = (bool)val,
                val => field_v_blad_PART = (bool)val,
                () => isDirty_v_blad_PART
                );
            // The last two tableDokOper_KOP columns in the method.
            tableDokOper_KOP.RegisterP1Ok(reflect);
            tableDokOper_KOP.RegisterDzZakup(reflect);
            data_v_nazwa_m_ca.Register(reflect, "v-nazwa m-ca");
            // tableAMSlDokLink236 and tableSOperacjiLink245, registered next, both add Rok and
            // SyOper columns, from different objects.
            tableAMSlDokLink236.RegisterRok(reflect);
            tableAMSlDokLink236.RegisterSyDok(reflect);
            tableAMSlDokLink236.RegisterNaDok(reflect);
            tableAMSlDokLink236.RegisterGrDok(reflect);
            tableAMSlDokLink236.RegisterRoOper(reflect);
            tableAMSlDokLink236.RegisterSyOper(reflect);
            tableSOperacjiLink245.RegisterRok(reflect);
            tableSOperacjiLink245.RegisterRodzOper(reflect);
            tableSOperacjiLink245.RegisterSyOper(reflect);
            tableSOperacjiLink245.RegisterNaOper(reflect);
            // Starts a block of vs- entries. Each is a bool with the same five-lambda pattern, so
            // each setter throws when given a non-bool or null value.
            reflect.Register("vs-zapisz", null, typeof(bool),
                () => vs_zapisz,
                val => vs_zapisz = (bool)val,
                val => field_vs_zapisz = (bool)val,
                () => isDirty_vs_zapisz
                );
            reflect.Register("vs-usun", null, typeof(bool),
                () => vs_usun,
                val => vs_usun = (bool)val,
                val => field_vs_usun = (bool)val,
                () => isDirty_vs_usun
                );
            reflect.Register("vs-jeden zaklad", null, typeof(bool),
                () => vs_jeden_zaklad,
                val => vs_jeden_zaklad = (bool)val,
                val => field_vs_jeden_zaklad = (bool)val,
                () => isDirty_vs_jeden_zaklad
                );
            reflect.Register("vs-jedno 1stanowisko", null, typeof(bool),
                () => vs_jedno_1stanowisko,
                val => vs_jedno_1stanowisko = (bool)val,
                val => field_vs_jedno_1stanowisko = (bool)val,
                () => isDirty_vs_jedno_1stanowisko
                );
            reflect.Register("vs-jedno 2stanowisko", null, typeof(bool),
                () => vs_jedno_2stanowisko,
                val => vs_jedno_2stanowisko = (bool)val,
                val => field_vs_jedno_2stanowisko = (bool)val,
                () => isDirty_vs_jedno_2stanowisko
                );
            // Same bool pattern; the key keeps its space ("vs-bylo czytanie"), while the member
            // uses an underscore.
            reflect.Register("vs-bylo czytanie", null, typeof(bool),
                () => vs_bylo_czytanie,
                val => vs_bylo_czytanie = (bool)val,
                val => field_vs_bylo_czytanie = (bool)val,
                () => isDirty_vs_bylo_czytanie
                );
            reflect.Register("vs-zablokowany", null, typeof(bool),
                () => vs_zablokowany,
                val => vs_zablokowany = (bool)val,
                val => field_vs_zablokowany = (bool)val,
                () => isDirty_vs_zablokowany
                );
            reflect.Register("vs-jest rek.KASTRA", null, typeof(bool),
                () => vs_jest_rek_KASTRA,
                val => vs_jest_rek_KASTRA = (bool)val,
                val => field_vs_jest_rek_KASTRA = (bool)val,
                () => isDirty_vs_jest_rek_KASTRA
                );
            reflect.Register("vs-ale rozchodowany", null, typeof(bool),
                () => vs_ale_rozchodowany,
                val => vs_ale_rozchodowany = (bool)val,
                val => field_vs_ale_rozchodowany = (bool)val,
                () => isDirty_vs_ale_rozchodowany
                );
            // The key "v -dzien rozchodu" has a space before the hyphen, unlike the other v- keys.
            // The exact string must stay as written.
            data_v_dzien_rozchodu.Register(reflect, "v -dzien rozchodu");
            reflect.Register("vs-ale ma dokumenty", null, typeof(bool),
                () => vs_ale_ma_dokumenty,
                val => vs_ale_ma_dokumenty = (bool)val,
                val => field_vs_ale_ma_dokumenty = (bool)val,
                () => isDirty_vs_ale_ma_dokumenty
                );
            // Two data_ objects register under "v-SUMA" keys; their value handling lives in those
            // objects.
            data_v_SUMA_WPBrutto.Register(reflect, "v-SUMA WPBrutto");
            data_v_SUMA_UmPrzych.Register(reflect, "v-SUMA UmPrzych");
            // KL- entries are strings, so null passes through the setters without an exception.
            reflect.Register("KL-F3 Usun", null, typeof(string),
                () => KL_F3_Usun,
                val => KL_F3_Usun = (string)val,
                val => field_KL_F3_Usun = (string)val,
                () => isDirty_KL_F3_Usun
                );
            // The key contains a non-ASCII letter and a slash that the member name
            // KL_F4_WartosciOdpis drops. The source file's encoding must keep that character
            // intact.
            reflect.Register("KL-F4 Wartości/Odpis", null, typeof(string),
                () => KL_F4_WartosciOdpis,
                val => KL_F4_WartosciOdpis = (string)val,
                val => field_KL_F4_WartosciOdpis = (string)val,
                () => isDirty_KL_F4_WartosciOdpis
                );
            reflect.Register("KL F6", null, typeof(string),
                () => KL_F6,
                val => KL_F6 = (string)val,
                val => field_KL_F6 = (string)val,
                () => isDirty_KL_F6
                );
            reflect.Register("KL-F7 Opis", null, typeof(string),
                () => KL_F7_Opis,
                val => KL_F7_Opis = (string)val,
                val => field_KL_F7_Opis = (string)val,
                () => isDirty_KL_F7_Opis
                );
            reflect.Register("KL-F8 Konta MPK", null, typeof(string),
                () => KL_F8_Konta_MPK,
                val => KL_F8_Konta_MPK = (string)val,
                val => field_KL_F8_Konta_MPK = (string)val,
                () => isDirty_KL_F8_Konta_MPK
                );
            // Returns to bool entries; the same unboxing rules apply.
            reflect.Register("vs-czytaj mpk", null, typeof(bool),
                () => vs_czytaj_mpk,
                val => vs_czytaj_mpk = (bool)val,
                val => field_vs_czytaj_mpk = (bool)val,
                () => isDirty_vs_czytaj_mpk
                );
            reflect.Register("vs-czytaj NrInw", null, typeof(bool),
                () => vs_czytaj_NrInw,
                val => vs_czytaj_NrInw = (bool)val,
                val => field_vs_czytaj_NrInw = (bool)val,
                () => isDirty_vs_czytaj_NrInw
                );
            // Two more bool entries, the v-wiele przerz and v-komunikaty flags, before the data_
            // counters below.
            reflect.Register("v-wiele przerz", null, typeof(bool),
                () => v_wiele_przerz,
                val => v_wiele_przerz = (bool)val,
                val => field_v_wiele_przerz = (bool)val,
                () => isDirty_v_wiele_przerz
                );
            reflect.Register("v-komunikaty", null, typeof(bool),
                () => v_komunikaty,
                val => v_komunikaty = (bool)val,
                val => field_v_komunikaty = (bool)val,
                () => isDirty_v_komunikaty
                );
            // Two data_ objects register under "v-nrkol przerz" and "v-ost nr kol przrz"; each key
            // is written independently of its member name.
            data_v_nrkol_przerz.Register(reflect, "v-nrkol przerz");
            data_v_ost_nr_kol_przrz.Register(reflect, "v-ost nr kol przrz");
            // A string entry whose key matches its member name exactly, with no hyphens or spaces.
            reflect.Register("vNICDlaKomunikatu", null, typeof(string),
                () => vNICDlaKomunikatu,
                val => vNICDlaKomunikatu = (string)val,
                val => field_vNICDlaKomunikatu = (string)val,
                () => isDirty_vNICDlaKomunikatu
                );
            // The key ends with a dot, which the member name v_Aktywne_Wydr_dok_ turns into a
            // trailing underscore, as with "PAR Inny Dok.".
            reflect.Register("v-Aktywne Wydr dok.", null, typeof(bool),
                () => v_Aktywne_Wydr_dok_,
                val => v_Aktywne_Wydr_dok_ = (bool)val,
                val => field_v_Aktywne_Wydr_dok_ = (bool)val,
                () => isDirty_v_Aktywne_Wydr_dok_
                );
            reflect.Register("v-drukuj", null, typeof(bool),
                () => v_drukuj,
                val => v_drukuj = (bool)val,
                val => field_v_drukuj = (bool)val,
                () => isDirty_v_drukuj
                );
            reflect.Register("v-wykazub", null, typeof(bool),
                () => v_wykazub,
                val => v_wykazub = (bool)val,
                val => field_v_wykazub = (bool)val,
                () => isDirty_v_wykazub
                );
            // From here the entries are strings again; the v-Klawisz, vKlawiszDruk and vKlawiszOK
            // entries all use the string cast.
            reflect.Register("v-Klawisz F8 konta", null, typeof(string),
                () => v_Klawisz_F8_konta,
                val => v_Klawisz_F8_konta = (string)val,
                val => field_v_Klawisz_F8_konta = (string)val,
                () => isDirty_v_Klawisz_F8_konta
                );
            reflect.Register("vKlawiszDruk", null, typeof(string),
                () => vKlawiszDruk,
                val => vKlawiszDruk = (string)val,
                val => field_vKlawiszDruk = (string)val,
                () => isDirty_vKlawiszDruk
                );
            reflect.Register("vKlawiszOK", null, typeof(string),
                () => vKlawiszOK,
                val => vKlawiszOK = (string)val,
                val => field_vKlawiszOK = (string)val,
                () => isDirty_vKlawiszOK
                );
            // The final registration: data_vOK registers itself under "vOK", so the registry ends
            // with this entry.
            data_vOK.Register(reflect, "vOK");
        }
#endregion
    }
}
