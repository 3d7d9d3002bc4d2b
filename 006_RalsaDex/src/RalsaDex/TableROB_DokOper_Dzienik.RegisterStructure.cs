/*
 * Exposes one row of the ROB DokOper Dzienik table to the KMPRuntime database layer in three ways:
 * per-column accessor registration on a FieldStack, a fixed list of SQL column definitions, and a
 * combined change check. Each Register method hands the FieldStack a column name, the shared table
 * label, a CLR type and four delegates. Those delegates read the value, write it through the
 * property, write the field_ backing member directly, and read the matching isDirty_ flag. Most
 * columns live in small nested members, so the delegates reach one level down (Tresc2.NrFabr),
 * while P1ok and P2ok sit on the table itself. GetStructure and IsDirty walk the same 93 columns
 * in the same order.
 */
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableROB_DokOper_Dzienik : ISqlTable {

        /// <summary>
        /// Registers Tresc2 as a string column whose value is Tresc2.NrFabr. NrFabr and Tresc1 use
        /// the same member name, so the flag read here is isDirty_NrFabr on the Tresc2 member only.
        /// A (string) cast lets null through unchanged, while a boxed non-string throws
        /// InvalidCastException.
        /// </summary>
        public virtual void RegisterTresc2(FieldStack reflect) {
            // Register receives the delegates in a fixed order: getter, property setter, field_
            // setter, dirty reader. Swapping the two setter delegates would send writes down the
            // other path, through the property or straight to the backing member.
            reflect.Register("Tresc2", "ROB DokOper Dzienik", typeof(string), delegate {
                return Tresc2.NrFabr;
            }, delegate (object val) {
                Tresc2.NrFabr = (string)val;
            }, delegate (object val) {
                Tresc2.field_NrFabr = (string)val;
            }, delegate {
                return Tresc2.isDirty_NrFabr;
            });
        }

        /// <summary>
        /// LpDz is an int column read from LpDz.Nr_kolejny. Unboxing with (int)val needs a boxed
        /// int exactly: a boxed long or short throws InvalidCastException and null throws
        /// NullReferenceException. Callers must convert database numerics to int before calling
        /// either setter.
        /// </summary>
        public virtual void RegisterLpDz(FieldStack reflect) {
            reflect.Register("LpDz", "ROB DokOper Dzienik", typeof(int), delegate {
                return LpDz.Nr_kolejny;
            }, delegate (object val) {
                LpDz.Nr_kolejny = (int)val;
            }, delegate (object val) {
                LpDz.field_Nr_kolejny = (int)val;
            }, delegate {
                return LpDz.isDirty_Nr_kolejny;
            });
        }

        /// <summary>
        /// PartKRST has the same shape as the KRST column: an int held in a member named KRST and
        /// checked through isDirty_KRST. The delegates here touch only the PartKRST member, never
        /// the KRST member.
        /// </summary>
        public virtual void RegisterPartKRST(FieldStack reflect) {
            reflect.Register("PartKRST", "ROB DokOper Dzienik", typeof(int), delegate {
                return PartKRST.KRST;
            }, delegate (object val) {
                PartKRST.KRST = (int)val;
            }, delegate (object val) {
                PartKRST.field_KRST = (int)val;
            }, delegate {
                return PartKRST.isDirty_KRST;
            });
        }

        /// <summary>
        /// PartDSP is a string column backed by PartDSP.DSP. GetStructure declares it varchar(4)
        /// not null, the same width as DSP, so a value must be non-null and at most four characters
        /// to match that declaration.
        /// </summary>
        public virtual void RegisterPartDSP(FieldStack reflect) {
            reflect.Register("PartDSP", "ROB DokOper Dzienik", typeof(string), delegate {
                return PartDSP.DSP;
            }, delegate (object val) {
                PartDSP.DSP = (string)val;
            }, delegate (object val) {
                PartDSP.field_DSP = (string)val;
            }, delegate {
                return PartDSP.isDirty_DSP;
            });
        }

        /// <summary>
        /// PartNrInw stores its string in PartNrInw.S_Indeks, the same member name NrInw uses.
        /// GetStructure gives both columns varchar(10) not null.
        /// </summary>
        public virtual void RegisterPartNrInw(FieldStack reflect) {
            reflect.Register("PartNrInw", "ROB DokOper Dzienik", typeof(string), delegate {
                return PartNrInw.S_Indeks;
            }, delegate (object val) {
                PartNrInw.S_Indeks = (string)val;
            }, delegate (object val) {
                PartNrInw.field_S_Indeks = (string)val;
            }, delegate {
                return PartNrInw.isDirty_S_Indeks;
            });
        }

        /// <summary>
        /// PartSyZak is an int column read from PartSyZak.SY_zakladu_Z, paired with SyZak in both
        /// GetStructure and IsDirty. As with every int column here, the setters unbox with (int)
        /// and reject any other boxed numeric type.
        /// </summary>
        public virtual void RegisterPartSyZak(FieldStack reflect) {
            reflect.Register("PartSyZak", "ROB DokOper Dzienik", typeof(int), delegate {
                return PartSyZak.SY_zakladu_Z;
            }, delegate (object val) {
                PartSyZak.SY_zakladu_Z = (int)val;
            }, delegate (object val) {
                PartSyZak.field_SY_zakladu_Z = (int)val;
            }, delegate {
                return PartSyZak.isDirty_SY_zakladu_Z;
            });
        }

        /// <summary>
        /// PartSyStan and PartSyMod below both read a member named Konto_anal_, as do SyStan, SyMod
        /// and SyDostaw. Each delegate is bound to its own member field, so registering one column
        /// does not hook another.
        /// </summary>
        public virtual void RegisterPartSyStan(FieldStack reflect) {
            reflect.Register("PartSyStan", "ROB DokOper Dzienik", typeof(int), delegate {
                return PartSyStan.Konto_anal_;
            }, delegate (object val) {
                PartSyStan.Konto_anal_ = (int)val;
            }, delegate (object val) {
                PartSyStan.field_Konto_anal_ = (int)val;
            }, delegate {
                return PartSyStan.isDirty_Konto_anal_;
            });
        }

        /// <summary>
        /// Same pattern as PartSyStan, bound to the PartSyMod member; the column is declared int
        /// not null.
        /// </summary>
        public virtual void RegisterPartSyMod(FieldStack reflect) {
            reflect.Register("PartSyMod", "ROB DokOper Dzienik", typeof(int), delegate {
                return PartSyMod.Konto_anal_;
            }, delegate (object val) {
                PartSyMod.Konto_anal_ = (int)val;
            }, delegate (object val) {
                PartSyMod.field_Konto_anal_ = (int)val;
            }, delegate {
                return PartSyMod.isDirty_Konto_anal_;
            });
        }

        /// <summary>
        /// IloCzSklad is an int column whose value is IloCzSklad.NrCzSkl; no other column shown
        /// here uses NrCzSkl.
        /// </summary>
        public virtual void RegisterIloCzSklad(FieldStack reflect) {
            reflect.Register("IloCzSklad", "ROB DokOper Dzienik", typeof(int), delegate {
                return IloCzSklad.NrCzSkl;
            }, delegate (object val) {
                IloCzSklad.NrCzSkl = (int)val;
            }, delegate (object val) {
                IloCzSklad.field_NrCzSkl = (int)val;
            }, delegate {
                return IloCzSklad.isDirty_NrCzSkl;
            });
        }

        /// <summary>
        /// PrzeTran is registered as bool and declared bit not null in GetStructure. The (bool)
        /// unbox accepts only a boxed bool, so passing 0 or 1 as a boxed int throws
        /// InvalidCastException rather than converting.
        /// </summary>
        public virtual void RegisterPrzeTran(FieldStack reflect) {
            reflect.Register("PrzeTran", "ROB DokOper Dzienik", typeof(bool), delegate {
                return PrzeTran.Tak_Nie_P;
            }, delegate (object val) {
                PrzeTran.Tak_Nie_P = (bool)val;
            }, delegate (object val) {
                PrzeTran.field_Tak_Nie_P = (bool)val;
            }, delegate {
                return PrzeTran.isDirty_Tak_Nie_P;
            });
        }

        /// <summary>
        /// Koment is a string column held in Koment.Tresc and declared varchar(30) not null, so a
        /// stored value must fit 30 characters. A null passed to either setter goes through the
        /// cast without error.
        /// </summary>
        public virtual void RegisterKoment(FieldStack reflect) {
            reflect.Register("Koment", "ROB DokOper Dzienik", typeof(string), delegate {
                return Koment.Tresc;
            }, delegate (object val) {
                Koment.Tresc = (string)val;
            }, delegate (object val) {
                Koment.field_Tresc = (string)val;
            }, delegate {
                return Koment.isDirty_Tresc;
            });
        }

        /// <summary>
        /// P1ok lives directly on the table, so its delegates use this class's own P1ok property,
        /// field_P1ok and isDirty_P1ok. No nested member is dereferenced along the way.
        /// </summary>
        public virtual void RegisterP1ok(FieldStack reflect) {
            reflect.Register("P1ok", "ROB DokOper Dzienik", typeof(bool), delegate {
                return P1ok;
            }, delegate (object val) {
                P1ok = (bool)val;
            }, delegate (object val) {
                field_P1ok = (bool)val;
            }, delegate {
                return isDirty_P1ok;
            });
        }

        /// <summary>
        /// Same direct-member shape as P1ok, using P2ok, field_P2ok and isDirty_P2ok.
        /// </summary>
        public virtual void RegisterP2ok(FieldStack reflect) {
            reflect.Register("P2ok", "ROB DokOper Dzienik", typeof(bool), delegate {
                return P2ok;
            }, delegate (object val) {
                P2ok = (bool)val;
            }, delegate (object val) {
                field_P2ok = (bool)val;
            }, delegate {
                return isDirty_P2ok;
            });
        }

        /// <summary>
        /// RokDot is an int read from RokDot.Rok; Rok, RokS and RokProd use the same member name.
        /// IsDirty reads each of the four flags separately, one per member.
        /// </summary>
        public virtual void RegisterRokDot(FieldStack reflect) {
            reflect.Register("RokDot", "ROB DokOper Dzienik", typeof(int), delegate {
                return RokDot.Rok;
            }, delegate (object val) {
                RokDot.Rok = (int)val;
            }, delegate (object val) {
                RokDot.field_Rok = (int)val;
            }, delegate {
                return RokDot.isDirty_Rok;
            });
        }

        /// <summary>
        /// McDot is an int read from McDot.Miesiac, the member name shared with Mies and MiesProd.
        /// </summary>
        public virtual void RegisterMcDot(FieldStack reflect) {
            reflect.Register("McDot", "ROB DokOper Dzienik", typeof(int), delegate {
                return McDot.Miesiac;
            }, delegate (object val) {
                McDot.Miesiac = (int)val;
            }, delegate (object val) {
                McDot.field_Miesiac = (int)val;
            }, delegate {
                return McDot.isDirty_Miesiac;
            });
        }

        /// <summary>
        /// Returns the stored origSourceName as is; nothing is built or checked here.
        /// </summary>
        public virtual string GetName() {
            return origSourceName;
        }

        /// <summary>
        /// Returns the stored databaseName field unchanged.
        /// </summary>
        public virtual string GetDatabase() {
            return databaseName;
        }

        /// <summary>
        /// Builds a fresh list on every call, so a caller can add, remove or reorder entries
        /// without affecting the next call. List order is column order, and IsDirty checks the same
        /// columns in the same sequence. Every entry passes the column name both first and last,
        /// around an SQL type string that always ends in not null.
        /// </summary>
        public virtual List<SqlColumn> GetStructure() {
            List<SqlColumn> name_struct = new List<SqlColumn>();
            name_struct.Add(new SqlColumn( "Rok", "int not null", "Rok"));
            name_struct.Add(new SqlColumn( "Mies", "int not null", "Mies"));
            name_struct.Add(new SqlColumn( "SyDok", "varchar(3) not null", "SyDok"));
            name_struct.Add(new SqlColumn( "GrDok", "varchar(3) not null", "GrDok"));
            name_struct.Add(new SqlColumn( "SyOper", "varchar(6) not null", "SyOper"));
            name_struct.Add(new SqlColumn( "NRDokumentu", "int not null", "NRDokumentu"));
            name_struct.Add(new SqlColumn( "GrpNum", "varchar(3) not null", "GrpNum"));
            name_struct.Add(new SqlColumn( "RokS", "int not null", "RokS"));
            // The five date columns use datetime not null, so each needs a concrete timestamp.
            name_struct.Add(new SqlColumn( "DzSyst", "datetime not null", "DzSyst"));
            name_struct.Add(new SqlColumn( "DzWyst", "datetime not null", "DzWyst"));
            name_struct.Add(new SqlColumn( "DzReal", "datetime not null", "DzReal"));
            name_struct.Add(new SqlColumn( "DzEksl", "datetime not null", "DzEksl"));
            name_struct.Add(new SqlColumn( "DzZakup", "datetime not null", "DzZakup"));
            name_struct.Add(new SqlColumn( "KRST", "int not null", "KRST"));
            name_struct.Add(new SqlColumn( "DSP", "varchar(4) not null", "DSP"));
            name_struct.Add(new SqlColumn( "NrInw", "varchar(10) not null", "NrInw"));
            name_struct.Add(new SqlColumn( "Nazwa", "varchar(40) not null", "Nazwa"));
            name_struct.Add(new SqlColumn( "SyZak", "int not null", "SyZak"));
            name_struct.Add(new SqlColumn( "SyStan", "int not null", "SyStan"));
            name_struct.Add(new SqlColumn( "SyMod", "int not null", "SyMod"));
            name_struct.Add(new SqlColumn( "LiczUmAm", "varchar(2) not null", "LiczUmAm"));
            name_struct.Add(new SqlColumn( "RachBilPod", "varchar(1) not null", "RachBilPod"));
            name_struct.Add(new SqlColumn( "MetodaBil", "varchar(2) not null", "MetodaBil"));
            name_struct.Add(new SqlColumn( "MetodaPod", "varchar(2) not null", "MetodaPod"));
            // bit columns pair with C# bool, as the PrzeTran registration shows with typeof(bool)
            // against a bit column.
            name_struct.Add(new SqlColumn( "StopaUstBil", "bit not null", "StopaUstBil"));
            name_struct.Add(new SqlColumn( "StopaUstPod", "bit not null", "StopaUstPod"));
            // decimal(9,6) keeps 6 digits after the point and 3 before it. For example, 12.5 is
            // held as 12.500000, and the largest value is 999.999999.
            name_struct.Add(new SqlColumn( "StopaBil", "decimal(9,6) not null", "StopaBil"));
            name_struct.Add(new SqlColumn( "StopaPod", "decimal(9,6) not null", "StopaPod"));
            name_struct.Add(new SqlColumn( "WspPodwBil", "decimal(9,6) not null", "WspPodwBil"));
            name_struct.Add(new SqlColumn( "WspPodwPod", "decimal(9,6) not null", "WspPodwPod"));
            name_struct.Add(new SqlColumn( "WspSkupNkup", "decimal(9,6) not null", "WspSkupNkup"));
            name_struct.Add(new SqlColumn( "OdpisBmcBil", "bit not null", "OdpisBmcBil"));
            name_struct.Add(new SqlColumn( "OdpisBpcPod", "bit not null", "OdpisBpcPod"));
            name_struct.Add(new SqlColumn( "BlokadaBil", "bit not null", "BlokadaBil"));
            name_struct.Add(new SqlColumn( "BlokadaPod", "bit not null", "BlokadaPod"));
            name_struct.Add(new SqlColumn( "Sezon", "bit not null", "Sezon"));
            name_struct.Add(new SqlColumn( "MiesSezon", "varchar(12) not null", "MiesSezon"));
            // decimal(11,2) keeps 2 fractional digits and 9 integer digits. For example, 1234.5 is
            // held as 1234.50, and the largest value is 999999999.99.
            name_struct.Add(new SqlColumn( "OdpisBil", "decimal(11,2) not null", "OdpisBil"));
            name_struct.Add(new SqlColumn( "OdpisPod", "decimal(11,2) not null", "OdpisPod"));
            name_struct.Add(new SqlColumn( "WPBrutto", "decimal(11,2) not null", "WPBrutto"));
            name_struct.Add(new SqlColumn( "UmPrzych", "decimal(11,2) not null", "UmPrzych"));
            name_struct.Add(new SqlColumn( "UmRozch", "decimal(11,2) not null", "UmRozch"));
            name_struct.Add(new SqlColumn( "UmBiez", "decimal(11,2) not null", "UmBiez"));
            name_struct.Add(new SqlColumn( "UmKor", "decimal(11,2) not null", "UmKor"));
            name_struct.Add(new SqlColumn( "UmNarast", "decimal(11,2) not null", "UmNarast"));
            name_struct.Add(new SqlColumn( "AmBilBiez", "decimal(11,2) not null", "AmBilBiez"));
            name_struct.Add(new SqlColumn( "AmBilKor", "decimal(11,2) not null", "AmBilKor"));
            name_struct.Add(new SqlColumn( "AmPodBiez", "decimal(11,2) not null", "AmPodBiez"));
            name_struct.Add(new SqlColumn( "AmPodKor", "decimal(11,2) not null", "AmPodKor"));
            name_struct.Add(new SqlColumn( "AmNKUP", "decimal(11,2) not null", "AmNKUP"));
            name_struct.Add(new SqlColumn( "DotacjaNKUP", "decimal(11,2) not null", "DotacjaNKUP"));
            name_struct.Add(new SqlColumn( "UlgaInw", "decimal(11,2) not null", "UlgaInw"));
            name_struct.Add(new SqlColumn( "WarUlepsz", "decimal(11,2) not null", "WarUlepsz"));
            name_struct.Add(new SqlColumn( "SyRoMaj", "varchar(6) not null", "SyRoMaj"));
            name_struct.Add(new SqlColumn( "SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
            name_struct.Add(new SqlColumn( "SyGoWy", "varchar(6) not null", "SyGoWy"));
            name_struct.Add(new SqlColumn( "SyDotac", "varchar(6) not null", "SyDotac"));
            name_struct.Add(new SqlColumn( "SyRodzDz", "varchar(6) not null", "SyRodzDz"));
            name_struct.Add(new SqlColumn( "SyRodzWNP", "varchar(6) not null", "SyRodzWNP"));
            name_struct.Add(new SqlColumn( "SyGrWNP", "varchar(6) not null", "SyGrWNP"));
            name_struct.Add(new SqlColumn( "SyTyp", "varchar(6) not null", "SyTyp"));
            name_struct.Add(new SqlColumn( "SyDostaw", "int not null", "SyDostaw"));
            name_struct.Add(new SqlColumn( "WskPrzychCa", "bit not null", "WskPrzychCa"));
            name_struct.Add(new SqlColumn( "WskPrzychCz", "bit not null", "WskPrzychCz"));
            name_struct.Add(new SqlColumn( "WskRozchCa", "bit not null", "WskRozchCa"));
            name_struct.Add(new SqlColumn( "WskRozchCz", "bit not null", "WskRozchCz"));
            name_struct.Add(new SqlColumn( "WskPrzerzutu", "bit not null", "WskPrzerzutu"));
            name_struct.Add(new SqlColumn( "WskLaczenia", "bit not null", "WskLaczenia"));
            name_struct.Add(new SqlColumn( "WskPodzialu", "bit not null", "WskPodzialu"));
            name_struct.Add(new SqlColumn( "WskZmianKRST", "bit not null", "WskZmianKRST"));
            name_struct.Add(new SqlColumn( "WskUzywania", "bit not null", "WskUzywania"));
            name_struct.Add(new SqlColumn( "WskUlepszania", "bit not null", "WskUlepszania"));
            name_struct.Add(new SqlColumn( "WskWNP", "bit not null", "WskWNP"));
            name_struct.Add(new SqlColumn( "WskModOdpisu", "bit not null", "WskModOdpisu"));
            name_struct.Add(new SqlColumn( "RokProd", "int not null", "RokProd"));
            name_struct.Add(new SqlColumn( "MiesProd", "int not null", "MiesProd"));
            // NrFabr, Tresc1 and Tresc2 are all varchar(20) not null, matching the shared NrFabr
            // member they are read through.
            name_struct.Add(new SqlColumn( "NrFabr", "varchar(20) not null", "NrFabr"));
            name_struct.Add(new SqlColumn( "Tresc1", "varchar(20) not null", "Tresc1"));
            name_struct.Add(new SqlColumn( "Tresc2", "varchar(20) not null", "Tresc2"));
            // From LpDz onward, each column has a Register method above with the same name.
            name_struct.Add(new SqlColumn( "LpDz", "int not null", "LpDz"));
            name_struct.Add(new SqlColumn( "PartKRST", "int not null", "PartKRST"));
            name_struct.Add(new SqlColumn( "PartDSP", "varchar(4) not null", "PartDSP"));
            name_struct.Add(new SqlColumn( "PartNrInw", "varchar(10) not null", "PartNrInw"));
            name_struct.Add(new SqlColumn( "PartSyZak", "int not null", "PartSyZak"));
            name_struct.Add(new SqlColumn( "PartSyStan", "int not null", "PartSyStan"));
            name_struct.Add(new SqlColumn( "PartSyMod", "int not null", "PartSyMod"));
            name_struct.Add(new SqlColumn( "IloCzSklad", "int not null", "IloCzSklad"));
            name_struct.Add(new SqlColumn( "PrzeTran", "bit not null", "PrzeTran"));
            name_struct.Add(new SqlColumn( "Koment", "varchar(30) not null", "Koment"));
            name_struct.Add(new SqlColumn( "P1ok", "bit not null", "P1ok"));
            name_struct.Add(new SqlColumn( "P2ok", "bit not null", "P2ok"));
            name_struct.Add(new SqlColumn( "RokDot", "int not null", "RokDot"));
            name_struct.Add(new SqlColumn( "McDot", "int not null", "McDot"));
            return name_struct;
        }

        /// <summary>
        /// Returns true if at least one of the 93 column flags is set, and false only when every
        /// flag is clear. A row whose flags are all false is reported unchanged.
        /// </summary>
        public virtual bool IsDirty() {
            // Starting at false and joining with || means that, once a flag is true, the remaining
            // right-hand flags are not read. The result stays true through to the return.
            bool dirty = false;
            dirty = dirty || Rok.isDirty_Rok;
            dirty = dirty || Mies.isDirty_Miesiac;
            dirty = dirty || SyDok.isDirty_SY_dokumentu_Z;
            // GrDok, GrpNum, the five Dz dates, MiesSezon, P1ok and P2ok keep their flags on the
            // table itself. Every other flag is read from a nested member.
            dirty = dirty || isDirty_GrDok;
            dirty = dirty || SyOper.isDirty_SySlownik;
            dirty = dirty || NRDokumentu.isDirty_NR_dokumentu;
            dirty = dirty || isDirty_GrpNum;
            dirty = dirty || RokS.isDirty_Rok;
            dirty = dirty || isDirty_DzSyst;
            dirty = dirty || isDirty_DzWyst;
            dirty = dirty || isDirty_DzReal;
            dirty = dirty || isDirty_DzEksl;
            dirty = dirty || isDirty_DzZakup;
            dirty = dirty || KRST.isDirty_KRST;
            dirty = dirty || DSP.isDirty_DSP;
            dirty = dirty || NrInw.isDirty_S_Indeks;
            dirty = dirty || Nazwa.isDirty_NZ_asortymentu;
            dirty = dirty || SyZak.isDirty_SY_zakladu_Z;
            dirty = dirty || SyStan.isDirty_Konto_anal_;
            // SyStan, SyMod and SyDostaw all expose isDirty_Konto_anal_, each read from its own
            // member.
            dirty = dirty || SyMod.isDirty_Konto_anal_;
            dirty = dirty || LiczUmAm.isDirty_S_Wsk_nalicz_amort_;
            dirty = dirty || RachBilPod.isDirty_S_Amort_podat_bilan_;
            dirty = dirty || MetodaBil.isDirty_S_Metoda_amortyzacji;
            dirty = dirty || MetodaPod.isDirty_S_Metoda_amortyzacji;
            dirty = dirty || StopaUstBil.isDirty_Tak_Nie_P;
            dirty = dirty || StopaUstPod.isDirty_Tak_Nie_P;
            dirty = dirty || StopaBil.isDirty_S_Procent;
            dirty = dirty || StopaPod.isDirty_S_Procent;
            dirty = dirty || WspPodwBil.isDirty_S_Procent;
            dirty = dirty || WspPodwPod.isDirty_S_Procent;
            dirty = dirty || WspSkupNkup.isDirty_S_Procent;
            dirty = dirty || OdpisBmcBil.isDirty_Tak_Nie_P;
            dirty = dirty || OdpisBpcPod.isDirty_Tak_Nie_P;
            dirty = dirty || BlokadaBil.isDirty_Tak_Nie_P;
            dirty = dirty || BlokadaPod.isDirty_Tak_Nie_P;
            dirty = dirty || Sezon.isDirty_Tak_Nie_P;
            dirty = dirty || isDirty_MiesSezon;
            dirty = dirty || OdpisBil.isDirty_S_Kwota;
            dirty = dirty || OdpisPod.isDirty_S_Kwota;
            dirty = dirty || WPBrutto.isDirty_S_Kwota;
            dirty = dirty || UmPrzych.isDirty_S_Kwota;
            dirty = dirty || UmRozch.isDirty_S_Kwota;
            dirty = dirty || UmBiez.isDirty_S_Kwota;
            dirty = dirty || UmKor.isDirty_S_Kwota;
            dirty = dirty || UmNarast.isDirty_S_Kwota;
            dirty = dirty || AmBilBiez.isDirty_S_Kwota;
            dirty = dirty || AmBilKor.isDirty_S_Kwota;
            dirty = dirty || AmPodBiez.isDirty_S_Kwota;
            dirty = dirty || AmPodKor.isDirty_S_Kwota;
            dirty = dirty || AmNKUP.isDirty_S_Kwota;
            dirty = dirty || DotacjaNKUP.isDirty_S_Kwota;
            dirty = dirty || UlgaInw.isDirty_S_Kwota;
            dirty = dirty || WarUlepsz.isDirty_S_Kwota;
            dirty = dirty || SyRoMaj.isDirty_SySlownik;
            dirty = dirty || SyGrRoMaj.isDirty_SySlownik;
            dirty = dirty || SyGoWy.isDirty_SySlownik;
            dirty = dirty || SyDotac.isDirty_SySlownik;
            dirty = dirty || SyRodzDz.isDirty_SySlownik;
            dirty = dirty || SyRodzWNP.isDirty_SySlownik;
            dirty = dirty || SyGrWNP.isDirty_SySlownik;
            dirty = dirty || SyTyp.isDirty_SySlownik;
            dirty = dirty || SyDostaw.isDirty_Konto_anal_;
            dirty = dirty || WskPrzychCa.isDirty_Tak_Nie_P;
            dirty = dirty || WskPrzychCz.isDirty_Tak_Nie_P;
            dirty = dirty || WskRozchCa.isDirty_Tak_Nie_P;
            dirty = dirty || WskRozchCz.isDirty_Tak_Nie_P;
            dirty = dirty || WskPrzerzutu.isDirty_Tak_Nie_P;
            dirty = dirty || WskLaczenia.isDirty_Tak_Nie_P;
            dirty = dirty || WskPodzialu.isDirty_Tak_Nie_P;
            dirty = dirty || WskZmianKRST.isDirty_Tak_Nie_P;
            dirty = dirty || WskUzywania.isDirty_Tak_Nie_P;
            dirty = dirty || WskUlepszania.isDirty_Tak_Nie_P;
            dirty = dirty || WskWNP.isDirty_Tak_Nie_P;
            dirty = dirty || WskModOdpisu.isDirty_Tak_Nie_P;
            dirty = dirty || RokProd.isDirty_Rok;
            dirty = dirty || MiesProd.isDirty_Miesiac;
            // NrFabr, Tresc1 and Tresc2 each report through a member named isDirty_NrFabr.
            dirty = dirty || NrFabr.isDirty_NrFabr;
            dirty = dirty || Tresc1.isDirty_NrFabr;
            dirty = dirty || Tresc2.isDirty_NrFabr;
            dirty = dirty || LpDz.isDirty_Nr_kolejny;
            dirty = dirty || PartKRST.isDirty_KRST;
            dirty = dirty || PartDSP.isDirty_DSP;
            dirty = dirty || PartNrInw.isDirty_S_Indeks;
            dirty = dirty || PartSyZak.isDirty_SY_zakladu_Z;
            dirty = dirty || PartSyStan.isDirty_Konto_anal_;
            dirty = dirty || PartSyMod.isDirty_Konto_anal_;
            dirty = dirty || IloCzSklad.isDirty_NrCzSkl;
            dirty = dirty || PrzeTran.isDirty_Tak_Nie_P;
            dirty = dirty || Koment.isDirty_Tresc;
            dirty = dirty || isDirty_P1ok;
            dirty = dirty || isDirty_P2ok;
            dirty = dirty || RokDot.isDirty_Rok;
            // A column left out of this chain can never make IsDirty return true, so a new column
            // needs a line here as well as an entry in GetStructure.
            dirty = dirty || McDot.isDirty_Miesiac;
            return dirty;
        }
    }
}
