/*
 * Connects the DokOper table columns to a FieldStack, describes the 100 SQL columns of the source,
 * tracks and clears each column's change flag, and builds the query engine and sort keys. Each
 * Register method gives the stack four closures over one member: a read through the property, a
 * write through the property, a write straight to the backing field, and a read of that member's
 * dirty flag. GetStructure, IsDirty and ResetDirty walk the same 100 columns in the same order, so
 * adding a column means editing all three as well as adding a Register method. The fields, order
 * and filter strings set beforehand are captured when GetSource builds a DataEngine, and GetKey
 * supplies comma-separated column lists for four keys.
 */
using KMPRuntime.Database;
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public partial class TableDokOper : ISqlTable
    {
        /// <summary>
        /// Registers column P1Ok under group "DokOper" as bool. The setter closures unbox with
        /// (bool), so a null value throws NullReferenceException and a boxed value of any other
        /// type throws InvalidCastException; the caller must box exactly a bool.
        /// </summary>
        public virtual void RegisterP1Ok(FieldStack reflect)
        {
            reflect.Register("P1Ok", "DokOper", typeof(bool), delegate()
            {   
                // Reads through the property, so the stack sees whatever the P1Ok getter returns.
                return P1Ok;
            }, 
                delegate(Object val)
            {
                // Goes through the P1Ok property, so whatever the property does on assignment
                // happens here, unlike in the field_ closure below.
                P1Ok = (bool)val;
            }, 
                delegate(Object val)
            {
                // Writes the backing field directly and skips the property; this closure leaves
                // isDirty_P1Ok as it is.
                field_P1Ok = (bool)val;
            }, 
                delegate()
            {
                // The stack reads the change state through this closure; ResetDirty is what clears
                // the flag.
                return isDirty_P1Ok;
            });
        }

        /// <summary>
        /// Same four-closure shape as RegisterP1Ok, for column P2Ok; the name passed to Register is
        /// the same string as the P2Ok entry in GetStructure.
        /// </summary>
        public virtual void RegisterP2Ok(FieldStack reflect)
        {
            reflect.Register("P2Ok", "DokOper", typeof(bool), delegate()
            {   
                return P2Ok;
            }, 
                delegate(Object val)
            {
                P2Ok = (bool)val;
            }, 
                delegate(Object val)
            {
                field_P2Ok = (bool)val;
            }, 
                delegate()
            {
                return isDirty_P2Ok;
            });
        }

        /// <summary>
        /// Column RokDot maps to a nested member: every closure reaches into RokDot's Rok,
        /// field_Rok and isDirty_Rok. If RokDot is a null reference when a closure runs, that call
        /// throws NullReferenceException. The registered type int matches the "int not null"
        /// column.
        /// </summary>
        public virtual void RegisterRokDot(FieldStack reflect)
        {
            reflect.Register("RokDot", "DokOper", typeof(int), delegate()
            {   
                return RokDot.Rok;
            }, 
                delegate(Object val)
            {
                // Assigns through the nested Rok property, not a field of this class.
                RokDot.Rok = (int)val;
            }, 
                delegate(Object val)
            {
                // Writes the nested backing field and leaves RokDot.isDirty_Rok holding whatever
                // value it already had.
                RokDot.field_Rok = (int)val;
            }, 
                delegate()
            {
                return RokDot.isDirty_Rok;
            });
        }

        /// <summary>
        /// Same nested pattern as RegisterRokDot, but column McDot maps to McDot's Miesiac member;
        /// the SQL name and the inner member name differ, and only these closures link them.
        /// </summary>
        public virtual void RegisterMcDot(FieldStack reflect)
        {
            reflect.Register("McDot", "DokOper", typeof(int), delegate()
            {   
                return McDot.Miesiac;
            }, 
                delegate(Object val)
            {
                McDot.Miesiac = (int)val;
            }, 
                delegate(Object val)
            {
                McDot.field_Miesiac = (int)val;
            }, 
                delegate()
            {
                return McDot.isDirty_Miesiac;
            });
        }

        /// <summary>
        /// Registers a decimal column to match decimal(11,2) in GetStructure. The cast is an unbox,
        /// so a boxed value of any other numeric type is rejected, not converted: (object)12.5m
        /// works, while (object)12.5 throws InvalidCastException.
        /// </summary>
        public virtual void RegisterAmPodRozch(FieldStack reflect)
        {
            reflect.Register("AmPodRozch", "DokOper", typeof(decimal), delegate()
            {   
                return AmPodRozch;
            }, 
                delegate(Object val)
            {
                AmPodRozch = (decimal)val;
            }, 
                delegate(Object val)
            {
                field_AmPodRozch = (decimal)val;
            }, 
                delegate()
            {
                return isDirty_AmPodRozch;
            });
        }

        /// <summary>
        /// Flat decimal column with the same shape as RegisterAmPodRozch; the closures do no
        /// rounding to the column's two decimal places, so 1.005m reaches the member as 1.005m.
        /// </summary>
        public virtual void RegisterAmPodNarast(FieldStack reflect)
        {
            reflect.Register("AmPodNarast", "DokOper", typeof(decimal), delegate()
            {   
                return AmPodNarast;
            }, 
                delegate(Object val)
            {
                AmPodNarast = (decimal)val;
            }, 
                delegate(Object val)
            {
                field_AmPodNarast = (decimal)val;
            }, 
                delegate()
            {
                return isDirty_AmPodNarast;
            });
        }

        /// <summary>
        /// Flat decimal column Puste96, registered like the other decimal members.
        /// </summary>
        public virtual void RegisterPuste96(FieldStack reflect)
        {
            reflect.Register("Puste96", "DokOper", typeof(decimal), delegate()
            {   
                return Puste96;
            }, 
                delegate(Object val)
            {
                Puste96 = (decimal)val;
            }, 
                delegate(Object val)
            {
                field_Puste96 = (decimal)val;
            }, 
                delegate()
            {
                return isDirty_Puste96;
            });
        }

        /// <summary>
        /// Flat decimal column Puste97; same casting rules as RegisterAmPodRozch.
        /// </summary>
        public virtual void RegisterPuste97(FieldStack reflect)
        {
            reflect.Register("Puste97", "DokOper", typeof(decimal), delegate()
            {   
                return Puste97;
            }, 
                delegate(Object val)
            {
                Puste97 = (decimal)val;
            }, 
                delegate(Object val)
            {
                field_Puste97 = (decimal)val;
            }, 
                delegate()
            {
                return isDirty_Puste97;
            });
        }

        /// <summary>
        /// Puste98 is a bit column whose value lives in Puste98.Tak_Nie_P, the same nested boolean
        /// member shape that StopaUstBil and the Wsk columns use in IsDirty; the closures read and
        /// write that inner member, not Puste98 itself.
        /// </summary>
        public virtual void RegisterPuste98(FieldStack reflect)
        {
            reflect.Register("Puste98", "DokOper", typeof(bool), delegate()
            {   
                return Puste98.Tak_Nie_P;
            }, 
                delegate(Object val)
            {
                // Assigns through the nested Tak_Nie_P property of Puste98.
                Puste98.Tak_Nie_P = (bool)val;
            }, 
                delegate(Object val)
            {
                Puste98.field_Tak_Nie_P = (bool)val;
            }, 
                delegate()
            {
                return Puste98.isDirty_Tak_Nie_P;
            });
        }

        /// <summary>
        /// Same nested Tak_Nie_P pattern as RegisterPuste98, for column Puste99.
        /// </summary>
        public virtual void RegisterPuste99(FieldStack reflect)
        {
            reflect.Register("Puste99", "DokOper", typeof(bool), delegate()
            {   
                return Puste99.Tak_Nie_P;
            }, 
                delegate(Object val)
            {
                Puste99.Tak_Nie_P = (bool)val;
            }, 
                delegate(Object val)
            {
                Puste99.field_Tak_Nie_P = (bool)val;
            }, 
                delegate()
            {
                return Puste99.isDirty_Tak_Nie_P;
            });
        }

        /// <summary>
        /// The only string column registered here. A (string) cast lets null through unchanged to
        /// the property and to field_Puste100, and the closures check neither null nor the
        /// varchar(30) length.
        /// </summary>
        public virtual void RegisterPuste100(FieldStack reflect)
        {
            reflect.Register("Puste100", "DokOper", typeof(string), delegate()
            {   
                return Puste100;
            }, 
                delegate(Object val)
            {
                Puste100 = (string)val;
            }, 
                delegate(Object val)
            {
                field_Puste100 = (string)val;
            }, 
                delegate()
            {
                return isDirty_Puste100;
            });
        }


        /// <summary>
        /// Returns origSourceName. This is a separate field from the SQLSafeSourceName that
        /// GetSource passes to DataEngine.
        /// </summary>
        public virtual string GetName()
        {
            return origSourceName;
        }

        /// <summary>
        /// Returns the same databaseName that GetSource passes as the first DataEngine argument.
        /// </summary>
        public virtual string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// Builds a new list on each call, so a caller can change the result without affecting
        /// later calls. Each SqlColumn takes the SQL column name, its SQL type text and the member
        /// name. The 100 entries follow the same order as the flags in IsDirty and ResetDirty.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> result = new List<SqlColumn>();
            // Rok leads the sort lists of keys 1 to 3 in GetKey.
            result.Add(new SqlColumn("Rok", "int not null", "Rok"));
            result.Add(new SqlColumn("Mies", "int not null", "Mies"));
            result.Add(new SqlColumn("SyDok", "varchar(3) not null", "SyDok"));
            result.Add(new SqlColumn("GrDok", "varchar(3) not null", "GrDok"));
            result.Add(new SqlColumn("SyOper", "varchar(6) not null", "SyOper"));
            // The only entry whose column name differs from its member name (NrDokumentu); GetKey
            // uses the column name NR_dokumentu.
            result.Add(new SqlColumn("NR_dokumentu", "int not null", "NrDokumentu"));
            result.Add(new SqlColumn("GrpNum", "varchar(3) not null", "GrpNum"));
            result.Add(new SqlColumn("RokS", "int not null", "RokS"));
            // Dates are stored as char(8) text, so each stored value takes exactly eight
            // characters.
            result.Add(new SqlColumn("DzSyst", "char(8) not null", "DzSyst"));
            result.Add(new SqlColumn("DzWyst", "char(8) not null", "DzWyst"));
            result.Add(new SqlColumn("DzReal", "char(8) not null", "DzReal"));
            result.Add(new SqlColumn("DzEksl", "char(8) not null", "DzEksl"));
            result.Add(new SqlColumn("DzZakup", "char(8) not null", "DzZakup"));
            result.Add(new SqlColumn("KRST", "int not null", "KRST"));
            result.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
            result.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            result.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
            result.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            result.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            result.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
            result.Add(new SqlColumn("LiczUmAm", "varchar(2) not null", "LiczUmAm"));
            result.Add(new SqlColumn("RachBilPod", "char(1) not null", "RachBilPod"));
            result.Add(new SqlColumn("MetodaBil", "varchar(2) not null", "MetodaBil"));
            result.Add(new SqlColumn("MetodaPod", "varchar(2) not null", "MetodaPod"));
            // bit columns pair with bool members; for StopaUstBil and similar columns the value
            // sits in a nested Tak_Nie_P member, as the flags in IsDirty show.
            result.Add(new SqlColumn("StopaUstBil", "bit not null", "StopaUstBil"));
            result.Add(new SqlColumn("StopaUstPod", "bit not null", "StopaUstPod"));
            result.Add(new SqlColumn("StopaBil", "decimal(5,2) not null", "StopaBil"));
            result.Add(new SqlColumn("StopaPod", "decimal(5,2) not null", "StopaPod"));
            result.Add(new SqlColumn("WspPodwBil", "decimal(5,2) not null", "WspPodwBil"));
            result.Add(new SqlColumn("WspPodwPod", "decimal(5,2) not null", "WspPodwPod"));
            // decimal(5,4) allows one digit before the point, so values run from -9.9999 to
            // 9.9999; the other rate columns use decimal(5,2), which reaches 999.99.
            result.Add(new SqlColumn("WspSkupNkup", "decimal(5,4) not null", "WspSkupNkup"));
            result.Add(new SqlColumn("OdpisBmcBil", "bit not null", "OdpisBmcBil"));
            result.Add(new SqlColumn("OdpisBpcPod", "bit not null", "OdpisBpcPod"));
            result.Add(new SqlColumn("BlokadaBil", "bit not null", "BlokadaBil"));
            result.Add(new SqlColumn("BlokadaPod", "bit not null", "BlokadaPod"));
            result.Add(new SqlColumn("Sezon", "bit not null", "Sezon"));
            result.Add(new SqlColumn("MiesSezon", "varchar(12) not null", "MiesSezon"));
            // decimal(11,2) leaves nine integer digits, so the largest amount is 999999999.99.
            result.Add(new SqlColumn("OdpisBil", "decimal(11,2) not null", "OdpisBil"));
            result.Add(new SqlColumn("OdpisPod", "decimal(11,2) not null", "OdpisPod"));
            result.Add(new SqlColumn("WPBrutto", "decimal(11,2) not null", "WPBrutto"));
            result.Add(new SqlColumn("UmPrzych", "decimal(11,2) not null", "UmPrzych"));
            result.Add(new SqlColumn("UmRozch", "decimal(11,2) not null", "UmRozch"));
            result.Add(new SqlColumn("UmBiez", "decimal(11,2) not null", "UmBiez"));
            result.Add(new SqlColumn("UmKor", "decimal(11,2) not null", "UmKor"));
            result.Add(new SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast"));
            result.Add(new SqlColumn("AmBilBiez", "decimal(11,2) not null", "AmBilBiez"));
            result.Add(new SqlColumn("AmBilKor", "decimal(11,2) not null", "AmBilKor"));
            result.Add(new SqlColumn("AmPodBiez", "decimal(11,2) not null", "AmPodBiez"));
            result.Add(new SqlColumn("AmPodKor", "decimal(11,2) not null", "AmPodKor"));
            result.Add(new SqlColumn("AmNKUP", "decimal(11,2) not null", "AmNKUP"));
            result.Add(new SqlColumn("DotacjaNKUP", "decimal(11,2) not null", "DotacjaNKUP"));
            result.Add(new SqlColumn("UlgaInw", "decimal(11,2) not null", "UlgaInw"));
            result.Add(new SqlColumn("WarUlepsz", "decimal(11,2) not null", "WarUlepsz"));
            result.Add(new SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj"));
            result.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
            result.Add(new SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy"));
            result.Add(new SqlColumn("SyDotac", "varchar(6) not null", "SyDotac"));
            result.Add(new SqlColumn("SyRodzDz", "varchar(6) not null", "SyRodzDz"));
            result.Add(new SqlColumn("SyRodzWNP", "varchar(6) not null", "SyRodzWNP"));
            result.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
            result.Add(new SqlColumn("SyTyp", "varchar(6) not null", "SyTyp"));
            result.Add(new SqlColumn("SyDostaw", "int not null", "SyDostaw"));
            result.Add(new SqlColumn("WskPrzychCa", "bit not null", "WskPrzychCa"));
            result.Add(new SqlColumn("WskPrzychCz", "bit not null", "WskPrzychCz"));
            result.Add(new SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
            result.Add(new SqlColumn("WskRozchCz", "bit not null", "WskRozchCz"));
            result.Add(new SqlColumn("WskPrzerzutu", "bit not null", "WskPrzerzutu"));
            result.Add(new SqlColumn("WskLaczenia", "bit not null", "WskLaczenia"));
            result.Add(new SqlColumn("WskPodzialu", "bit not null", "WskPodzialu"));
            result.Add(new SqlColumn("WskZmianKRST", "bit not null", "WskZmianKRST"));
            result.Add(new SqlColumn("WskUzywania", "bit not null", "WskUzywania"));
            result.Add(new SqlColumn("WskUlepszania", "bit not null", "WskUlepszania"));
            result.Add(new SqlColumn("WskWNP", "bit not null", "WskWNP"));
            result.Add(new SqlColumn("WskModOdpisu", "bit not null", "WskModOdpisu"));
            result.Add(new SqlColumn("RokProd", "int not null", "RokProd"));
            result.Add(new SqlColumn("MiesProd", "int not null", "MiesProd"));
            result.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
            result.Add(new SqlColumn("Tresc1", "varchar(20) not null", "Tresc1"));
            result.Add(new SqlColumn("Tresc2", "varchar(20) not null", "Tresc2"));
            result.Add(new SqlColumn("LpDz", "int not null", "LpDz"));
            result.Add(new SqlColumn("PartKRST", "int not null", "PartKRST"));
            result.Add(new SqlColumn("PartDSP", "varchar(4) not null", "PartDSP"));
            result.Add(new SqlColumn("PartNrInw", "varchar(10) not null", "PartNrInw"));
            result.Add(new SqlColumn("PartSyZak", "int not null", "PartSyZak"));
            result.Add(new SqlColumn("PartSyStan", "int not null", "PartSyStan"));
            result.Add(new SqlColumn("PartSyMod", "int not null", "PartSyMod"));
            result.Add(new SqlColumn("IloCzSklad", "int not null", "IloCzSklad"));
            result.Add(new SqlColumn("PrzeTran", "bit not null", "PrzeTran"));
            result.Add(new SqlColumn("Koment", "varchar(30) not null", "Koment"));
            // From here to the end, the columns are the eleven bound by the Register methods
            // above.
            result.Add(new SqlColumn("P1Ok", "bit not null", "P1Ok"));
            result.Add(new SqlColumn("P2Ok", "bit not null", "P2Ok"));
            result.Add(new SqlColumn("RokDot", "int not null", "RokDot"));
            result.Add(new SqlColumn("McDot", "int not null", "McDot"));
            result.Add(new SqlColumn("AmPodRozch", "decimal(11,2) not null", "AmPodRozch"));
            result.Add(new SqlColumn("AmPodNarast", "decimal(11,2) not null", "AmPodNarast"));
            result.Add(new SqlColumn("Puste96", "decimal(11,2) not null", "Puste96"));
            result.Add(new SqlColumn("Puste97", "decimal(11,2) not null", "Puste97"));
            result.Add(new SqlColumn("Puste98", "bit not null", "Puste98"));
            result.Add(new SqlColumn("Puste99", "bit not null", "Puste99"));
            result.Add(new SqlColumn("Puste100", "varchar(30) not null", "Puste100"));
            return result;
        }

        /// <summary>
        /// Combines the change flag of each of the 100 columns with ||. Once one flag is true,
        /// short-circuiting skips the rest, so the result is true if any column changed and false
        /// only when every flag is false. Nested members give their inner flag. A null nested
        /// member throws NullReferenceException only if no earlier flag has already made the result
        /// true.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool isDirty = false;
            isDirty = isDirty || Rok.isDirty_Rok;
            isDirty = isDirty || Mies.isDirty_Miesiac;
            isDirty = isDirty || SyDok.isDirty_SY_dokumentu_Z;
            isDirty = isDirty || isDirty_GrDok;
            isDirty = isDirty || isDirty_SyOper;
            isDirty = isDirty || NrDokumentu.isDirty_NR_dokumentu;
            isDirty = isDirty || isDirty_GrpNum;
            isDirty = isDirty || RokS.isDirty_Rok;
            isDirty = isDirty || isDirty_DzSyst;
            isDirty = isDirty || isDirty_DzWyst;
            isDirty = isDirty || isDirty_DzReal;
            isDirty = isDirty || isDirty_DzEksl;
            isDirty = isDirty || isDirty_DzZakup;
            isDirty = isDirty || isDirty_KRST;
            isDirty = isDirty || isDirty_DSP;
            isDirty = isDirty || isDirty_NrInw;
            isDirty = isDirty || Nazwa.isDirty_NZ_asortymentu;
            isDirty = isDirty || SyZak.isDirty_SY_zakladu_Z;
            // SyStan, SyMod, SyDostaw, PartSyStan and PartSyMod all expose a flag named
            // isDirty_Konto_anal_, so one inner flag name serves several columns.
            isDirty = isDirty || SyStan.isDirty_Konto_anal_;
            isDirty = isDirty || SyMod.isDirty_Konto_anal_;
            isDirty = isDirty || isDirty_LiczUmAm;
            isDirty = isDirty || isDirty_RachBilPod;
            isDirty = isDirty || isDirty_MetodaBil;
            isDirty = isDirty || isDirty_MetodaPod;
            isDirty = isDirty || StopaUstBil.isDirty_Tak_Nie_P;
            isDirty = isDirty || StopaUstPod.isDirty_Tak_Nie_P;
            isDirty = isDirty || isDirty_StopaBil;
            isDirty = isDirty || isDirty_StopaPod;
            isDirty = isDirty || isDirty_WspPodwBil;
            isDirty = isDirty || isDirty_WspPodwPod;
            isDirty = isDirty || isDirty_WspSkupNkup;
            isDirty = isDirty || OdpisBmcBil.isDirty_Tak_Nie_P;
            isDirty = isDirty || OdpisBpcPod.isDirty_Tak_Nie_P;
            isDirty = isDirty || BlokadaBil.isDirty_Tak_Nie_P;
            isDirty = isDirty || BlokadaPod.isDirty_Tak_Nie_P;
            isDirty = isDirty || Sezon.isDirty_Tak_Nie_P;
            isDirty = isDirty || isDirty_MiesSezon;
            isDirty = isDirty || isDirty_OdpisBil;
            isDirty = isDirty || isDirty_OdpisPod;
            isDirty = isDirty || isDirty_WPBrutto;
            isDirty = isDirty || isDirty_UmPrzych;
            isDirty = isDirty || isDirty_UmRozch;
            isDirty = isDirty || isDirty_UmBiez;
            isDirty = isDirty || isDirty_UmKor;
            isDirty = isDirty || isDirty_UmNarast;
            isDirty = isDirty || isDirty_AmBilBiez;
            isDirty = isDirty || isDirty_AmBilKor;
            isDirty = isDirty || isDirty_AmPodBiez;
            isDirty = isDirty || isDirty_AmPodKor;
            isDirty = isDirty || isDirty_AmNKUP;
            isDirty = isDirty || isDirty_DotacjaNKUP;
            isDirty = isDirty || isDirty_UlgaInw;
            isDirty = isDirty || isDirty_WarUlepsz;
            isDirty = isDirty || isDirty_SyRoMaj;
            isDirty = isDirty || isDirty_SyGrRoMaj;
            isDirty = isDirty || isDirty_SyGoWy;
            isDirty = isDirty || isDirty_SyDotac;
            isDirty = isDirty || isDirty_SyRodzDz;
            isDirty = isDirty || isDirty_SyRodzWNP;
            isDirty = isDirty || isDirty_SyGrWNP;
            isDirty = isDirty || isDirty_SyTyp;
            isDirty = isDirty || SyDostaw.isDirty_Konto_anal_;
            isDirty = isDirty || WskPrzychCa.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskPrzychCz.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskRozchCa.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskRozchCz.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskPrzerzutu.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskLaczenia.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskPodzialu.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskZmianKRST.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskUzywania.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskUlepszania.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskWNP.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskModOdpisu.isDirty_Tak_Nie_P;
            isDirty = isDirty || RokProd.isDirty_Rok;
            isDirty = isDirty || MiesProd.isDirty_Miesiac;
            isDirty = isDirty || isDirty_NrFabr;
            isDirty = isDirty || isDirty_Tresc1;
            isDirty = isDirty || isDirty_Tresc2;
            isDirty = isDirty || LpDz.isDirty_Nr_kolejny;
            isDirty = isDirty || isDirty_PartKRST;
            isDirty = isDirty || isDirty_PartDSP;
            isDirty = isDirty || isDirty_PartNrInw;
            isDirty = isDirty || PartSyZak.isDirty_SY_zakladu_Z;
            isDirty = isDirty || PartSyStan.isDirty_Konto_anal_;
            isDirty = isDirty || PartSyMod.isDirty_Konto_anal_;
            isDirty = isDirty || isDirty_IloCzSklad;
            isDirty = isDirty || PrzeTran.isDirty_Tak_Nie_P;
            isDirty = isDirty || Koment.isDirty_Tresc;
            isDirty = isDirty || isDirty_P1Ok;
            isDirty = isDirty || isDirty_P2Ok;
            isDirty = isDirty || RokDot.isDirty_Rok;
            isDirty = isDirty || McDot.isDirty_Miesiac;
            isDirty = isDirty || isDirty_AmPodRozch;
            isDirty = isDirty || isDirty_AmPodNarast;
            isDirty = isDirty || isDirty_Puste96;
            isDirty = isDirty || isDirty_Puste97;
            isDirty = isDirty || Puste98.isDirty_Tak_Nie_P;
            isDirty = isDirty || Puste99.isDirty_Tak_Nie_P;
            isDirty = isDirty || isDirty_Puste100;
            return isDirty;
        }

        /// <summary>
        /// Clears the same 100 flags that IsDirty reads, in the same order, so IsDirty returns
        /// false straight after this call unless something sets a flag in between. Column values
        /// stay unchanged. Unlike IsDirty, this dereferences every nested member, so any null
        /// nested member throws here.
        /// </summary>
        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok = false;
            Mies.isDirty_Miesiac = false;
            SyDok.isDirty_SY_dokumentu_Z = false;
            isDirty_GrDok = false;
            isDirty_SyOper = false;
            NrDokumentu.isDirty_NR_dokumentu = false;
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

        /// <summary>
        /// Adds a name to the static tempSourceName list, which all TableDokOper instances share.
        /// Pair each call with one ResetSource, which removes the newest entry, so nested SetSource
        /// calls unwind last-in first-out.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Removes the last entry that SetSource added. On an empty list Count-1 is -1 and RemoveAt
        /// throws ArgumentOutOfRangeException, so call this only after a matching SetSource.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count-1);
        }

        /// <summary>
        /// Stores the field list that GetSource passes to DataEngine. GetSource reads the field
        /// when it builds the engine, so the new value affects only engines built after this call.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// Stores the order text that GetSource passes as DataEngine's last argument; this method
        /// does not check its content.
        /// </summary>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Stores the filter text for the next GetSource call, exactly as given, with no escaping
        /// or validation in this method.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new DataEngine on each call from databaseName, the current fields,
        /// SQLSafeSourceName, whereFilter and order, so the Set methods must run first. An engine
        /// keeps the strings it received even if the Set methods change them later.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return source;
        }

        /// <summary>
        /// Returns 4, the number of keys that GetKey tells apart (1 to 4).
        /// </summary>
        public virtual int KeyCount()
        {
            return 4;
        }

        /// <summary>
        /// Returns a comma-separated column list for key keyNumber: ascending when normalOrder is
        /// true, with DESC after every column when it is false. Numbers outside 1 to 4, such as 0
        /// or 5, fall through to the key 1 list. Example: GetKey(4, false) returns "RokS DESC,
        /// GrpNum DESC, NR_dokumentu DESC".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if(normalOrder)
                    return "Rok, Mies, KRST, NrInw, SyDok, NR_dokumentu";
                return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, SyDok DESC, NR_dokumentu DESC";
            }
            if (keyNumber == 2)
            {
                // Key 2 puts GrDok and NR_dokumentu before KRST and NrInw, while key 1 puts KRST
                // and NrInw before SyDok and NR_dokumentu.
                if(normalOrder)
                    return "Rok, Mies, GrDok, NR_dokumentu, KRST, NrInw";
                return "Rok DESC, Mies DESC, GrDok DESC, NR_dokumentu DESC, KRST DESC, NrInw DESC";
            }
            if (keyNumber == 3)
            {
                // Key 3 is the only key that sorts by SyZak and SyStan, and it has no Mies column.
                if(normalOrder)
                    return "Rok, SyZak, SyStan, SyDok, NR_dokumentu";
                return "Rok DESC, SyZak DESC, SyStan DESC, SyDok DESC, NR_dokumentu DESC";
            }
            if (keyNumber == 4)
            {
                // Key 4 is the only key built on RokS instead of Rok.
                if(normalOrder)
                    return "RokS, GrpNum, NR_dokumentu";
                return "RokS DESC, GrpNum DESC, NR_dokumentu DESC";
            }
            // Fallback for any other keyNumber; it repeats the key 1 lists exactly.
            if(normalOrder)
                return "Rok, Mies, KRST, NrInw, SyDok, NR_dokumentu";
            return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, SyDok DESC, NR_dokumentu DESC";
        }
    }
}
