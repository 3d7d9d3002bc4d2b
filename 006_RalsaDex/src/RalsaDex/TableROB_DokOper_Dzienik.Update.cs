/*
 * Saves one record's edited fields back to its table with a single UPDATE statement. Each column
 * block follows the same steps. It checks that column's dirty flag, converts the value when the
 * member type needs it, hands it to one shared DataEngine under the column's name, appends a
 * "Column=@Column" assignment and mirrors the value into dataRowView. The six identity fields are
 * read twice, once by the null guard before any column is collected and again as Key-prefixed
 * WHERE parameters once at least one assignment exists. The order of calls matters: every AddKnown
 * for the statement comes before SetSQL and Execute, and UpdateIdentity is reached only after
 * Execute returns. State shared with the rest of the class includes databaseName,
 * SQLSafeSourceName, dataRowView, the identity fields and the per-column dirty flags.
 */
using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableROB_DokOper_Dzienik : ISqlTable
    {
        #region Impelentation of ISqlTable Members

        /// <summary>
        /// Writes the edited columns of this journal entry back to its table as one parameterized
        /// UPDATE, and copies each written value into dataRowView when one is attached. Only
        /// members whose dirty flag is set take part, so an entry with no edits sends nothing. This
        /// method never clears any dirty flag, so a second call with no new edits sends the same
        /// columns and values again.
        /// </summary>
        public virtual void Update()
        {
            // The engine is created before the key check, so it is built even when the method
            // returns without doing any work. All parameters and the statement for this update are
            // collected on this one instance.
            DataEngine SqlEngine = new DataEngine(databaseName);
            // All six identity key parts must be present, because the WHERE clause matches on
            // every one of them. If any is null the method returns before any column is collected,
            // so neither the database nor dataRowView is touched. The identity values are separate
            // from the editable members of the same names: the row is found by these, and the
            // editable members decide the new column values.
            if (this.identityKRST == null || this.identityNrInw == null || this.identitySyDok == null || this.identityNRDokumentu == null ||
                this.identitySyZak == null || this.identitySyStan == null)
                return;
            // This builder collects the comma-separated SET assignments. Its length doubles as the
            // "anything changed" test further down.
            System.Text.StringBuilder SQLQuery = new System.Text.StringBuilder();
            // The column blocks run in source order, and that order alone decides the order of the
            // SET list. If Rok, GrDok and DzSyst are dirty, the text always reads "Rok=@Rok,
            // GrDok=@GrDok, DzSyst=@DzSyst", whatever order the edits were made in. Moving a block
            // changes only where its assignment appears in the text, not which columns are written
            // or with what values.
            if (this.Rok.isDirty_Rok == true)
            {
                // Year and month values go to the engine unconverted, unlike strings, dates and
                // booleans, which pass through Storage helpers first.
                object value = this.Rok.Rok;
                // AddKnown runs before the assignment text is appended, but the two only have to
                // agree by the time Execute runs. Each name given here must appear exactly once as
                // @name in the final SQL text, and no two blocks may pass the same name. Every
                // column block uses its own column name, which keeps the names unique.
                SqlEngine.AddKnown("Rok", value);
                // A separator goes in before every assignment except the first. With Rok and Mies
                // both dirty, the text reads "Rok=@Rok, Mies=@Mies".
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                // The assignment is appended with no leading space or comma, because the length
                // check just above has already added ", " when an earlier assignment exists. This
                // means the SET list never starts or ends with a separator, whichever subset of
                // columns is dirty.
                SQLQuery.Append("Rok=@Rok");
                // The cached row view takes the same converted value that goes to the database, so
                // both hold identical representations. This write happens while columns are being
                // collected, before Execute runs, so the view already shows the new value when the
                // statement is sent.
                if (dataRowView != null)
                    dataRowView["Rok"] = value;
            }
            // The column name and the member's flag and value names do not have to match. Mies
            // reads isDirty_Miesiac and Miesiac, because each block uses whatever names its member
            // type exposes. The string literals, not the member, decide which column and parameter
            // receive the value.
            if (this.Mies.isDirty_Miesiac == true)
            {
                object value = this.Mies.Miesiac;
                // The same string "Mies" serves as the parameter name given to AddKnown, as the
                // part after @ in the SET text, and as the dataRowView column index. Renaming a
                // column means changing all three spellings together, or the value will not bind
                // or will land in the wrong view column.
                SqlEngine.AddKnown("Mies", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("Mies=@Mies");
                if (dataRowView != null)
                    dataRowView["Mies"] = value;
            }
            // SyDok is a key column too. An edit changes the stored value, but the lookup still
            // uses identitySyDok.
            if (this.SyDok.isDirty_SY_dokumentu_Z == true)
            {
                // Text columns go through StringToDbString, so the database and dataRowView both
                // receive the converted form rather than the raw string.
                object value = Storage.StringToDbString(SyDok.SY_dokumentu_Z);
                // Editing a key column works by changing the member while the identity field keeps
                // the loaded value. For example, with identitySyDok "A" and SyDok.SY_dokumentu_Z
                // "B", the statement sets SyDok to the converted "B" on the row whose SyDok
                // matches the converted "A".
                SqlEngine.AddKnown("SyDok", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyDok=@SyDok");
                if (dataRowView != null)
                    dataRowView["SyDok"] = value;
            }
            // GrDok keeps its dirty flag directly on this class rather than on a member object.
            // The string conversion is the same as for the other text columns.
            if (this.isDirty_GrDok == true)
            {
                object value = Storage.StringToDbString(GrDok);
                SqlEngine.AddKnown("GrDok", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("GrDok=@GrDok");
                if (dataRowView != null)
                    dataRowView["GrDok"] = value;
            }
            // SyOper is the first of the columns whose member exposes SySlownik. Every such column
            // passes that value through StringToDbString before it is bound or copied into
            // dataRowView, so the engine never sees the raw string for these columns.
            if (this.SyOper.isDirty_SySlownik == true)
            {
                object value = Storage.StringToDbString(SyOper.SySlownik);
                SqlEngine.AddKnown("SyOper", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyOper=@SyOper");
                if (dataRowView != null)
                    dataRowView["SyOper"] = value;
            }
            // NRDokumentu is a key column. Its edited value is written as is, with no conversion,
            // and the row is found through identityNRDokumentu.
            if (this.NRDokumentu.isDirty_NR_dokumentu == true)
            {
                // With identityNRDokumentu 10 and an edited NR_dokumentu of 11, the statement sets
                // NRDokumentu to 11 on the row whose NRDokumentu is 10. The other five key parts
                // still have to match their identity values for that row to be found.
                object value = NRDokumentu.NR_dokumentu;
                SqlEngine.AddKnown("NRDokumentu", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("NRDokumentu=@NRDokumentu");
                if (dataRowView != null)
                    dataRowView["NRDokumentu"] = value;
            }
            // GrpNum keeps its flag on this class, like GrDok. Its value is read without the this.
            // qualifier, which refers to the same instance here, and it is converted with
            // StringToDbString.
            if (this.isDirty_GrpNum == true)
            {
                object value = Storage.StringToDbString(GrpNum);
                SqlEngine.AddKnown("GrpNum", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("GrpNum=@GrpNum");
                if (dataRowView != null)
                    dataRowView["GrpNum"] = value;
            }
            // RokS uses the same Rok dirty flag and value members as the Rok column, but writes to
            // its own column, RokS.
            if (this.RokS.isDirty_Rok == true)
            {
                // RokS is gated only by RokS.isDirty_Rok, so it is written independently of Rok.
                // With only RokS dirty the SET list is "RokS=@RokS", and the Rok column is not
                // touched.
                object value = RokS.Rok;
                SqlEngine.AddKnown("RokS", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("RokS=@RokS");
                if (dataRowView != null)
                    dataRowView["RokS"] = value;
            }
            // The five date columns from DzSyst to DzZakup each keep their own flag on this class,
            // so any subset of them can be written. For example, with only DzReal and DzZakup
            // dirty, the SET list reads "DzReal=@DzReal, DzZakup=@DzZakup".
            if (this.isDirty_DzSyst == true)
            {
                // Date columns go through DateToDbDate before they are sent to the engine or
                // stored in the row view.
                object value = Storage.DateToDbDate(DzSyst);
                SqlEngine.AddKnown("DzSyst", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("DzSyst=@DzSyst");
                if (dataRowView != null)
                    dataRowView["DzSyst"] = value;
            }
            if (this.isDirty_DzWyst == true)
            {
                // DateToDbDate runs once per dirty date column, and its result is the single
                // object used for both the engine parameter and dataRowView["DzWyst"]. The
                // database and the view therefore receive the same value.
                object value = Storage.DateToDbDate(DzWyst);
                SqlEngine.AddKnown("DzWyst", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("DzWyst=@DzWyst");
                if (dataRowView != null)
                    dataRowView["DzWyst"] = value;
            }
            if (this.isDirty_DzReal == true)
            {
                object value = Storage.DateToDbDate(DzReal);
                SqlEngine.AddKnown("DzReal", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("DzReal=@DzReal");
                if (dataRowView != null)
                    dataRowView["DzReal"] = value;
            }
            if (this.isDirty_DzEksl == true)
            {
                object value = Storage.DateToDbDate(DzEksl);
                SqlEngine.AddKnown("DzEksl", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("DzEksl=@DzEksl");
                if (dataRowView != null)
                    dataRowView["DzEksl"] = value;
            }
            // DzZakup is the last date column. A column block whose flag is not set adds no
            // parameter, so the engine is left with no unused DzZakup entry that the SQL text
            // would not name.
            if (this.isDirty_DzZakup == true)
            {
                object value = Storage.DateToDbDate(DzZakup);
                SqlEngine.AddKnown("DzZakup", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("DzZakup=@DzZakup");
                if (dataRowView != null)
                    dataRowView["DzZakup"] = value;
            }
            // KRST is one of the key columns. Changing it writes the new value into the column,
            // while the row is still located through identityKRST in the WHERE clause.
            if (this.KRST.isDirty_KRST == true)
            {
                // When KRST is dirty, the engine gets two KRST-related parameters: KRST here
                // carries the new value, and KeyKRST, added after all column blocks, carries
                // identityKRST for the WHERE clause. SET parameters always come before the six Key
                // parameters in the order of AddKnown calls.
                object value = KRST.KRST;
                SqlEngine.AddKnown("KRST", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("KRST=@KRST");
                if (dataRowView != null)
                    dataRowView["KRST"] = value;
            }
            // DSP goes through StringToDbString, while KRST just above is bound raw. The
            // conversion depends on the member type each block reads, not on the column's position
            // or on whether it is part of the key.
            if (this.DSP.isDirty_DSP == true)
            {
                object value = Storage.StringToDbString(DSP.DSP);
                SqlEngine.AddKnown("DSP", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("DSP=@DSP");
                if (dataRowView != null)
                    dataRowView["DSP"] = value;
            }
            // NrInw is also a key column. The new value is set here, and the row is still matched
            // through identityNrInw.
            if (this.NrInw.isDirty_S_Indeks == true)
            {
                // Both the new NrInw value and identityNrInw pass through StringToDbString. If an
                // unchanged value is written back, the SET value and the WHERE value are built
                // with the same conversion.
                object value = Storage.StringToDbString(NrInw.S_Indeks);
                SqlEngine.AddKnown("NrInw", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("NrInw=@NrInw");
                if (dataRowView != null)
                    dataRowView["NrInw"] = value;
            }
            if (this.Nazwa.isDirty_NZ_asortymentu == true)
            {
                object value = Storage.StringToDbString(Nazwa.NZ_asortymentu);
                SqlEngine.AddKnown("Nazwa", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("Nazwa=@Nazwa");
                if (dataRowView != null)
                    dataRowView["Nazwa"] = value;
            }
            // SyZak is a key column whose new value is sent as is. The row is matched through
            // identitySyZak.
            if (this.SyZak.isDirty_SY_zakladu_Z == true)
            {
                // If every key column and no other column is dirty, the SET list holds only key
                // columns. The WHERE clause still uses the six identity values, so the row is
                // found under its loaded key and ends up with the new key values.
                object value = SyZak.SY_zakladu_Z;
                SqlEngine.AddKnown("SyZak", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyZak=@SyZak");
                if (dataRowView != null)
                    dataRowView["SyZak"] = value;
            }
            // SyStan is the last key column. Its new value is written, and the row is matched
            // through identitySyStan.
            if (this.SyStan.isDirty_Konto_anal_ == true)
            {
                // SyStan reads Konto_anal_ with no Storage helper. SyMod, SyDostaw, PartSyStan and
                // PartSyMod use the same member shape and are also bound raw.
                object value = SyStan.Konto_anal_;
                SqlEngine.AddKnown("SyStan", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyStan=@SyStan");
                if (dataRowView != null)
                    dataRowView["SyStan"] = value;
            }
            // SyMod shares the member type of the key column SyStan, but it does not appear in the
            // WHERE clause. Editing it changes only its own column and never affects which row is
            // matched.
            if (this.SyMod.isDirty_Konto_anal_ == true)
            {
                object value = SyMod.Konto_anal_;
                SqlEngine.AddKnown("SyMod", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyMod=@SyMod");
                if (dataRowView != null)
                    dataRowView["SyMod"] = value;
            }
            // LiczUmAm, RachBilPod, MetodaBil and MetodaPod each read a string member and convert
            // it with StringToDbString. Each is gated by its own member's flag, so any one of them
            // can be written without the others.
            if (this.LiczUmAm.isDirty_S_Wsk_nalicz_amort_ == true)
            {
                object value = Storage.StringToDbString(LiczUmAm.S_Wsk_nalicz_amort_);
                SqlEngine.AddKnown("LiczUmAm", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("LiczUmAm=@LiczUmAm");
                if (dataRowView != null)
                    dataRowView["LiczUmAm"] = value;
            }
            if (this.RachBilPod.isDirty_S_Amort_podat_bilan_ == true)
            {
                object value = Storage.StringToDbString(RachBilPod.S_Amort_podat_bilan_);
                SqlEngine.AddKnown("RachBilPod", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("RachBilPod=@RachBilPod");
                if (dataRowView != null)
                    dataRowView["RachBilPod"] = value;
            }
            // MetodaBil and MetodaPod read the same member type, S_Metoda_amortyzacji, but they
            // are separate objects with separate flags. Setting MetodaBil's flag writes only the
            // MetodaBil column.
            if (this.MetodaBil.isDirty_S_Metoda_amortyzacji == true)
            {
                object value = Storage.StringToDbString(MetodaBil.S_Metoda_amortyzacji);
                SqlEngine.AddKnown("MetodaBil", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("MetodaBil=@MetodaBil");
                if (dataRowView != null)
                    dataRowView["MetodaBil"] = value;
            }
            if (this.MetodaPod.isDirty_S_Metoda_amortyzacji == true)
            {
                object value = Storage.StringToDbString(MetodaPod.S_Metoda_amortyzacji);
                SqlEngine.AddKnown("MetodaPod", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("MetodaPod=@MetodaPod");
                if (dataRowView != null)
                    dataRowView["MetodaPod"] = value;
            }
            // For flag columns, only the dirty flag decides whether the column is written, not the
            // boolean value. A member set back to false with its flag still set is written as the
            // BooleanToDbBit result for false.
            if (this.StopaUstBil.isDirty_Tak_Nie_P == true)
            {
                // Flag columns go through BooleanToDbBit, so dataRowView stores the converted bit
                // value rather than the original boolean.
                object value = Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P);
                SqlEngine.AddKnown("StopaUstBil", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("StopaUstBil=@StopaUstBil");
                if (dataRowView != null)
                    dataRowView["StopaUstBil"] = value;
            }
            // StopaUstPod follows the StopaUstBil pattern for a separate column. The two flags are
            // independent, so one can be written while the other is left out of the SET list.
            if (this.StopaUstPod.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P);
                SqlEngine.AddKnown("StopaUstPod", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("StopaUstPod=@StopaUstPod");
                if (dataRowView != null)
                    dataRowView["StopaUstPod"] = value;
            }
            if (this.StopaBil.isDirty_S_Procent == true)
            {
                // Percentage values are passed as they are, without any Storage conversion.
                object value = StopaBil.S_Procent;
                // Whatever numeric value S_Procent holds, including zero, is passed unchanged to
                // both the engine and dataRowView["StopaBil"]. This code applies no rounding,
                // scaling or range check.
                SqlEngine.AddKnown("StopaBil", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("StopaBil=@StopaBil");
                if (dataRowView != null)
                    dataRowView["StopaBil"] = value;
            }
            if (this.StopaPod.isDirty_S_Procent == true)
            {
                object value = StopaPod.S_Procent;
                SqlEngine.AddKnown("StopaPod", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("StopaPod=@StopaPod");
                if (dataRowView != null)
                    dataRowView["StopaPod"] = value;
            }
            // WspPodwBil repeats the raw S_Procent pattern. Its flag alone decides whether it
            // appears, regardless of StopaBil or StopaPod.
            if (this.WspPodwBil.isDirty_S_Procent == true)
            {
                object value = WspPodwBil.S_Procent;
                SqlEngine.AddKnown("WspPodwBil", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WspPodwBil=@WspPodwBil");
                if (dataRowView != null)
                    dataRowView["WspPodwBil"] = value;
            }
            if (this.WspPodwPod.isDirty_S_Procent == true)
            {
                object value = WspPodwPod.S_Procent;
                SqlEngine.AddKnown("WspPodwPod", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WspPodwPod=@WspPodwPod");
                if (dataRowView != null)
                    dataRowView["WspPodwPod"] = value;
            }
            // WspSkupNkup closes a run of five S_Procent columns starting at StopaBil. All are
            // bound raw and gated only by their own member's flag.
            if (this.WspSkupNkup.isDirty_S_Procent == true)
            {
                object value = WspSkupNkup.S_Procent;
                SqlEngine.AddKnown("WspSkupNkup", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WspSkupNkup=@WspSkupNkup");
                if (dataRowView != null)
                    dataRowView["WspSkupNkup"] = value;
            }
            // OdpisBmcBil and OdpisBpcPod have differently shaped names but the same Tak_Nie_P
            // member type. Each is converted with BooleanToDbBit and written only to its own
            // column.
            if (this.OdpisBmcBil.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(OdpisBmcBil.Tak_Nie_P);
                SqlEngine.AddKnown("OdpisBmcBil", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("OdpisBmcBil=@OdpisBmcBil");
                if (dataRowView != null)
                    dataRowView["OdpisBmcBil"] = value;
            }
            if (this.OdpisBpcPod.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(OdpisBpcPod.Tak_Nie_P);
                SqlEngine.AddKnown("OdpisBpcPod", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("OdpisBpcPod=@OdpisBpcPod");
                if (dataRowView != null)
                    dataRowView["OdpisBpcPod"] = value;
            }
            if (this.BlokadaBil.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P);
                SqlEngine.AddKnown("BlokadaBil", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("BlokadaBil=@BlokadaBil");
                if (dataRowView != null)
                    dataRowView["BlokadaBil"] = value;
            }
            // BlokadaPod is independent of BlokadaBil above. With only BlokadaPod dirty, the SET
            // list is "BlokadaPod=@BlokadaPod".
            if (this.BlokadaPod.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P);
                SqlEngine.AddKnown("BlokadaPod", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("BlokadaPod=@BlokadaPod");
                if (dataRowView != null)
                    dataRowView["BlokadaPod"] = value;
            }
            // Sezon is a Tak_Nie_P flag converted to a bit. MiesSezon below is a separate string
            // column with its own flag on this class, so either can be written without the other.
            if (this.Sezon.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(Sezon.Tak_Nie_P);
                SqlEngine.AddKnown("Sezon", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("Sezon=@Sezon");
                if (dataRowView != null)
                    dataRowView["Sezon"] = value;
            }
            // MiesSezon is held on this class as a string and goes through the string conversion,
            // unlike the numeric month columns.
            if (this.isDirty_MiesSezon == true)
            {
                object value = Storage.StringToDbString(MiesSezon);
                SqlEngine.AddKnown("MiesSezon", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("MiesSezon=@MiesSezon");
                if (dataRowView != null)
                    dataRowView["MiesSezon"] = value;
            }
            if (this.OdpisBil.isDirty_S_Kwota == true)
            {
                // Amount values are passed as they are, without any Storage conversion.
                object value = OdpisBil.S_Kwota;
                SqlEngine.AddKnown("OdpisBil", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("OdpisBil=@OdpisBil");
                if (dataRowView != null)
                    dataRowView["OdpisBil"] = value;
            }
            // From OdpisPod through WarUlepsz, each amount column binds S_Kwota unconverted. A
            // zero amount is written as zero, and this code substitutes nothing for any value.
            if (this.OdpisPod.isDirty_S_Kwota == true)
            {
                object value = OdpisPod.S_Kwota;
                SqlEngine.AddKnown("OdpisPod", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("OdpisPod=@OdpisPod");
                if (dataRowView != null)
                    dataRowView["OdpisPod"] = value;
            }
            if (this.WPBrutto.isDirty_S_Kwota == true)
            {
                object value = WPBrutto.S_Kwota;
                SqlEngine.AddKnown("WPBrutto", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WPBrutto=@WPBrutto");
                if (dataRowView != null)
                    dataRowView["WPBrutto"] = value;
            }
            // UmPrzych, UmRozch, UmBiez, UmKor and UmNarast each carry their own flag. Editing one
            // amount in this group writes only that amount, with no recalculation of the others
            // here.
            if (this.UmPrzych.isDirty_S_Kwota == true)
            {
                object value = UmPrzych.S_Kwota;
                SqlEngine.AddKnown("UmPrzych", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("UmPrzych=@UmPrzych");
                if (dataRowView != null)
                    dataRowView["UmPrzych"] = value;
            }
            if (this.UmRozch.isDirty_S_Kwota == true)
            {
                object value = UmRozch.S_Kwota;
                SqlEngine.AddKnown("UmRozch", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("UmRozch=@UmRozch");
                if (dataRowView != null)
                    dataRowView["UmRozch"] = value;
            }
            if (this.UmBiez.isDirty_S_Kwota == true)
            {
                object value = UmBiez.S_Kwota;
                SqlEngine.AddKnown("UmBiez", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("UmBiez=@UmBiez");
                if (dataRowView != null)
                    dataRowView["UmBiez"] = value;
            }
            if (this.UmKor.isDirty_S_Kwota == true)
            {
                object value = UmKor.S_Kwota;
                SqlEngine.AddKnown("UmKor", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("UmKor=@UmKor");
                if (dataRowView != null)
                    dataRowView["UmKor"] = value;
            }
            if (this.UmNarast.isDirty_S_Kwota == true)
            {
                object value = UmNarast.S_Kwota;
                SqlEngine.AddKnown("UmNarast", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("UmNarast=@UmNarast");
                if (dataRowView != null)
                    dataRowView["UmNarast"] = value;
            }
            if (this.AmBilBiez.isDirty_S_Kwota == true)
            {
                object value = AmBilBiez.S_Kwota;
                SqlEngine.AddKnown("AmBilBiez", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("AmBilBiez=@AmBilBiez");
                if (dataRowView != null)
                    dataRowView["AmBilBiez"] = value;
            }
            // AmBilKor follows the same raw S_Kwota pattern as AmBilBiez. The two are gated
            // separately even though their names pair up.
            if (this.AmBilKor.isDirty_S_Kwota == true)
            {
                object value = AmBilKor.S_Kwota;
                SqlEngine.AddKnown("AmBilKor", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("AmBilKor=@AmBilKor");
                if (dataRowView != null)
                    dataRowView["AmBilKor"] = value;
            }
            if (this.AmPodBiez.isDirty_S_Kwota == true)
            {
                object value = AmPodBiez.S_Kwota;
                SqlEngine.AddKnown("AmPodBiez", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("AmPodBiez=@AmPodBiez");
                if (dataRowView != null)
                    dataRowView["AmPodBiez"] = value;
            }
            if (this.AmPodKor.isDirty_S_Kwota == true)
            {
                object value = AmPodKor.S_Kwota;
                SqlEngine.AddKnown("AmPodKor", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("AmPodKor=@AmPodKor");
                if (dataRowView != null)
                    dataRowView["AmPodKor"] = value;
            }
            // AmNKUP and DotacjaNKUP are bound raw like the other amounts. The NKUP part of both
            // names has no effect on how they are handled.
            if (this.AmNKUP.isDirty_S_Kwota == true)
            {
                object value = AmNKUP.S_Kwota;
                SqlEngine.AddKnown("AmNKUP", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("AmNKUP=@AmNKUP");
                if (dataRowView != null)
                    dataRowView["AmNKUP"] = value;
            }
            if (this.DotacjaNKUP.isDirty_S_Kwota == true)
            {
                object value = DotacjaNKUP.S_Kwota;
                SqlEngine.AddKnown("DotacjaNKUP", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("DotacjaNKUP=@DotacjaNKUP");
                if (dataRowView != null)
                    dataRowView["DotacjaNKUP"] = value;
            }
            if (this.UlgaInw.isDirty_S_Kwota == true)
            {
                object value = UlgaInw.S_Kwota;
                SqlEngine.AddKnown("UlgaInw", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("UlgaInw=@UlgaInw");
                if (dataRowView != null)
                    dataRowView["UlgaInw"] = value;
            }
            // WarUlepsz is the last amount column. After it, the blocks switch to dictionary
            // members converted with StringToDbString.
            if (this.WarUlepsz.isDirty_S_Kwota == true)
            {
                object value = WarUlepsz.S_Kwota;
                SqlEngine.AddKnown("WarUlepsz", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WarUlepsz=@WarUlepsz");
                if (dataRowView != null)
                    dataRowView["WarUlepsz"] = value;
            }
            // Eight dictionary columns, from SyRoMaj to SyTyp, read SySlownik and convert it with
            // StringToDbString. This is the same handling as SyOper earlier.
            if (this.SyRoMaj.isDirty_SySlownik == true)
            {
                object value = Storage.StringToDbString(SyRoMaj.SySlownik);
                SqlEngine.AddKnown("SyRoMaj", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyRoMaj=@SyRoMaj");
                if (dataRowView != null)
                    dataRowView["SyRoMaj"] = value;
            }
            if (this.SyGrRoMaj.isDirty_SySlownik == true)
            {
                object value = Storage.StringToDbString(SyGrRoMaj.SySlownik);
                SqlEngine.AddKnown("SyGrRoMaj", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyGrRoMaj=@SyGrRoMaj");
                if (dataRowView != null)
                    dataRowView["SyGrRoMaj"] = value;
            }
            // SyGoWy is handled exactly like SyRoMaj and SyGrRoMaj. Only the flag of SyGoWy's own
            // member object decides whether it is written.
            if (this.SyGoWy.isDirty_SySlownik == true)
            {
                object value = Storage.StringToDbString(SyGoWy.SySlownik);
                SqlEngine.AddKnown("SyGoWy", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyGoWy=@SyGoWy");
                if (dataRowView != null)
                    dataRowView["SyGoWy"] = value;
            }
            if (this.SyDotac.isDirty_SySlownik == true)
            {
                object value = Storage.StringToDbString(SyDotac.SySlownik);
                SqlEngine.AddKnown("SyDotac", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyDotac=@SyDotac");
                if (dataRowView != null)
                    dataRowView["SyDotac"] = value;
            }
            if (this.SyRodzDz.isDirty_SySlownik == true)
            {
                object value = Storage.StringToDbString(SyRodzDz.SySlownik);
                SqlEngine.AddKnown("SyRodzDz", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyRodzDz=@SyRodzDz");
                if (dataRowView != null)
                    dataRowView["SyRodzDz"] = value;
            }
            if (this.SyRodzWNP.isDirty_SySlownik == true)
            {
                object value = Storage.StringToDbString(SyRodzWNP.SySlownik);
                SqlEngine.AddKnown("SyRodzWNP", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyRodzWNP=@SyRodzWNP");
                if (dataRowView != null)
                    dataRowView["SyRodzWNP"] = value;
            }
            // SyGrWNP and SyRodzWNP read separate member objects. The WNP part of their names does
            // not link them to the WskWNP flag column below.
            if (this.SyGrWNP.isDirty_SySlownik == true)
            {
                object value = Storage.StringToDbString(SyGrWNP.SySlownik);
                SqlEngine.AddKnown("SyGrWNP", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyGrWNP=@SyGrWNP");
                if (dataRowView != null)
                    dataRowView["SyGrWNP"] = value;
            }
            if (this.SyTyp.isDirty_SySlownik == true)
            {
                object value = Storage.StringToDbString(SyTyp.SySlownik);
                SqlEngine.AddKnown("SyTyp", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyTyp=@SyTyp");
                if (dataRowView != null)
                    dataRowView["SyTyp"] = value;
            }
            // SyDostaw uses the same Konto_anal_ member shape as SyStan and SyMod, but it is not
            // part of the key.
            if (this.SyDostaw.isDirty_Konto_anal_ == true)
            {
                // SyDostaw is bound raw from Konto_anal_ with no Storage conversion. This matches
                // SyStan and SyMod.
                object value = SyDostaw.Konto_anal_;
                SqlEngine.AddKnown("SyDostaw", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("SyDostaw=@SyDostaw");
                if (dataRowView != null)
                    dataRowView["SyDostaw"] = value;
            }
            // The twelve Wsk columns, from WskPrzychCa to WskModOdpisu, are independent flag
            // columns, each converted with BooleanToDbBit. When several are dirty they produce one
            // assignment each, in the order written here.
            if (this.WskPrzychCa.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskPrzychCa.Tak_Nie_P);
                SqlEngine.AddKnown("WskPrzychCa", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskPrzychCa=@WskPrzychCa");
                if (dataRowView != null)
                    dataRowView["WskPrzychCa"] = value;
            }
            // WskPrzychCz is gated by its own member object, not by WskPrzychCa's, even though
            // both use the Tak_Nie_P member type.
            if (this.WskPrzychCz.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskPrzychCz.Tak_Nie_P);
                SqlEngine.AddKnown("WskPrzychCz", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskPrzychCz=@WskPrzychCz");
                if (dataRowView != null)
                    dataRowView["WskPrzychCz"] = value;
            }
            if (this.WskRozchCa.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P);
                SqlEngine.AddKnown("WskRozchCa", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskRozchCa=@WskRozchCa");
                if (dataRowView != null)
                    dataRowView["WskRozchCa"] = value;
            }
            if (this.WskRozchCz.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskRozchCz.Tak_Nie_P);
                SqlEngine.AddKnown("WskRozchCz", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskRozchCz=@WskRozchCz");
                if (dataRowView != null)
                    dataRowView["WskRozchCz"] = value;
            }
            if (this.WskPrzerzutu.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P);
                SqlEngine.AddKnown("WskPrzerzutu", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskPrzerzutu=@WskPrzerzutu");
                if (dataRowView != null)
                    dataRowView["WskPrzerzutu"] = value;
            }
            // WskLaczenia and WskPodzialu are written independently of each other. Setting both
            // flags simply yields two adjacent assignments.
            if (this.WskLaczenia.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P);
                SqlEngine.AddKnown("WskLaczenia", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskLaczenia=@WskLaczenia");
                if (dataRowView != null)
                    dataRowView["WskLaczenia"] = value;
            }
            if (this.WskPodzialu.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P);
                SqlEngine.AddKnown("WskPodzialu", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskPodzialu=@WskPodzialu");
                if (dataRowView != null)
                    dataRowView["WskPodzialu"] = value;
            }
            // WskZmianKRST is a plain flag column. Writing it touches neither the KRST column nor
            // identityKRST, so the WHERE clause is unaffected.
            if (this.WskZmianKRST.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P);
                SqlEngine.AddKnown("WskZmianKRST", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskZmianKRST=@WskZmianKRST");
                if (dataRowView != null)
                    dataRowView["WskZmianKRST"] = value;
            }
            if (this.WskUzywania.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskUzywania.Tak_Nie_P);
                SqlEngine.AddKnown("WskUzywania", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskUzywania=@WskUzywania");
                if (dataRowView != null)
                    dataRowView["WskUzywania"] = value;
            }
            if (this.WskUlepszania.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskUlepszania.Tak_Nie_P);
                SqlEngine.AddKnown("WskUlepszania", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskUlepszania=@WskUlepszania");
                if (dataRowView != null)
                    dataRowView["WskUlepszania"] = value;
            }
            if (this.WskWNP.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskWNP.Tak_Nie_P);
                SqlEngine.AddKnown("WskWNP", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskWNP=@WskWNP");
                if (dataRowView != null)
                    dataRowView["WskWNP"] = value;
            }
            // WskModOdpisu is the last Wsk flag. Its BooleanToDbBit result goes to both the engine
            // and dataRowView as the same object.
            if (this.WskModOdpisu.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(WskModOdpisu.Tak_Nie_P);
                SqlEngine.AddKnown("WskModOdpisu", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("WskModOdpisu=@WskModOdpisu");
                if (dataRowView != null)
                    dataRowView["WskModOdpisu"] = value;
            }
            // RokProd and MiesProd reuse the Rok and Miesiac member types of the first two columns
            // and are bound raw. Each has its own flag, so a year can be written without its
            // month.
            if (this.RokProd.isDirty_Rok == true)
            {
                object value = RokProd.Rok;
                SqlEngine.AddKnown("RokProd", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("RokProd=@RokProd");
                if (dataRowView != null)
                    dataRowView["RokProd"] = value;
            }
            if (this.MiesProd.isDirty_Miesiac == true)
            {
                object value = MiesProd.Miesiac;
                SqlEngine.AddKnown("MiesProd", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("MiesProd=@MiesProd");
                if (dataRowView != null)
                    dataRowView["MiesProd"] = value;
            }
            // NrFabr converts its string through StringToDbString. Tresc1 and Tresc2 below reuse
            // the same member type and the same conversion.
            if (this.NrFabr.isDirty_NrFabr == true)
            {
                object value = Storage.StringToDbString(NrFabr.NrFabr);
                SqlEngine.AddKnown("NrFabr", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("NrFabr=@NrFabr");
                if (dataRowView != null)
                    dataRowView["NrFabr"] = value;
            }
            // Tresc1 reads both its dirty flag and its value through members named NrFabr, the
            // same shape as the NrFabr column above, and writes them to the Tresc1 column.
            if (this.Tresc1.isDirty_NrFabr == true)
            {
                object value = Storage.StringToDbString(Tresc1.NrFabr);
                SqlEngine.AddKnown("Tresc1", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("Tresc1=@Tresc1");
                if (dataRowView != null)
                    dataRowView["Tresc1"] = value;
            }
            // Tresc2 follows the same NrFabr-named members as Tresc1 and writes to the Tresc2
            // column.
            if (this.Tresc2.isDirty_NrFabr == true)
            {
                // Tresc2 has its own member object and flag, so editing Tresc1 alone never adds a
                // Tresc2 assignment.
                object value = Storage.StringToDbString(Tresc2.NrFabr);
                SqlEngine.AddKnown("Tresc2", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("Tresc2=@Tresc2");
                if (dataRowView != null)
                    dataRowView["Tresc2"] = value;
            }
            // LpDz binds Nr_kolejny raw, with no Storage helper, and is not part of the key.
            if (this.LpDz.isDirty_Nr_kolejny == true)
            {
                object value = LpDz.Nr_kolejny;
                SqlEngine.AddKnown("LpDz", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("LpDz=@LpDz");
                if (dataRowView != null)
                    dataRowView["LpDz"] = value;
            }
            // The Part columns are plain data here. None of them appears in the WHERE clause, so
            // an edit to any of them only changes its own value.
            if (this.PartKRST.isDirty_KRST == true)
            {
                // PartKRST has the same member type as the key column KRST and is likewise bound
                // raw. It only appears in the SET list and is never compared in the WHERE clause.
                object value = PartKRST.KRST;
                SqlEngine.AddKnown("PartKRST", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("PartKRST=@PartKRST");
                if (dataRowView != null)
                    dataRowView["PartKRST"] = value;
            }
            if (this.PartDSP.isDirty_DSP == true)
            {
                object value = Storage.StringToDbString(PartDSP.DSP);
                SqlEngine.AddKnown("PartDSP", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("PartDSP=@PartDSP");
                if (dataRowView != null)
                    dataRowView["PartDSP"] = value;
            }
            if (this.PartNrInw.isDirty_S_Indeks == true)
            {
                // PartNrInw is converted with StringToDbString, the same way as NrInw, but it has
                // no identity counterpart.
                object value = Storage.StringToDbString(PartNrInw.S_Indeks);
                SqlEngine.AddKnown("PartNrInw", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("PartNrInw=@PartNrInw");
                if (dataRowView != null)
                    dataRowView["PartNrInw"] = value;
            }
            if (this.PartSyZak.isDirty_SY_zakladu_Z == true)
            {
                object value = PartSyZak.SY_zakladu_Z;
                SqlEngine.AddKnown("PartSyZak", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("PartSyZak=@PartSyZak");
                if (dataRowView != null)
                    dataRowView["PartSyZak"] = value;
            }
            if (this.PartSyStan.isDirty_Konto_anal_ == true)
            {
                // PartSyStan and PartSyMod read Konto_anal_ raw. Their flags are separate from
                // those of SyStan and SyMod.
                object value = PartSyStan.Konto_anal_;
                SqlEngine.AddKnown("PartSyStan", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("PartSyStan=@PartSyStan");
                if (dataRowView != null)
                    dataRowView["PartSyStan"] = value;
            }
            if (this.PartSyMod.isDirty_Konto_anal_ == true)
            {
                object value = PartSyMod.Konto_anal_;
                SqlEngine.AddKnown("PartSyMod", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("PartSyMod=@PartSyMod");
                if (dataRowView != null)
                    dataRowView["PartSyMod"] = value;
            }
            // IloCzSklad is written unconverted from its NrCzSkl member.
            if (this.IloCzSklad.isDirty_NrCzSkl == true)
            {
                object value = IloCzSklad.NrCzSkl;
                SqlEngine.AddKnown("IloCzSklad", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("IloCzSklad=@IloCzSklad");
                if (dataRowView != null)
                    dataRowView["IloCzSklad"] = value;
            }
            // PrzeTran, like the other Tak_Nie_P members, goes through BooleanToDbBit before
            // binding.
            if (this.PrzeTran.isDirty_Tak_Nie_P == true)
            {
                object value = Storage.BooleanToDbBit(PrzeTran.Tak_Nie_P);
                SqlEngine.AddKnown("PrzeTran", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("PrzeTran=@PrzeTran");
                if (dataRowView != null)
                    dataRowView["PrzeTran"] = value;
            }
            // Koment reads its Tresc member and converts it like the other text columns.
            if (this.Koment.isDirty_Tresc == true)
            {
                object value = Storage.StringToDbString(Koment.Tresc);
                SqlEngine.AddKnown("Koment", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("Koment=@Koment");
                if (dataRowView != null)
                    dataRowView["Koment"] = value;
            }
            // P1ok is a boolean held directly on this class. It is converted to a bit just like
            // the flag members.
            if (this.isDirty_P1ok == true)
            {
                object value = Storage.BooleanToDbBit(P1ok);
                SqlEngine.AddKnown("P1ok", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("P1ok=@P1ok");
                if (dataRowView != null)
                    dataRowView["P1ok"] = value;
            }
            // P2ok follows P1ok: both its flag and its boolean value sit on this class and are
            // converted with BooleanToDbBit.
            if (this.isDirty_P2ok == true)
            {
                object value = Storage.BooleanToDbBit(P2ok);
                SqlEngine.AddKnown("P2ok", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("P2ok=@P2ok");
                if (dataRowView != null)
                    dataRowView["P2ok"] = value;
            }
            if (this.RokDot.isDirty_Rok == true)
            {
                object value = RokDot.Rok;
                SqlEngine.AddKnown("RokDot", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("RokDot=@RokDot");
                if (dataRowView != null)
                    dataRowView["RokDot"] = value;
            }
            // McDot is the final column block. When it is dirty, its assignment always ends the
            // SET list, since nothing is appended after it.
            if (this.McDot.isDirty_Miesiac == true)
            {
                object value = McDot.Miesiac;
                SqlEngine.AddKnown("McDot", value);
                if (SQLQuery.Length > 0)
                    SQLQuery.Append(", ");
                SQLQuery.Append("McDot=@McDot");
                if (dataRowView != null)
                    dataRowView["McDot"] = value;
            }
            // An empty builder means no flag was set, so no statement is built or run. The key
            // parameters are added only inside this branch, so nothing reaches the engine unless
            // there is at least one column to set.
            if (SQLQuery.Length > 0)
            {
                // Key values go in under a "Key" prefix so they cannot collide with the SET
                // parameters of the same columns. For example, an edited KRST sends both @KRST
                // (the new value) and @KeyKRST (the identity value that finds the row).
                SqlEngine.AddKnown("KeyKRST", this.identityKRST.Value);
                // String key parts go through the same StringToDbString conversion as edited
                // string values. This keeps the WHERE comparison in the same form the column was
                // written with.
                SqlEngine.AddKnown("KeyNrInw", Storage.StringToDbString(this.identityNrInw));
                // With only Koment dirty, the engine ends up with seven parameters in this order:
                // Koment, KeyKRST, KeyNrInw, KeySyDok, KeyNRDokumentu, KeySyZak and KeySyStan.
                SqlEngine.AddKnown("KeySyDok", Storage.StringToDbString(this.identitySyDok));
                // Value is read from each non-string key part. This is only reached after the null
                // guard above has passed, so every key part is present here.
                SqlEngine.AddKnown("KeyNRDokumentu", this.identityNRDokumentu.Value);
                SqlEngine.AddKnown("KeySyZak", this.identitySyZak.Value);
                // All six key parameters are added on every run that reaches this branch, even
                // when no key column was edited. This is required because the WHERE clause below
                // always names all six.
                SqlEngine.AddKnown("KeySyStan", this.identitySyStan.Value);
                // Only the table name, column names and parameter names are placed into the SQL
                // text. Every value travels as a parameter added through AddKnown. Each parameter
                // name in the text has to match exactly the name given to AddKnown for that
                // column, or the engine cannot bind it.
                SqlEngine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + SQLQuery +
                                 " WHERE KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NRDokumentu=@KeyNRDokumentu AND SyZak=@KeySyZak AND SyStan=@KeySyStan");
                // SetSQL has to come after every AddKnown call and before Execute. With Rok and
                // KRST dirty, the text reads UPDATE, then SQLSafeSourceName, then "SET Rok=@Rok,
                // KRST=@KRST WHERE KRST=@KeyKRST AND NrInw=@KeyNrInw", with the other four key
                // conditions after it. If Execute throws, the lines after it do not run, while
                // dataRowView already holds the values written above.
                SqlEngine.Execute();
                // UpdateIdentity is reached only when a statement was built and Execute returned
                // normally. It is skipped when a key part was null or when no flag was set.
                UpdateIdentity();
            }
        }

        #endregion
    }
}
