/*
 * Exposes one table's columns to the KMPRuntime database layer. The Register methods give a
 * FieldStack four delegates for a single column: a getter, a setter, a raw-field writer and a
 * dirty check. GetStructure lists every column with its SQL type, and IsDirty and ResetDirty read
 * and clear one change flag per column in that same order. GetSource packs the database name,
 * SQLSafeSourceName and the strings left by SetFields, SetWhereFilter and SetOrder into a new
 * DataEngine, so those setters must run before it. GetKey supplies four sort-key column lists that
 * KeyCount reports, and SetSource and ResetSource push and pop one static list shared by every
 * instance, so their calls must be paired.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public partial class TableDokOper_KOP : ISqlTable
    {
        //------------- Rejestracja dostępu do zmiennych i ich dynamiczne sterowanie -----------------------
        public virtual void RegisterP1Ok(FieldStack reflect)
        {
            // Registers P1Ok under its column name with four delegates: a reader through the
            // property, a writer through the property, a writer straight into field_P1Ok that
            // skips whatever the P1Ok setter does, and a reader of isDirty_P1Ok. The writers
            // unbox, so val must be a boxed bool: a boxed int throws InvalidCastException, and
            // null throws NullReferenceException. The second argument is passed as it stands and
            // is identical in every Register method here.
            reflect.Register("P1Ok", "DokOper          KOP",
                typeof(System.Boolean),
                delegate () { return P1Ok; },
                delegate (object val) { P1Ok = (System.Boolean)val; },
                delegate (object val) { field_P1Ok = (System.Boolean)val; },
                delegate () { return isDirty_P1Ok; }
               );
        }

        public virtual void RegisterP2Ok(FieldStack reflect)
        {
            // Follows RegisterP1Ok for P2Ok. The name string matches the P2Ok entry in
            // GetStructure, so renaming the column means changing both places.
            reflect.Register("P2Ok", "DokOper          KOP",
                typeof(System.Boolean),
                delegate () { return P2Ok; },
                delegate (object val) { P2Ok = (System.Boolean)val; },
                delegate (object val) { field_P2Ok = (System.Boolean)val; },
                delegate () { return isDirty_P2Ok; }
               );
        }

        public virtual void RegisterRokDot(FieldStack reflect)
        {
            // RokDot is not a plain value: every delegate reaches into its Rok member and the
            // isDirty_Rok flag it carries, so RokDot must be assigned before any delegate runs.
            // Unboxing needs an exact Int32, so a boxed long or short throws InvalidCastException
            // even when the number would fit.
            reflect.Register("RokDot", "DokOper          KOP",
                typeof(System.Int32),
                delegate () { return RokDot.Rok; },
                delegate (object val) { RokDot.Rok = (System.Int32)val; },
                delegate (object val) { RokDot.field_Rok = (System.Int32)val; },
                delegate () { return RokDot.isDirty_Rok; }
               );
        }

        public virtual void RegisterMcDot(FieldStack reflect)
        {
            // Works like RegisterRokDot, but goes through McDot's Miesiac member. The registered
            // type is Int32, matching the int column McDot in GetStructure.
            reflect.Register("McDot", "DokOper          KOP",
                typeof(System.Int32),
                delegate () { return McDot.Miesiac; },
                delegate (object val) { McDot.Miesiac = (System.Int32)val; },
                delegate (object val) { McDot.field_Miesiac = (System.Int32)val; },
                delegate () { return McDot.isDirty_Miesiac; }
               );
        }

        public virtual void RegisterAmPodRozch(FieldStack reflect)
        {
            // The decimal writers unbox exactly, so a value boxed as double, such as 12.5, throws
            // InvalidCastException instead of being converted; the caller must box 12.5m. The
            // matching column is decimal(11,2), which allows at most nine digits before the point
            // and two after, and the cast does not check that range.
            reflect.Register("AmPodRozch", "DokOper          KOP",
                typeof(System.Decimal),
                delegate () { return AmPodRozch; },
                delegate (object val) { AmPodRozch = (System.Decimal)val; },
                delegate (object val) { field_AmPodRozch = (System.Decimal)val; },
                delegate () { return isDirty_AmPodRozch; }
               );
        }

        public virtual void RegisterAmPodNarast(FieldStack reflect)
        {
            // Same pattern as RegisterAmPodRozch, applied to AmPodNarast, which is also a
            // decimal(11,2) column.
            reflect.Register("AmPodNarast", "DokOper          KOP",
                typeof(System.Decimal),
                delegate () { return AmPodNarast; },
                delegate (object val) { AmPodNarast = (System.Decimal)val; },
                delegate (object val) { field_AmPodNarast = (System.Decimal)val; },
                delegate () { return isDirty_AmPodNarast; }
               );
        }

        public virtual void RegisterPuste96(FieldStack reflect)
        {
            // Puste96 and Puste97 below are registered exactly like the other decimal columns,
            // with the same exact-unboxing rule for their writers.
            reflect.Register("Puste96", "DokOper          KOP",
                typeof(System.Decimal),
                delegate () { return Puste96; },
                delegate (object val) { Puste96 = (System.Decimal)val; },
                delegate (object val) { field_Puste96 = (System.Decimal)val; },
                delegate () { return isDirty_Puste96; }
               );
        }

        public virtual void RegisterPuste97(FieldStack reflect)
        {
            reflect.Register("Puste97", "DokOper          KOP",
                typeof(System.Decimal),
                delegate () { return Puste97; },
                delegate (object val) { Puste97 = (System.Decimal)val; },
                delegate (object val) { field_Puste97 = (System.Decimal)val; },
                delegate () { return isDirty_Puste97; }
               );
        }

        public virtual void RegisterPuste98(FieldStack reflect)
        {
            // Puste98 is a wrapper whose Tak_Nie_P member holds the bool, the same shape IsDirty
            // shows for StopaUstBil, Sezon and the Wsk columns. Every delegate reads or writes
            // through that member, so Puste98 must not be null when one runs.
            reflect.Register("Puste98", "DokOper          KOP",
                typeof(System.Boolean),
                delegate () { return Puste98.Tak_Nie_P; },
                delegate (object val) { Puste98.Tak_Nie_P = (System.Boolean)val; },
                delegate (object val) { Puste98.field_Tak_Nie_P = (System.Boolean)val; },
                delegate () { return Puste98.isDirty_Tak_Nie_P; }
               );
        }

        public virtual void RegisterPuste99(FieldStack reflect)
        {
            // Mirrors RegisterPuste98, applied to the Puste99 wrapper.
            reflect.Register("Puste99", "DokOper          KOP",
                typeof(System.Boolean),
                delegate () { return Puste99.Tak_Nie_P; },
                delegate (object val) { Puste99.Tak_Nie_P = (System.Boolean)val; },
                delegate (object val) { Puste99.field_Tak_Nie_P = (System.Boolean)val; },
                delegate () { return Puste99.isDirty_Tak_Nie_P; }
               );
        }

        public virtual void RegisterPuste100(FieldStack reflect)
        {
            // This is the only String registration here. The cast (System.String)val accepts null,
            // so a null passes into Puste100 or field_Puste100 without an exception, unlike the
            // value-type casts above. The column is declared varchar(30) not null, which the cast
            // does not check.
            reflect.Register("Puste100", "DokOper          KOP",
                typeof(System.String),
                delegate () { return Puste100; },
                delegate (object val) { Puste100 = (System.String)val; },
                delegate (object val) { field_Puste100 = (System.String)val; },
                delegate () { return isDirty_Puste100; }
               );
        }

        //------------- Stan tabeli -----------------------
        public virtual String GetName()
        {
            // Reports origSourceName, whereas GetSource builds its query from SQLSafeSourceName
            // instead.
            return origSourceName;
        }

        public virtual String GetDatabase()
        {
            // This same databaseName is the first argument GetSource passes to DataEngine.
            return databaseName;
        }

        public virtual List<SqlColumn> GetStructure()
        {
            // Builds a fresh list on each call, so a caller can change the result without
            // affecting later calls. Each SqlColumn gets the column name, its SQL type text, and
            // the same name again as the third argument. Every column is not null; decimal(11,2)
            // allows nine digits before the point, decimal(5,2) goes up to 999.99 and decimal(5,4)
            // up to 9.9999.
            List<SqlColumn> p_struct = new List<SqlColumn>();
            p_struct.Add(new SqlColumn("Rok", "int not null", "Rok"));
            p_struct.Add(new SqlColumn("Mies", "int not null", "Mies"));
            p_struct.Add(new SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
            p_struct.Add(new SqlColumn("GrDok", "varchar(3) not null", "GrDok"));
            p_struct.Add(new SqlColumn("SyOper", "varchar(6) not null", "SyOper"));
            p_struct.Add(new SqlColumn("NrDumentu", "int not null", "NrDumentu"));
            p_struct.Add(new SqlColumn("GrpNum", "varchar(3) not null", "GrpNum"));
            p_struct.Add(new SqlColumn("RokS", "int not null", "RokS"));
            p_struct.Add(new SqlColumn("DzSyst", "char(8) not null", "DzSyst"));
            p_struct.Add(new SqlColumn("DzWyst", "char(8) not null", "DzWyst"));
            p_struct.Add(new SqlColumn("DzReal", "char(8) not null", "DzReal"));
            p_struct.Add(new SqlColumn("DzEksl", "char(8) not null", "DzEksl"));
            p_struct.Add(new SqlColumn("DzZakup", "char(8) not null", "DzZakup"));
            p_struct.Add(new SqlColumn("KRST", "int not null", "KRST"));
            p_struct.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
            p_struct.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            p_struct.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
            p_struct.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            p_struct.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            p_struct.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
            p_struct.Add(new SqlColumn("LiczUmAm", "varchar(2) not null", "LiczUmAm"));
            p_struct.Add(new SqlColumn("RachBilPod", "char(1) not null", "RachBilPod"));
            p_struct.Add(new SqlColumn("MetodaBil", "varchar(2) not null", "MetodaBil"));
            p_struct.Add(new SqlColumn("MetodaPod", "varchar(2) not null", "MetodaPod"));
            p_struct.Add(new SqlColumn("StopaUstBil", "bit not null", "StopaUstBil"));
            p_struct.Add(new SqlColumn("StopaUstPod", "bit not null", "StopaUstPod"));
            p_struct.Add(new SqlColumn("StopaBil", "decimal(5,2) not null", "StopaBil"));
            p_struct.Add(new SqlColumn("StopaPod", "decimal(5,2) not null", "StopaPod"));
            p_struct.Add(new SqlColumn("WspPodwBil", "decimal(5,2) not null", "WspPodwBil"));
            p_struct.Add(new SqlColumn("WspPodwPod", "decimal(5,2) not null", "WspPodwPod"));
            p_struct.Add(new SqlColumn("WspSkupNkup", "decimal(5,4) not null", "WspSkupNkup"));
            p_struct.Add(new SqlColumn("OdpisBmcBil", "bit not null", "OdpisBmcBil"));
            p_struct.Add(new SqlColumn("OdpisBpcPod", "bit not null", "OdpisBpcPod"));
            p_struct.Add(new SqlColumn("BlokadaBil", "bit not null", "BlokadaBil"));
            p_struct.Add(new SqlColumn("BlokadaPod", "bit not null", "BlokadaPod"));
            p_struct.Add(new SqlColumn("Sezon", "bit not null", "Sezon"));
            p_struct.Add(new SqlColumn("MiesSezon", "varchar(12) not null", "MiesSezon"));
            p_struct.Add(new SqlColumn("OdpisBil", "decimal(11,2) not null", "OdpisBil"));
            p_struct.Add(new SqlColumn("OdpisPod", "decimal(11,2) not null", "OdpisPod"));
            p_struct.Add(new SqlColumn("WPBrutto", "decimal(11,2) not null", "WPBrutto"));
            p_struct.Add(new SqlColumn("UmPrzych", "decimal(11,2) not null", "UmPrzych"));
            p_struct.Add(new SqlColumn("UmRozch", "decimal(11,2) not null", "UmRozch"));
            p_struct.Add(new SqlColumn("UmBiez", "decimal(11,2) not null", "UmBiez"));
            p_struct.Add(new SqlColumn("UmKor", "decimal(11,2) not null", "UmKor"));
            p_struct.Add(new SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast"));
            p_struct.Add(new SqlColumn("AmBilBiez", "decimal(11,2) not null", "AmBilBiez"));
            p_struct.Add(new SqlColumn("AmBilKor", "decimal(11,2) not null", "AmBilKor"));
            p_struct.Add(new SqlColumn("AmPodBiez", "decimal(11,2) not null", "AmPodBiez"));
            p_struct.Add(new SqlColumn("AmPodKor", "decimal(11,2) not null", "AmPodKor"));
            p_struct.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
            p_struct.Add(new SqlColumn("DotacjaNKUP", "decimal(11,2) not null", "DotacjaNKUP"));
            p_struct.Add(new SqlColumn("UlgaInw", "decimal(11,2) not null", "UlgaInw"));
            p_struct.Add(new SqlColumn("WarUlepsz", "decimal(11,2) not null", "WarUlepsz"));
            p_struct.Add(new SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj"));
            p_struct.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
            p_struct.Add(new SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy"));
            p_struct.Add(new SqlColumn("SyDotac", "varchar(6) not null", "SyDotac"));
            p_struct.Add(new SqlColumn("SyRodzDz", "varchar(6) not null", "SyRodzDz"));
            p_struct.Add(new SqlColumn("SyRodzWNP", "varchar(6) not null", "SyRodzWNP"));
            p_struct.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
            p_struct.Add(new SqlColumn("SyTyp", "varchar(6) not null", "SyTyp"));
            p_struct.Add(new SqlColumn("SyDostaw", "int not null", "SyDostaw"));
            p_struct.Add(new SqlColumn("WskPrzychCa", "bit not null", "WskPrzychCa"));
            p_struct.Add(new SqlColumn("WskPrzychCz", "bit not null", "WskPrzychCz"));
            p_struct.Add(new SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
            p_struct.Add(new SqlColumn("WskRozchCz", "bit not null", "WskRozchCz"));
            p_struct.Add(new SqlColumn("WskPrzerzutu", "bit not null", "WskPrzerzutu"));
            p_struct.Add(new SqlColumn("WskLaczenia", "bit not null", "WskLaczenia"));
            p_struct.Add(new SqlColumn("WskPodzialu", "bit not null", "WskPodzialu"));
            p_struct.Add(new SqlColumn("WskZmianKRST", "bit not null", "WskZmianKRST"));
            p_struct.Add(new SqlColumn("WskUzywania", "bit not null", "WskUzywania"));
            p_struct.Add(new SqlColumn("WskUlepszania", "bit not null", "WskUlepszania"));
            p_struct.Add(new SqlColumn("WskWNP", "bit not null", "WskWNP"));
            p_struct.Add(new SqlColumn("WskModOdpisu", "bit not null", "WskModOdpisu"));
            p_struct.Add(new SqlColumn("RokProd", "int not null", "RokProd"));
            p_struct.Add(new SqlColumn("MiesProd", "int not null", "MiesProd"));
            p_struct.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));

            p_struct.Add(new SqlColumn("Tresc1", "varchar(20) not null", "Tresc1"));
            p_struct.Add(new SqlColumn("Tresc2", "varchar(20) not null", "Tresc2"));
            p_struct.Add(new SqlColumn("LpDz", "int not null", "LpDz"));
            p_struct.Add(new SqlColumn("PartKRST", "int not null", "PartKRST"));
            p_struct.Add(new SqlColumn("PartDSP", "varchar(4) not null", "PartDSP"));
            p_struct.Add(new SqlColumn("PartNrInw", "varchar(10) not null", "PartNrInw"));
            p_struct.Add(new SqlColumn("PartSyZak", "int not null", "PartSyZak"));

            p_struct.Add(new SqlColumn("PartSyStan", "int not null", "PartSyStan"));
            p_struct.Add(new SqlColumn("PartSyMod", "int not null", "PartSyMod"));
            p_struct.Add(new SqlColumn("IloCzSklad", "int not null", "IloCzSklad"));
            p_struct.Add(new SqlColumn("PrzeTran", "bit not null", "PrzeTran"));
            p_struct.Add(new SqlColumn("Koment", "varchar(30) not null", "Koment"));
            // The columns from P1Ok to the end are exactly the ones with Register methods above.
            // Each registered type matches the SQL type here: bit to Boolean, int to Int32,
            // decimal to Decimal and varchar to String.
            p_struct.Add(new SqlColumn("P1Ok", "bit not null", "P1Ok"));
            p_struct.Add(new SqlColumn("P2Ok", "bit not null", "P2Ok"));
            p_struct.Add(new SqlColumn("RokDot", "int not null", "RokDot"));
            p_struct.Add(new SqlColumn("McDot", "int not null", "McDot"));
            p_struct.Add(new SqlColumn("AmPodRozch", "decimal(11,2) not null", "AmPodRozch"));
            p_struct.Add(new SqlColumn("AmPodNarast", "decimal(11,2) not null", "AmPodNarast"));
            p_struct.Add(new SqlColumn("Puste96", "decimal(11,2) not null", "Puste96"));
            p_struct.Add(new SqlColumn("Puste97", "decimal(11,2) not null", "Puste97"));
            p_struct.Add(new SqlColumn("Puste98", "bit not null", "Puste98"));
            p_struct.Add(new SqlColumn("Puste99", "bit not null", "Puste99"));
            p_struct.Add(new SqlColumn("Puste100", "varchar(30) not null", "Puste100"));
            return p_struct;
        }

        public virtual Boolean IsDirty()
        {
            // ORs together one change flag per GetStructure column, in the same order. Some flags
            // sit on the class itself, such as isDirty_GrDok, and others on nested members, such
            // as Rok.isDirty_Rok, so a nested member must be non-null when its line is reached.
            // Because || short-circuits, once a flag is true the rest are not read: if only Mies
            // changed, reading stops after isDirty_Miesiac and the result is true. With every flag
            // false the result is false.
            Boolean p_flag = false;
            p_flag = p_flag || Rok.isDirty_Rok;
            p_flag = p_flag || Mies.isDirty_Miesiac;
            p_flag = p_flag || SyDok.isDirty_SY_dokumentu_Z;
            p_flag = p_flag || isDirty_GrDok;
            p_flag = p_flag || isDirty_SyOper;
            p_flag = p_flag || NrDumentu.isDirty_NR_dokumentu;
            p_flag = p_flag || isDirty_GrpNum;
            p_flag = p_flag || RokS.isDirty_Rok;
            p_flag = p_flag || isDirty_DzSyst;
            p_flag = p_flag || isDirty_DzWyst;
            p_flag = p_flag || isDirty_DzReal;
            p_flag = p_flag || isDirty_DzEksl;
            p_flag = p_flag || isDirty_DzZakup;
            p_flag = p_flag || isDirty_KRST;
            p_flag = p_flag || isDirty_DSP;
            p_flag = p_flag || isDirty_NrInw;
            p_flag = p_flag || Nazwa.isDirty_NZ_asortymentu;
            p_flag = p_flag || SyZak.isDirty_SY_zakladu_Z;
            p_flag = p_flag || SyStan.isDirty_Konto_anal_;
            p_flag = p_flag || SyMod.isDirty_Konto_anal_;
            p_flag = p_flag || isDirty_LiczUmAm;
            p_flag = p_flag || isDirty_RachBilPod;
            p_flag = p_flag || isDirty_MetodaBil;
            p_flag = p_flag || isDirty_MetodaPod;
            p_flag = p_flag || StopaUstBil.isDirty_Tak_Nie_P;
            p_flag = p_flag || StopaUstPod.isDirty_Tak_Nie_P;
            p_flag = p_flag || isDirty_StopaBil;
            p_flag = p_flag || isDirty_StopaPod;
            p_flag = p_flag || isDirty_WspPodwBil;
            p_flag = p_flag || isDirty_WspPodwPod;
            p_flag = p_flag || isDirty_WspSkupNkup;
            p_flag = p_flag || OdpisBmcBil.isDirty_Tak_Nie_P;
            p_flag = p_flag || OdpisBpcPod.isDirty_Tak_Nie_P;
            p_flag = p_flag || BlokadaBil.isDirty_Tak_Nie_P;
            p_flag = p_flag || BlokadaPod.isDirty_Tak_Nie_P;
            p_flag = p_flag || Sezon.isDirty_Tak_Nie_P;
            p_flag = p_flag || isDirty_MiesSezon;
            p_flag = p_flag || isDirty_OdpisBil;
            p_flag = p_flag || isDirty_OdpisPod;
            p_flag = p_flag || isDirty_WPBrutto;
            p_flag = p_flag || isDirty_UmPrzych;
            p_flag = p_flag || isDirty_UmRozch;
            p_flag = p_flag || isDirty_UmBiez;
            p_flag = p_flag || isDirty_UmKor;
            p_flag = p_flag || isDirty_UmNarast;
            p_flag = p_flag || isDirty_AmBilBiez;
            p_flag = p_flag || isDirty_AmBilKor;
            p_flag = p_flag || isDirty_AmPodBiez;
            p_flag = p_flag || isDirty_AmPodKor;
            p_flag = p_flag || isDirty_AmNKUP;
            p_flag = p_flag || isDirty_DotacjaNKUP;
            p_flag = p_flag || isDirty_UlgaInw;
            p_flag = p_flag || isDirty_WarUlepsz;
            p_flag = p_flag || isDirty_SyRoMaj;
            p_flag = p_flag || isDirty_SyGrRoMaj;
            p_flag = p_flag || isDirty_SyGoWy;
            p_flag = p_flag || isDirty_SyDotac;
            p_flag = p_flag || isDirty_SyRodzDz;
            p_flag = p_flag || isDirty_SyRodzWNP;
            p_flag = p_flag || isDirty_SyGrWNP;
            p_flag = p_flag || isDirty_SyTyp;
            p_flag = p_flag || SyDostaw.isDirty_Konto_anal_;
            p_flag = p_flag || WskPrzychCa.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskPrzychCz.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskRozchCa.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskRozchCz.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskPrzerzutu.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskLaczenia.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskPodzialu.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskZmianKRST.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskUzywania.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskUlepszania.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskWNP.isDirty_Tak_Nie_P;
            p_flag = p_flag || WskModOdpisu.isDirty_Tak_Nie_P;
            p_flag = p_flag || RokProd.isDirty_Rok;
            p_flag = p_flag || MiesProd.isDirty_Miesiac;
            p_flag = p_flag || isDirty_NrFabr;
            p_flag = p_flag || isDirty_Tresc1;
            p_flag = p_flag || isDirty_Tresc2;
            p_flag = p_flag || LpDz.isDirty_Nr_kolejny;
            p_flag = p_flag || isDirty_PartKRST;
            p_flag = p_flag || isDirty_PartDSP;
            p_flag = p_flag || isDirty_PartNrInw;
            p_flag = p_flag || PartSyZak.isDirty_SY_zakladu_Z;
            p_flag = p_flag || PartSyStan.isDirty_Konto_anal_;
            p_flag = p_flag || PartSyMod.isDirty_Konto_anal_;
            p_flag = p_flag || isDirty_IloCzSklad;
            p_flag = p_flag || PrzeTran.isDirty_Tak_Nie_P;
            p_flag = p_flag || Koment.isDirty_Tresc;
            p_flag = p_flag || isDirty_P1Ok;
            p_flag = p_flag || isDirty_P2Ok;
            p_flag = p_flag || RokDot.isDirty_Rok;
            p_flag = p_flag || McDot.isDirty_Miesiac;
            p_flag = p_flag || isDirty_AmPodRozch;
            p_flag = p_flag || isDirty_AmPodNarast;
            p_flag = p_flag || isDirty_Puste96;
            p_flag = p_flag || isDirty_Puste97;
            p_flag = p_flag || Puste98.isDirty_Tak_Nie_P;
            p_flag = p_flag || Puste99.isDirty_Tak_Nie_P;
            p_flag = p_flag || isDirty_Puste100;
            return p_flag;
        }

        public virtual void ResetDirty()
        {
            // Clears the same flags IsDirty reads, one per column and in the same order, without
            // touching any value. Unlike IsDirty, every nested member is visited here, so any null
            // one throws. A column added to GetStructure needs a line both here and in IsDirty, or
            // its changes go unreported or are never cleared.
            Rok.isDirty_Rok = false;
            Mies.isDirty_Miesiac = false;
            SyDok.isDirty_SY_dokumentu_Z = false;
            isDirty_GrDok = false;
            isDirty_SyOper = false;
            NrDumentu.isDirty_NR_dokumentu = false;
            isDirty_GrpNum = false;
            RokS.isDirty_Rok = false;
            isDirty_DzSyst = false;
            isDirty_DzWyst = false;
            isDirty_DzReal = false;
            isDirty_DzEksl = false;
            isDirty_DzZakup = false;
            isDirty_KRST = false;
            isDirty_DSP = false;
            isDirty_NrInw = false;
            Nazwa.isDirty_NZ_asortymentu = false;
            SyZak.isDirty_SY_zakladu_Z = false;
            SyStan.isDirty_Konto_anal_ = false;
            SyMod.isDirty_Konto_anal_ = false;
            isDirty_LiczUmAm = false;
            isDirty_RachBilPod = false;
            isDirty_MetodaBil = false;
            isDirty_MetodaPod = false;
            StopaUstBil.isDirty_Tak_Nie_P = false;
            StopaUstPod.isDirty_Tak_Nie_P = false;
            isDirty_StopaBil = false;
            isDirty_StopaPod = false;
            isDirty_WspPodwBil = false;
            isDirty_WspPodwPod = false;
            isDirty_WspSkupNkup = false;
            OdpisBmcBil.isDirty_Tak_Nie_P = false;
            OdpisBpcPod.isDirty_Tak_Nie_P = false;
            BlokadaBil.isDirty_Tak_Nie_P = false;
            BlokadaPod.isDirty_Tak_Nie_P = false;
            Sezon.isDirty_Tak_Nie_P = false;
            isDirty_MiesSezon = false;
            isDirty_OdpisBil = false;
            isDirty_OdpisPod = false;
            isDirty_WPBrutto = false;
            isDirty_UmPrzych = false;
            isDirty_UmRozch = false;
            isDirty_UmBiez = false;
            isDirty_UmKor = false;
            isDirty_UmNarast = false;
            isDirty_AmBilBiez = false;
            isDirty_AmBilKor = false;
            isDirty_AmPodBiez = false;
            isDirty_AmPodKor = false;
            isDirty_AmNKUP = false;
            isDirty_DotacjaNKUP = false;
            isDirty_UlgaInw = false;
            isDirty_WarUlepsz = false;
            isDirty_SyRoMaj = false;
            isDirty_SyGrRoMaj = false;
            isDirty_SyGoWy = false;
            isDirty_SyDotac = false;
            isDirty_SyRodzDz = false;
            isDirty_SyRodzWNP = false;
            isDirty_SyGrWNP = false;
            isDirty_SyTyp = false;
            SyDostaw.isDirty_Konto_anal_ = false;
            WskPrzychCa.isDirty_Tak_Nie_P = false;
            WskPrzychCz.isDirty_Tak_Nie_P = false;
            WskRozchCa.isDirty_Tak_Nie_P = false;
            WskRozchCz.isDirty_Tak_Nie_P = false;
            WskPrzerzutu.isDirty_Tak_Nie_P = false;
            WskLaczenia.isDirty_Tak_Nie_P = false;
            WskPodzialu.isDirty_Tak_Nie_P = false;
            WskZmianKRST.isDirty_Tak_Nie_P = false;
            WskUzywania.isDirty_Tak_Nie_P = false;
            WskUlepszania.isDirty_Tak_Nie_P = false;
            WskWNP.isDirty_Tak_Nie_P = false;
            WskModOdpisu.isDirty_Tak_Nie_P = false;
            RokProd.isDirty_Rok = false;
            MiesProd.isDirty_Miesiac = false;
            isDirty_NrFabr = false;
            isDirty_Tresc1 = false;
            isDirty_Tresc2 = false;
            LpDz.isDirty_Nr_kolejny = false;
            isDirty_PartKRST = false;
            isDirty_PartDSP = false;
            isDirty_PartNrInw = false;
            PartSyZak.isDirty_SY_zakladu_Z = false;
            PartSyStan.isDirty_Konto_anal_ = false;
            PartSyMod.isDirty_Konto_anal_ = false;
            isDirty_IloCzSklad = false;
            PrzeTran.isDirty_Tak_Nie_P = false;
            Koment.isDirty_Tresc = false;
            isDirty_P1Ok = false;
            isDirty_P2Ok = false;
            RokDot.isDirty_Rok = false;
            McDot.isDirty_Miesiac = false;
            isDirty_AmPodRozch = false;
            isDirty_AmPodNarast = false;
            isDirty_Puste96 = false;
            isDirty_Puste97 = false;
            Puste98.isDirty_Tak_Nie_P = false;
            Puste99.isDirty_Tak_Nie_P = false;
            isDirty_Puste100 = false;
        }

        public static void SetSource(String source)
        {
            // tempSourceName is static and used as a stack shared by every instance of the class,
            // with each SetSource pushing onto the end. Nothing checks the value, so null and
            // duplicate names are kept as given.
            tempSourceName.Add(source);
        }

        public static void ResetSource()
        {
            // Pops the most recently pushed name. With nothing pushed, Count - 1 is -1 and
            // RemoveAt throws ArgumentOutOfRangeException, so each call must follow a matching
            // SetSource.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        public virtual void SetFields(String fields)
        {
            // Only stores the string. It reaches a query as the second DataEngine argument when
            // GetSource runs, so it must be set before that call.
            this.fields = fields;
        }

        public virtual void SetOrder(String order)
        {
            // Stored for GetSource, where it becomes the last DataEngine argument.
            this.order = order;
        }

        public virtual void SetWhereFilter(String whereFilter)
        {
            // Stored for GetSource, where it is passed just before the order string.
            this.whereFilter = whereFilter;
        }

        public virtual DataEngine GetSource()
        {
            // Creates a new DataEngine on each call from the current fields, whereFilter and
            // order, in the order database, fields, source, filter, order. Because only the
            // references are passed, later setter calls replace this object's strings but do not
            // reach an engine already returned.
            DataEngine engine = new DataEngine(databaseName, this.fields, this.SQLSafeSourceName,
                this.whereFilter, this.order);
            return engine;
        }

        public virtual int KeyCount()
        {
            // Fixed at 4 to match the keys GetKey handles. Any other number passed to GetKey falls
            // back to key 1.
            return 4;
        }

        public virtual String GetKey(int keyNumber, bool normalOrder)
        {
            // Each key returns a comma-separated column list. With normalOrder false every column
            // gets DESC; for example, GetKey(4, false) gives RokS DESC, GrpNum DESC, NrDumentu
            // DESC.
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    return "Rok, Mies, KRST, NrInw, SyDok, NrDumentu";
                }
                return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, SyDok DESC, NrDumentu DESC";
            }

            // Key 2 shares the Rok, Mies prefix with key 1, but then sorts by GrDok and NrDumentu
            // before KRST and NrInw.
            if (keyNumber == 2)
            {
                if (normalOrder)
                {
                    return "Rok, Mies, GrDok, NrDumentu, KRST, NrInw";
                }
                return "Rok DESC, Mies DESC, GrDok DESC, NrDumentu DESC, KRST DESC, NrInw DESC";
            }

            // Key 3 leaves out Mies and sorts by SyZak and SyStan within each Rok before SyDok and
            // NrDumentu.
            if (keyNumber == 3)
            {
                if (normalOrder)
                {
                    return "Rok, SyZak, SyStan, SyDok, NrDumentu";
                }
                return "Rok DESC, SyZak DESC, SyStan DESC, SyDok DESC, NrDumentu DESC";
            }

            // Key 4 is the only key built on RokS and GrpNum instead of Rok.
            if (keyNumber == 4)
            {
                if (normalOrder)
                {
                    return "RokS, GrpNum, NrDumentu";
                }
                return "RokS DESC, GrpNum DESC, NrDumentu DESC";
            }

            // Any other number, such as 0, 5 or -1, returns the key 1 lists instead of failing, in
            // either direction.
            if (normalOrder)
            {
                return "Rok, Mies, KRST, NrInw, SyDok, NrDumentu";
            }
            return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, SyDok DESC, NrDumentu DESC";
        }
    }
}
