/*
 * Maps one record's columns onto a generic field registry, describes the table's SQL column
 * layout, and reports whether any column value has changed. Each Register method passes a
 * FieldStack a column name, a shared label string, the column's CLR type and four delegates: read
 * the value, set it through the property, write the backing field directly, and read the dirty
 * flag. GetStructure lists every column in a fixed order with its SQL type. IsDirty walks the
 * dirty flags in that same order. Adding a column means touching all three places, or the
 * registry, schema and change check fall out of step.
 */
using System.Collections.Generic;
using KMPRuntime;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex {
    public partial class TableKastra_KOP : ISqlTable {


        /// <summary>
        /// The four delegates capture this, so the registry reads and writes this instance's live
        /// state, not a copy taken at registration time. The second setter assigns field_IloKontMPK
        /// directly instead of going through the IloKontMPK property. (int)val is an unboxing cast,
        /// so val must be a boxed int: a boxed long or short throws InvalidCastException, and null
        /// throws NullReferenceException.
        /// </summary>
        public virtual void RegisterIloKontMPK(FieldStack reflect) {
            // The first argument matches the IloKontMPK column name in GetStructure. Every
            // Register call in this file passes the same second string unchanged.
            reflect.Register("IloKontMPK", "Kastra           KOP", typeof(int),
                new FieldStack.GetValue(delegate() { return IloKontMPK; }),
                new FieldStack.SetValue(delegate(object val) { IloKontMPK = (int)val; }),
                new FieldStack.SetValue(delegate(object val) { field_IloKontMPK = (int)val; }),
                new FieldStack.IsDirty(delegate() { return isDirty_IloKontMPK; })
            );
        }
        /// <summary>
        /// Komentarz is a wrapper object with its own Komentarz property, backing field and dirty
        /// flag, so all four delegates reach through it rather than through members of this class.
        /// The delegates dereference the Komentarz member each time they are invoked. They
        /// therefore act on whatever wrapper instance is assigned at call time, and throw
        /// NullReferenceException if it is null then.
        /// </summary>
        public virtual void RegisterKomentarz(FieldStack reflect) {
            // (string)val accepts null and passes it on, unlike the value-type casts in the other
            // registrations. Any non-string object throws InvalidCastException. The matching
            // column is varchar(70) not null, so a null or longer string is only caught by the
            // database, if at all.
            reflect.Register("Komentarz", "Kastra           KOP", typeof(string),
                new FieldStack.GetValue(delegate() { return Komentarz.Komentarz; }),
                new FieldStack.SetValue(delegate(object val) { Komentarz.Komentarz = (string)val; }),
                new FieldStack.SetValue(delegate(object val) { Komentarz.field_Komentarz = (string)val; }),
                new FieldStack.IsDirty(delegate() { return Komentarz.isDirty_Komentarz; })
            );
        }
        /// <summary>
        /// The value is carried as System.Decimal while the column is decimal(11,2). A value such
        /// as 1234.567 can be held in memory but has more fraction digits than the column allows.
        /// (decimal)val requires a boxed decimal: a boxed double, such as 12.5 as a double, throws
        /// InvalidCastException instead of converting.
        /// </summary>
        public virtual void RegisterAmPodRozOgRR(FieldStack reflect) {
            reflect.Register("AmPodRozOgRR", "Kastra           KOP", typeof(decimal),
                new FieldStack.GetValue(delegate() { return AmPodRozOgRR; }),
                new FieldStack.SetValue(delegate(object val) { AmPodRozOgRR = (decimal)val; }),
                new FieldStack.SetValue(delegate(object val) { field_AmPodRozOgRR = (decimal)val; }),
                new FieldStack.IsDirty(delegate() { return isDirty_AmPodRozOgRR; })
            );
        }
        /// <summary>
        /// Same shape as RegisterAmPodRozOgRR but bound to the MM-suffixed property, backing field
        /// and dirty flag. The RR and MM pair are registered and tracked independently.
        /// </summary>
        public virtual void RegisterAmPodRozOgMM(FieldStack reflect) {
            reflect.Register("AmPodRozOgMM", "Kastra           KOP", typeof(decimal),
                new FieldStack.GetValue(delegate() { return AmPodRozOgMM; }),
                new FieldStack.SetValue(delegate(object val) { AmPodRozOgMM = (decimal)val; }),
                new FieldStack.SetValue(delegate(object val) { field_AmPodRozOgMM = (decimal)val; }),
                new FieldStack.IsDirty(delegate() { return isDirty_AmPodRozOgMM; })
            );
        }
        /// <summary>
        /// Plain decimal column registered like the other direct members: property, field_ member
        /// and isDirty_ flag all sit on this class.
        /// </summary>
        public virtual void RegisterPuste110(FieldStack reflect) {
            reflect.Register("Puste110", "Kastra           KOP", typeof(decimal),
                new FieldStack.GetValue(delegate() { return Puste110; }),
                new FieldStack.SetValue(delegate(object val) { Puste110 = (decimal)val; }),
                new FieldStack.SetValue(delegate(object val) { field_Puste110 = (decimal)val; }),
                new FieldStack.IsDirty(delegate() { return isDirty_Puste110; })
            );
        }
        /// <summary>
        /// Identical pattern to RegisterPuste110, with its own property, backing field and flag.
        /// Copying one of these methods for a new column means renaming all four references, not
        /// just the column name.
        /// </summary>
        public virtual void RegisterPuste111(FieldStack reflect) {
            reflect.Register("Puste111", "Kastra           KOP", typeof(decimal),
                new FieldStack.GetValue(delegate() { return Puste111; }),
                new FieldStack.SetValue(delegate(object val) { Puste111 = (decimal)val; }),
                new FieldStack.SetValue(delegate(object val) { field_Puste111 = (decimal)val; }),
                new FieldStack.IsDirty(delegate() { return isDirty_Puste111; })
            );
        }
        /// <summary>
        /// Puste112 is a wrapper whose value lives in Tak_Nie_P, with field_Tak_Nie_P and
        /// isDirty_Tak_Nie_P alongside it. The registered type is bool and the column is bit not
        /// null. The setters unbox val as bool, so a boxed int such as 1 throws
        /// InvalidCastException.
        /// </summary>
        public virtual void RegisterPuste112(FieldStack reflect) {
            reflect.Register("Puste112", "Kastra           KOP", typeof(bool),
                new FieldStack.GetValue(delegate() { return Puste112.Tak_Nie_P; }),
                new FieldStack.SetValue(delegate(object val) { Puste112.Tak_Nie_P = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { Puste112.field_Tak_Nie_P = (bool)val; }),
                new FieldStack.IsDirty(delegate() { return Puste112.isDirty_Tak_Nie_P; })
            );
        }
        /// <summary>
        /// Uses the same wrapper member names as RegisterPuste112, but through the separate
        /// Puste113 instance, so each column keeps its own value and dirty flag.
        /// </summary>
        public virtual void RegisterPuste113(FieldStack reflect) {
            reflect.Register("Puste113", "Kastra           KOP", typeof(bool),
                new FieldStack.GetValue(delegate() { return Puste113.Tak_Nie_P; }),
                new FieldStack.SetValue(delegate(object val) { Puste113.Tak_Nie_P = (bool)val; }),
                new FieldStack.SetValue(delegate(object val) { Puste113.field_Tak_Nie_P = (bool)val; }),
                new FieldStack.IsDirty(delegate() { return Puste113.isDirty_Tak_Nie_P; })
            );
        }
        /// <summary>
        /// Puste114 is a direct string member, unlike Komentarz, which goes through a wrapper.
        /// GetStructure declares it as varchar(30) not null.
        /// </summary>
        public virtual void RegisterPuste114(FieldStack reflect) {
            reflect.Register("Puste114", "Kastra           KOP", typeof(string),
                new FieldStack.GetValue(delegate() { return Puste114; }),
                new FieldStack.SetValue(delegate(object val) { Puste114 = (string)val; }),
                new FieldStack.SetValue(delegate(object val) { field_Puste114 = (string)val; }),
                new FieldStack.IsDirty(delegate() { return isDirty_Puste114; })
            );
        }
        /// <summary>
        /// Returns the stored origSourceName field as the table name.
        /// </summary>
        public virtual string GetName() { return origSourceName; }
        /// <summary>
        /// Returns the stored databaseName field as the database name.
        /// </summary>
        public virtual string GetDatabase() { return databaseName; }
        /// <summary>
        /// Builds a fresh list on every call, so a caller may reorder or change the result without
        /// affecting later calls. Order matters: it follows the order IsDirty checks flags in, and
        /// it presumably is the column order callers rely on. Each SqlColumn gets the column name,
        /// a SQL type string, and a third argument that in every entry here equals the name.
        /// </summary>
        public virtual List<SqlColumn> GetStructure() {
        List<SqlColumn> ret = new List<SqlColumn>();
            // Every column in the list is declared not null, whatever its SQL type.
            ret.Add(new SqlColumn("Rok", "int not null", "Rok"));
            ret.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
            ret.Add(new SqlColumn("KRST", "int not null", "KRST"));
            ret.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
            ret.Add(new SqlColumn("SyRodzWNP", "varchar(6) not null", "SyRodzWNP"));
            ret.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            ret.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
            ret.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            ret.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            ret.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
            ret.Add(new SqlColumn("LiczUmAm", "varchar(2) not null", "LiczUmAm"));
            ret.Add(new SqlColumn("RachBilPod", "varchar(1) not null", "RachBilPod"));
            ret.Add(new SqlColumn("MetodaBil", "varchar(2) not null", "MetodaBil"));
            ret.Add(new SqlColumn("MetodaPod", "varchar(2) not null", "MetodaPod"));
            ret.Add(new SqlColumn("StopaUstBil", "bit not null", "StopaUstBil"));
            ret.Add(new SqlColumn("StopaUstPod", "bit not null", "StopaUstPod"));
            // decimal(5,2) holds at most three integer digits and two fraction digits, so 999.99
            // fits and 1000.00 does not. decimal(4,2) on the next pair of columns caps at 99.99.
            ret.Add(new SqlColumn("StopaBil", "decimal(5,2) not null", "StopaBil"));
            ret.Add(new SqlColumn("StopaPod", "decimal(5,2) not null", "StopaPod"));
            ret.Add(new SqlColumn("WspPodwBil", "decimal(4,2) not null", "WspPodwBil"));
            ret.Add(new SqlColumn("WspPodwPod", "decimal(4,2) not null", "WspPodwPod"));
            // decimal(5,4) leaves a single integer digit, so the largest value is 9.9999 and 10
            // already overflows.
            ret.Add(new SqlColumn("WspSkupNskup", "decimal(5,4) not null", "WspSkupNskup"));
            ret.Add(new SqlColumn("BlokadaBil", "bit not null", "BlokadaBil"));
            ret.Add(new SqlColumn("BlokadaPod", "bit not null", "BlokadaPod"));
            ret.Add(new SqlColumn("Sezon", "bit not null", "Sezon"));
            // decimal(11,2) allows nine integer digits and two fraction digits, so 999999999.99 is
            // the largest value. Most amount columns below use this type.
            ret.Add(new SqlColumn("OdpisBil", "decimal(11,2) not null", "OdpisBil"));
            ret.Add(new SqlColumn("OdpisPod", "decimal(11,2) not null", "OdpisPod"));
            ret.Add(new SqlColumn("WPBORR", "decimal(11,2) not null", "WPBORR"));
            ret.Add(new SqlColumn("WPPrzychRR", "decimal(11,2) not null", "WPPrzychRR"));
            ret.Add(new SqlColumn("WPRozOgRR", "decimal(11,2) not null", "WPRozOgRR"));
            ret.Add(new SqlColumn("WPRozCzRR", "decimal(11,2) not null", "WPRozCzRR"));
            ret.Add(new SqlColumn("WPBrutto", "decimal(11,2) not null", "WPBrutto"));
            ret.Add(new SqlColumn("UmBORR", "decimal(11,2) not null", "UmBORR"));
            ret.Add(new SqlColumn("UmPrzychRR", "decimal(11,2) not null", "UmPrzychRR"));
            ret.Add(new SqlColumn("UmRozOgRR", "decimal(11,2) not null", "UmRozOgRR"));
            ret.Add(new SqlColumn("UmRozCzRR", "decimal(11,2) not null", "UmRozCzRR"));
            ret.Add(new SqlColumn("UmBiezRR", "decimal(11,2) not null", "UmBiezRR"));
            ret.Add(new SqlColumn("UmKorRR", "decimal(11,2) not null", "UmKorRR"));
            ret.Add(new SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast"));
            ret.Add(new SqlColumn("WPBOMM", "decimal(11,2) not null", "WPBOMM"));
            ret.Add(new SqlColumn("WPPrzychMM", "decimal(11,2) not null", "WPPrzychMM"));
            ret.Add(new SqlColumn("WPRozOgMM", "decimal(11,2) not null", "WPRozOgMM"));
            ret.Add(new SqlColumn("WPRozCzMM", "decimal(11,2) not null", "WPRozCzMM"));
            ret.Add(new SqlColumn("UmBOMM", "decimal(11,2) not null", "UmBOMM"));
            ret.Add(new SqlColumn("UmPrzychMM", "decimal(11,2) not null", "UmPrzychMM"));
            ret.Add(new SqlColumn("UmRozOgMM", "decimal(11,2) not null", "UmRozOgMM"));
            ret.Add(new SqlColumn("UmRozCzMM", "decimal(11,2) not null", "UmRozCzMM"));
            ret.Add(new SqlColumn("UmBiezMM", "decimal(11,2) not null", "UmBiezMM"));
            ret.Add(new SqlColumn("UmKorMM", "decimal(11,2) not null", "UmKorMM"));
            ret.Add(new SqlColumn("AmBilBORR", "decimal(11,2) not null", "AmBilBORR"));
            ret.Add(new SqlColumn("AmBilBiezRR", "decimal(11,2) not null", "AmBilBiezRR"));
            ret.Add(new SqlColumn("AmBilKorRR", "decimal(11,2) not null", "AmBilKorRR"));
            ret.Add(new SqlColumn("AmBilRozCzRR", "decimal(11,2) not null", "AmBilRozCzRR"));
            ret.Add(new SqlColumn("AmPodBORR", "decimal(11,2) not null", "AmPodBORR"));
            ret.Add(new SqlColumn("AmPodBiezRR", "decimal(11,2) not null", "AmPodBiezRR"));
            ret.Add(new SqlColumn("AmPodKorRR", "decimal(11,2) not null", "AmPodKorRR"));
            ret.Add(new SqlColumn("AmPodRozCzRR", "decimal(11,2) not null", "AmPodRozCzRR"));
            ret.Add(new SqlColumn("AmBilBOMM", "decimal(11,2) not null", "AmBilBOMM"));
            ret.Add(new SqlColumn("AmBilBiezMM", "decimal(11,2) not null", "AmBilBiezMM"));
            ret.Add(new SqlColumn("AmBilKorMM", "decimal(11,2) not null", "AmBilKorMM"));
            ret.Add(new SqlColumn("AmBilRozCzMM", "decimal(11,2) not null", "AmBilRozCzMM"));
            ret.Add(new SqlColumn("AmPodBOMM", "decimal(11,2) not null", "AmPodBOMM"));
            ret.Add(new SqlColumn("AmPodBiezMM", "decimal(11,2) not null", "AmPodBiezMM"));
            ret.Add(new SqlColumn("AmPodKorMM", "decimal(11,2) not null", "AmPodKorMM"));
            ret.Add(new SqlColumn("AmPodRozCzMM", "decimal(11,2) not null", "AmPodRozCzMM"));
            ret.Add(new SqlColumn("AmNKUPRR", "decimal(11,2) not null", "AmNKUPRR"));
            ret.Add(new SqlColumn("AmNKUPMM", "decimal(11,2) not null", "AmNKUPMM"));
            ret.Add(new SqlColumn("AmBilNarast", "decimal(11,2) not null", "AmBilNarast"));
            ret.Add(new SqlColumn("AmPodNarast", "decimal(11,2) not null", "AmPodNarast"));
            ret.Add(new SqlColumn("DotacNKUPNarast", "decimal(11,2) not null", "DotacNKUPNarast"));
            ret.Add(new SqlColumn("DotacNKUPRR", "decimal(11,2) not null", "DotacNKUPRR"));
            ret.Add(new SqlColumn("DotacNKUPMM", "decimal(11,2) not null", "DotacNKUPMM"));
            ret.Add(new SqlColumn("DotacNRozCzRR", "decimal(11,2) not null", "DotacNRozCzRR"));
            ret.Add(new SqlColumn("DotacNRozCzMM", "decimal(11,2) not null", "DotacNRozCzMM"));
            ret.Add(new SqlColumn("UlgaInwNarast", "decimal(11,2) not null", "UlgaInwNarast"));
            ret.Add(new SqlColumn("UlgaInwRR", "decimal(11,2) not null", "UlgaInwRR"));
            ret.Add(new SqlColumn("UlgaInwMM", "decimal(11,2) not null", "UlgaInwMM"));
            ret.Add(new SqlColumn("UlgaInwRozCzRR", "decimal(11,2) not null", "UlgaInwRozCzRR"));
            ret.Add(new SqlColumn("UlgaInwRozCzMM", "decimal(11,2) not null", "UlgaInwRozCzMM"));
            ret.Add(new SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj"));
            ret.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
            ret.Add(new SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy"));
            ret.Add(new SqlColumn("SyRodzDz", "varchar(6) not null", "SyRodzDz"));
            ret.Add(new SqlColumn("SumaIloCzSkl", "varchar(6) not null", "SumaIloCzSkl"));
            ret.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
            ret.Add(new SqlColumn("SyDost", "int not null", "SyDost"));
            ret.Add(new SqlColumn("SyDotacji", "varchar(6) not null", "SyDotacji"));
            // bit columns line up with the bool-typed wrappers exposing Tak_Nie_P, as the Puste112
            // and Puste113 registrations show.
            ret.Add(new SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
            ret.Add(new SqlColumn("WskPrzerzutu", "bit not null", "WskPrzerzutu"));
            ret.Add(new SqlColumn("WskLaczenia", "bit not null", "WskLaczenia"));
            ret.Add(new SqlColumn("WskPodzialu", "bit not null", "WskPodzialu"));
            ret.Add(new SqlColumn("WspPrzeceny", "bit not null", "WspPrzeceny"));
            ret.Add(new SqlColumn("WskZmianKRST", "bit not null", "WskZmianKRST"));
            ret.Add(new SqlColumn("WskModerniz", "bit not null", "WskModerniz"));
            ret.Add(new SqlColumn("WskDokOper", "bit not null", "WskDokOper"));
            ret.Add(new SqlColumn("WskWNP", "bit not null", "WskWNP"));
            ret.Add(new SqlColumn("WskModOpis", "bit not null", "WskModOpis"));
            // char(8) is fixed length, so shorter values are padded by the database to eight
            // characters and longer ones do not fit.
            ret.Add(new SqlColumn("DzZakup", "char(8) not null", "DzZakup"));
            ret.Add(new SqlColumn("DzPrzych", "char(8) not null", "DzPrzych"));
            ret.Add(new SqlColumn("DzRozch", "char(8) not null", "DzRozch"));
            ret.Add(new SqlColumn("DzEkspl", "char(8) not null", "DzEkspl"));
            ret.Add(new SqlColumn("RokProd", "int not null", "RokProd"));
            ret.Add(new SqlColumn("MiesProd", "int not null", "MiesProd"));
            ret.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
            ret.Add(new SqlColumn("IloCzSkl", "int not null", "IloCzSkl"));
            ret.Add(new SqlColumn("SyTyp", "varchar(6) not null", "SyTyp"));
            // From here to the end, each column has its Register method in this file, with
            // matching types: int, varchar to string, decimal to decimal, and bit to bool.
            ret.Add(new SqlColumn("IloKontMPK", "int not null", "IloKontMPK"));
            ret.Add(new SqlColumn("Komentarz", "varchar(70) not null", "Komentarz"));
            ret.Add(new SqlColumn("AmPodRozOgRR", "decimal(11,2) not null", "AmPodRozOgRR"));
            ret.Add(new SqlColumn("AmPodRozOgMM", "decimal(11,2) not null", "AmPodRozOgMM"));
            ret.Add(new SqlColumn("Puste110", "decimal(11,2) not null", "Puste110"));
            ret.Add(new SqlColumn("Puste111", "decimal(11,2) not null", "Puste111"));
            ret.Add(new SqlColumn("Puste112", "bit not null", "Puste112"));
            ret.Add(new SqlColumn("Puste113", "bit not null", "Puste113"));
            ret.Add(new SqlColumn("Puste114", "varchar(30) not null", "Puste114"));
            return ret;
        }
        /// <summary>
        /// ORs together one dirty flag per column, so it returns true if at least one column is
        /// flagged and false only when all are clear. Some flags live on this class and others on
        /// wrapper members such as Rok, Nazwa or StopaUstBil.
        /// </summary>
        public virtual bool IsDirty() {
            bool ret = false;
            // Because of ret || ..., once any flag is true the remaining operands are not
            // evaluated. Wrapper members after that point are not dereferenced either.
            ret = ret || Rok.isDirty_Rok;
            ret = ret || Miesiac.isDirty_Miesiac;
            ret = ret || isDirty_KRST;
            ret = ret || isDirty_DSP;
            ret = ret || isDirty_SyRodzWNP;
            ret = ret || isDirty_NrInw;
            // Wrapper types name the flag after their own value, not after the column. Nazwa
            // exposes isDirty_NZ_asortymentu and SyZak exposes isDirty_SY_zakladu_Z.
            ret = ret || Nazwa.isDirty_NZ_asortymentu;
            ret = ret || SyZak.isDirty_SY_zakladu_Z;
            // SyStan, SyMod and later SyDost all read a flag called isDirty_Konto_anal_. Each is
            // read from its own wrapper instance, so they are separate flags despite the shared
            // name.
            ret = ret || SyStan.isDirty_Konto_anal_;
            ret = ret || SyMod.isDirty_Konto_anal_;
            ret = ret || isDirty_LiczUmAm;
            ret = ret || isDirty_RachBilPod;
            ret = ret || isDirty_MetodaBil;
            ret = ret || isDirty_MetodaPod;
            ret = ret || StopaUstBil.isDirty_Tak_Nie_P;
            ret = ret || StopaUstPod.isDirty_Tak_Nie_P;
            ret = ret || isDirty_StopaBil;
            ret = ret || isDirty_StopaPod;
            ret = ret || isDirty_WspPodwBil;
            ret = ret || isDirty_WspPodwPod;
            ret = ret || isDirty_WspSkupNskup;
            ret = ret || BlokadaBil.isDirty_Tak_Nie_P;
            ret = ret || BlokadaPod.isDirty_Tak_Nie_P;
            ret = ret || Sezon.isDirty_Tak_Nie_P;
            ret = ret || isDirty_OdpisBil;
            ret = ret || isDirty_OdpisPod;
            ret = ret || isDirty_WPBORR;
            ret = ret || isDirty_WPPrzychRR;
            ret = ret || isDirty_WPRozOgRR;
            ret = ret || isDirty_WPRozCzRR;
            ret = ret || isDirty_WPBrutto;
            ret = ret || isDirty_UmBORR;
            ret = ret || isDirty_UmPrzychRR;
            ret = ret || isDirty_UmRozOgRR;
            ret = ret || isDirty_UmRozCzRR;
            ret = ret || isDirty_UmBiezRR;
            ret = ret || isDirty_UmKorRR;
            ret = ret || isDirty_UmNarast;
            ret = ret || isDirty_WPBOMM;
            ret = ret || isDirty_WPPrzychMM;
            ret = ret || isDirty_WPRozOgMM;
            ret = ret || isDirty_WPRozCzMM;
            ret = ret || isDirty_UmBOMM;
            ret = ret || isDirty_UmPrzychMM;
            ret = ret || isDirty_UmRozOgMM;
            ret = ret || isDirty_UmRozCzMM;
            ret = ret || isDirty_UmBiezMM;
            ret = ret || isDirty_UmKorMM;
            ret = ret || isDirty_AmBilBORR;
            ret = ret || isDirty_AmBilBiezRR;
            ret = ret || isDirty_AmBilKorRR;
            ret = ret || isDirty_AmBilRozCzRR;
            ret = ret || isDirty_AmPodBORR;
            ret = ret || isDirty_AmPodBiezRR;
            ret = ret || isDirty_AmPodKorRR;
            ret = ret || isDirty_AmPodRozCzRR;
            ret = ret || isDirty_AmBilBOMM;
            ret = ret || isDirty_AmBilBiezMM;
            ret = ret || isDirty_AmBilKorMM;
            ret = ret || isDirty_AmBilRozCzMM;
            ret = ret || isDirty_AmPodBOMM;
            ret = ret || isDirty_AmPodBiezMM;
            ret = ret || isDirty_AmPodKorMM;
            ret = ret || isDirty_AmPodRozCzMM;
            ret = ret || isDirty_AmNKUPRR;
            ret = ret || isDirty_AmNKUPMM;
            ret = ret || isDirty_AmBilNarast;
            ret = ret || isDirty_AmPodNarast;
            ret = ret || isDirty_DotacNKUPNarast;
            ret = ret || isDirty_DotacNKUPRR;
            ret = ret || isDirty_DotacNKUPMM;
            ret = ret || isDirty_DotacNRozCzRR;
            ret = ret || isDirty_DotacNRozCzMM;
            ret = ret || isDirty_UlgaInwNarast;
            ret = ret || isDirty_UlgaInwRR;
            ret = ret || isDirty_UlgaInwMM;
            ret = ret || isDirty_UlgaInwRozCzRR;
            ret = ret || isDirty_UlgaInwRozCzMM;
            ret = ret || isDirty_SyRoMaj;
            ret = ret || isDirty_SyGrRoMaj;
            ret = ret || isDirty_SyGoWy;
            ret = ret || isDirty_SyRodzDz;
            ret = ret || isDirty_SumaIloCzSkl;
            ret = ret || isDirty_SyGrWNP;
            ret = ret || SyDost.isDirty_Konto_anal_;
            ret = ret || isDirty_SyDotacji;
            ret = ret || WskRozchCa.isDirty_Tak_Nie_P;
            ret = ret || WskPrzerzutu.isDirty_Tak_Nie_P;
            ret = ret || WskLaczenia.isDirty_Tak_Nie_P;
            ret = ret || WskPodzialu.isDirty_Tak_Nie_P;
            ret = ret || WspPrzeceny.isDirty_Tak_Nie_P;
            ret = ret || WskZmianKRST.isDirty_Tak_Nie_P;
            ret = ret || WskModerniz.isDirty_Tak_Nie_P;
            ret = ret || WskDokOper.isDirty_Tak_Nie_P;
            ret = ret || WskWNP.isDirty_Tak_Nie_P;
            ret = ret || WskModOpis.isDirty_Tak_Nie_P;
            ret = ret || isDirty_DzZakup;
            ret = ret || isDirty_DzPrzych;
            ret = ret || isDirty_DzRozch;
            ret = ret || isDirty_DzEkspl;
            // RokProd and MiesProd reuse the flag names of Rok and Miesiac, each on its own
            // instance.
            ret = ret || RokProd.isDirty_Rok;
            ret = ret || MiesProd.isDirty_Miesiac;
            ret = ret || isDirty_NrFabr;
            ret = ret || isDirty_IloCzSkl;
            ret = ret || isDirty_SyTyp;
            ret = ret || isDirty_IloKontMPK;
            // Komentarz is read through its wrapper, matching the delegates in RegisterKomentarz.
            ret = ret || Komentarz.isDirty_Komentarz;
            ret = ret || isDirty_AmPodRozOgRR;
            ret = ret || isDirty_AmPodRozOgMM;
            ret = ret || isDirty_Puste110;
            ret = ret || isDirty_Puste111;
            ret = ret || Puste112.isDirty_Tak_Nie_P;
            ret = ret || Puste113.isDirty_Tak_Nie_P;
            // Last term. If only Puste114 is dirty, every earlier operand is false, so ret stays
            // false until this line makes it true.
            ret = ret || isDirty_Puste114;
            return ret;
        }
    }
}
