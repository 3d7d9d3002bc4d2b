/*
 * Saves a changed INFODOK record by walking every column in a fixed order and acting only on those
 * whose dirty flag is set. For each such column the value is converted by type: strings go through
 * StringToDbString, dates through DateToDbString, flags through BooleanToDbBit, and numbers pass
 * as they are. The value is then registered with AddKnown, a Column=@Param pair is appended, and
 * the same object is copied into dataRowView. The six identity values are then bound under
 * Key-prefixed names for the WHERE clause. SetSQL, Execute and UpdateIdentity run in that order,
 * and only when a pair was collected.
 */
namespace RalsaDex
{
    using System.Text;
    using KMPRuntime.Database;
    public partial class TableINFODOK : ISqlTable
    {
        /// <summary>
        /// Writes back only the fields whose dirty flag is set, as one parameterised UPDATE, and
        /// copies each written value into the bound row. The record is found by the identity
        /// values, not by the current field values. This lets a key column be changed and still
        /// reach the row it came from.
        /// </summary>
        public virtual void Update()
        {
            // A new DataEngine is built from databaseName on every call. Every AddKnown below
            // registers on this instance, and the same instance later receives the SQL text and
            // executes it.
            DataEngine database_1 = new DataEngine(databaseName);
            // All six identity parts must be present. If any is missing, the method returns
            // without touching the database or the bound row and without raising an error, so a
            // record without a full key cannot be saved this way.
            if (this.identityRok.HasValue && this.identityMies.HasValue && this.identityKRST.HasValue && (this.identityNrInw != null && (this.identitySyDok != null && this.identityNrDokumentu.HasValue)))
            {
                // Collects the "Column=@Param" pairs for the SET clause. If it stays empty, no
                // statement is sent.
                StringBuilder builder_1 = new StringBuilder();
                // Rok is one of the six key columns. The WHERE clause matches on identityRok, so
                // the old year locates the row while this assignment stores the new one.
                if (this.Rok.isDirty_Rok)
                {
                    // Rok is a nested member that carries both the value and its own isDirty_Rok
                    // flag, so the test above reads the flag on that member rather than on the
                    // record. Holding the value as object lets one reference serve both the
                    // parameter and the row cell.
                    object obj_0 = this.Rok.Rok;
                    // The parameter name must match the placeholder appended below, or the
                    // statement will not bind.
                    database_1.AddKnown("Rok", obj_0);
                    // A comma goes in only when an earlier pair is already there. For example,
                    // with Rok and Mies dirty the clause becomes "Rok=@Rok, Mies=@Mies", with no
                    // leading or trailing comma.
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    // With only Rok dirty, the finished clause is just "Rok=@Rok", and the
                    // statement makes seven AddKnown calls: Rok plus the six Key values.
                    builder_1.Append("Rok=@Rok");
                    // The bound row gets the same converted value that goes to the database, so
                    // the on-screen cell matches what is stored. This happens while pairs are
                    // gathered, before the statement runs.
                    if (this.dataRowView != null)
                    {
                        // The row is indexed by column name, so this literal must name a column
                        // present in the bound view. Using the same word as the SET column keeps
                        // the view and the table in step.
                        this.dataRowView["Rok"] = obj_0;
                    }
                }
                // Mies is a key column. It is located by identityMies and overwritten here.
                if (this.Mies.isDirty_Miesiac)
                {
                    // The nested member's flag and value are named isDirty_Miesiac and Miesiac,
                    // yet the column and parameter are both Mies. Only the literals in AddKnown,
                    // the SET text and the row index decide where the value goes.
                    object obj_1 = this.Mies.Miesiac;
                    // Each column block runs at most once per call, so no parameter name is ever
                    // added twice to the same engine.
                    database_1.AddKnown("Mies", obj_1);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Mies=@Mies");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Mies"] = obj_1;
                    }
                }
                // SyDok is a key column. It is located by identitySyDok and overwritten here.
                if (this.SyDok.isDirty_SY_dokumentu_Z)
                {
                    // Text goes through StringToDbString, and that converted object is used for
                    // both the parameter and the bound row.
                    object obj_2 = Storage.StringToDbString(this.SyDok.SY_dokumentu_Z);
                    database_1.AddKnown("SyDok", obj_2);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    // SyDok is a text key. If it is the only dirty field, the statement reads SET
                    // SyDok=@SyDok WHERE ... SyDok=@KeySyDok ..., so the new code is written into
                    // the row that still carries the old one.
                    builder_1.Append("SyDok=@SyDok");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyDok"] = obj_2;
                    }
                }
                // GrDok keeps its flag and value directly on the record, unlike the nested Rok,
                // Mies and SyDok members. Past this test, both kinds of field follow the same
                // steps.
                if (this.isDirty_GrDok)
                {
                    object obj_3 = Storage.StringToDbString(this.GrDok);
                    database_1.AddKnown("GrDok", obj_3);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    // This pair gets a leading comma whenever any of Rok, Mies or SyDok was dirty
                    // earlier in the same call.
                    builder_1.Append("GrDok=@GrDok");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["GrDok"] = obj_3;
                    }
                }
                // If GrDok and SyOper are the only dirty fields, the clause is "GrDok=@GrDok,
                // SyOper=@SyOper" whatever order they were assigned in. The order of the checks,
                // not the order of the edits, fixes the order of the pairs.
                if (this.isDirty_SyOper)
                {
                    object obj_4 = Storage.StringToDbString(this.SyOper);
                    database_1.AddKnown("SyOper", obj_4);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyOper=@SyOper");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyOper"] = obj_4;
                    }
                }
                // NrDokumentu is a key column. It is located by identityNrDokumentu and
                // overwritten here.
                if (this.NrDokumentu.isDirty_NR_dokumentu)
                {
                    // NrDokumentu is a key column bound without text conversion, taken from the
                    // nested NR_dokumentu. KeyNrDokumentu is likewise bound from
                    // identityNrDokumentu.Value without conversion, so both sides use the same
                    // unconverted form.
                    object obj_5 = this.NrDokumentu.NR_dokumentu;
                    database_1.AddKnown("NrDokumentu", obj_5);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("NrDokumentu=@NrDokumentu");
                    // The view cell takes the new number now, while the statement still addresses
                    // the row through identityNrDokumentu, the old number.
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["NrDokumentu"] = obj_5;
                    }
                }
                // GrpNum is a plain string on the record and is not part of the WHERE clause, so
                // changing it never affects which row is found.
                if (this.isDirty_GrpNum)
                {
                    object obj_6 = Storage.StringToDbString(this.GrpNum);
                    database_1.AddKnown("GrpNum", obj_6);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("GrpNum=@GrpNum");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["GrpNum"] = obj_6;
                    }
                }
                // RokS reuses the nested type seen on Rok, with the same isDirty_Rok and Rok
                // members, but writes to its own column. The flag belongs to the RokS instance, so
                // a dirty Rok does not make RokS dirty, nor the reverse.
                if (this.RokS.isDirty_Rok)
                {
                    object obj_7 = this.RokS.Rok;
                    database_1.AddKnown("RokS", obj_7);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("RokS=@RokS");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["RokS"] = obj_7;
                    }
                }
                if (this.isDirty_DzSyst)
                {
                    // Dates are stored as text in the "YYYY/MM/DDZ" pattern, and the bound row
                    // receives that text rather than a date value. Every date field in this method
                    // uses the same pattern, so they must stay consistent with each other.
                    object obj_8 = Storage.DateToDbString(this.DzSyst, "YYYY/MM/DDZ");
                    database_1.AddKnown("DzSyst", obj_8);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DzSyst=@DzSyst");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DzSyst"] = obj_8;
                    }
                }
                if (this.isDirty_DzWyst)
                {
                    object obj_9 = Storage.DateToDbString(this.DzWyst, "YYYY/MM/DDZ");
                    database_1.AddKnown("DzWyst", obj_9);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DzWyst=@DzWyst");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DzWyst"] = obj_9;
                    }
                }
                if (this.isDirty_DzReal)
                {
                    // If DzSyst, DzWyst and DzReal are all dirty, the clause gains
                    // "DzSyst=@DzSyst, DzWyst=@DzWyst, DzReal=@DzReal" and three converted text
                    // parameters.
                    object obj_10 = Storage.DateToDbString(this.DzReal, "YYYY/MM/DDZ");
                    database_1.AddKnown("DzReal", obj_10);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DzReal=@DzReal");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DzReal"] = obj_10;
                    }
                }
                if (this.isDirty_DzEksl)
                {
                    object obj_11 = Storage.DateToDbString(this.DzEksl, "YYYY/MM/DDZ");
                    database_1.AddKnown("DzEksl", obj_11);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DzEksl=@DzEksl");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DzEksl"] = obj_11;
                    }
                }
                if (this.isDirty_DzZakup)
                {
                    // DzZakup is the last of the five date columns converted with the pattern.
                    // Every later column takes the text, bit or direct numeric path instead.
                    object obj_12 = Storage.DateToDbString(this.DzZakup, "YYYY/MM/DDZ");
                    database_1.AddKnown("DzZakup", obj_12);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DzZakup=@DzZakup");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DzZakup"] = obj_12;
                    }
                }
                // KRST is a key column. It is located by identityKRST and overwritten here.
                if (this.isDirty_KRST)
                {
                    // KRST is bound as it is, with no conversion, and its old value goes in
                    // through identityKRST.Value the same way, so both sides of the key comparison
                    // stay in the field's own type.
                    object obj_13 = this.KRST;
                    database_1.AddKnown("KRST", obj_13);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("KRST=@KRST");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["KRST"] = obj_13;
                    }
                }
                if (this.isDirty_DSP)
                {
                    // DSP sits between two key columns in this sequence but is not in the WHERE
                    // clause, so a new DSP value is written without changing which row is
                    // addressed.
                    object obj_14 = Storage.StringToDbString(this.DSP);
                    database_1.AddKnown("DSP", obj_14);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DSP=@DSP");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DSP"] = obj_14;
                    }
                }
                // NrInw is a key column. It is located by identityNrInw and overwritten here.
                if (this.isDirty_NrInw)
                {
                    // Within this call the row is still found by identityNrInw, so assigning a new
                    // NrInw changes the NrInw of the located row rather than selecting a different
                    // row.
                    object obj_15 = Storage.StringToDbString(this.NrInw);
                    database_1.AddKnown("NrInw", obj_15);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("NrInw=@NrInw");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["NrInw"] = obj_15;
                    }
                }
                if (this.Nazwa.isDirty_NZ_asortymentu)
                {
                    // The column is Nazwa while the value comes from the nested NZ_asortymentu
                    // member. Only the literal Nazwa in AddKnown, the SET text and the row index
                    // ties the two together.
                    object obj_16 = Storage.StringToDbString(this.Nazwa.NZ_asortymentu);
                    database_1.AddKnown("Nazwa", obj_16);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Nazwa=@Nazwa");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Nazwa"] = obj_16;
                    }
                }
                if (this.SyZak.isDirty_SY_zakladu_Z)
                {
                    // SY_zakladu_Z is bound directly with no string conversion, unlike
                    // SY_dokumentu_Z on SyDok. The two nested members follow different rules even
                    // though their names look alike.
                    object obj_17 = this.SyZak.SY_zakladu_Z;
                    database_1.AddKnown("SyZak", obj_17);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyZak=@SyZak");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyZak"] = obj_17;
                    }
                }
                if (this.SyStan.isDirty_Konto_anal_)
                {
                    // SyStan, SyMod, SyDostaw, PartSyStan and PartSyMod all read a Konto_anal_
                    // member guarded by isDirty_Konto_anal_. Each is a separate instance, so each
                    // is tested and written on its own.
                    object obj_18 = this.SyStan.Konto_anal_;
                    database_1.AddKnown("SyStan", obj_18);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyStan=@SyStan");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyStan"] = obj_18;
                    }
                }
                if (this.SyMod.isDirty_Konto_anal_)
                {
                    object obj_19 = this.SyMod.Konto_anal_;
                    database_1.AddKnown("SyMod", obj_19);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyMod=@SyMod");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyMod"] = obj_19;
                    }
                }
                if (this.isDirty_LiczUmAm)
                {
                    // LiczUmAm is sent as whatever StringToDbString returns for it, and the row
                    // cell receives that same converted object, not the raw string.
                    object obj_20 = Storage.StringToDbString(this.LiczUmAm);
                    database_1.AddKnown("LiczUmAm", obj_20);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("LiczUmAm=@LiczUmAm");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["LiczUmAm"] = obj_20;
                    }
                }
                if (this.isDirty_RachBilPod)
                {
                    // RachBilPod, MetodaBil and MetodaPod each keep their own flag on the record,
                    // so setting one never brings another into the statement.
                    object obj_21 = Storage.StringToDbString(this.RachBilPod);
                    database_1.AddKnown("RachBilPod", obj_21);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("RachBilPod=@RachBilPod");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["RachBilPod"] = obj_21;
                    }
                }
                if (this.isDirty_MetodaBil)
                {
                    object obj_22 = Storage.StringToDbString(this.MetodaBil);
                    database_1.AddKnown("MetodaBil", obj_22);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("MetodaBil=@MetodaBil");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["MetodaBil"] = obj_22;
                    }
                }
                if (this.isDirty_MetodaPod)
                {
                    object obj_23 = Storage.StringToDbString(this.MetodaPod);
                    database_1.AddKnown("MetodaPod", obj_23);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("MetodaPod=@MetodaPod");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["MetodaPod"] = obj_23;
                    }
                }
                if (this.StopaUstBil.isDirty_Tak_Nie_P)
                {
                    // Flags are converted with BooleanToDbBit before binding, and the bound row
                    // gets the converted bit, not the bool.
                    object obj_24 = Storage.BooleanToDbBit(this.StopaUstBil.Tak_Nie_P);
                    database_1.AddKnown("StopaUstBil", obj_24);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("StopaUstBil=@StopaUstBil");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["StopaUstBil"] = obj_24;
                    }
                }
                if (this.StopaUstPod.isDirty_Tak_Nie_P)
                {
                    // StopaUstPod has its own Tak_Nie_P instance. Its flag is independent of the
                    // one on StopaUstBil even though both members use the same names.
                    object obj_25 = Storage.BooleanToDbBit(this.StopaUstPod.Tak_Nie_P);
                    database_1.AddKnown("StopaUstPod", obj_25);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("StopaUstPod=@StopaUstPod");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["StopaUstPod"] = obj_25;
                    }
                }
                if (this.isDirty_StopaBil)
                {
                    // Numeric fields are bound as they are, without conversion.
                    object obj_26 = this.StopaBil;
                    database_1.AddKnown("StopaBil", obj_26);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("StopaBil=@StopaBil");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["StopaBil"] = obj_26;
                    }
                }
                if (this.isDirty_StopaPod)
                {
                    // StopaPod is bound as it is. Nothing in this method rounds or formats it, so
                    // the stored value is exactly what the field holds.
                    object obj_27 = this.StopaPod;
                    database_1.AddKnown("StopaPod", obj_27);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("StopaPod=@StopaPod");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["StopaPod"] = obj_27;
                    }
                }
                if (this.isDirty_WspPodwBil)
                {
                    // WspPodwBil, WspPodwPod and WspSkupNkup take the direct numeric path. A value
                    // of 1.5 is passed to the parameter and the row cell as 1.5, with no text
                    // step.
                    object obj_28 = this.WspPodwBil;
                    database_1.AddKnown("WspPodwBil", obj_28);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WspPodwBil=@WspPodwBil");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WspPodwBil"] = obj_28;
                    }
                }
                if (this.isDirty_WspPodwPod)
                {
                    object obj_29 = this.WspPodwPod;
                    database_1.AddKnown("WspPodwPod", obj_29);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WspPodwPod=@WspPodwPod");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WspPodwPod"] = obj_29;
                    }
                }
                if (this.isDirty_WspSkupNkup)
                {
                    object obj_30 = this.WspSkupNkup;
                    database_1.AddKnown("WspSkupNkup", obj_30);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WspSkupNkup=@WspSkupNkup");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WspSkupNkup"] = obj_30;
                    }
                }
                if (this.OdpisBmcBil.isDirty_Tak_Nie_P)
                {
                    // The member here is OdpisBmcBil and its partner below is OdpisBpcPod. The
                    // names differ by more than the Bil and Pod endings, and each literal must
                    // match its own column.
                    object obj_31 = Storage.BooleanToDbBit(this.OdpisBmcBil.Tak_Nie_P);
                    database_1.AddKnown("OdpisBmcBil", obj_31);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("OdpisBmcBil=@OdpisBmcBil");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["OdpisBmcBil"] = obj_31;
                    }
                }
                if (this.OdpisBpcPod.isDirty_Tak_Nie_P)
                {
                    object obj_32 = Storage.BooleanToDbBit(this.OdpisBpcPod.Tak_Nie_P);
                    database_1.AddKnown("OdpisBpcPod", obj_32);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("OdpisBpcPod=@OdpisBpcPod");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["OdpisBpcPod"] = obj_32;
                    }
                }
                if (this.BlokadaBil.isDirty_Tak_Nie_P)
                {
                    // BlokadaBil and BlokadaPod are converted to bits like the other Tak_Nie_P
                    // members. If both are dirty they add two pairs and two parameters.
                    object obj_33 = Storage.BooleanToDbBit(this.BlokadaBil.Tak_Nie_P);
                    database_1.AddKnown("BlokadaBil", obj_33);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("BlokadaBil=@BlokadaBil");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["BlokadaBil"] = obj_33;
                    }
                }
                if (this.BlokadaPod.isDirty_Tak_Nie_P)
                {
                    object obj_34 = Storage.BooleanToDbBit(this.BlokadaPod.Tak_Nie_P);
                    database_1.AddKnown("BlokadaPod", obj_34);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("BlokadaPod=@BlokadaPod");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["BlokadaPod"] = obj_34;
                    }
                }
                if (this.Sezon.isDirty_Tak_Nie_P)
                {
                    // Sezon is a bit column and MiesSezon below is text. They are written
                    // independently, and nothing here requires MiesSezon to be set when Sezon is.
                    object obj_35 = Storage.BooleanToDbBit(this.Sezon.Tak_Nie_P);
                    database_1.AddKnown("Sezon", obj_35);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Sezon=@Sezon");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Sezon"] = obj_35;
                    }
                }
                if (this.isDirty_MiesSezon)
                {
                    // MiesSezon is converted as a string, unlike Mies, MiesProd and M-cDot, which
                    // bind a nested Miesiac value directly.
                    object obj_36 = Storage.StringToDbString(this.MiesSezon);
                    database_1.AddKnown("MiesSezon", obj_36);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("MiesSezon=@MiesSezon");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["MiesSezon"] = obj_36;
                    }
                }
                if (this.isDirty_OdpisBil)
                {
                    // OdpisBil and OdpisPod are bound directly, so they reach the statement
                    // exactly as the fields hold them.
                    object obj_37 = this.OdpisBil;
                    database_1.AddKnown("OdpisBil", obj_37);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("OdpisBil=@OdpisBil");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["OdpisBil"] = obj_37;
                    }
                }
                if (this.isDirty_OdpisPod)
                {
                    object obj_38 = this.OdpisPod;
                    database_1.AddKnown("OdpisPod", obj_38);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("OdpisPod=@OdpisPod");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["OdpisPod"] = obj_38;
                    }
                }
                if (this.isDirty_AmBilKor)
                {
                    // AmBilKor and AmPodKor are single columns, separate from the numbered RR and
                    // MM amount pairs further down, each with its own flag and pair.
                    object obj_39 = this.AmBilKor;
                    database_1.AddKnown("AmBilKor", obj_39);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilKor=@AmBilKor");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilKor"] = obj_39;
                    }
                }
                if (this.isDirty_AmPodKor)
                {
                    object obj_40 = this.AmPodKor;
                    database_1.AddKnown("AmPodKor", obj_40);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodKor=@AmPodKor");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodKor"] = obj_40;
                    }
                }
                if (this.isDirty_WPBrutto)
                {
                    // WPBrutto and the later WPBrutto1 and WpBrutto2 are separate columns with
                    // separate flags, so a change to one never writes the others.
                    object obj_41 = this.WPBrutto;
                    database_1.AddKnown("WPBrutto", obj_41);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WPBrutto=@WPBrutto");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WPBrutto"] = obj_41;
                    }
                }
                if (this.isDirty_UmNarast)
                {
                    object obj_42 = this.UmNarast;
                    database_1.AddKnown("UmNarast", obj_42);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmNarast=@UmNarast");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmNarast"] = obj_42;
                    }
                }
                if (this.isDirty_AmBilNarast)
                {
                    object obj_43 = this.AmBilNarast;
                    database_1.AddKnown("AmBilNarast", obj_43);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilNarast=@AmBilNarast");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilNarast"] = obj_43;
                    }
                }
                if (this.isDirty_AmPodNarast)
                {
                    object obj_44 = this.AmPodNarast;
                    database_1.AddKnown("AmPodNarast", obj_44);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodNarast=@AmPodNarast");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodNarast"] = obj_44;
                    }
                }
                if (this.isDirty_AmNkup)
                {
                    // AmNkup is a different column from the AmNKUPRR and AmNKUPMM group. Each
                    // spelling is used exactly as written in the flag, the parameter, the SET text
                    // and the row index.
                    object obj_45 = this.AmNkup;
                    database_1.AddKnown("AmNkup", obj_45);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmNkup=@AmNkup");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmNkup"] = obj_45;
                    }
                }
                if (this.isDirty_Dotacja_NKUP)
                {
                    // Dotacja_NKUP keeps its underscore in the column, the parameter and the row
                    // index. The later DotacjaNKUP columns without the underscore are distinct
                    // columns.
                    object obj_46 = this.Dotacja_NKUP;
                    database_1.AddKnown("Dotacja_NKUP", obj_46);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Dotacja_NKUP=@Dotacja_NKUP");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Dotacja_NKUP"] = obj_46;
                    }
                }
                if (this.isDirty_UlgaInw)
                {
                    // UlgaInw is one column. The numbered UlgaInwNar, UlgaInwRR and UlgaInwMM
                    // columns written later have flags of their own.
                    object obj_47 = this.UlgaInw;
                    database_1.AddKnown("UlgaInw", obj_47);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UlgaInw=@UlgaInw");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UlgaInw"] = obj_47;
                    }
                }
                if (this.isDirty_WarUlepsz)
                {
                    // WarUlepsz is the single column here. WarUlepsz1 and WarUlepsz2 come much
                    // later, each under its own flag.
                    object obj_48 = this.WarUlepsz;
                    database_1.AddKnown("WarUlepsz", obj_48);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WarUlepsz=@WarUlepsz");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WarUlepsz"] = obj_48;
                    }
                }
                // From here the numeric columns come in pairs numbered 1 and 2. With WPBORR1 dirty
                // and WPBORR2 clean, only "WPBORR1=@WPBORR1" is added for the pair.
                if (this.isDirty_WPBORR1)
                {
                    object obj_49 = this.WPBORR1;
                    database_1.AddKnown("WPBORR1", obj_49);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WPBORR1=@WPBORR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WPBORR1"] = obj_49;
                    }
                }
                if (this.isDirty_WPBORR2)
                {
                    object obj_50 = this.WPBORR2;
                    database_1.AddKnown("WPBORR2", obj_50);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WPBORR2=@WPBORR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WPBORR2"] = obj_50;
                    }
                }
                if (this.isDirty_WPBrutto1)
                {
                    object obj_51 = this.WPBrutto1;
                    database_1.AddKnown("WPBrutto1", obj_51);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WPBrutto1=@WPBrutto1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WPBrutto1"] = obj_51;
                    }
                }
                if (this.isDirty_WpBrutto2)
                {
                    // The flag, the parameter, the SET text and the row index all use the spelling
                    // WpBrutto2, which differs in letter case from WPBrutto1. All four must keep
                    // the same spelling for this column.
                    object obj_52 = this.WpBrutto2;
                    database_1.AddKnown("WpBrutto2", obj_52);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WpBrutto2=@WpBrutto2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WpBrutto2"] = obj_52;
                    }
                }
                if (this.isDirty_UmBORR1)
                {
                    // The Um columns run BO, Biez, Kor and Narast, each as a 1 and 2 pair and in
                    // that order, which fixes where they appear in the SET clause.
                    object obj_53 = this.UmBORR1;
                    database_1.AddKnown("UmBORR1", obj_53);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmBORR1=@UmBORR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmBORR1"] = obj_53;
                    }
                }
                if (this.isDirty_UmBORR2)
                {
                    object obj_54 = this.UmBORR2;
                    database_1.AddKnown("UmBORR2", obj_54);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmBORR2=@UmBORR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmBORR2"] = obj_54;
                    }
                }
                if (this.isDirty_UmBiezRR1)
                {
                    object obj_55 = this.UmBiezRR1;
                    database_1.AddKnown("UmBiezRR1", obj_55);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmBiezRR1=@UmBiezRR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmBiezRR1"] = obj_55;
                    }
                }
                if (this.isDirty_UmBiezRR2)
                {
                    object obj_56 = this.UmBiezRR2;
                    database_1.AddKnown("UmBiezRR2", obj_56);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmBiezRR2=@UmBiezRR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmBiezRR2"] = obj_56;
                    }
                }
                if (this.isDirty_UmKorRR1)
                {
                    object obj_57 = this.UmKorRR1;
                    database_1.AddKnown("UmKorRR1", obj_57);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmKorRR1=@UmKorRR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmKorRR1"] = obj_57;
                    }
                }
                if (this.isDirty_UmKorRR2)
                {
                    object obj_58 = this.UmKorRR2;
                    database_1.AddKnown("UmKorRR2", obj_58);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmKorRR2=@UmKorRR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmKorRR2"] = obj_58;
                    }
                }
                if (this.isDirty_UmNarast1)
                {
                    // UmNarast1 and UmNarast2 are separate from the single UmNarast column written
                    // earlier; each of the three has its own flag.
                    object obj_59 = this.UmNarast1;
                    database_1.AddKnown("UmNarast1", obj_59);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmNarast1=@UmNarast1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmNarast1"] = obj_59;
                    }
                }
                if (this.isDirty_UmNarast2)
                {
                    object obj_60 = this.UmNarast2;
                    database_1.AddKnown("UmNarast2", obj_60);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmNarast2=@UmNarast2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmNarast2"] = obj_60;
                    }
                }
                if (this.isDirty_WPBOMM1)
                {
                    // The MM group repeats the RR sequence for the WP and Um columns, and every MM
                    // column has its own flag and parameter name.
                    object obj_61 = this.WPBOMM1;
                    database_1.AddKnown("WPBOMM1", obj_61);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WPBOMM1=@WPBOMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WPBOMM1"] = obj_61;
                    }
                }
                if (this.isDirty_WPBOMM2)
                {
                    object obj_62 = this.WPBOMM2;
                    database_1.AddKnown("WPBOMM2", obj_62);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WPBOMM2=@WPBOMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WPBOMM2"] = obj_62;
                    }
                }
                if (this.isDirty_UmBOMM1)
                {
                    object obj_63 = this.UmBOMM1;
                    database_1.AddKnown("UmBOMM1", obj_63);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmBOMM1=@UmBOMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmBOMM1"] = obj_63;
                    }
                }
                if (this.isDirty_UmBOMM2)
                {
                    object obj_64 = this.UmBOMM2;
                    database_1.AddKnown("UmBOMM2", obj_64);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmBOMM2=@UmBOMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmBOMM2"] = obj_64;
                    }
                }
                if (this.isDirty_UmBiezMM1)
                {
                    object obj_65 = this.UmBiezMM1;
                    database_1.AddKnown("UmBiezMM1", obj_65);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmBiezMM1=@UmBiezMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmBiezMM1"] = obj_65;
                    }
                }
                if (this.isDirty_UmBiezMM2)
                {
                    object obj_66 = this.UmBiezMM2;
                    database_1.AddKnown("UmBiezMM2", obj_66);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmBiezMM2=@UmBiezMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmBiezMM2"] = obj_66;
                    }
                }
                if (this.isDirty_UmKorMM1)
                {
                    object obj_67 = this.UmKorMM1;
                    database_1.AddKnown("UmKorMM1", obj_67);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmKorMM1=@UmKorMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmKorMM1"] = obj_67;
                    }
                }
                if (this.isDirty_UmKorMM2)
                {
                    object obj_68 = this.UmKorMM2;
                    database_1.AddKnown("UmKorMM2", obj_68);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UmKorMM2=@UmKorMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UmKorMM2"] = obj_68;
                    }
                }
                if (this.isDirty_AmBilBORR1)
                {
                    object obj_69 = this.AmBilBORR1;
                    database_1.AddKnown("AmBilBORR1", obj_69);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilBORR1=@AmBilBORR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilBORR1"] = obj_69;
                    }
                }
                if (this.isDirty_AmBilBORR2)
                {
                    // AmBilBORR2 uses the two-decimal setter shown among the properties, so the
                    // value bound here is already rounded. Assigning 7.456 stores 7.46, sets the
                    // flag and sends 7.46. Assigning 7.4649 next rounds to the same 7.46 and sets
                    // nothing.
                    object obj_70 = this.AmBilBORR2;
                    database_1.AddKnown("AmBilBORR2", obj_70);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilBORR2=@AmBilBORR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilBORR2"] = obj_70;
                    }
                }
                if (this.isDirty_AmBilBiezRR1)
                {
                    // An assignment through AmBilBiezRR1_String also reaches this flag, because
                    // the text setter passes through the decimal setter.
                    object obj_71 = this.AmBilBiezRR1;
                    database_1.AddKnown("AmBilBiezRR1", obj_71);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilBiezRR1=@AmBilBiezRR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilBiezRR1"] = obj_71;
                    }
                }
                if (this.isDirty_AmBilBiezRR2)
                {
                    object obj_72 = this.AmBilBiezRR2;
                    database_1.AddKnown("AmBilBiezRR2", obj_72);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilBiezRR2=@AmBilBiezRR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilBiezRR2"] = obj_72;
                    }
                }
                if (this.isDirty_AmBilKorRR1)
                {
                    // The decimal is bound directly, not as formatted text. The format string of
                    // the properties affects only the _String forms, never what is sent here.
                    object obj_73 = this.AmBilKorRR1;
                    database_1.AddKnown("AmBilKorRR1", obj_73);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilKorRR1=@AmBilKorRR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilKorRR1"] = obj_73;
                    }
                }
                if (this.isDirty_AmBilKorRR2)
                {
                    object obj_74 = this.AmBilKorRR2;
                    database_1.AddKnown("AmBilKorRR2", obj_74);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilKorRR2=@AmBilKorRR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilKorRR2"] = obj_74;
                    }
                }
                if (this.isDirty_AmPodBORR1)
                {
                    // No relation between the AmBil and AmPod amounts is checked before writing.
                    // Each is written only under its own flag.
                    object obj_75 = this.AmPodBORR1;
                    database_1.AddKnown("AmPodBORR1", obj_75);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodBORR1=@AmPodBORR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodBORR1"] = obj_75;
                    }
                }
                if (this.isDirty_AmPodBORR2)
                {
                    object obj_76 = this.AmPodBORR2;
                    database_1.AddKnown("AmPodBORR2", obj_76);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodBORR2=@AmPodBORR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodBORR2"] = obj_76;
                    }
                }
                if (this.isDirty_AmPodBiezRR1)
                {
                    object obj_77 = this.AmPodBiezRR1;
                    database_1.AddKnown("AmPodBiezRR1", obj_77);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodBiezRR1=@AmPodBiezRR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodBiezRR1"] = obj_77;
                    }
                }
                if (this.isDirty_AmPodBiezRR2)
                {
                    // AmPodBiezRR2 is bound as the rounded decimal its setter stored, for example
                    // 0.33 after an assignment of 1m / 3m.
                    object obj_78 = this.AmPodBiezRR2;
                    database_1.AddKnown("AmPodBiezRR2", obj_78);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodBiezRR2=@AmPodBiezRR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodBiezRR2"] = obj_78;
                    }
                }
                if (this.isDirty_AmPodKorRR1)
                {
                    object obj_79 = this.AmPodKorRR1;
                    database_1.AddKnown("AmPodKorRR1", obj_79);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodKorRR1=@AmPodKorRR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodKorRR1"] = obj_79;
                    }
                }
                if (this.isDirty_AmPodKorRR2)
                {
                    object obj_80 = this.AmPodKorRR2;
                    database_1.AddKnown("AmPodKorRR2", obj_80);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodKorRR2=@AmPodKorRR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodKorRR2"] = obj_80;
                    }
                }
                if (this.isDirty_AmBilBOMM1)
                {
                    // With AmBilBOMM1 and AmBilBOMM2 both dirty and nothing else, the statement is
                    // UPDATE, the source name, then SET AmBilBOMM1=@AmBilBOMM1,
                    // AmBilBOMM2=@AmBilBOMM2 and the WHERE clause, with eight parameters in all.
                    object obj_81 = this.AmBilBOMM1;
                    database_1.AddKnown("AmBilBOMM1", obj_81);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilBOMM1=@AmBilBOMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilBOMM1"] = obj_81;
                    }
                }
                if (this.isDirty_AmBilBOMM2)
                {
                    object obj_82 = this.AmBilBOMM2;
                    database_1.AddKnown("AmBilBOMM2", obj_82);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilBOMM2=@AmBilBOMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilBOMM2"] = obj_82;
                    }
                }
                if (this.isDirty_AmBilBiezMM1)
                {
                    object obj_83 = this.AmBilBiezMM1;
                    database_1.AddKnown("AmBilBiezMM1", obj_83);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilBiezMM1=@AmBilBiezMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilBiezMM1"] = obj_83;
                    }
                }
                if (this.isDirty_AmBilBiezMM2)
                {
                    // AmBilBiezMM2 has its own flag, so a change to its RR counterpart
                    // AmBilBiezRR2 does not bring it into the statement.
                    object obj_84 = this.AmBilBiezMM2;
                    database_1.AddKnown("AmBilBiezMM2", obj_84);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilBiezMM2=@AmBilBiezMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilBiezMM2"] = obj_84;
                    }
                }
                if (this.isDirty_AmBilKorMM1)
                {
                    object obj_85 = this.AmBilKorMM1;
                    database_1.AddKnown("AmBilKorMM1", obj_85);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilKorMM1=@AmBilKorMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilKorMM1"] = obj_85;
                    }
                }
                if (this.isDirty_AmBilKorMM2)
                {
                    object obj_86 = this.AmBilKorMM2;
                    database_1.AddKnown("AmBilKorMM2", obj_86);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilKorMM2=@AmBilKorMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilKorMM2"] = obj_86;
                    }
                }
                if (this.isDirty_AmPodBOMM1)
                {
                    object obj_87 = this.AmPodBOMM1;
                    database_1.AddKnown("AmPodBOMM1", obj_87);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodBOMM1=@AmPodBOMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodBOMM1"] = obj_87;
                    }
                }
                if (this.isDirty_AmPodBOMM2)
                {
                    object obj_88 = this.AmPodBOMM2;
                    database_1.AddKnown("AmPodBOMM2", obj_88);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodBOMM2=@AmPodBOMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodBOMM2"] = obj_88;
                    }
                }
                if (this.isDirty_AmPodBiezMM1)
                {
                    object obj_89 = this.AmPodBiezMM1;
                    database_1.AddKnown("AmPodBiezMM1", obj_89);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodBiezMM1=@AmPodBiezMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodBiezMM1"] = obj_89;
                    }
                }
                if (this.isDirty_AmPodBiezMM2)
                {
                    object obj_90 = this.AmPodBiezMM2;
                    database_1.AddKnown("AmPodBiezMM2", obj_90);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodBiezMM2=@AmPodBiezMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodBiezMM2"] = obj_90;
                    }
                }
                if (this.isDirty_AmPodKorMM1)
                {
                    object obj_91 = this.AmPodKorMM1;
                    database_1.AddKnown("AmPodKorMM1", obj_91);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodKorMM1=@AmPodKorMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodKorMM1"] = obj_91;
                    }
                }
                if (this.isDirty_AmPodKorMM2)
                {
                    object obj_92 = this.AmPodKorMM2;
                    database_1.AddKnown("AmPodKorMM2", obj_92);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodKorMM2=@AmPodKorMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodKorMM2"] = obj_92;
                    }
                }
                if (this.isDirty_AmNKUPRR1)
                {
                    // The four AmNKUP columns come next. Like the amounts before them, they are
                    // bound as the stored decimals.
                    object obj_93 = this.AmNKUPRR1;
                    database_1.AddKnown("AmNKUPRR1", obj_93);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmNKUPRR1=@AmNKUPRR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmNKUPRR1"] = obj_93;
                    }
                }
                if (this.isDirty_AmNKUPRR2)
                {
                    // AmNKUPRR2 is written only under isDirty_AmNKUPRR2, which its setter raises
                    // only when the rounded value actually changes.
                    object obj_94 = this.AmNKUPRR2;
                    database_1.AddKnown("AmNKUPRR2", obj_94);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmNKUPRR2=@AmNKUPRR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmNKUPRR2"] = obj_94;
                    }
                }
                if (this.isDirty_AmNKUPMM1)
                {
                    object obj_95 = this.AmNKUPMM1;
                    database_1.AddKnown("AmNKUPMM1", obj_95);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmNKUPMM1=@AmNKUPMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmNKUPMM1"] = obj_95;
                    }
                }
                if (this.isDirty_AmNKUPMM2)
                {
                    object obj_96 = this.AmNKUPMM2;
                    database_1.AddKnown("AmNKUPMM2", obj_96);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmNKUPMM2=@AmNKUPMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmNKUPMM2"] = obj_96;
                    }
                }
                if (this.isDirty_DotacjaNKUPNar1)
                {
                    // The Dotacja columns run Nar, RR and MM, each with 1 and 2, so any dirty ones
                    // appear in the SET clause in that order.
                    object obj_97 = this.DotacjaNKUPNar1;
                    database_1.AddKnown("DotacjaNKUPNar1", obj_97);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DotacjaNKUPNar1=@DotacjaNKUPNar1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DotacjaNKUPNar1"] = obj_97;
                    }
                }
                if (this.isDirty_DotacjaNKUPNar2)
                {
                    object obj_98 = this.DotacjaNKUPNar2;
                    database_1.AddKnown("DotacjaNKUPNar2", obj_98);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DotacjaNKUPNar2=@DotacjaNKUPNar2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DotacjaNKUPNar2"] = obj_98;
                    }
                }
                if (this.isDirty_DotacjaNKUPRR1)
                {
                    object obj_99 = this.DotacjaNKUPRR1;
                    database_1.AddKnown("DotacjaNKUPRR1", obj_99);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DotacjaNKUPRR1=@DotacjaNKUPRR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DotacjaNKUPRR1"] = obj_99;
                    }
                }
                if (this.isDirty_DotacjaNKUPRR2)
                {
                    object obj_100 = this.DotacjaNKUPRR2;
                    database_1.AddKnown("DotacjaNKUPRR2", obj_100);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DotacjaNKUPRR2=@DotacjaNKUPRR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DotacjaNKUPRR2"] = obj_100;
                    }
                }
                if (this.isDirty_DotacjaNKUPMM1)
                {
                    object obj_101 = this.DotacjaNKUPMM1;
                    database_1.AddKnown("DotacjaNKUPMM1", obj_101);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DotacjaNKUPMM1=@DotacjaNKUPMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DotacjaNKUPMM1"] = obj_101;
                    }
                }
                if (this.isDirty_DotacjaNKUPMM2)
                {
                    object obj_102 = this.DotacjaNKUPMM2;
                    database_1.AddKnown("DotacjaNKUPMM2", obj_102);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("DotacjaNKUPMM2=@DotacjaNKUPMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["DotacjaNKUPMM2"] = obj_102;
                    }
                }
                if (this.isDirty_UlgaInwNar1)
                {
                    // Each UlgaInw column is bound as the decimal field holds it, under a
                    // parameter name identical to the column name.
                    object obj_103 = this.UlgaInwNar1;
                    database_1.AddKnown("UlgaInwNar1", obj_103);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UlgaInwNar1=@UlgaInwNar1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UlgaInwNar1"] = obj_103;
                    }
                }
                if (this.isDirty_UlgaInwNar2)
                {
                    object obj_104 = this.UlgaInwNar2;
                    database_1.AddKnown("UlgaInwNar2", obj_104);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UlgaInwNar2=@UlgaInwNar2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UlgaInwNar2"] = obj_104;
                    }
                }
                if (this.isDirty_UlgaInwRR1)
                {
                    object obj_105 = this.UlgaInwRR1;
                    database_1.AddKnown("UlgaInwRR1", obj_105);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UlgaInwRR1=@UlgaInwRR1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UlgaInwRR1"] = obj_105;
                    }
                }
                if (this.isDirty_UlgaInwRR2)
                {
                    // UlgaInwRR2 follows the same flag test as its neighbours. Only the column,
                    // the parameter and the row index literals distinguish it.
                    object obj_106 = this.UlgaInwRR2;
                    database_1.AddKnown("UlgaInwRR2", obj_106);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UlgaInwRR2=@UlgaInwRR2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UlgaInwRR2"] = obj_106;
                    }
                }
                if (this.isDirty_UlgaInwMM1)
                {
                    object obj_107 = this.UlgaInwMM1;
                    database_1.AddKnown("UlgaInwMM1", obj_107);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UlgaInwMM1=@UlgaInwMM1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UlgaInwMM1"] = obj_107;
                    }
                }
                if (this.isDirty_UlgaInwMM2)
                {
                    object obj_108 = this.UlgaInwMM2;
                    database_1.AddKnown("UlgaInwMM2", obj_108);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("UlgaInwMM2=@UlgaInwMM2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["UlgaInwMM2"] = obj_108;
                    }
                }
                if (this.isDirty_WarUlepsz1)
                {
                    // WarUlepsz1 and WarUlepsz2 close the run of numbered numeric columns; the
                    // text-coded Sy columns follow.
                    object obj_109 = this.WarUlepsz1;
                    database_1.AddKnown("WarUlepsz1", obj_109);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WarUlepsz1=@WarUlepsz1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WarUlepsz1"] = obj_109;
                    }
                }
                if (this.isDirty_WarUlepsz2)
                {
                    // If WarUlepsz1 and WarUlepsz2 are both dirty, they add
                    // "WarUlepsz1=@WarUlepsz1, WarUlepsz2=@WarUlepsz2" after any earlier pairs.
                    object obj_110 = this.WarUlepsz2;
                    database_1.AddKnown("WarUlepsz2", obj_110);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WarUlepsz2=@WarUlepsz2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WarUlepsz2"] = obj_110;
                    }
                }
                if (this.isDirty_SyRoMaj)
                {
                    // From SyRoMaj on, a run of record-level text fields is converted through
                    // StringToDbString. Each keeps its own flag, and the order of the checks sets
                    // their order in the clause.
                    object obj_111 = Storage.StringToDbString(this.SyRoMaj);
                    database_1.AddKnown("SyRoMaj", obj_111);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyRoMaj=@SyRoMaj");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyRoMaj"] = obj_111;
                    }
                }
                if (this.isDirty_SyGrRoMaj)
                {
                    object obj_112 = Storage.StringToDbString(this.SyGrRoMaj);
                    database_1.AddKnown("SyGrRoMaj", obj_112);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyGrRoMaj=@SyGrRoMaj");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyGrRoMaj"] = obj_112;
                    }
                }
                if (this.isDirty_SyGoWy)
                {
                    // SyGoWy is a record-level text field. The converted object goes to both the
                    // parameter and the row cell.
                    object obj_113 = Storage.StringToDbString(this.SyGoWy);
                    database_1.AddKnown("SyGoWy", obj_113);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyGoWy=@SyGoWy");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyGoWy"] = obj_113;
                    }
                }
                if (this.isDirty_SyDotac)
                {
                    object obj_114 = Storage.StringToDbString(this.SyDotac);
                    database_1.AddKnown("SyDotac", obj_114);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyDotac=@SyDotac");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyDotac"] = obj_114;
                    }
                }
                if (this.isDirty_SyRodzDz)
                {
                    object obj_115 = Storage.StringToDbString(this.SyRodzDz);
                    database_1.AddKnown("SyRodzDz", obj_115);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyRodzDz=@SyRodzDz");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyRodzDz"] = obj_115;
                    }
                }
                if (this.isDirty_SyRodzWNP)
                {
                    // SyRodzWNP and SyGrWNP are text columns, while WskWNP later is a bit column.
                    // Each is tested and written independently of the others.
                    object obj_116 = Storage.StringToDbString(this.SyRodzWNP);
                    database_1.AddKnown("SyRodzWNP", obj_116);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyRodzWNP=@SyRodzWNP");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyRodzWNP"] = obj_116;
                    }
                }
                if (this.isDirty_SyGrWNP)
                {
                    object obj_117 = Storage.StringToDbString(this.SyGrWNP);
                    database_1.AddKnown("SyGrWNP", obj_117);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyGrWNP=@SyGrWNP");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyGrWNP"] = obj_117;
                    }
                }
                if (this.isDirty_SyTyp)
                {
                    object obj_118 = Storage.StringToDbString(this.SyTyp);
                    database_1.AddKnown("SyTyp", obj_118);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyTyp=@SyTyp");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyTyp"] = obj_118;
                    }
                }
                if (this.SyDostaw.isDirty_Konto_anal_)
                {
                    // SyDostaw binds Konto_anal_ without conversion, as SyStan and SyMod do, even
                    // though the neighbouring Sy fields are converted as text.
                    object obj_119 = this.SyDostaw.Konto_anal_;
                    database_1.AddKnown("SyDostaw", obj_119);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("SyDostaw=@SyDostaw");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["SyDostaw"] = obj_119;
                    }
                }
                if (this.WskPrzychCa.isDirty_Tak_Nie_P)
                {
                    // Twelve Wsk flags follow, each a separate Tak_Nie_P instance converted to a
                    // bit. With all of them dirty they add twelve pairs and twelve parameters.
                    object obj_120 = Storage.BooleanToDbBit(this.WskPrzychCa.Tak_Nie_P);
                    database_1.AddKnown("WskPrzychCa", obj_120);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskPrzychCa=@WskPrzychCa");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskPrzychCa"] = obj_120;
                    }
                }
                if (this.WskPrzychCz.isDirty_Tak_Nie_P)
                {
                    object obj_121 = Storage.BooleanToDbBit(this.WskPrzychCz.Tak_Nie_P);
                    database_1.AddKnown("WskPrzychCz", obj_121);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskPrzychCz=@WskPrzychCz");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskPrzychCz"] = obj_121;
                    }
                }
                if (this.WskRozchCa.isDirty_Tak_Nie_P)
                {
                    object obj_122 = Storage.BooleanToDbBit(this.WskRozchCa.Tak_Nie_P);
                    database_1.AddKnown("WskRozchCa", obj_122);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskRozchCa=@WskRozchCa");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskRozchCa"] = obj_122;
                    }
                }
                if (this.WskRozchCz.isDirty_Tak_Nie_P)
                {
                    object obj_123 = Storage.BooleanToDbBit(this.WskRozchCz.Tak_Nie_P);
                    database_1.AddKnown("WskRozchCz", obj_123);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskRozchCz=@WskRozchCz");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskRozchCz"] = obj_123;
                    }
                }
                if (this.WskPrzerzutu.isDirty_Tak_Nie_P)
                {
                    object obj_124 = Storage.BooleanToDbBit(this.WskPrzerzutu.Tak_Nie_P);
                    database_1.AddKnown("WskPrzerzutu", obj_124);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskPrzerzutu=@WskPrzerzutu");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskPrzerzutu"] = obj_124;
                    }
                }
                if (this.WskLaczenia.isDirty_Tak_Nie_P)
                {
                    object obj_125 = Storage.BooleanToDbBit(this.WskLaczenia.Tak_Nie_P);
                    database_1.AddKnown("WskLaczenia", obj_125);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskLaczenia=@WskLaczenia");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskLaczenia"] = obj_125;
                    }
                }
                if (this.WskPodzialu.isDirty_Tak_Nie_P)
                {
                    object obj_126 = Storage.BooleanToDbBit(this.WskPodzialu.Tak_Nie_P);
                    database_1.AddKnown("WskPodzialu", obj_126);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskPodzialu=@WskPodzialu");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskPodzialu"] = obj_126;
                    }
                }
                if (this.WskZmianKRST.isDirty_Tak_Nie_P)
                {
                    // WskZmianKRST is a bit column of its own. Setting it does not change KRST or
                    // the key, and KRST is written only when isDirty_KRST is set.
                    object obj_127 = Storage.BooleanToDbBit(this.WskZmianKRST.Tak_Nie_P);
                    database_1.AddKnown("WskZmianKRST", obj_127);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskZmianKRST=@WskZmianKRST");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskZmianKRST"] = obj_127;
                    }
                }
                if (this.WskUzywania.isDirty_Tak_Nie_P)
                {
                    object obj_128 = Storage.BooleanToDbBit(this.WskUzywania.Tak_Nie_P);
                    database_1.AddKnown("WskUzywania", obj_128);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskUzywania=@WskUzywania");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskUzywania"] = obj_128;
                    }
                }
                if (this.WskUlepszania.isDirty_Tak_Nie_P)
                {
                    object obj_129 = Storage.BooleanToDbBit(this.WskUlepszania.Tak_Nie_P);
                    database_1.AddKnown("WskUlepszania", obj_129);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskUlepszania=@WskUlepszania");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskUlepszania"] = obj_129;
                    }
                }
                if (this.WskWNP.isDirty_Tak_Nie_P)
                {
                    object obj_130 = Storage.BooleanToDbBit(this.WskWNP.Tak_Nie_P);
                    database_1.AddKnown("WskWNP", obj_130);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskWNP=@WskWNP");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskWNP"] = obj_130;
                    }
                }
                if (this.WskModOdpisu.isDirty_Tak_Nie_P)
                {
                    object obj_131 = Storage.BooleanToDbBit(this.WskModOdpisu.Tak_Nie_P);
                    database_1.AddKnown("WskModOdpisu", obj_131);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("WskModOdpisu=@WskModOdpisu");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["WskModOdpisu"] = obj_131;
                    }
                }
                if (this.RokProd.isDirty_Rok)
                {
                    // RokProd and RokDot reuse the nested year type of Rok and RokS. Only Rok is
                    // part of the key, so these change values without affecting the row lookup.
                    object obj_132 = this.RokProd.Rok;
                    database_1.AddKnown("RokProd", obj_132);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("RokProd=@RokProd");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["RokProd"] = obj_132;
                    }
                }
                if (this.MiesProd.isDirty_Miesiac)
                {
                    object obj_133 = this.MiesProd.Miesiac;
                    database_1.AddKnown("MiesProd", obj_133);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("MiesProd=@MiesProd");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["MiesProd"] = obj_133;
                    }
                }
                if (this.isDirty_NrFabr)
                {
                    // NrFabr is a plain text field and is not part of the key, unlike NrInw and
                    // NrDokumentu.
                    object obj_134 = Storage.StringToDbString(this.NrFabr);
                    database_1.AddKnown("NrFabr", obj_134);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("NrFabr=@NrFabr");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["NrFabr"] = obj_134;
                    }
                }
                if (this.isDirty_Tresc1)
                {
                    // Tresc1 and Tresc2 are record-level text fields, distinct from the nested
                    // Tresc member that feeds the Koment column.
                    object obj_135 = Storage.StringToDbString(this.Tresc1);
                    database_1.AddKnown("Tresc1", obj_135);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Tresc1=@Tresc1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Tresc1"] = obj_135;
                    }
                }
                if (this.isDirty_Tresc2)
                {
                    object obj_136 = Storage.StringToDbString(this.Tresc2);
                    database_1.AddKnown("Tresc2", obj_136);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Tresc2=@Tresc2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Tresc2"] = obj_136;
                    }
                }
                if (this.LpDz.isDirty_Nr_kolejny)
                {
                    // LpDz reads the nested Nr_kolejny member and binds it directly, with no
                    // conversion.
                    object obj_137 = this.LpDz.Nr_kolejny;
                    database_1.AddKnown("LpDz", obj_137);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("LpDz=@LpDz");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["LpDz"] = obj_137;
                    }
                }
                if (this.isDirty_PartKRST)
                {
                    // The Part columns follow the conversion of KRST, DSP, NrInw, SyZak, SyStan
                    // and SyMod: PartKRST direct, PartDSP and PartNrInw as text, PartSyZak direct,
                    // PartSyStan and PartSyMod from Konto_anal_. None of them is in the WHERE
                    // clause.
                    object obj_138 = this.PartKRST;
                    database_1.AddKnown("PartKRST", obj_138);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("PartKRST=@PartKRST");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["PartKRST"] = obj_138;
                    }
                }
                if (this.isDirty_PartDSP)
                {
                    // PartDSP is converted as text, the same as DSP.
                    object obj_139 = Storage.StringToDbString(this.PartDSP);
                    database_1.AddKnown("PartDSP", obj_139);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("PartDSP=@PartDSP");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["PartDSP"] = obj_139;
                    }
                }
                if (this.isDirty_PartNrInw)
                {
                    object obj_140 = Storage.StringToDbString(this.PartNrInw);
                    database_1.AddKnown("PartNrInw", obj_140);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("PartNrInw=@PartNrInw");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["PartNrInw"] = obj_140;
                    }
                }
                if (this.PartSyZak.isDirty_SY_zakladu_Z)
                {
                    // PartSyZak binds SY_zakladu_Z directly, like SyZak, with its own flag on its
                    // own nested instance.
                    object obj_141 = this.PartSyZak.SY_zakladu_Z;
                    database_1.AddKnown("PartSyZak", obj_141);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("PartSyZak=@PartSyZak");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["PartSyZak"] = obj_141;
                    }
                }
                if (this.PartSyStan.isDirty_Konto_anal_)
                {
                    object obj_142 = this.PartSyStan.Konto_anal_;
                    database_1.AddKnown("PartSyStan", obj_142);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("PartSyStan=@PartSyStan");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["PartSyStan"] = obj_142;
                    }
                }
                if (this.PartSyMod.isDirty_Konto_anal_)
                {
                    object obj_143 = this.PartSyMod.Konto_anal_;
                    database_1.AddKnown("PartSyMod", obj_143);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("PartSyMod=@PartSyMod");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["PartSyMod"] = obj_143;
                    }
                }
                if (this.isDirty_IloCzSklad)
                {
                    // IloCzSklad is bound directly. A value of 3 goes to the parameter and the row
                    // cell as 3, with no text step.
                    object obj_144 = this.IloCzSklad;
                    database_1.AddKnown("IloCzSklad", obj_144);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("IloCzSklad=@IloCzSklad");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["IloCzSklad"] = obj_144;
                    }
                }
                if (this.PrzeTran.isDirty_Tak_Nie_P)
                {
                    // PrzeTran is another Tak_Nie_P bit. Because it is checked after the Part
                    // columns, its pair follows theirs when both are dirty.
                    object obj_145 = Storage.BooleanToDbBit(this.PrzeTran.Tak_Nie_P);
                    database_1.AddKnown("PrzeTran", obj_145);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("PrzeTran=@PrzeTran");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["PrzeTran"] = obj_145;
                    }
                }
                if (this.Koment.isDirty_Tresc)
                {
                    // Koment takes the nested Tresc text and converts it like other strings. The
                    // column name Koment appears in AddKnown, the SET text and the row index.
                    object obj_146 = Storage.StringToDbString(this.Koment.Tresc);
                    database_1.AddKnown("Koment", obj_146);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Koment=@Koment");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Koment"] = obj_146;
                    }
                }
                if (this.isDirty_P1Ok)
                {
                    // P1Ok and P2Ok are plain bool fields on the record with their own flags. They
                    // still pass through BooleanToDbBit, so the row gets the same bit form as the
                    // Tak_Nie_P members.
                    object obj_147 = Storage.BooleanToDbBit(this.P1Ok);
                    database_1.AddKnown("P1Ok", obj_147);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("P1Ok=@P1Ok");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["P1Ok"] = obj_147;
                    }
                }
                if (this.isDirty_P2Ok)
                {
                    // P2Ok is written independently of P1Ok; a save can carry either one, both or
                    // neither.
                    object obj_148 = Storage.BooleanToDbBit(this.P2Ok);
                    database_1.AddKnown("P2Ok", obj_148);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("P2Ok=@P2Ok");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["P2Ok"] = obj_148;
                    }
                }
                if (this.RokDot.isDirty_Rok)
                {
                    // RokDot binds the nested Rok value directly, in the same form as the key
                    // column Rok.
                    object obj_149 = this.RokDot.Rok;
                    database_1.AddKnown("RokDot", obj_149);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("RokDot=@RokDot");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["RokDot"] = obj_149;
                    }
                }
                // The column name contains a hyphen, so it is bracketed in the SQL. The parameter
                // is named McDot because a parameter name cannot hold "-". The bound row is still
                // indexed by the real column name "M-cDot".
                if (this.M_cDot.isDirty_Miesiac)
                {
                    object obj_150 = this.M_cDot.Miesiac;
                    database_1.AddKnown("McDot", obj_150);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("[M-cDot]=@McDot");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["M-cDot"] = obj_150;
                    }
                }
                if (this.Operator.isDirty_Operator)
                {
                    // Operator is a nested member whose value and flag are also named Operator. It
                    // is converted as text before binding.
                    object obj_151 = Storage.StringToDbString(this.Operator.Operator);
                    database_1.AddKnown("Operator", obj_151);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Operator=@Operator");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Operator"] = obj_151;
                    }
                }
                if (this.isDirty_AmPodNarast1)
                {
                    // These numbered Narast amounts are separate from the earlier single
                    // AmPodNarast and AmBilNarast columns, with separate flags.
                    object obj_152 = this.AmPodNarast1;
                    database_1.AddKnown("AmPodNarast1", obj_152);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodNarast1=@AmPodNarast1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodNarast1"] = obj_152;
                    }
                }
                if (this.isDirty_AmPodNarast2)
                {
                    object obj_153 = this.AmPodNarast2;
                    database_1.AddKnown("AmPodNarast2", obj_153);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmPodNarast2=@AmPodNarast2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmPodNarast2"] = obj_153;
                    }
                }
                if (this.isDirty_AmBilNarast1)
                {
                    object obj_154 = this.AmBilNarast1;
                    database_1.AddKnown("AmBilNarast1", obj_154);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilNarast1=@AmBilNarast1");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilNarast1"] = obj_154;
                    }
                }
                if (this.isDirty_AmBilNarast2)
                {
                    // AmBilNarast2 is the last decimal amount in the sequence; only the Puste
                    // columns follow.
                    object obj_155 = this.AmBilNarast2;
                    database_1.AddKnown("AmBilNarast2", obj_155);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("AmBilNarast2=@AmBilNarast2");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["AmBilNarast2"] = obj_155;
                    }
                }
                if (this.isDirty_Puste157)
                {
                    // Puste157 and Puste158 take the direct numeric path, Puste159 and Puste160
                    // the bit path, and Puste161 the text path. Each is written only when its own
                    // flag is set.
                    object obj_156 = this.Puste157;
                    database_1.AddKnown("Puste157", obj_156);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Puste157=@Puste157");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Puste157"] = obj_156;
                    }
                }
                if (this.isDirty_Puste158)
                {
                    object obj_157 = this.Puste158;
                    database_1.AddKnown("Puste158", obj_157);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Puste158=@Puste158");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Puste158"] = obj_157;
                    }
                }
                if (this.Puste159.isDirty_Tak_Nie_P)
                {
                    object obj_158 = Storage.BooleanToDbBit(this.Puste159.Tak_Nie_P);
                    database_1.AddKnown("Puste159", obj_158);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Puste159=@Puste159");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Puste159"] = obj_158;
                    }
                }
                if (this.Puste160.isDirty_Tak_Nie_P)
                {
                    object obj_159 = Storage.BooleanToDbBit(this.Puste160.Tak_Nie_P);
                    database_1.AddKnown("Puste160", obj_159);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Puste160=@Puste160");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Puste160"] = obj_159;
                    }
                }
                if (this.isDirty_Puste161)
                {
                    // Puste161 is the last of the 161 columns this method can write. With every
                    // flag set, the clause has 161 pairs joined by 160 commas, and the statement
                    // makes 167 AddKnown calls, counting the six key values.
                    object obj_160 = Storage.StringToDbString(this.Puste161);
                    database_1.AddKnown("Puste161", obj_160);
                    if (builder_1.Length > 0)
                    {
                        builder_1.Append(", ");
                    }
                    builder_1.Append("Puste161=@Puste161");
                    if (this.dataRowView != null)
                    {
                        this.dataRowView["Puste161"] = obj_160;
                    }
                }
                // Runs the statement only when at least one field was dirty, so a save with no
                // changes makes no database call.
                if (builder_1.Length > 0)
                {
                    // The key parameters carry a "Key" prefix so they never clash with SET
                    // parameters of the same column. For example, "SET Rok=@Rok ... WHERE
                    // Rok=@KeyRok" binds the new year and the old year separately. Calling .Value
                    // is covered by the HasValue checks above.
                    database_1.AddKnown("KeyRok", this.identityRok.Value);
                    // Each identity part is bound once per statement, so a save with two dirty
                    // columns carries exactly eight parameters.
                    database_1.AddKnown("KeyMies", this.identityMies.Value);
                    database_1.AddKnown("KeyKRST", this.identityKRST.Value);
                    // Key strings are converted the same way as stored strings, so the WHERE
                    // comparison sees the same form that was written.
                    database_1.AddKnown("KeyNrInw", Storage.StringToDbString(this.identityNrInw));
                    // identitySyDok is converted the same way as SyDok is in the SET part, so an
                    // unchanged code compares equal on both sides.
                    database_1.AddKnown("KeySyDok", Storage.StringToDbString(this.identitySyDok));
                    // identityNrDokumentu.Value is bound without conversion, matching how
                    // NrDokumentu itself is written in the SET part.
                    database_1.AddKnown("KeyNrDokumentu", this.identityNrDokumentu.Value);
                    // The table name comes from SQLSafeSourceName. Concatenation calls ToString on
                    // the builder. The WHERE clause lists all six key columns, so at most the rows
                    // that match every one of them are updated.
                    object[] object_0 = new object[5] { "UPDATE ", this.SQLSafeSourceName, " SET ", builder_1, " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NrDokumentu=@KeyNrDokumentu" };
                    // With only GrDok dirty, the concatenation yields "UPDATE ", the source name,
                    // " SET GrDok=@GrDok", then the WHERE clause from Rok=@KeyRok through
                    // NrDokumentu=@KeyNrDokumentu, using seven parameters in all.
                    database_1.SetSQL(string.Concat(object_0));
                    // SetSQL comes first so that the engine holds the statement text that names
                    // every parameter registered above before it executes.
                    database_1.Execute();
                    // UpdateIdentity is called only on this path and only after Execute has
                    // returned, so a save with nothing dirty or with an incomplete key never
                    // reaches it.
                    UpdateIdentity();
                }
            }
        }
    }
}
