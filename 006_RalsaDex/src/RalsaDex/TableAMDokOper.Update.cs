/*
 * Saves the edited fields of a TableAMDokOper record in one parameterized UPDATE that names only
 * the columns whose isDirty flag is set. Each dirty property is converted once into its stored
 * form (an int cast, StringToDbString, BooleanToDbBit, DateToDbString, DateToDbDate or the raw
 * value). It is then bound on a single DataEngine, appended to the SET list and copied into the
 * attached dataRowView. The six identity fields supply the WHERE values, and UpdateIdentity
 * refreshes them only after the statement runs. The shared state read here is the flags, the
 * properties, the identity fields, dataRowView, databaseName and SQLSafeSourceName.
 */
using KMPRuntime.Database;
using System.Text;

namespace RalsaDex
{
    #region TableAMDokOper

    public partial class TableAMDokOper : ISqlTable
    {

        /// <summary>
        /// Writes back only the fields whose isDirty flag is set, in one UPDATE, and copies the
        /// same values into dataRowView when a row is attached. The record is matched by the six
        /// identity values, not by the current property values. So a key column such as Rok or
        /// NrInw can itself be changed: SET carries the new value and WHERE still finds the row
        /// under its old key.
        /// </summary>
        public virtual void Update()
        {
            // One engine per call. Every AddKnown below adds to this engine's parameter set, so
            // each parameter name may be used only once per call.
            DataEngine dataEngine = new DataEngine(databaseName);
            // All six identity parts must be set, or the method returns at once. In that case
            // nothing is written to the database and dataRowView is left untouched. An empty NrInw
            // or SyDok string passes this check; only null stops it.
            if (!identityRok.HasValue || !identityMies.HasValue || !identityKRST.HasValue || identityNrInw == null || identitySyDok == null || !identityNR_dokumentu.HasValue) return;

            // Holds the SET list as "Col=@Col" pairs joined by ", ". For example, with Rok and
            // Nazwa dirty it ends as "Rok=@Rok, Nazwa=@Nazwa". The comma goes in only when
            // something is already there, so there is never a leading or trailing separator.
            StringBuilder sets = new StringBuilder();
            // Each block below follows the same order: convert the value once, register it as a
            // parameter named after the column, add the matching placeholder, then mirror the
            // converted value into the row. The parameter name and the placeholder text must stay
            // identical, or the statement will reference an unbound parameter.
            if (isDirty_Rok)
            {
                // Rok is a key column. A new value goes to SET as @Rok, while the WHERE clause
                // uses @KeyRok from identityRok.
                object _Rok = (int)Rok;
                // AddKnown takes the bare column name, while the SQL text writes the same
                // parameter with a leading @. Every block binds under the name it later writes
                // after the @ in SET.
                dataEngine.AddKnown("Rok", _Rok); 
                if (sets.Length > 0) sets.Append(", ");
                // Example: with Rok the only dirty field, sets is just "Rok=@Rok" and the
                // statement becomes UPDATE <table> SET Rok=@Rok WHERE Rok=@KeyRok AND
                // Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND
                // NR_dokumentu=@KeyNR_dokumentu. That binds seven parameters: the new Rok plus the
                // six old key parts.
                sets.Append("Rok=@Rok");
                // The row receives the converted database value, not the property value. This
                // keeps the in-memory copy in the same form the database holds.
                if (dataRowView != null) dataRowView["Rok"] = _Rok;
            }
            // Mies is also one of the six key parts. SET writes the new month through @Mies, while
            // WHERE still matches identityMies through @KeyMies. This call can therefore move a
            // record to another month and still find it under its old one.
            if (isDirty_Mies)
            {
                // The explicit (int) cast determines the boxed type, so the parameter and the row
                // cell both get an int object. Every integer column in this method, and every
                // integer key parameter at the end, is cast the same way.
                object _Mies = (int)Mies;
                dataEngine.AddKnown("Mies", _Mies); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Mies=@Mies");
                if (dataRowView != null) dataRowView["Mies"] = _Mies;
            }
            // SyDok is part of the key. Its new value goes to SET, and matching uses identitySyDok
            // through @KeySyDok.
            if (isDirty_SyDok)
            {
                // Strings pass through StringToDbString before being stored. The row gets the
                // converted result too, so both sides see the same text.
                object _SyDok = Storage.StringToDbString(SyDok);
                // For example, when SyDok is changed, @SyDok carries the converted new text.
                // @KeySyDok, bound only at the end, carries identitySyDok through the same
                // conversion, so both sides of the change use one text form.
                dataEngine.AddKnown("SyDok", _SyDok); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyDok=@SyDok");
                if (dataRowView != null) dataRowView["SyDok"] = _SyDok;
            }
            // GrDok is not a key column. Changing it alters only the SET list, and the row is
            // still found by the unchanged key. The same holds for every block that is not one of
            // the six key columns, so dirty non-key fields can be saved in any combination without
            // affecting how the row is located.
            if (isDirty_GrDok)
            {
                object _GrDok = Storage.StringToDbString(GrDok);
                dataEngine.AddKnown("GrDok", _GrDok); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("GrDok=@GrDok");
                if (dataRowView != null) dataRowView["GrDok"] = _GrDok;
            }
            // The order of the blocks decides the order of the pairs in SET. With SyDok and SyOper
            // both dirty, the list reads "SyDok=@SyDok, SyOper=@SyOper". Each column appears at
            // most once, so reordering the blocks does not change what is stored.
            if (isDirty_SyOper)
            {
                object _SyOper = Storage.StringToDbString(SyOper);
                dataEngine.AddKnown("SyOper", _SyOper); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyOper=@SyOper");
                if (dataRowView != null) dataRowView["SyOper"] = _SyOper;
            }
            // NR_dokumentu is part of the key as well. SET takes the new number, and WHERE uses
            // identityNR_dokumentu.
            if (isDirty_NR_dokumentu)
            {
                // When NR_dokumentu is renumbered, only this column's SET pair is added. The other
                // five key parts are written only if their own flags are set, so the record keeps
                // its Rok, Mies, KRST, NrInw and SyDok unless those were edited too.
                object _NR_dokumentu = (int)NR_dokumentu;
                dataEngine.AddKnown("NR_dokumentu", _NR_dokumentu); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("NR_dokumentu=@NR_dokumentu");
                if (dataRowView != null) dataRowView["NR_dokumentu"] = _NR_dokumentu;
            }
            // A set flag writes the current value even if it equals what the database already
            // holds. Nothing here compares against dataRowView or re-reads the row first, so a
            // column is kept out of SET only by a cleared flag.
            if (isDirty_GrpNum)
            {
                object _GrpNum = Storage.StringToDbString(GrpNum);
                dataEngine.AddKnown("GrpNum", _GrpNum); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("GrpNum=@GrpNum");
                if (dataRowView != null) dataRowView["GrpNum"] = _GrpNum;
            }
            // RokS is not among the key columns. Only Rok is matched in WHERE, so changing RokS
            // never affects which row is found.
            if (isDirty_RokS)
            {
                object _RokS = (int)RokS;
                dataEngine.AddKnown("RokS", _RokS); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("RokS=@RokS");
                if (dataRowView != null) dataRowView["RokS"] = _RokS;
            }
            if (isDirty_DzSyst)
            {
                // This date is stored as text in the "YYYY/MM/DD" pattern, not as a date type. The
                // row receives that same string, so code reading dataRowView["DzSyst"] gets text.
                // DzWyst, DzReal, DzEksl and DzZakup follow the same pattern.
                object _DzSyst = Storage.DateToDbString(DzSyst, "YYYY/MM/DD");
                dataEngine.AddKnown("DzSyst", _DzSyst); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("DzSyst=@DzSyst");
                if (dataRowView != null) dataRowView["DzSyst"] = _DzSyst;
            }
            // The pattern string "YYYY/MM/DD" is repeated literally in each of the five text-date
            // blocks. Changing it in only one block would leave one record's dates stored in
            // different layouts.
            if (isDirty_DzWyst)
            {
                object _DzWyst = Storage.DateToDbString(DzWyst, "YYYY/MM/DD");
                dataEngine.AddKnown("DzWyst", _DzWyst); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("DzWyst=@DzWyst");
                if (dataRowView != null) dataRowView["DzWyst"] = _DzWyst;
            }
            if (isDirty_DzReal)
            {
                // DzReal, DzEksl and DzZakup repeat the DzSyst block with only the column and
                // property names changed. Each text date is converted once, and that one string is
                // both bound and stored in the row.
                object _DzReal = Storage.DateToDbString(DzReal, "YYYY/MM/DD");
                dataEngine.AddKnown("DzReal", _DzReal); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("DzReal=@DzReal");
                if (dataRowView != null) dataRowView["DzReal"] = _DzReal;
            }
            if (isDirty_DzEksl)
            {
                object _DzEksl = Storage.DateToDbString(DzEksl, "YYYY/MM/DD");
                dataEngine.AddKnown("DzEksl", _DzEksl); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("DzEksl=@DzEksl");
                if (dataRowView != null) dataRowView["DzEksl"] = _DzEksl;
            }
            if (isDirty_DzZakup)
            {
                object _DzZakup = Storage.DateToDbString(DzZakup, "YYYY/MM/DD");
                dataEngine.AddKnown("DzZakup", _DzZakup); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("DzZakup=@DzZakup");
                if (dataRowView != null) dataRowView["DzZakup"] = _DzZakup;
            }
            // KRST is a key column. Changing it moves the record to a new key, while this
            // statement still finds it by identityKRST.
            if (isDirty_KRST)
            {
                object _KRST = (int)KRST;
                dataEngine.AddKnown("KRST", _KRST); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("KRST=@KRST");
                if (dataRowView != null) dataRowView["KRST"] = _KRST;
            }
            // DSP is text and not part of the key. PartDSP further down is a different column with
            // its own flag, so writing one never writes the other.
            if (isDirty_DSP)
            {
                object _DSP = Storage.StringToDbString(DSP);
                dataEngine.AddKnown("DSP", _DSP); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("DSP=@DSP");
                if (dataRowView != null) dataRowView["DSP"] = _DSP;
            }
            // NrInw is a key column. The new value is written, and the row is matched by
            // identityNrInw through @KeyNrInw.
            if (isDirty_NrInw)
            {
                object _NrInw = Storage.StringToDbString(NrInw);
                dataEngine.AddKnown("NrInw", _NrInw); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("NrInw=@NrInw");
                if (dataRowView != null) dataRowView["NrInw"] = _NrInw;
            }
            // Example: if only Nazwa and SyStan are dirty, the blocks in between add nothing and
            // sets ends as "Nazwa=@Nazwa, SyStan=@SyStan". Those two parameters are bound here,
            // and the six Key parameters added at the end bring the total to eight.
            if (isDirty_Nazwa)
            {
                object _Nazwa = Storage.StringToDbString(Nazwa);
                dataEngine.AddKnown("Nazwa", _Nazwa); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Nazwa=@Nazwa");
                if (dataRowView != null) dataRowView["Nazwa"] = _Nazwa;
            }
            // SyZak, SyStan and SyMod are integer columns written with the int cast. The
            // PartSyZak, PartSyStan and PartSyMod blocks near the end are distinct columns with
            // their own flags.
            if (isDirty_SyZak)
            {
                object _SyZak = (int)SyZak;
                dataEngine.AddKnown("SyZak", _SyZak); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyZak=@SyZak");
                if (dataRowView != null) dataRowView["SyZak"] = _SyZak;
            }
            if (isDirty_SyStan)
            {
                object _SyStan = (int)SyStan;
                dataEngine.AddKnown("SyStan", _SyStan); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyStan=@SyStan");
                if (dataRowView != null) dataRowView["SyStan"] = _SyStan;
            }
            if (isDirty_SyMod)
            {
                object _SyMod = (int)SyMod;
                dataEngine.AddKnown("SyMod", _SyMod); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyMod=@SyMod");
                if (dataRowView != null) dataRowView["SyMod"] = _SyMod;
            }
            // dataRowView is indexed by column name. If the attached row has no column of this
            // name, the indexer throws. Cells already assigned by earlier blocks then stay
            // changed, no UPDATE is sent, and the identity values are not refreshed.
            if (isDirty_LiczUmAm)
            {
                object _LiczUmAm = Storage.StringToDbString(LiczUmAm);
                dataEngine.AddKnown("LiczUmAm", _LiczUmAm); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("LiczUmAm=@LiczUmAm");
                if (dataRowView != null) dataRowView["LiczUmAm"] = _LiczUmAm;
            }
            if (isDirty_RachBilPod)
            {
                object _RachBilPod = Storage.StringToDbString(RachBilPod);
                dataEngine.AddKnown("RachBilPod", _RachBilPod); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("RachBilPod=@RachBilPod");
                if (dataRowView != null) dataRowView["RachBilPod"] = _RachBilPod;
            }
            // The Bil and Pod columns come in pairs, such as MetodaBil and MetodaPod or StopaBil
            // and StopaPod. Each side has its own flag, so one side of a pair can be written
            // without the other.
            if (isDirty_MetodaBil)
            {
                object _MetodaBil = Storage.StringToDbString(MetodaBil);
                dataEngine.AddKnown("MetodaBil", _MetodaBil); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("MetodaBil=@MetodaBil");
                if (dataRowView != null) dataRowView["MetodaBil"] = _MetodaBil;
            }
            if (isDirty_MetodaPod)
            {
                object _MetodaPod = Storage.StringToDbString(MetodaPod);
                dataEngine.AddKnown("MetodaPod", _MetodaPod); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("MetodaPod=@MetodaPod");
                if (dataRowView != null) dataRowView["MetodaPod"] = _MetodaPod;
            }
            if (isDirty_StopaUstBil)
            {
                // Booleans go through BooleanToDbBit, and the row holds the bit value rather than
                // the bool.
                object _StopaUstBil = Storage.BooleanToDbBit(StopaUstBil);
                dataEngine.AddKnown("StopaUstBil", _StopaUstBil); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("StopaUstBil=@StopaUstBil");
                if (dataRowView != null) dataRowView["StopaUstBil"] = _StopaUstBil;
            }
            if (isDirty_StopaUstPod)
            {
                object _StopaUstPod = Storage.BooleanToDbBit(StopaUstPod);
                dataEngine.AddKnown("StopaUstPod", _StopaUstPod); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("StopaUstPod=@StopaUstPod");
                if (dataRowView != null) dataRowView["StopaUstPod"] = _StopaUstPod;
            }
            if (isDirty_StopaBil)
            {
                // Numeric amounts and rates are passed as they are, with no conversion. The row
                // gets the same boxed value.
                object _StopaBil = StopaBil;
                dataEngine.AddKnown("StopaBil", _StopaBil); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("StopaBil=@StopaBil");
                if (dataRowView != null) dataRowView["StopaBil"] = _StopaBil;
            }
            if (isDirty_StopaPod)
            {
                object _StopaPod = StopaPod;
                dataEngine.AddKnown("StopaPod", _StopaPod); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("StopaPod=@StopaPod");
                if (dataRowView != null) dataRowView["StopaPod"] = _StopaPod;
            }
            // WspPodwBil, WspPodwPod and WspSkupNkup are bound raw. Nothing here rounds, scales or
            // range-checks them, so a value the column cannot hold surfaces only when Execute
            // runs.
            if (isDirty_WspPodwBil)
            {
                object _WspPodwBil = WspPodwBil;
                dataEngine.AddKnown("WspPodwBil", _WspPodwBil); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WspPodwBil=@WspPodwBil");
                if (dataRowView != null) dataRowView["WspPodwBil"] = _WspPodwBil;
            }
            if (isDirty_WspPodwPod)
            {
                object _WspPodwPod = WspPodwPod;
                dataEngine.AddKnown("WspPodwPod", _WspPodwPod); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WspPodwPod=@WspPodwPod");
                if (dataRowView != null) dataRowView["WspPodwPod"] = _WspPodwPod;
            }
            if (isDirty_WspSkupNkup)
            {
                object _WspSkupNkup = WspSkupNkup;
                dataEngine.AddKnown("WspSkupNkup", _WspSkupNkup); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WspSkupNkup=@WspSkupNkup");
                if (dataRowView != null) dataRowView["WspSkupNkup"] = _WspSkupNkup;
            }
            // This pair is spelled OdpisBmcBil and OdpisBpcPod. The parameter name, the
            // placeholder and the row index must each repeat these exact spellings.
            if (isDirty_OdpisBmcBil)
            {
                object _OdpisBmcBil = Storage.BooleanToDbBit(OdpisBmcBil);
                dataEngine.AddKnown("OdpisBmcBil", _OdpisBmcBil); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("OdpisBmcBil=@OdpisBmcBil");
                if (dataRowView != null) dataRowView["OdpisBmcBil"] = _OdpisBmcBil;
            }
            if (isDirty_OdpisBpcPod)
            {
                object _OdpisBpcPod = Storage.BooleanToDbBit(OdpisBpcPod);
                dataEngine.AddKnown("OdpisBpcPod", _OdpisBpcPod); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("OdpisBpcPod=@OdpisBpcPod");
                if (dataRowView != null) dataRowView["OdpisBpcPod"] = _OdpisBpcPod;
            }
            if (isDirty_BlokadaBil)
            {
                object _BlokadaBil = Storage.BooleanToDbBit(BlokadaBil);
                dataEngine.AddKnown("BlokadaBil", _BlokadaBil); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("BlokadaBil=@BlokadaBil");
                if (dataRowView != null) dataRowView["BlokadaBil"] = _BlokadaBil;
            }
            if (isDirty_BlokadaPod)
            {
                object _BlokadaPod = Storage.BooleanToDbBit(BlokadaPod);
                dataEngine.AddKnown("BlokadaPod", _BlokadaPod); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("BlokadaPod=@BlokadaPod");
                if (dataRowView != null) dataRowView["BlokadaPod"] = _BlokadaPod;
            }
            // Sezon and MiesSezon are written independently. Setting or clearing Sezon does not
            // cause MiesSezon to be written; MiesSezon is written only through its own flag.
            if (isDirty_Sezon)
            {
                object _Sezon = Storage.BooleanToDbBit(Sezon);
                dataEngine.AddKnown("Sezon", _Sezon); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Sezon=@Sezon");
                if (dataRowView != null) dataRowView["Sezon"] = _Sezon;
            }
            if (isDirty_MiesSezon)
            {
                object _MiesSezon = Storage.StringToDbString(MiesSezon);
                dataEngine.AddKnown("MiesSezon", _MiesSezon); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("MiesSezon=@MiesSezon");
                if (dataRowView != null) dataRowView["MiesSezon"] = _MiesSezon;
            }
            // The amount columns from OdpisBil through WarUlepsz are bound raw. dataRowView
            // receives the very same boxed object that AddKnown was given, so the parameter and
            // the cell cannot differ.
            if (isDirty_OdpisBil)
            {
                object _OdpisBil = OdpisBil;
                dataEngine.AddKnown("OdpisBil", _OdpisBil); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("OdpisBil=@OdpisBil");
                if (dataRowView != null) dataRowView["OdpisBil"] = _OdpisBil;
            }
            if (isDirty_OdpisPod)
            {
                object _OdpisPod = OdpisPod;
                dataEngine.AddKnown("OdpisPod", _OdpisPod); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("OdpisPod=@OdpisPod");
                if (dataRowView != null) dataRowView["OdpisPod"] = _OdpisPod;
            }
            if (isDirty_WPBrutto)
            {
                object _WPBrutto = WPBrutto;
                dataEngine.AddKnown("WPBrutto", _WPBrutto); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WPBrutto=@WPBrutto");
                if (dataRowView != null) dataRowView["WPBrutto"] = _WPBrutto;
            }
            if (isDirty_UmPrzych)
            {
                object _UmPrzych = UmPrzych;
                dataEngine.AddKnown("UmPrzych", _UmPrzych); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("UmPrzych=@UmPrzych");
                if (dataRowView != null) dataRowView["UmPrzych"] = _UmPrzych;
            }
            if (isDirty_UmRozch)
            {
                object _UmRozch = UmRozch;
                dataEngine.AddKnown("UmRozch", _UmRozch); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("UmRozch=@UmRozch");
                if (dataRowView != null) dataRowView["UmRozch"] = _UmRozch;
            }
            // UmPrzych, UmRozch, UmBiez, UmKor and UmNarast are separate columns. No value is
            // derived from another here: each is stored exactly as its own property holds it, and
            // only when its flag is set.
            if (isDirty_UmBiez)
            {
                object _UmBiez = UmBiez;
                dataEngine.AddKnown("UmBiez", _UmBiez); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("UmBiez=@UmBiez");
                if (dataRowView != null) dataRowView["UmBiez"] = _UmBiez;
            }
            if (isDirty_UmKor)
            {
                object _UmKor = UmKor;
                dataEngine.AddKnown("UmKor", _UmKor); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("UmKor=@UmKor");
                if (dataRowView != null) dataRowView["UmKor"] = _UmKor;
            }
            if (isDirty_UmNarast)
            {
                object _UmNarast = UmNarast;
                dataEngine.AddKnown("UmNarast", _UmNarast); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("UmNarast=@UmNarast");
                if (dataRowView != null) dataRowView["UmNarast"] = _UmNarast;
            }
            if (isDirty_AmBilBiez)
            {
                // AmBilBiez, AmBilKor, AmPodBiez and AmPodKor are four independent amount columns.
                // Their Bil and Pod sides follow the pair rule above, each saved only under its
                // own flag.
                object _AmBilBiez = AmBilBiez;
                dataEngine.AddKnown("AmBilBiez", _AmBilBiez); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("AmBilBiez=@AmBilBiez");
                if (dataRowView != null) dataRowView["AmBilBiez"] = _AmBilBiez;
            }
            if (isDirty_AmBilKor)
            {
                object _AmBilKor = AmBilKor;
                dataEngine.AddKnown("AmBilKor", _AmBilKor); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("AmBilKor=@AmBilKor");
                if (dataRowView != null) dataRowView["AmBilKor"] = _AmBilKor;
            }
            if (isDirty_AmPodBiez)
            {
                object _AmPodBiez = AmPodBiez;
                dataEngine.AddKnown("AmPodBiez", _AmPodBiez); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("AmPodBiez=@AmPodBiez");
                if (dataRowView != null) dataRowView["AmPodBiez"] = _AmPodBiez;
            }
            if (isDirty_AmPodKor)
            {
                object _AmPodKor = AmPodKor;
                dataEngine.AddKnown("AmPodKor", _AmPodKor); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("AmPodKor=@AmPodKor");
                if (dataRowView != null) dataRowView["AmPodKor"] = _AmPodKor;
            }
            // AmNKUP through WarUlepsz close this run of raw amount blocks. As with the others, a
            // changed value whose flag is never set is left out of the UPDATE without any notice.
            if (isDirty_AmNKUP)
            {
                object _AmNKUP = AmNKUP;
                dataEngine.AddKnown("AmNKUP", _AmNKUP); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("AmNKUP=@AmNKUP");
                if (dataRowView != null) dataRowView["AmNKUP"] = _AmNKUP;
            }
            if (isDirty_DotacjaNKUP)
            {
                object _DotacjaNKUP = DotacjaNKUP;
                dataEngine.AddKnown("DotacjaNKUP", _DotacjaNKUP); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("DotacjaNKUP=@DotacjaNKUP");
                if (dataRowView != null) dataRowView["DotacjaNKUP"] = _DotacjaNKUP;
            }
            if (isDirty_UlgaInw)
            {
                object _UlgaInw = UlgaInw;
                dataEngine.AddKnown("UlgaInw", _UlgaInw); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("UlgaInw=@UlgaInw");
                if (dataRowView != null) dataRowView["UlgaInw"] = _UlgaInw;
            }
            if (isDirty_WarUlepsz)
            {
                object _WarUlepsz = WarUlepsz;
                dataEngine.AddKnown("WarUlepsz", _WarUlepsz); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WarUlepsz=@WarUlepsz");
                if (dataRowView != null) dataRowView["WarUlepsz"] = _WarUlepsz;
            }
            // Whatever StringToDbString returns is used both for the parameter and for the row
            // cell. This applies to all the Sy text columns from SyRoMaj to SyTyp.
            if (isDirty_SyRoMaj)
            {
                object _SyRoMaj = Storage.StringToDbString(SyRoMaj);
                dataEngine.AddKnown("SyRoMaj", _SyRoMaj); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyRoMaj=@SyRoMaj");
                if (dataRowView != null) dataRowView["SyRoMaj"] = _SyRoMaj;
            }
            if (isDirty_SyGrRoMaj)
            {
                object _SyGrRoMaj = Storage.StringToDbString(SyGrRoMaj);
                dataEngine.AddKnown("SyGrRoMaj", _SyGrRoMaj); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyGrRoMaj=@SyGrRoMaj");
                if (dataRowView != null) dataRowView["SyGrRoMaj"] = _SyGrRoMaj;
            }
            if (isDirty_SyGoWy)
            {
                object _SyGoWy = Storage.StringToDbString(SyGoWy);
                dataEngine.AddKnown("SyGoWy", _SyGoWy); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyGoWy=@SyGoWy");
                if (dataRowView != null) dataRowView["SyGoWy"] = _SyGoWy;
            }
            if (isDirty_SyDotac)
            {
                object _SyDotac = Storage.StringToDbString(SyDotac);
                dataEngine.AddKnown("SyDotac", _SyDotac); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyDotac=@SyDotac");
                if (dataRowView != null) dataRowView["SyDotac"] = _SyDotac;
            }
            if (isDirty_SyRodzDz)
            {
                object _SyRodzDz = Storage.StringToDbString(SyRodzDz);
                dataEngine.AddKnown("SyRodzDz", _SyRodzDz); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyRodzDz=@SyRodzDz");
                if (dataRowView != null) dataRowView["SyRodzDz"] = _SyRodzDz;
            }
            if (isDirty_SyRodzWNP)
            {
                object _SyRodzWNP = Storage.StringToDbString(SyRodzWNP);
                dataEngine.AddKnown("SyRodzWNP", _SyRodzWNP); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyRodzWNP=@SyRodzWNP");
                if (dataRowView != null) dataRowView["SyRodzWNP"] = _SyRodzWNP;
            }
            if (isDirty_SyGrWNP)
            {
                object _SyGrWNP = Storage.StringToDbString(SyGrWNP);
                dataEngine.AddKnown("SyGrWNP", _SyGrWNP); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyGrWNP=@SyGrWNP");
                if (dataRowView != null) dataRowView["SyGrWNP"] = _SyGrWNP;
            }
            if (isDirty_SyTyp)
            {
                object _SyTyp = Storage.StringToDbString(SyTyp);
                dataEngine.AddKnown("SyTyp", _SyTyp); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyTyp=@SyTyp");
                if (dataRowView != null) dataRowView["SyTyp"] = _SyTyp;
            }
            // SyDostaw, unlike the Sy text columns just above it, is written with the int cast
            // instead of StringToDbString.
            if (isDirty_SyDostaw)
            {
                object _SyDostaw = (int)SyDostaw;
                dataEngine.AddKnown("SyDostaw", _SyDostaw); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("SyDostaw=@SyDostaw");
                if (dataRowView != null) dataRowView["SyDostaw"] = _SyDostaw;
            }
            // The twelve Wsk flags from WskPrzychCa to WskModOdpisu are all converted with
            // BooleanToDbBit and bound under their own names.
            if (isDirty_WskPrzychCa)
            {
                object _WskPrzychCa = Storage.BooleanToDbBit(WskPrzychCa);
                dataEngine.AddKnown("WskPrzychCa", _WskPrzychCa); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskPrzychCa=@WskPrzychCa");
                if (dataRowView != null) dataRowView["WskPrzychCa"] = _WskPrzychCa;
            }
            if (isDirty_WskPrzychCz)
            {
                object _WskPrzychCz = Storage.BooleanToDbBit(WskPrzychCz);
                dataEngine.AddKnown("WskPrzychCz", _WskPrzychCz); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskPrzychCz=@WskPrzychCz");
                if (dataRowView != null) dataRowView["WskPrzychCz"] = _WskPrzychCz;
            }
            if (isDirty_WskRozchCa)
            {
                object _WskRozchCa = Storage.BooleanToDbBit(WskRozchCa);
                dataEngine.AddKnown("WskRozchCa", _WskRozchCa); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskRozchCa=@WskRozchCa");
                if (dataRowView != null) dataRowView["WskRozchCa"] = _WskRozchCa;
            }
            if (isDirty_WskRozchCz)
            {
                object _WskRozchCz = Storage.BooleanToDbBit(WskRozchCz);
                dataEngine.AddKnown("WskRozchCz", _WskRozchCz); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskRozchCz=@WskRozchCz");
                if (dataRowView != null) dataRowView["WskRozchCz"] = _WskRozchCz;
            }
            if (isDirty_WskPrzerzutu)
            {
                object _WskPrzerzutu = Storage.BooleanToDbBit(WskPrzerzutu);
                dataEngine.AddKnown("WskPrzerzutu", _WskPrzerzutu); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskPrzerzutu=@WskPrzerzutu");
                if (dataRowView != null) dataRowView["WskPrzerzutu"] = _WskPrzerzutu;
            }
            if (isDirty_WskLaczenia)
            {
                object _WskLaczenia = Storage.BooleanToDbBit(WskLaczenia);
                dataEngine.AddKnown("WskLaczenia", _WskLaczenia); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskLaczenia=@WskLaczenia");
                if (dataRowView != null) dataRowView["WskLaczenia"] = _WskLaczenia;
            }
            if (isDirty_WskPodzialu)
            {
                object _WskPodzialu = Storage.BooleanToDbBit(WskPodzialu);
                dataEngine.AddKnown("WskPodzialu", _WskPodzialu); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskPodzialu=@WskPodzialu");
                if (dataRowView != null) dataRowView["WskPodzialu"] = _WskPodzialu;
            }
            // WskZmianKRST is written only from its own flag. Changing KRST above does not set it,
            // so this method does not tie the two together.
            if (isDirty_WskZmianKRST)
            {
                object _WskZmianKRST = Storage.BooleanToDbBit(WskZmianKRST);
                dataEngine.AddKnown("WskZmianKRST", _WskZmianKRST); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskZmianKRST=@WskZmianKRST");
                if (dataRowView != null) dataRowView["WskZmianKRST"] = _WskZmianKRST;
            }
            if (isDirty_WskUzywania)
            {
                object _WskUzywania = Storage.BooleanToDbBit(WskUzywania);
                dataEngine.AddKnown("WskUzywania", _WskUzywania); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskUzywania=@WskUzywania");
                if (dataRowView != null) dataRowView["WskUzywania"] = _WskUzywania;
            }
            if (isDirty_WskUlepszania)
            {
                object _WskUlepszania = Storage.BooleanToDbBit(WskUlepszania);
                dataEngine.AddKnown("WskUlepszania", _WskUlepszania); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskUlepszania=@WskUlepszania");
                if (dataRowView != null) dataRowView["WskUlepszania"] = _WskUlepszania;
            }
            if (isDirty_WskWNP)
            {
                object _WskWNP = Storage.BooleanToDbBit(WskWNP);
                dataEngine.AddKnown("WskWNP", _WskWNP); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskWNP=@WskWNP");
                if (dataRowView != null) dataRowView["WskWNP"] = _WskWNP;
            }
            if (isDirty_WskModOdpisu)
            {
                object _WskModOdpisu = Storage.BooleanToDbBit(WskModOdpisu);
                dataEngine.AddKnown("WskModOdpisu", _WskModOdpisu); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("WskModOdpisu=@WskModOdpisu");
                if (dataRowView != null) dataRowView["WskModOdpisu"] = _WskModOdpisu;
            }
            // RokProd and MiesProd are plain integer columns. They are not part of the key, even
            // though Rok and Mies are.
            if (isDirty_RokProd)
            {
                object _RokProd = (int)RokProd;
                dataEngine.AddKnown("RokProd", _RokProd); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("RokProd=@RokProd");
                if (dataRowView != null) dataRowView["RokProd"] = _RokProd;
            }
            if (isDirty_MiesProd)
            {
                object _MiesProd = (int)MiesProd;
                dataEngine.AddKnown("MiesProd", _MiesProd); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("MiesProd=@MiesProd");
                if (dataRowView != null) dataRowView["MiesProd"] = _MiesProd;
            }
            if (isDirty_NrFabr)
            {
                // NrFabr is text, unlike the integer production fields just above, so its block
                // uses StringToDbString rather than a cast.
                object _NrFabr = Storage.StringToDbString(NrFabr);
                dataEngine.AddKnown("NrFabr", _NrFabr); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("NrFabr=@NrFabr");
                if (dataRowView != null) dataRowView["NrFabr"] = _NrFabr;
            }
            if (isDirty_Tresc1)
            {
                // Tresc1 and Tresc2 are two independent text columns; each is written only when
                // its own flag is set.
                object _Tresc1 = Storage.StringToDbString(Tresc1);
                dataEngine.AddKnown("Tresc1", _Tresc1); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Tresc1=@Tresc1");
                if (dataRowView != null) dataRowView["Tresc1"] = _Tresc1;
            }
            if (isDirty_Tresc2)
            {
                object _Tresc2 = Storage.StringToDbString(Tresc2);
                dataEngine.AddKnown("Tresc2", _Tresc2); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Tresc2=@Tresc2");
                if (dataRowView != null) dataRowView["Tresc2"] = _Tresc2;
            }
            if (isDirty_LpDz)
            {
                // LpDz takes the int cast and is written as held, with no check against other rows
                // of the table.
                object _LpDz = (int)LpDz;
                dataEngine.AddKnown("LpDz", _LpDz); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("LpDz=@LpDz");
                if (dataRowView != null) dataRowView["LpDz"] = _LpDz;
            }
            // The Part columns (PartKRST, PartDSP, PartNrInw, PartSyZak, PartSyStan, PartSyMod)
            // are separate from KRST, DSP, NrInw and the rest. WHERE uses only the unprefixed key
            // columns, so changing a Part value never changes which row is matched. A changed KRST
            // or NrInw is likewise never copied into its Part column here.
            if (isDirty_PartKRST)
            {
                object _PartKRST = (int)PartKRST;
                dataEngine.AddKnown("PartKRST", _PartKRST); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("PartKRST=@PartKRST");
                if (dataRowView != null) dataRowView["PartKRST"] = _PartKRST;
            }
            if (isDirty_PartDSP)
            {
                object _PartDSP = Storage.StringToDbString(PartDSP);
                dataEngine.AddKnown("PartDSP", _PartDSP); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("PartDSP=@PartDSP");
                if (dataRowView != null) dataRowView["PartDSP"] = _PartDSP;
            }
            if (isDirty_PartNrInw)
            {
                object _PartNrInw = Storage.StringToDbString(PartNrInw);
                dataEngine.AddKnown("PartNrInw", _PartNrInw); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("PartNrInw=@PartNrInw");
                if (dataRowView != null) dataRowView["PartNrInw"] = _PartNrInw;
            }
            if (isDirty_PartSyZak)
            {
                object _PartSyZak = (int)PartSyZak;
                dataEngine.AddKnown("PartSyZak", _PartSyZak); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("PartSyZak=@PartSyZak");
                if (dataRowView != null) dataRowView["PartSyZak"] = _PartSyZak;
            }
            if (isDirty_PartSyStan)
            {
                object _PartSyStan = (int)PartSyStan;
                dataEngine.AddKnown("PartSyStan", _PartSyStan); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("PartSyStan=@PartSyStan");
                if (dataRowView != null) dataRowView["PartSyStan"] = _PartSyStan;
            }
            if (isDirty_PartSyMod)
            {
                object _PartSyMod = (int)PartSyMod;
                dataEngine.AddKnown("PartSyMod", _PartSyMod); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("PartSyMod=@PartSyMod");
                if (dataRowView != null) dataRowView["PartSyMod"] = _PartSyMod;
            }
            // IloCzSklad is an integer column written with the int cast, like the Part integer
            // blocks before it.
            if (isDirty_IloCzSklad)
            {
                object _IloCzSklad = (int)IloCzSklad;
                dataEngine.AddKnown("IloCzSklad", _IloCzSklad); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("IloCzSklad=@IloCzSklad");
                if (dataRowView != null) dataRowView["IloCzSklad"] = _IloCzSklad;
            }
            if (isDirty_PrzeTran)
            {
                object _PrzeTran = Storage.BooleanToDbBit(PrzeTran);
                dataEngine.AddKnown("PrzeTran", _PrzeTran); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("PrzeTran=@PrzeTran");
                if (dataRowView != null) dataRowView["PrzeTran"] = _PrzeTran;
            }
            // Koment is free text. Because it travels as a bound parameter, quotes or other
            // characters that have a meaning in SQL need no escaping before this call.
            if (isDirty_Koment)
            {
                object _Koment = Storage.StringToDbString(Koment);
                dataEngine.AddKnown("Koment", _Koment); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Koment=@Koment");
                if (dataRowView != null) dataRowView["Koment"] = _Koment;
            }
            // P1Ok and P2Ok go through BooleanToDbBit, and like every flag here each is sent only
            // when its own isDirty flag is set.
            if (isDirty_P1Ok)
            {
                object _P1Ok = Storage.BooleanToDbBit(P1Ok);
                dataEngine.AddKnown("P1Ok", _P1Ok); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("P1Ok=@P1Ok");
                if (dataRowView != null) dataRowView["P1Ok"] = _P1Ok;
            }
            if (isDirty_P2Ok)
            {
                object _P2Ok = Storage.BooleanToDbBit(P2Ok);
                dataEngine.AddKnown("P2Ok", _P2Ok); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("P2Ok=@P2Ok");
                if (dataRowView != null) dataRowView["P2Ok"] = _P2Ok;
            }
            if (isDirty_RokDot)
            {
                // RokDot and McDot are integer columns written with the int cast. They play no
                // part in WHERE, so the record is still located by Rok and Mies.
                object _RokDot = (int)RokDot;
                dataEngine.AddKnown("RokDot", _RokDot); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("RokDot=@RokDot");
                if (dataRowView != null) dataRowView["RokDot"] = _RokDot;
            }
            if (isDirty_McDot)
            {
                object _McDot = (int)McDot;
                dataEngine.AddKnown("McDot", _McDot); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("McDot=@McDot");
                if (dataRowView != null) dataRowView["McDot"] = _McDot;
            }
            if (isDirty_AmPodRozch)
            {
                // AmPodRozch and AmPodNarast follow integer blocks but are bound raw, like
                // AmPodBiez and AmPodKor earlier. A block's position in this method says nothing
                // about its column type.
                object _AmPodRozch = AmPodRozch;
                dataEngine.AddKnown("AmPodRozch", _AmPodRozch); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("AmPodRozch=@AmPodRozch");
                if (dataRowView != null) dataRowView["AmPodRozch"] = _AmPodRozch;
            }
            if (isDirty_AmPodNarast)
            {
                object _AmPodNarast = AmPodNarast;
                dataEngine.AddKnown("AmPodNarast", _AmPodNarast); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("AmPodNarast=@AmPodNarast");
                if (dataRowView != null) dataRowView["AmPodNarast"] = _AmPodNarast;
            }
            // The Puste columns use different conversions: Puste96 and Puste97 are bound raw,
            // Puste98 and Puste99 as bits, and Puste100 as a string. Each block's conversion must
            // fit its own column, so a copied block needs its conversion chosen to match the
            // column it now writes.
            if (isDirty_Puste96)
            {
                object _Puste96 = Puste96;
                dataEngine.AddKnown("Puste96", _Puste96); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Puste96=@Puste96");
                if (dataRowView != null) dataRowView["Puste96"] = _Puste96;
            }
            if (isDirty_Puste97)
            {
                object _Puste97 = Puste97;
                dataEngine.AddKnown("Puste97", _Puste97); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Puste97=@Puste97");
                if (dataRowView != null) dataRowView["Puste97"] = _Puste97;
            }
            if (isDirty_Puste98)
            {
                object _Puste98 = Storage.BooleanToDbBit(Puste98);
                dataEngine.AddKnown("Puste98", _Puste98); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Puste98=@Puste98");
                if (dataRowView != null) dataRowView["Puste98"] = _Puste98;
            }
            if (isDirty_Puste99)
            {
                object _Puste99 = Storage.BooleanToDbBit(Puste99);
                dataEngine.AddKnown("Puste99", _Puste99); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Puste99=@Puste99");
                if (dataRowView != null) dataRowView["Puste99"] = _Puste99;
            }
            if (isDirty_Puste100)
            {
                object _Puste100 = Storage.StringToDbString(Puste100);
                dataEngine.AddKnown("Puste100", _Puste100); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Puste100=@Puste100");
                if (dataRowView != null) dataRowView["Puste100"] = _Puste100;
            }
            // Oper is a plain text column written only when its own flag is set. This method never
            // fills it in on its own during a save.
            if (isDirty_Oper)
            {
                object _Oper = Storage.StringToDbString(Oper);
                dataEngine.AddKnown("Oper", _Oper); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("Oper=@Oper");
                if (dataRowView != null) dataRowView["Oper"] = _Oper;
            }
            // Unlike the other dates, DataCzas uses DateToDbDate, not a formatted string. Its
            // column keeps a date value, not "YYYY/MM/DD" text.
            if (isDirty_DataCzas)
            {
                object _DataCzas = Storage.DateToDbDate(DataCzas);
                dataEngine.AddKnown("DataCzas", _DataCzas); 
                if (sets.Length > 0) sets.Append(", ");
                sets.Append("DataCzas=@DataCzas");
                if (dataRowView != null) dataRowView["DataCzas"] = _DataCzas;
            }
            // With no dirty fields, no statement is run and no Key parameters are added. Note that
            // the row assignments above have already happened before this point. If Execute fails,
            // dataRowView still holds the new values.
            if (sets.Length > 0)
            {
                // The key parameters use a "Key" prefix so they cannot clash with the SET
                // parameters of the same column. For example, @Rok and @KeyRok can both be bound
                // when Rok itself is being changed.
                dataEngine.AddKnown("KeyRok", (int)identityRok);
                // These (int) casts, like the one for KeyRok just above, unwrap the nullable
                // identity fields. They cannot fail here, because the guard at the top returned
                // early whenever any identity part had no value.
                dataEngine.AddKnown("KeyMies", (int)identityMies);
                dataEngine.AddKnown("KeyKRST", (int)identityKRST);
                // Key strings get the same StringToDbString conversion as the stored columns.
                // Without it, the comparison would not line up with values written through SET.
                dataEngine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
                dataEngine.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
                // KeyNR_dokumentu is cast to int just as the SET value of NR_dokumentu is, so when
                // the number is changed both the old and the new value are bound as ints.
                dataEngine.AddKnown("KeyNR_dokumentu", (int)identityNR_dokumentu);
                // Only the table name and fixed column text are joined into the SQL. Every value
                // travels as a parameter. The WHERE clause names all six key columns, so at most
                // the rows matching the whole old key are changed.
                dataEngine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sets + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NR_dokumentu=@KeyNR_dokumentu");
                // This method leaves the isDirty flags as they are; any reset after a save happens
                // elsewhere. The identity values then take the key just written, as after Insert.
                dataEngine.Execute();
                // UpdateIdentity is reached only when Execute returns normally. If Execute throws,
                // the identity fields keep the old key, so a later call still looks for the record
                // under that key. When nothing was dirty, UpdateIdentity is not called at all.
                UpdateIdentity();
            }
        }
    }

    #endregion
}
