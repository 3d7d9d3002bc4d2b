/*
 * Builds and runs one parameterized SQL UPDATE that writes only the changed columns of a single
 * record and mirrors each written value into a bound grid row. Update first requires all nine
 * identity key parts, then visits every editable field in a fixed order. For each field whose
 * dirty flag is set, it adds a parameter to a per-call DataEngine, appends a Column=@Param pair to
 * a StringBuilder and copies the value into dataRowView. When at least one pair was built, the key
 * parameters are added last, the statement runs, and UpdateIdentity is called. The identity
 * snapshot, the field objects with their dirty flags, dataRowView, databaseName and
 * SQLSafeSourceName are state shared with the rest of this partial class.
 */
using System.Text;
using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableROB_KASTRA: ISqlTable
    {
        /// <summary>
        /// Writes only the fields whose dirty flag is set to the row matched by the nine-part key
        /// held in the identity fields, and copies each written value into the bound grid row when
        /// there is one. The identity fields are a separate snapshot from the editable fields. If
        /// the key columns Rok, Miesiac, KRST, NrInw, SyZak, SyStan, SyMod or SyRodzWNP are edited,
        /// the SET clause carries the new values while the WHERE clause still finds the row by its
        /// identity values. This method never clears the dirty flags, so a second call without a
        /// reset builds the same SET clause again.
        /// </summary>
        public virtual void Update()
        {
            // Each call creates its own engine from databaseName, so the parameters registered
            // below belong only to this call's statement. The engine exists before the key checks
            // run, so an early return leaves it with no parameters and no SQL text, and nothing is
            // executed.
            DataEngine engine = new DataEngine(databaseName);
            // All nine key parts must be present. If any is null the method returns before any
            // parameter is added or any grid cell is touched, so a record that was never loaded or
            // inserted is skipped without an error.
            if (this.identityRok == null) return;
            // The checks follow the order of the key parts in the WHERE clause at the end: Rok,
            // Miesiac, SyMod, SyZak, SyStan, KRST, NrInw, SyRodzWNP, SyGrWNP. Keeping that order
            // makes it easy to check that a key part added to one list is also added to the other.
            if (this.identityMiesiac == null) return;
            if (this.identitySyMod == null) return;
            if (this.identitySyZak == null) return;
            if (this.identitySyStan == null) return;
            if (this.identityKRST == null) return;
            if (this.identityNrInw == null) return;
            if (this.identitySyRodzWNP == null) return;
            // identitySyGrWNP is the last key part checked. Its column can also be written further
            // down through the SyGrWNP block, while the WHERE clause keeps matching on this
            // snapshot value.
            if (this.identitySyGrWNP == null) return;

            // Collects the "Column=@Param" pairs for the SET clause. Its length also serves as the
            // "anything to write" test at the end of the method.
            StringBuilder builder = new StringBuilder();

            // Every block below follows the same order: take the value in database form, register
            // it as a parameter named after its column, append the assignment, then mirror the
            // value into the grid row. Parameter names must stay unique and must not start with
            // "Key", because that prefix belongs to the WHERE parameters. A duplicate name would
            // bind two assignments to one parameter.
            if (Rok.isDirty_Rok)
            {
                // The field object exposes its dirty flag and its value under names taken from its
                // own type (isDirty_Rok and Rok here), not from the column. The column name
                // appears only in the three strings of the block: the parameter name, the SQL pair
                // and the grid key.
                object val = Rok.Rok;
                // AddKnown receives the bare name, while the SQL pair refers to it as @Rok. The
                // two spellings must match exactly, or the SET clause names a parameter that was
                // never registered.
                engine.AddKnown("Rok", val);
                // The comma goes in front of every pair except the first, so there is no trailing
                // separator. For example, with only Rok and KRST dirty the clause is "Rok=@Rok,
                // KRST=@KRST".
                if (builder.Length > 0)
                    builder.Append(", ");
                // Rok is a key column. Its new value goes into the SET clause while the WHERE
                // clause still matches on identityRok. Changing the year therefore rewrites the
                // key of the matched row rather than selecting a different row.
                builder.Append("Rok=@Rok");
                // The grid row receives the converted database value, not the model value, so the
                // grid shows exactly what is sent. This happens before Execute runs, so if the
                // statement fails the grid already shows the unsaved value.
                if (dataRowView != null) dataRowView["Rok"] = val;
            }
            // Miesiac is a key column handled like Rok. The new month is written from the field
            // object, and the row is still found through identityMiesiac.
            if (Miesiac.isDirty_Miesiac)
            {
                object val = Miesiac.Miesiac;
                engine.AddKnown("Miesiac", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("Miesiac=@Miesiac");
                // The grid cell is addressed by the same column string as the SQL pair and the
                // parameter. Renaming a column means changing all three strings in its block
                // together.
                if (dataRowView != null) dataRowView["Miesiac"] = val;
            }
            // KRST is a key column written unconverted. Its WHERE counterpart, KeyKRST, reads
            // identityKRST.Value, so the old and the new value reach the engine in the same plain
            // form.
            if (KRST.isDirty_KRST)
            {
                object val = KRST.KRST;
                engine.AddKnown("KRST", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("KRST=@KRST");
                if (dataRowView != null) dataRowView["KRST"] = val;
            }
            if (DSP.isDirty_DSP)
            {
                // Text fields go through StringToDbString, flag fields through BooleanToDbBit and
                // dates through DateToDbDate. Numeric, year, month and amount fields are passed
                // unconverted. A new field needs the conversion that matches its column type.
                object val = Storage.StringToDbString(DSP.DSP);
                engine.AddKnown("DSP", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("DSP=@DSP");
                if (dataRowView != null) dataRowView["DSP"] = val;
            }
            // SyRodzWNP is part of the key, yet it can also be set here. This changes the column
            // while the WHERE clause still uses the old value held in identitySyRodzWNP.
            if (SyRodzWNP.isDirty_SySlownik)
            {
                // The flag and value members are isDirty_SySlownik and SySlownik, from the field's
                // type. SyRoMaj, SyGrRoMaj, SyGoWy, SyRodzDz, SyRodzWNP1, SyGrWNP, SyDotacji and
                // SyTyp use the same members, so only the field object and the column strings tell
                // these blocks apart.
                object val = Storage.StringToDbString(SyRodzWNP.SySlownik);
                engine.AddKnown("SyRodzWNP", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyRodzWNP=@SyRodzWNP");
                if (dataRowView != null) dataRowView["SyRodzWNP"] = val;
            }
            // NrInw is a key column. Editing it moves the record to a new inventory number, and
            // the row is still found by identityNrInw.
            if (NrInw.isDirty_S_Indeks)
            {
                // S_Indeks is the member name of the NrInw field's type. The column, parameter and
                // grid key keep the name NrInw, and the text passes through StringToDbString like
                // the other text columns.
                object val = Storage.StringToDbString(NrInw.S_Indeks);
                engine.AddKnown("NrInw", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("NrInw=@NrInw");
                if (dataRowView != null) dataRowView["NrInw"] = val;
            }
            // Nazwa is not part of the key, so writing it never changes which row the WHERE clause
            // finds.
            if (Nazwa.isDirty_NZ_asortymentu)
            {
                object val = Storage.StringToDbString(Nazwa.NZ_asortymentu);
                engine.AddKnown("Nazwa", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("Nazwa=@Nazwa");
                if (dataRowView != null) dataRowView["Nazwa"] = val;
            }
            // SyZak is a key column written unconverted from SY_zakladu_Z. Its WHERE counterpart
            // is identitySyZak.Value, so a changed SyZak is written to the row that the old value
            // identifies.
            if (SyZak.isDirty_SY_zakladu_Z)
            {
                object val = SyZak.SY_zakladu_Z;
                engine.AddKnown("SyZak", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyZak=@SyZak");
                if (dataRowView != null) dataRowView["SyZak"] = val;
            }
            // SyStan is a key column. Its field type uses the Konto_anal_ members, shared with
            // SyMod and SyDost. Each is its own field object with its own flag, so editing one
            // never marks the others dirty through these blocks.
            if (SyStan.isDirty_Konto_anal_)
            {
                object val = SyStan.Konto_anal_;
                engine.AddKnown("SyStan", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyStan=@SyStan");
                if (dataRowView != null) dataRowView["SyStan"] = val;
            }
            // SyMod is the last of the numeric key columns that can be rewritten here. As with
            // SyStan, the WHERE clause keeps using identitySyMod.Value.
            if (SyMod.isDirty_Konto_anal_)
            {
                object val = SyMod.Konto_anal_;
                engine.AddKnown("SyMod", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyMod=@SyMod");
                if (dataRowView != null) dataRowView["SyMod"] = val;
            }
            // LiczUmAm, RachBilPod and the two Metoda columns hold text and go through
            // StringToDbString before they reach both the parameter and the grid.
            if (LiczUmAm.isDirty_S_Wsk_nalicz_amort_)
            {
                object val = Storage.StringToDbString(LiczUmAm.S_Wsk_nalicz_amort_);
                engine.AddKnown("LiczUmAm", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("LiczUmAm=@LiczUmAm");
                if (dataRowView != null) dataRowView["LiczUmAm"] = val;
            }
            if (RachBilPod.isDirty_S_Amort_podat_bilan_)
            {
                object val = Storage.StringToDbString(RachBilPod.S_Amort_podat_bilan_);
                engine.AddKnown("RachBilPod", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("RachBilPod=@RachBilPod");
                if (dataRowView != null) dataRowView["RachBilPod"] = val;
            }
            // MetodaBil and MetodaPod share the field type and the S_Metoda_amortyzacji member but
            // are separate objects. Each has its own flag, so one can be written without the
            // other. With only MetodaPod dirty, the clause gets just "MetodaPod=@MetodaPod".
            if (MetodaBil.isDirty_S_Metoda_amortyzacji)
            {
                object val = Storage.StringToDbString(MetodaBil.S_Metoda_amortyzacji);
                engine.AddKnown("MetodaBil", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("MetodaBil=@MetodaBil");
                if (dataRowView != null) dataRowView["MetodaBil"] = val;
            }
            // MetodaPod has its own parameter name. Reusing "MetodaBil" here would register a
            // second parameter under the same name when both are dirty.
            if (MetodaPod.isDirty_S_Metoda_amortyzacji)
            {
                object val = Storage.StringToDbString(MetodaPod.S_Metoda_amortyzacji);
                engine.AddKnown("MetodaPod", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("MetodaPod=@MetodaPod");
                if (dataRowView != null) dataRowView["MetodaPod"] = val;
            }
            // StopaUstBil and StopaUstPod are separate objects of the same Tak_Nie_P type, each
            // with its own dirty flag. Their boolean values go through BooleanToDbBit before
            // reaching the engine.
            if (StopaUstBil.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P);
                engine.AddKnown("StopaUstBil", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("StopaUstBil=@StopaUstBil");
                if (dataRowView != null) dataRowView["StopaUstBil"] = val;
            }
            if (StopaUstPod.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P);
                engine.AddKnown("StopaUstPod", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("StopaUstPod=@StopaUstPod");
                if (dataRowView != null) dataRowView["StopaUstPod"] = val;
            }
            // StopaBil and StopaPod read S_Procent unconverted. WspSkupNskup reads the same member
            // from its own object further down.
            if (StopaBil.isDirty_S_Procent)
            {
                object val = StopaBil.S_Procent;
                engine.AddKnown("StopaBil", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("StopaBil=@StopaBil");
                if (dataRowView != null) dataRowView["StopaBil"] = val;
            }
            if (StopaPod.isDirty_S_Procent)
            {
                object val = StopaPod.S_Procent;
                engine.AddKnown("StopaPod", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("StopaPod=@StopaPod");
                if (dataRowView != null) dataRowView["StopaPod"] = val;
            }
            // WspPodwBil and WspPodwPod pass S_Wspolczynnik_podw_ as-is. The Bil and Pod pair are
            // written independently, each only when its own flag is set.
            if (WspPodwBil.isDirty_S_Wspolczynnik_podw_)
            {
                object val = WspPodwBil.S_Wspolczynnik_podw_;
                engine.AddKnown("WspPodwBil", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WspPodwBil=@WspPodwBil");
                if (dataRowView != null) dataRowView["WspPodwBil"] = val;
            }
            if (WspPodwPod.isDirty_S_Wspolczynnik_podw_)
            {
                object val = WspPodwPod.S_Wspolczynnik_podw_;
                engine.AddKnown("WspPodwPod", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WspPodwPod=@WspPodwPod");
                if (dataRowView != null) dataRowView["WspPodwPod"] = val;
            }
            if (WspSkupNskup.isDirty_S_Procent)
            {
                object val = WspSkupNskup.S_Procent;
                engine.AddKnown("WspSkupNskup", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WspSkupNskup=@WspSkupNskup");
                if (dataRowView != null) dataRowView["WspSkupNskup"] = val;
            }
            // BlokadaBil, BlokadaPod and Sezon are Tak_Nie_P flags converted with BooleanToDbBit.
            // Each is tested and written on its own.
            if (BlokadaBil.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P);
                engine.AddKnown("BlokadaBil", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("BlokadaBil=@BlokadaBil");
                if (dataRowView != null) dataRowView["BlokadaBil"] = val;
            }
            if (BlokadaPod.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P);
                engine.AddKnown("BlokadaPod", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("BlokadaPod=@BlokadaPod");
                if (dataRowView != null) dataRowView["BlokadaPod"] = val;
            }
            // Sezon follows the same pattern as the Blokada pair, with its own object and
            // parameter name.
            if (Sezon.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(Sezon.Tak_Nie_P);
                engine.AddKnown("Sezon", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("Sezon=@Sezon");
                if (dataRowView != null) dataRowView["Sezon"] = val;
            }
            // From here on most amount columns read S_Kwota unconverted. The value object the
            // field holds is what the parameter and the grid cell both receive.
            if (OdpisBil.isDirty_S_Kwota)
            {
                object val = OdpisBil.S_Kwota;
                engine.AddKnown("OdpisBil", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("OdpisBil=@OdpisBil");
                if (dataRowView != null) dataRowView["OdpisBil"] = val;
            }
            if (OdpisPod.isDirty_S_Kwota)
            {
                object val = OdpisPod.S_Kwota;
                engine.AddKnown("OdpisPod", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("OdpisPod=@OdpisPod");
                if (dataRowView != null) dataRowView["OdpisPod"] = val;
            }
            // The WP and Um amounts come in RR and MM variants. Each variant is a distinct column,
            // parameter and field object, so setting an RR value never writes its MM counterpart.
            if (WPBORR.isDirty_S_Kwota)
            {
                object val = WPBORR.S_Kwota;
                engine.AddKnown("WPBORR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WPBORR=@WPBORR");
                if (dataRowView != null) dataRowView["WPBORR"] = val;
            }
            if (WPPrzychRR.isDirty_S_Kwota)
            {
                object val = WPPrzychRR.S_Kwota;
                engine.AddKnown("WPPrzychRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WPPrzychRR=@WPPrzychRR");
                if (dataRowView != null) dataRowView["WPPrzychRR"] = val;
            }
            if (WPRozOgRR.isDirty_S_Kwota)
            {
                object val = WPRozOgRR.S_Kwota;
                engine.AddKnown("WPRozOgRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WPRozOgRR=@WPRozOgRR");
                if (dataRowView != null) dataRowView["WPRozOgRR"] = val;
            }
            if (WPRozCzRR.isDirty_S_Kwota)
            {
                object val = WPRozCzRR.S_Kwota;
                engine.AddKnown("WPRozCzRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WPRozCzRR=@WPRozCzRR");
                if (dataRowView != null) dataRowView["WPRozCzRR"] = val;
            }
            if (WPBrutto.isDirty_S_Kwota)
            {
                object val = WPBrutto.S_Kwota;
                engine.AddKnown("WPBrutto", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WPBrutto=@WPBrutto");
                if (dataRowView != null) dataRowView["WPBrutto"] = val;
            }
            // The Um RR group (UmBORR through UmKorRR) follows the same block pattern as the WP
            // group above. UmNarast stands apart with no RR or MM suffix.
            if (UmBORR.isDirty_S_Kwota)
            {
                object val = UmBORR.S_Kwota;
                engine.AddKnown("UmBORR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmBORR=@UmBORR");
                if (dataRowView != null) dataRowView["UmBORR"] = val;
            }
            if (UmPrzychRR.isDirty_S_Kwota)
            {
                object val = UmPrzychRR.S_Kwota;
                engine.AddKnown("UmPrzychRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmPrzychRR=@UmPrzychRR");
                if (dataRowView != null) dataRowView["UmPrzychRR"] = val;
            }
            if (UmRozOgRR.isDirty_S_Kwota)
            {
                object val = UmRozOgRR.S_Kwota;
                engine.AddKnown("UmRozOgRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmRozOgRR=@UmRozOgRR");
                if (dataRowView != null) dataRowView["UmRozOgRR"] = val;
            }
            if (UmRozCzRR.isDirty_S_Kwota)
            {
                object val = UmRozCzRR.S_Kwota;
                engine.AddKnown("UmRozCzRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmRozCzRR=@UmRozCzRR");
                if (dataRowView != null) dataRowView["UmRozCzRR"] = val;
            }
            if (UmBiezRR.isDirty_S_Kwota)
            {
                object val = UmBiezRR.S_Kwota;
                engine.AddKnown("UmBiezRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmBiezRR=@UmBiezRR");
                if (dataRowView != null) dataRowView["UmBiezRR"] = val;
            }
            if (UmKorRR.isDirty_S_Kwota)
            {
                object val = UmKorRR.S_Kwota;
                engine.AddKnown("UmKorRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmKorRR=@UmKorRR");
                if (dataRowView != null) dataRowView["UmKorRR"] = val;
            }
            // UmNarast is written from its own object and flag, independent of the RR and MM Um
            // amounts around it.
            if (UmNarast.isDirty_S_Kwota)
            {
                object val = UmNarast.S_Kwota;
                engine.AddKnown("UmNarast", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmNarast=@UmNarast");
                if (dataRowView != null) dataRowView["UmNarast"] = val;
            }
            // The MM group repeats the RR columns. Pairs appear in block order, not edit order.
            // For example, if WPBOMM is edited before WPBORR and both are dirty, the clause still
            // reads "WPBORR=@WPBORR, WPBOMM=@WPBOMM" because the RR block runs first.
            if (WPBOMM.isDirty_S_Kwota)
            {
                object val = WPBOMM.S_Kwota;
                engine.AddKnown("WPBOMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WPBOMM=@WPBOMM");
                if (dataRowView != null) dataRowView["WPBOMM"] = val;
            }
            if (WPPrzychMM.isDirty_S_Kwota)
            {
                object val = WPPrzychMM.S_Kwota;
                engine.AddKnown("WPPrzychMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WPPrzychMM=@WPPrzychMM");
                if (dataRowView != null) dataRowView["WPPrzychMM"] = val;
            }
            if (WPRozOgMM.isDirty_S_Kwota)
            {
                object val = WPRozOgMM.S_Kwota;
                engine.AddKnown("WPRozOgMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WPRozOgMM=@WPRozOgMM");
                if (dataRowView != null) dataRowView["WPRozOgMM"] = val;
            }
            if (WPRozCzMM.isDirty_S_Kwota)
            {
                object val = WPRozCzMM.S_Kwota;
                engine.AddKnown("WPRozCzMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WPRozCzMM=@WPRozCzMM");
                if (dataRowView != null) dataRowView["WPRozCzMM"] = val;
            }
            if (UmBOMM.isDirty_S_Kwota)
            {
                object val = UmBOMM.S_Kwota;
                engine.AddKnown("UmBOMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmBOMM=@UmBOMM");
                if (dataRowView != null) dataRowView["UmBOMM"] = val;
            }
            if (UmPrzychMM.isDirty_S_Kwota)
            {
                object val = UmPrzychMM.S_Kwota;
                engine.AddKnown("UmPrzychMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmPrzychMM=@UmPrzychMM");
                if (dataRowView != null) dataRowView["UmPrzychMM"] = val;
            }
            if (UmRozOgMM.isDirty_S_Kwota)
            {
                object val = UmRozOgMM.S_Kwota;
                engine.AddKnown("UmRozOgMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmRozOgMM=@UmRozOgMM");
                if (dataRowView != null) dataRowView["UmRozOgMM"] = val;
            }
            if (UmRozCzMM.isDirty_S_Kwota)
            {
                object val = UmRozCzMM.S_Kwota;
                engine.AddKnown("UmRozCzMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmRozCzMM=@UmRozCzMM");
                if (dataRowView != null) dataRowView["UmRozCzMM"] = val;
            }
            if (UmBiezMM.isDirty_S_Kwota)
            {
                object val = UmBiezMM.S_Kwota;
                engine.AddKnown("UmBiezMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmBiezMM=@UmBiezMM");
                if (dataRowView != null) dataRowView["UmBiezMM"] = val;
            }
            if (UmKorMM.isDirty_S_Kwota)
            {
                object val = UmKorMM.S_Kwota;
                engine.AddKnown("UmKorMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UmKorMM=@UmKorMM");
                if (dataRowView != null) dataRowView["UmKorMM"] = val;
            }
            // The Am amounts are split into Bil and Pod, each with BO, Biez, Kor and RozCz parts
            // in RR and in MM. That gives sixteen blocks of identical shape, each differing only
            // in the field object and the column string.
            if (AmBilBORR.isDirty_S_Kwota)
            {
                object val = AmBilBORR.S_Kwota;
                engine.AddKnown("AmBilBORR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmBilBORR=@AmBilBORR");
                if (dataRowView != null) dataRowView["AmBilBORR"] = val;
            }
            if (AmBilBiezRR.isDirty_S_Kwota)
            {
                object val = AmBilBiezRR.S_Kwota;
                engine.AddKnown("AmBilBiezRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmBilBiezRR=@AmBilBiezRR");
                if (dataRowView != null) dataRowView["AmBilBiezRR"] = val;
            }
            if (AmBilKorRR.isDirty_S_Kwota)
            {
                object val = AmBilKorRR.S_Kwota;
                engine.AddKnown("AmBilKorRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmBilKorRR=@AmBilKorRR");
                if (dataRowView != null) dataRowView["AmBilKorRR"] = val;
            }
            if (AmBilRozCzRR.isDirty_S_Kwota)
            {
                object val = AmBilRozCzRR.S_Kwota;
                engine.AddKnown("AmBilRozCzRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmBilRozCzRR=@AmBilRozCzRR");
                if (dataRowView != null) dataRowView["AmBilRozCzRR"] = val;
            }
            if (AmPodBORR.isDirty_S_Kwota)
            {
                object val = AmPodBORR.S_Kwota;
                engine.AddKnown("AmPodBORR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodBORR=@AmPodBORR");
                if (dataRowView != null) dataRowView["AmPodBORR"] = val;
            }
            if (AmPodBiezRR.isDirty_S_Kwota)
            {
                object val = AmPodBiezRR.S_Kwota;
                engine.AddKnown("AmPodBiezRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodBiezRR=@AmPodBiezRR");
                if (dataRowView != null) dataRowView["AmPodBiezRR"] = val;
            }
            if (AmPodKorRR.isDirty_S_Kwota)
            {
                object val = AmPodKorRR.S_Kwota;
                engine.AddKnown("AmPodKorRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodKorRR=@AmPodKorRR");
                if (dataRowView != null) dataRowView["AmPodKorRR"] = val;
            }
            // AmPodRozCzRR comes from a field object, while the related AmPodRozOgRR column is
            // written much later from a value and flag kept on this object.
            if (AmPodRozCzRR.isDirty_S_Kwota)
            {
                object val = AmPodRozCzRR.S_Kwota;
                engine.AddKnown("AmPodRozCzRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodRozCzRR=@AmPodRozCzRR");
                if (dataRowView != null) dataRowView["AmPodRozCzRR"] = val;
            }
            // The Am MM blocks mirror the RR ones in the same Bil then Pod order.
            if (AmBilBOMM.isDirty_S_Kwota)
            {
                object val = AmBilBOMM.S_Kwota;
                engine.AddKnown("AmBilBOMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmBilBOMM=@AmBilBOMM");
                if (dataRowView != null) dataRowView["AmBilBOMM"] = val;
            }
            if (AmBilBiezMM.isDirty_S_Kwota)
            {
                object val = AmBilBiezMM.S_Kwota;
                engine.AddKnown("AmBilBiezMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmBilBiezMM=@AmBilBiezMM");
                if (dataRowView != null) dataRowView["AmBilBiezMM"] = val;
            }
            if (AmBilKorMM.isDirty_S_Kwota)
            {
                object val = AmBilKorMM.S_Kwota;
                engine.AddKnown("AmBilKorMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmBilKorMM=@AmBilKorMM");
                if (dataRowView != null) dataRowView["AmBilKorMM"] = val;
            }
            if (AmBilRozCzMM.isDirty_S_Kwota)
            {
                object val = AmBilRozCzMM.S_Kwota;
                engine.AddKnown("AmBilRozCzMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmBilRozCzMM=@AmBilRozCzMM");
                if (dataRowView != null) dataRowView["AmBilRozCzMM"] = val;
            }
            if (AmPodBOMM.isDirty_S_Kwota)
            {
                object val = AmPodBOMM.S_Kwota;
                engine.AddKnown("AmPodBOMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodBOMM=@AmPodBOMM");
                if (dataRowView != null) dataRowView["AmPodBOMM"] = val;
            }
            if (AmPodBiezMM.isDirty_S_Kwota)
            {
                object val = AmPodBiezMM.S_Kwota;
                engine.AddKnown("AmPodBiezMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodBiezMM=@AmPodBiezMM");
                if (dataRowView != null) dataRowView["AmPodBiezMM"] = val;
            }
            if (AmPodKorMM.isDirty_S_Kwota)
            {
                object val = AmPodKorMM.S_Kwota;
                engine.AddKnown("AmPodKorMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodKorMM=@AmPodKorMM");
                if (dataRowView != null) dataRowView["AmPodKorMM"] = val;
            }
            if (AmPodRozCzMM.isDirty_S_Kwota)
            {
                object val = AmPodRozCzMM.S_Kwota;
                engine.AddKnown("AmPodRozCzMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodRozCzMM=@AmPodRozCzMM");
                if (dataRowView != null) dataRowView["AmPodRozCzMM"] = val;
            }
            // AmNKUPRR and AmNKUPMM each write one S_Kwota value. As with all blocks here, a zero
            // amount is still written when the flag is set, because only the flag decides.
            if (AmNKUPRR.isDirty_S_Kwota)
            {
                object val = AmNKUPRR.S_Kwota;
                engine.AddKnown("AmNKUPRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmNKUPRR=@AmNKUPRR");
                if (dataRowView != null) dataRowView["AmNKUPRR"] = val;
            }
            if (AmNKUPMM.isDirty_S_Kwota)
            {
                object val = AmNKUPMM.S_Kwota;
                engine.AddKnown("AmNKUPMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmNKUPMM=@AmNKUPMM");
                if (dataRowView != null) dataRowView["AmNKUPMM"] = val;
            }
            // AmBilNarast and AmPodNarast are the accumulated Bil and Pod amounts, each tested on
            // its own flag.
            if (AmBilNarast.isDirty_S_Kwota)
            {
                object val = AmBilNarast.S_Kwota;
                engine.AddKnown("AmBilNarast", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmBilNarast=@AmBilNarast");
                if (dataRowView != null) dataRowView["AmBilNarast"] = val;
            }
            if (AmPodNarast.isDirty_S_Kwota)
            {
                object val = AmPodNarast.S_Kwota;
                engine.AddKnown("AmPodNarast", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodNarast=@AmPodNarast");
                if (dataRowView != null) dataRowView["AmPodNarast"] = val;
            }
            // The Dotac columns (DotacNKUPNarast, RR, MM and DotacNRozCz RR and MM) are five
            // independent S_Kwota blocks with no link between their values in this method.
            if (DotacNKUPNarast.isDirty_S_Kwota)
            {
                object val = DotacNKUPNarast.S_Kwota;
                engine.AddKnown("DotacNKUPNarast", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("DotacNKUPNarast=@DotacNKUPNarast");
                if (dataRowView != null) dataRowView["DotacNKUPNarast"] = val;
            }
            if (DotacNKUPRR.isDirty_S_Kwota)
            {
                object val = DotacNKUPRR.S_Kwota;
                engine.AddKnown("DotacNKUPRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("DotacNKUPRR=@DotacNKUPRR");
                if (dataRowView != null) dataRowView["DotacNKUPRR"] = val;
            }
            if (DotacNKUPMM.isDirty_S_Kwota)
            {
                object val = DotacNKUPMM.S_Kwota;
                engine.AddKnown("DotacNKUPMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("DotacNKUPMM=@DotacNKUPMM");
                if (dataRowView != null) dataRowView["DotacNKUPMM"] = val;
            }
            if (DotacNRozCzRR.isDirty_S_Kwota)
            {
                object val = DotacNRozCzRR.S_Kwota;
                engine.AddKnown("DotacNRozCzRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("DotacNRozCzRR=@DotacNRozCzRR");
                if (dataRowView != null) dataRowView["DotacNRozCzRR"] = val;
            }
            if (DotacNRozCzMM.isDirty_S_Kwota)
            {
                object val = DotacNRozCzMM.S_Kwota;
                engine.AddKnown("DotacNRozCzMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("DotacNRozCzMM=@DotacNRozCzMM");
                if (dataRowView != null) dataRowView["DotacNRozCzMM"] = val;
            }
            // The UlgaInw amounts follow the same Narast, RR, MM and RozCz pattern, each written
            // only when its own flag is set.
            if (UlgaInwNarast.isDirty_S_Kwota)
            {
                object val = UlgaInwNarast.S_Kwota;
                engine.AddKnown("UlgaInwNarast", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UlgaInwNarast=@UlgaInwNarast");
                if (dataRowView != null) dataRowView["UlgaInwNarast"] = val;
            }
            if (UlgaInwRR.isDirty_S_Kwota)
            {
                object val = UlgaInwRR.S_Kwota;
                engine.AddKnown("UlgaInwRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UlgaInwRR=@UlgaInwRR");
                if (dataRowView != null) dataRowView["UlgaInwRR"] = val;
            }
            if (UlgaInwMM.isDirty_S_Kwota)
            {
                object val = UlgaInwMM.S_Kwota;
                engine.AddKnown("UlgaInwMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UlgaInwMM=@UlgaInwMM");
                if (dataRowView != null) dataRowView["UlgaInwMM"] = val;
            }
            if (UlgaInwRozCzRR.isDirty_S_Kwota)
            {
                object val = UlgaInwRozCzRR.S_Kwota;
                engine.AddKnown("UlgaInwRozCzRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UlgaInwRozCzRR=@UlgaInwRozCzRR");
                if (dataRowView != null) dataRowView["UlgaInwRozCzRR"] = val;
            }
            if (UlgaInwRozCzMM.isDirty_S_Kwota)
            {
                object val = UlgaInwRozCzMM.S_Kwota;
                engine.AddKnown("UlgaInwRozCzMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("UlgaInwRozCzMM=@UlgaInwRozCzMM");
                if (dataRowView != null) dataRowView["UlgaInwRozCzMM"] = val;
            }
            // SyRoMaj and SyGrRoMaj are text columns converted with StringToDbString. Neither is
            // part of the key.
            if (SyRoMaj.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyRoMaj.SySlownik);
                engine.AddKnown("SyRoMaj", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyRoMaj=@SyRoMaj");
                if (dataRowView != null) dataRowView["SyRoMaj"] = val;
            }
            if (SyGrRoMaj.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyGrRoMaj.SySlownik);
                engine.AddKnown("SyGrRoMaj", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyGrRoMaj=@SyGrRoMaj");
                if (dataRowView != null) dataRowView["SyGrRoMaj"] = val;
            }
            if (SyGoWy.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyGoWy.SySlownik);
                engine.AddKnown("SyGoWy", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyGoWy=@SyGoWy");
                if (dataRowView != null) dataRowView["SyGoWy"] = val;
            }
            if (SyRodzDz.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyRodzDz.SySlownik);
                engine.AddKnown("SyRodzDz", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyRodzDz=@SyRodzDz");
                if (dataRowView != null) dataRowView["SyRodzDz"] = val;
            }
            // SyRodzWNP1 is a separate column from the key column SyRodzWNP, with its own
            // parameter name.
            if (SyRodzWNP1.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyRodzWNP1.SySlownik);
                engine.AddKnown("SyRodzWNP1", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyRodzWNP1=@SyRodzWNP1");
                if (dataRowView != null) dataRowView["SyRodzWNP1"] = val;
            }
            // SyGrWNP is the ninth key column. Writing it changes the stored value, while the
            // WHERE clause still matches on identitySyGrWNP through KeySyGrWNP, so the two names
            // must never collide.
            if (SyGrWNP.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyGrWNP.SySlownik);
                engine.AddKnown("SyGrWNP", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyGrWNP=@SyGrWNP");
                if (dataRowView != null) dataRowView["SyGrWNP"] = val;
            }
            // SyDost is read from Konto_anal_ unconverted, like SyStan and SyMod, but it is not a
            // key column.
            if (SyDost.isDirty_Konto_anal_)
            {
                object val = SyDost.Konto_anal_;
                engine.AddKnown("SyDost", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyDost=@SyDost");
                if (dataRowView != null) dataRowView["SyDost"] = val;
            }
            // SyDotacji is a text column converted like the other SySlownik fields.
            if (SyDotacji.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyDotacji.SySlownik);
                engine.AddKnown("SyDotacji", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyDotacji=@SyDotacji");
                if (dataRowView != null) dataRowView["SyDotacji"] = val;
            }
            // The Wsk columns are Tak_Nie_P flags, all converted with BooleanToDbBit. Ten of these
            // blocks follow in a row, from WskRozchCa to WskModOpis.
            if (WskRozchCa.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P);
                engine.AddKnown("WskRozchCa", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WskRozchCa=@WskRozchCa");
                if (dataRowView != null) dataRowView["WskRozchCa"] = val;
            }
            if (WskPrzerzutu.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P);
                engine.AddKnown("WskPrzerzutu", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WskPrzerzutu=@WskPrzerzutu");
                if (dataRowView != null) dataRowView["WskPrzerzutu"] = val;
            }
            if (WskLaczenia.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P);
                engine.AddKnown("WskLaczenia", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WskLaczenia=@WskLaczenia");
                if (dataRowView != null) dataRowView["WskLaczenia"] = val;
            }
            if (WskPodzialu.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P);
                engine.AddKnown("WskPodzialu", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WskPodzialu=@WskPodzialu");
                if (dataRowView != null) dataRowView["WskPodzialu"] = val;
            }
            // WspPrzeceny uses the Tak_Nie_P type and bit conversion like the Wsk columns around
            // it, not the numeric handling of WspPodwBil.
            if (WspPrzeceny.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(WspPrzeceny.Tak_Nie_P);
                engine.AddKnown("WspPrzeceny", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WspPrzeceny=@WspPrzeceny");
                if (dataRowView != null) dataRowView["WspPrzeceny"] = val;
            }
            if (WskZmianKRST.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P);
                engine.AddKnown("WskZmianKRST", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WskZmianKRST=@WskZmianKRST");
                if (dataRowView != null) dataRowView["WskZmianKRST"] = val;
            }
            if (WskModerniz.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(WskModerniz.Tak_Nie_P);
                engine.AddKnown("WskModerniz", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WskModerniz=@WskModerniz");
                if (dataRowView != null) dataRowView["WskModerniz"] = val;
            }
            if (WskDokOper.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(WskDokOper.Tak_Nie_P);
                engine.AddKnown("WskDokOper", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WskDokOper=@WskDokOper");
                if (dataRowView != null) dataRowView["WskDokOper"] = val;
            }
            if (WskWNP.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(WskWNP.Tak_Nie_P);
                engine.AddKnown("WskWNP", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WskWNP=@WskWNP");
                if (dataRowView != null) dataRowView["WskWNP"] = val;
            }
            if (WskModOpis.isDirty_Tak_Nie_P)
            {
                object val = Storage.BooleanToDbBit(WskModOpis.Tak_Nie_P);
                engine.AddKnown("WskModOpis", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("WskModOpis=@WskModOpis");
                if (dataRowView != null) dataRowView["WskModOpis"] = val;
            }
            // The dates, IloKontMPK and the AmPodRozOg fields keep their dirty flags on this
            // object itself, not on a wrapped field object. A reset of dirty state must clear
            // these flags as well.
            if (isDirty_DzZakup)
            {
                // The four date columns read values stored on this object and convert them with
                // DateToDbDate. The grid cell receives that converted form as well.
                object val = Storage.DateToDbDate(this.DzZakup);
                engine.AddKnown("DzZakup", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("DzZakup=@DzZakup");
                if (dataRowView != null) dataRowView["DzZakup"] = val;
            }
            if (isDirty_DzPrzych)
            {
                object val = Storage.DateToDbDate(this.DzPrzych);
                engine.AddKnown("DzPrzych", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("DzPrzych=@DzPrzych");
                if (dataRowView != null) dataRowView["DzPrzych"] = val;
            }
            if (isDirty_DzRozch)
            {
                object val = Storage.DateToDbDate(this.DzRozch);
                engine.AddKnown("DzRozch", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("DzRozch=@DzRozch");
                if (dataRowView != null) dataRowView["DzRozch"] = val;
            }
            if (isDirty_DzEkspl)
            {
                object val = Storage.DateToDbDate(this.DzEkspl);
                engine.AddKnown("DzEkspl", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("DzEkspl=@DzEkspl");
                if (dataRowView != null) dataRowView["DzEkspl"] = val;
            }
            // RokProd uses the same field type as the key column Rok, but it is not part of the
            // key. Writing it never affects the WHERE clause.
            if (RokProd.isDirty_Rok)
            {
                object val = RokProd.Rok;
                engine.AddKnown("RokProd", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("RokProd=@RokProd");
                if (dataRowView != null) dataRowView["RokProd"] = val;
            }
            // MiesProd likewise shares the field type of the key column Miesiac without being a
            // key part.
            if (MiesProd.isDirty_Miesiac)
            {
                object val = MiesProd.Miesiac;
                engine.AddKnown("MiesProd", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("MiesProd=@MiesProd");
                if (dataRowView != null) dataRowView["MiesProd"] = val;
            }
            // NrFabr is text and goes through StringToDbString.
            if (NrFabr.isDirty_NrFabr)
            {
                object val = Storage.StringToDbString(NrFabr.NrFabr);
                engine.AddKnown("NrFabr", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("NrFabr=@NrFabr");
                if (dataRowView != null) dataRowView["NrFabr"] = val;
            }
            // IloCzSkl reads the NrCzSkl member of its field type, passed unconverted.
            if (IloCzSkl.isDirty_NrCzSkl)
            {
                object val = IloCzSkl.NrCzSkl;
                engine.AddKnown("IloCzSkl", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("IloCzSkl=@IloCzSkl");
                if (dataRowView != null) dataRowView["IloCzSkl"] = val;
            }
            // SyTyp is another SySlownik text column written through StringToDbString.
            if (SyTyp.isDirty_SySlownik)
            {
                object val = Storage.StringToDbString(SyTyp.SySlownik);
                engine.AddKnown("SyTyp", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("SyTyp=@SyTyp");
                if (dataRowView != null) dataRowView["SyTyp"] = val;
            }
            if (isDirty_IloKontMPK)
            {
                // IloKontMPK is read from this object and passed unconverted, so whatever value it
                // holds reaches the parameter and the grid as-is.
                object val = this.IloKontMPK;
                engine.AddKnown("IloKontMPK", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("IloKontMPK=@IloKontMPK");
                if (dataRowView != null) dataRowView["IloKontMPK"] = val;
            }
            // Komentarz is text and converted like the other text columns.
            if (Komentarz.isDirty_Komentarz)
            {
                object val = Storage.StringToDbString(Komentarz.Komentarz);
                engine.AddKnown("Komentarz", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("Komentarz=@Komentarz");
                if (dataRowView != null) dataRowView["Komentarz"] = val;
            }
            // AmPodRozOgRR and AmPodRozOgMM are read from this object, unlike the other Am
            // amounts, which are read from field objects.
            if (isDirty_AmPodRozOgRR)
            {
                // AmPodRozOgRR and AmPodRozOgMM are passed unconverted from this object, each
                // behind its own flag on this object.
                object val = this.AmPodRozOgRR;
                engine.AddKnown("AmPodRozOgRR", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodRozOgRR=@AmPodRozOgRR");
                if (dataRowView != null) dataRowView["AmPodRozOgRR"] = val;
            }
            if (isDirty_AmPodRozOgMM)
            {
                object val = this.AmPodRozOgMM;
                engine.AddKnown("AmPodRozOgMM", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("AmPodRozOgMM=@AmPodRozOgMM");
                if (dataRowView != null) dataRowView["AmPodRozOgMM"] = val;
            }
            // Kol20 and Kol21 read the wartosc member of their field type unconverted. They are
            // the last blocks, so when dirty they always end the SET clause.
            if (Kol20.isDirty_wartosc)
            {
                object val = Kol20.wartosc;
                engine.AddKnown("Kol20", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("Kol20=@Kol20");
                if (dataRowView != null) dataRowView["Kol20"] = val;
            }
            // Kol21 has its own object, flag and parameter, independent of Kol20.
            if (Kol21.isDirty_wartosc)
            {
                object val = Kol21.wartosc;
                engine.AddKnown("Kol21", val);
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append("Kol21=@Kol21");
                if (dataRowView != null) dataRowView["Kol21"] = val;
            }

            // When nothing is dirty no statement is run and no key parameter is added, so an
            // unchanged record causes no database round trip.
            if (builder.Length > 0)
            {
                // The numeric key parts are passed as the underlying values of the identity
                // fields.
                engine.AddKnown("KeyRok", identityRok.Value);
                // Every Key parameter reads the identity snapshot, never the editable field. Edits
                // to key columns in the SET clause therefore do not change which row is matched.
                engine.AddKnown("KeyMiesiac", identityMiesiac.Value);
                engine.AddKnown("KeySyMod", identitySyMod.Value);
                engine.AddKnown("KeySyZak", identitySyZak.Value);
                engine.AddKnown("KeySyStan", identitySyStan.Value);
                engine.AddKnown("KeyKRST", identityKRST.Value);
                // The three text key parts go through the same string conversion used when those
                // columns are written, so the WHERE comparison uses the stored form of the value.
                engine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
                // KeySyRodzWNP pairs with the SyRodzWNP column in the WHERE clause. The "Key"
                // prefix keeps it apart from the SyRodzWNP parameter added when that column is
                // dirty.
                engine.AddKnown("KeySyRodzWNP", Storage.StringToDbString(identitySyRodzWNP));
                // KeySyGrWNP is the last of the nine key parameters. With m dirty fields the
                // engine holds m + 9 parameters when the statement runs.
                engine.AddKnown("KeySyGrWNP", Storage.StringToDbString(identitySyGrWNP));

                // Only the table name and the fixed column names are built into the SQL text.
                // Every value, key values included, travels as a parameter. If the key matches no
                // row the statement changes nothing, and this method reports nothing back.
                engine.SetSQL(
                    "UPDATE " + SQLSafeSourceName +
                    " SET " + builder.ToString() +
                    " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND SyMod=@KeySyMod AND SyZak=@KeySyZak AND SyStan=@KeySyStan" +
                    " AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyRodzWNP=@KeySyRodzWNP AND SyGrWNP=@KeySyGrWNP");
                // Example with only Rok and DSP dirty: the engine holds Rok, DSP and the nine Key
                // parameters, and the text reads "UPDATE " + SQLSafeSourceName + " SET Rok=@Rok,
                // DSP=@DSP WHERE Rok=@KeyRok AND ..." through SyGrWNP=@KeySyGrWNP.
                engine.Execute();
                // UpdateIdentity runs only after Execute returns, and only when a statement was
                // built. If Execute does not return normally, this call is not reached, while the
                // grid cells written above keep their new values.
                UpdateIdentity();
            }
        }
    }
}
