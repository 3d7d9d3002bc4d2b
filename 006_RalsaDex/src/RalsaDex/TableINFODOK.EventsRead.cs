/*
 * Loads values for this table object from a DataRowView, one column at a time, and keeps the six
 * key columns (Rok, Mies, KRST, NrInw, SyDok, NrDokumentu) as a separate identity set.
 * ReadIdentity takes those key values from a row and keeps the row view, ResetIdentity clears
 * both, and UpdateIdentity refreshes the key set from the object's own current values instead of
 * from a row. Each Read method pulls one named column, converts it with a Storage helper that
 * matches the column's kind (integer, string, number, boolean or date string), and assigns it
 * either to a property of this class or to a member of a nested object. The file also declares a
 * group of update events that nothing here raises.
 */
using System;
using System.Data;
using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableINFODOK : ISqlTable
    {
        /// <summary>
        /// Update notification events, each named after a column. Nothing in this file raises them,
        /// so declaring them here only lets other code subscribe.
        /// </summary>
        public event EventHandler eventUpdate_SyGoWy;
		public event EventHandler eventUpdate_SyDotac;
		public event EventHandler eventUpdate_SyRodzDz;
		public event EventHandler eventUpdate_SyRodzWNP;
		public event EventHandler eventUpdate_SyGrWNP;
		public event EventHandler eventUpdate_SyTyp;
		public event EventHandler eventUpdate_NrFabr;
		public event EventHandler eventUpdate_Tresc1;
		public event EventHandler eventUpdate_Tresc2;
		public event EventHandler eventUpdate_PartKRST;
		public event EventHandler eventUpdate_PartDSP;
		public event EventHandler eventUpdate_PartNrInw;
		public event EventHandler eventUpdate_IloCzSklad;
		public event EventHandler eventUpdate_P1Ok;
		public event EventHandler eventUpdate_P2Ok;
		public event EventHandler eventUpdate_AmPodNarast1;
		public event EventHandler eventUpdate_AmPodNarast2;
		public event EventHandler eventUpdate_AmBilNarast1;
		public event EventHandler eventUpdate_AmBilNarast2;
		public event EventHandler eventUpdate_Puste157;
		public event EventHandler eventUpdate_Puste158;
		public event EventHandler eventUpdate_Puste161;
        /// <summary>
        /// Returns the object to a no-row state: the kept row view and all six identity values
        /// become null. After this the identity holds no key until ReadIdentity or UpdateIdentity
        /// runs again, and only ReadIdentity restores dataRowView.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityRok = null;
			identityMies = null;
			identityKRST = null;
			identityNrInw = null;
			identitySyDok = null;
			identityNrDokumentu = null;
        }

        /// <summary>
        /// Captures the key of a loaded row. The row view is kept, and the six key columns are
        /// converted with the same helpers the matching Read methods use, so the identity and the
        /// regular values agree right after loading. Only the identity is set here; the regular
        /// Rok, Mies, KRST, NrInw, SyDok and NrDokumentu values still need their own Read calls.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            // The qualifier is needed because the parameter has the same name as the field it is
            // stored into; without it the assignment would only set the parameter.
            this.dataRowView = dataRowView;
            identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
			identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			identitySyDok = Storage.DbStringToString(dataRowView["SyDok"]);
			identityNrDokumentu = Storage.DbIntegerToInt(dataRowView["NrDokumentu"]);
        }

        /// <summary>
        /// Copies the key from the object's current state rather than from a row. It reads the
        /// backing field_ members of the nested Rok, Mies, SyDok and NrDokumentu objects, plus
        /// field_KRST and field_NrInw, directly instead of through properties. After it runs, the
        /// identity matches what the object holds now, not what the row held when ReadIdentity ran;
        /// dataRowView is left unchanged. Being private, it can only be called from within
        /// TableINFODOK.
        /// </summary>
        private void UpdateIdentity()
        {
            // Column-to-member pairing matters here: the Mies key comes from Mies.field_Miesiac
            // and the SyDok key from SyDok.field_SY_dokumentu_Z, the same nested objects that
            // ReadMies and ReadSyDok set through their Miesiac and SY_dokumentu_Z members.
            identityRok = Rok.field_Rok;
			identityMies = Mies.field_Miesiac;
			identityKRST = field_KRST;
			identityNrInw = field_NrInw;
			identitySyDok = SyDok.field_SY_dokumentu_Z;
			identityNrDokumentu = NrDokumentu.field_NR_dokumentu;
        }

        /// <summary>
        /// Every single-column reader follows one pattern: index the row by column name, convert
        /// with a Storage helper, assign. Each is virtual, so a derived class can change how one
        /// column is read without touching the others. Rok goes into the nested Rok object's Rok
        /// member rather than a flat property.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView)
        {
            this.Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }

        public virtual void ReadMies(DataRowView dataRowView)
        {
            this.Mies.Miesiac = Storage.DbIntegerToInt(dataRowView["Mies"]);
        }

        public virtual void ReadSyDok(DataRowView dataRowView)
        {
            this.SyDok.SY_dokumentu_Z = Storage.DbStringToString(dataRowView["SyDok"]);
        }

        /// <summary>
        /// String columns such as GrDok are converted by DbStringToString and assigned straight to
        /// a property of this class, with no nested object in between.
        /// </summary>
        public virtual void ReadGrDok(DataRowView dataRowView)
        {
            GrDok = Storage.DbStringToString(dataRowView["GrDok"]);
        }

        public virtual void ReadSyOper(DataRowView dataRowView)
        {
            SyOper = Storage.DbStringToString(dataRowView["SyOper"]);
        }

        /// <summary>
        /// NrDokumentu is the last key column read into a nested object; ReadIdentity reads the
        /// same column into identityNrDokumentu.
        /// </summary>
        public virtual void ReadNrDokumentu(DataRowView dataRowView)
        {
            this.NrDokumentu.NR_dokumentu = Storage.DbIntegerToInt(dataRowView["NrDokumentu"]);
        }

        public virtual void ReadGrpNum(DataRowView dataRowView)
        {
            GrpNum = Storage.DbStringToString(dataRowView["GrpNum"]);
        }

        /// <summary>
        /// RokS writes to a member named Rok just as ReadRok does, but on the separate RokS object
        /// and from the RokS column, so the two years are set independently.
        /// </summary>
        public virtual void ReadRokS(DataRowView dataRowView)
        {
            this.RokS.Rok = Storage.DbIntegerToInt(dataRowView["RokS"]);
        }

        /// <summary>
        /// Date columns are held as strings. The value is cast straight to String and then parsed
        /// by DbStringToDate with the pattern "YYYY/MM/DDZ". Because of the direct cast, the column
        /// must hold a string: a DBNull or any non-string value raises InvalidCastException here,
        /// before Storage is called.
        /// </summary>
        public virtual void ReadDzSyst(DataRowView dataRowView)
        {
            DzSyst = Storage.DbStringToDate((System.String)dataRowView["DzSyst"], "YYYY/MM/DDZ");
        }

        /// <summary>
        /// Same string-to-date conversion, pattern and string-only requirement as ReadDzSyst.
        /// </summary>
        public virtual void ReadDzWyst(DataRowView dataRowView)
        {
            DzWyst = Storage.DbStringToDate((System.String)dataRowView["DzWyst"], "YYYY/MM/DDZ");
        }

        public virtual void ReadDzReal(DataRowView dataRowView)
        {
            DzReal = Storage.DbStringToDate((System.String)dataRowView["DzReal"], "YYYY/MM/DDZ");
        }

        public virtual void ReadDzEksl(DataRowView dataRowView)
        {
            DzEksl = Storage.DbStringToDate((System.String)dataRowView["DzEksl"], "YYYY/MM/DDZ");
        }

        /// <summary>
        /// The last of the five date readers; all of them share the pattern and the requirement
        /// that the column holds a string.
        /// </summary>
        public virtual void ReadDzZakup(DataRowView dataRowView)
        {
            DzZakup = Storage.DbStringToDate((System.String)dataRowView["DzZakup"], "YYYY/MM/DDZ");
        }

        /// <summary>
        /// KRST and NrInw are also identity columns. These methods set the regular values, while
        /// ReadIdentity fills identityKRST and identityNrInw from the same columns, and
        /// UpdateIdentity later copies field_KRST and field_NrInw into them.
        /// </summary>
        public virtual void ReadKRST(DataRowView dataRowView)
        {
            KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
        }

        public virtual void ReadDSP(DataRowView dataRowView)
        {
            DSP = Storage.DbStringToString(dataRowView["DSP"]);
        }

        public virtual void ReadNrInw(DataRowView dataRowView)
        {
            NrInw = Storage.DbStringToString(dataRowView["NrInw"]);
        }

        /// <summary>
        /// The Nazwa column is stored in the NZ_asortymentu member of the nested Nazwa object, not
        /// in a property named after the column.
        /// </summary>
        public virtual void ReadNazwa(DataRowView dataRowView)
        {
            this.Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
        }

        public virtual void ReadSyZak(DataRowView dataRowView)
        {
            this.SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
        }

        /// <summary>
        /// SyStan and SyMod each store an integer in a member named Konto_anal_, but on their own
        /// objects, so reading one column leaves the other value unchanged.
        /// </summary>
        public virtual void ReadSyStan(DataRowView dataRowView)
        {
            this.SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
        }

        public virtual void ReadSyMod(DataRowView dataRowView)
        {
            this.SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]);
        }

        public virtual void ReadLiczUmAm(DataRowView dataRowView)
        {
            LiczUmAm = Storage.DbStringToString(dataRowView["LiczUmAm"]);
        }

        public virtual void ReadRachBilPod(DataRowView dataRowView)
        {
            RachBilPod = Storage.DbStringToString(dataRowView["RachBilPod"]);
        }

        public virtual void ReadMetodaBil(DataRowView dataRowView)
        {
            MetodaBil = Storage.DbStringToString(dataRowView["MetodaBil"]);
        }

        public virtual void ReadMetodaPod(DataRowView dataRowView)
        {
            MetodaPod = Storage.DbStringToString(dataRowView["MetodaPod"]);
        }

        /// <summary>
        /// Boolean columns are converted by DbBoolToBoolean and stored in the Tak_Nie_P member of a
        /// per-column object. The same shape repeats for StopaUstPod, OdpisBmcBil, OdpisBpcPod,
        /// BlokadaBil, BlokadaPod and Sezon.
        /// </summary>
        public virtual void ReadStopaUstBil(DataRowView dataRowView)
        {
            this.StopaUstBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
        }

        public virtual void ReadStopaUstPod(DataRowView dataRowView)
        {
            this.StopaUstPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
        }

        /// <summary>
        /// Numeric columns are converted by DbNumberToDecimal and assigned directly to a like-named
        /// property; the rest of the file follows this pattern.
        /// </summary>
        public virtual void ReadStopaBil(DataRowView dataRowView)
        {
            this.StopaBil = Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
        }

        public virtual void ReadStopaPod(DataRowView dataRowView)
        {
            this.StopaPod = Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
        }

        public virtual void ReadWspPodwBil(DataRowView dataRowView)
        {
            this.WspPodwBil = Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
        }

        public virtual void ReadWspPodwPod(DataRowView dataRowView)
        {
            this.WspPodwPod = Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
        }

        public virtual void ReadWspSkupNkup(DataRowView dataRowView)
        {
            this.WspSkupNkup = Storage.DbNumberToDecimal(dataRowView["WspSkupNkup"]);
        }

        public virtual void ReadOdpisBmcBil(DataRowView dataRowView)
        {
            this.OdpisBmcBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OdpisBmcBil"]);
        }

        public virtual void ReadOdpisBpcPod(DataRowView dataRowView)
        {
            this.OdpisBpcPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OdpisBpcPod"]);
        }

        public virtual void ReadBlokadaBil(DataRowView dataRowView)
        {
            this.BlokadaBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
        }

        public virtual void ReadBlokadaPod(DataRowView dataRowView)
        {
            this.BlokadaPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
        }

        public virtual void ReadSezon(DataRowView dataRowView)
        {
            this.Sezon.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Sezon"]);
        }

        /// <summary>
        /// MiesSezon is read as a string, while the Sezon flag above is read as a boolean. The two
        /// are read by separate calls, so neither depends on the other.
        /// </summary>
        public virtual void ReadMiesSezon(DataRowView dataRowView)
        {
            MiesSezon = Storage.DbStringToString(dataRowView["MiesSezon"]);
        }

        public virtual void ReadOdpisBil(DataRowView dataRowView)
        {
            this.OdpisBil = Storage.DbNumberToDecimal(dataRowView["OdpisBil"]);
        }

        public virtual void ReadOdpisPod(DataRowView dataRowView)
        {
            this.OdpisPod = Storage.DbNumberToDecimal(dataRowView["OdpisPod"]);
        }

        public virtual void ReadAmBilKor(DataRowView dataRowView)
        {
            this.AmBilKor = Storage.DbNumberToDecimal(dataRowView["AmBilKor"]);
        }

        public virtual void ReadAmPodKor(DataRowView dataRowView)
        {
            this.AmPodKor = Storage.DbNumberToDecimal(dataRowView["AmPodKor"]);
        }

        /// <summary>
        /// Reads the unnumbered WPBrutto column. The numbered WPBrutto1 and WpBrutto2 columns have
        /// their own methods below, and WpBrutto2 uses a lower-case p in both the column and the
        /// property name.
        /// </summary>
        public virtual void ReadWPBrutto(DataRowView dataRowView)
        {
            this.WPBrutto = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
        }

        /// <summary>
        /// The unnumbered accumulated columns UmNarast, AmBilNarast and AmPodNarast are each read
        /// by their own method, apart from the numbered groups further down.
        /// </summary>
        public virtual void ReadUmNarast(DataRowView dataRowView)
        {
            this.UmNarast = Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
        }

        public virtual void ReadAmBilNarast(DataRowView dataRowView)
        {
            this.AmBilNarast = Storage.DbNumberToDecimal(dataRowView["AmBilNarast"]);
        }

        public virtual void ReadAmPodNarast(DataRowView dataRowView)
        {
            this.AmPodNarast = Storage.DbNumberToDecimal(dataRowView["AmPodNarast"]);
        }

        /// <summary>
        /// AmNkup is spelled with a lower-case kup here, unlike the AmNKUPRR and AmNKUPMM columns
        /// at the end; each method uses its own spelling for both the column and the property.
        /// </summary>
        public virtual void ReadAmNkup(DataRowView dataRowView)
        {
            this.AmNkup = Storage.DbNumberToDecimal(dataRowView["AmNkup"]);
        }

        public virtual void ReadDotacja_NKUP(DataRowView dataRowView)
        {
            this.Dotacja_NKUP = Storage.DbNumberToDecimal(dataRowView["Dotacja_NKUP"]);
        }

        public virtual void ReadUlgaInw(DataRowView dataRowView)
        {
            this.UlgaInw = Storage.DbNumberToDecimal(dataRowView["UlgaInw"]);
        }

        public virtual void ReadWarUlepsz(DataRowView dataRowView)
        {
            this.WarUlepsz = Storage.DbNumberToDecimal(dataRowView["WarUlepsz"]);
        }

        /// <summary>
        /// From here on, most columns come in pairs ending in 1 and 2, and each has its own method.
        /// Reading one column of a pair never touches the other, so a caller that needs both must
        /// call both methods.
        /// </summary>
        public virtual void ReadWPBORR1(DataRowView dataRowView)
        {
            this.WPBORR1 = Storage.DbNumberToDecimal(dataRowView["WPBORR1"]);
        }

        public virtual void ReadWPBORR2(DataRowView dataRowView)
        {
            this.WPBORR2 = Storage.DbNumberToDecimal(dataRowView["WPBORR2"]);
        }

        public virtual void ReadWPBrutto1(DataRowView dataRowView)
        {
            this.WPBrutto1 = Storage.DbNumberToDecimal(dataRowView["WPBrutto1"]);
        }

        public virtual void ReadWpBrutto2(DataRowView dataRowView)
        {
            this.WpBrutto2 = Storage.DbNumberToDecimal(dataRowView["WpBrutto2"]);
        }

        public virtual void ReadUmBORR1(DataRowView dataRowView)
        {
            this.UmBORR1 = Storage.DbNumberToDecimal(dataRowView["UmBORR1"]);
        }

        public virtual void ReadUmBORR2(DataRowView dataRowView)
        {
            this.UmBORR2 = Storage.DbNumberToDecimal(dataRowView["UmBORR2"]);
        }

        public virtual void ReadUmBiezRR1(DataRowView dataRowView)
        {
            this.UmBiezRR1 = Storage.DbNumberToDecimal(dataRowView["UmBiezRR1"]);
        }

        public virtual void ReadUmBiezRR2(DataRowView dataRowView)
        {
            this.UmBiezRR2 = Storage.DbNumberToDecimal(dataRowView["UmBiezRR2"]);
        }

        public virtual void ReadUmKorRR1(DataRowView dataRowView)
        {
            this.UmKorRR1 = Storage.DbNumberToDecimal(dataRowView["UmKorRR1"]);
        }

        public virtual void ReadUmKorRR2(DataRowView dataRowView)
        {
            this.UmKorRR2 = Storage.DbNumberToDecimal(dataRowView["UmKorRR2"]);
        }

        public virtual void ReadUmNarast1(DataRowView dataRowView)
        {
            this.UmNarast1 = Storage.DbNumberToDecimal(dataRowView["UmNarast1"]);
        }

        public virtual void ReadUmNarast2(DataRowView dataRowView)
        {
            this.UmNarast2 = Storage.DbNumberToDecimal(dataRowView["UmNarast2"]);
        }

        /// <summary>
        /// The MM-suffixed group matches the RR-suffixed group column for column (WPBO, UmBO,
        /// UmBiez, UmKor), again with a 1 and a 2 variant of each.
        /// </summary>
        public virtual void ReadWPBOMM1(DataRowView dataRowView)
        {
            this.WPBOMM1 = Storage.DbNumberToDecimal(dataRowView["WPBOMM1"]);
        }

        public virtual void ReadWPBOMM2(DataRowView dataRowView)
        {
            this.WPBOMM2 = Storage.DbNumberToDecimal(dataRowView["WPBOMM2"]);
        }

        public virtual void ReadUmBOMM1(DataRowView dataRowView)
        {
            this.UmBOMM1 = Storage.DbNumberToDecimal(dataRowView["UmBOMM1"]);
        }

        public virtual void ReadUmBOMM2(DataRowView dataRowView)
        {
            this.UmBOMM2 = Storage.DbNumberToDecimal(dataRowView["UmBOMM2"]);
        }

        public virtual void ReadUmBiezMM1(DataRowView dataRowView)
        {
            this.UmBiezMM1 = Storage.DbNumberToDecimal(dataRowView["UmBiezMM1"]);
        }

        public virtual void ReadUmBiezMM2(DataRowView dataRowView)
        {
            this.UmBiezMM2 = Storage.DbNumberToDecimal(dataRowView["UmBiezMM2"]);
        }

        public virtual void ReadUmKorMM1(DataRowView dataRowView)
        {
            this.UmKorMM1 = Storage.DbNumberToDecimal(dataRowView["UmKorMM1"]);
        }

        public virtual void ReadUmKorMM2(DataRowView dataRowView)
        {
            this.UmKorMM2 = Storage.DbNumberToDecimal(dataRowView["UmKorMM2"]);
        }

        /// <summary>
        /// The AmBil and AmPod readers repeat the BO, Biez and Kor set for both RR and MM suffixes.
        /// For example, ReadAmBilKorMM2 reads column AmBilKorMM2 into property AmBilKorMM2. Column
        /// and property names match in every one of these methods, so renaming one means renaming
        /// the other as well.
        /// </summary>
        public virtual void ReadAmBilBORR1(DataRowView dataRowView)
        {
            this.AmBilBORR1 = Storage.DbNumberToDecimal(dataRowView["AmBilBORR1"]);
        }

        public virtual void ReadAmBilBORR2(DataRowView dataRowView)
        {
            this.AmBilBORR2 = Storage.DbNumberToDecimal(dataRowView["AmBilBORR2"]);
        }

        public virtual void ReadAmBilBiezRR1(DataRowView dataRowView)
        {
            this.AmBilBiezRR1 = Storage.DbNumberToDecimal(dataRowView["AmBilBiezRR1"]);
        }

        public virtual void ReadAmBilBiezRR2(DataRowView dataRowView)
        {
            this.AmBilBiezRR2 = Storage.DbNumberToDecimal(dataRowView["AmBilBiezRR2"]);
        }

        public virtual void ReadAmBilKorRR1(DataRowView dataRowView)
        {
            this.AmBilKorRR1 = Storage.DbNumberToDecimal(dataRowView["AmBilKorRR1"]);
        }

        public virtual void ReadAmBilKorRR2(DataRowView dataRowView)
        {
            this.AmBilKorRR2 = Storage.DbNumberToDecimal(dataRowView["AmBilKorRR2"]);
        }

        /// <summary>
        /// AmPod readers, RR suffix: same shape as the AmBil RR readers above, with the Pod prefix
        /// in both column and property names.
        /// </summary>
        public virtual void ReadAmPodBORR1(DataRowView dataRowView)
        {
            this.AmPodBORR1 = Storage.DbNumberToDecimal(dataRowView["AmPodBORR1"]);
        }

        public virtual void ReadAmPodBORR2(DataRowView dataRowView)
        {
            this.AmPodBORR2 = Storage.DbNumberToDecimal(dataRowView["AmPodBORR2"]);
        }

        public virtual void ReadAmPodBiezRR1(DataRowView dataRowView)
        {
            this.AmPodBiezRR1 = Storage.DbNumberToDecimal(dataRowView["AmPodBiezRR1"]);
        }

        public virtual void ReadAmPodBiezRR2(DataRowView dataRowView)
        {
            this.AmPodBiezRR2 = Storage.DbNumberToDecimal(dataRowView["AmPodBiezRR2"]);
        }

        public virtual void ReadAmPodKorRR1(DataRowView dataRowView)
        {
            this.AmPodKorRR1 = Storage.DbNumberToDecimal(dataRowView["AmPodKorRR1"]);
        }

        public virtual void ReadAmPodKorRR2(DataRowView dataRowView)
        {
            this.AmPodKorRR2 = Storage.DbNumberToDecimal(dataRowView["AmPodKorRR2"]);
        }

        /// <summary>
        /// AmBil readers, MM suffix: the counterparts of the AmBil RR readers.
        /// </summary>
        public virtual void ReadAmBilBOMM1(DataRowView dataRowView)
        {
            this.AmBilBOMM1 = Storage.DbNumberToDecimal(dataRowView["AmBilBOMM1"]);
        }

        public virtual void ReadAmBilBOMM2(DataRowView dataRowView)
        {
            this.AmBilBOMM2 = Storage.DbNumberToDecimal(dataRowView["AmBilBOMM2"]);
        }

        public virtual void ReadAmBilBiezMM1(DataRowView dataRowView)
        {
            this.AmBilBiezMM1 = Storage.DbNumberToDecimal(dataRowView["AmBilBiezMM1"]);
        }

        public virtual void ReadAmBilBiezMM2(DataRowView dataRowView)
        {
            this.AmBilBiezMM2 = Storage.DbNumberToDecimal(dataRowView["AmBilBiezMM2"]);
        }

        public virtual void ReadAmBilKorMM1(DataRowView dataRowView)
        {
            this.AmBilKorMM1 = Storage.DbNumberToDecimal(dataRowView["AmBilKorMM1"]);
        }

        public virtual void ReadAmBilKorMM2(DataRowView dataRowView)
        {
            this.AmBilKorMM2 = Storage.DbNumberToDecimal(dataRowView["AmBilKorMM2"]);
        }

        /// <summary>
        /// AmPod readers, MM suffix: this completes the set of twenty-four AmBil and AmPod numbered
        /// readers.
        /// </summary>
        public virtual void ReadAmPodBOMM1(DataRowView dataRowView)
        {
            this.AmPodBOMM1 = Storage.DbNumberToDecimal(dataRowView["AmPodBOMM1"]);
        }

        public virtual void ReadAmPodBOMM2(DataRowView dataRowView)
        {
            this.AmPodBOMM2 = Storage.DbNumberToDecimal(dataRowView["AmPodBOMM2"]);
        }

        public virtual void ReadAmPodBiezMM1(DataRowView dataRowView)
        {
            this.AmPodBiezMM1 = Storage.DbNumberToDecimal(dataRowView["AmPodBiezMM1"]);
        }

        public virtual void ReadAmPodBiezMM2(DataRowView dataRowView)
        {
            this.AmPodBiezMM2 = Storage.DbNumberToDecimal(dataRowView["AmPodBiezMM2"]);
        }

        public virtual void ReadAmPodKorMM1(DataRowView dataRowView)
        {
            this.AmPodKorMM1 = Storage.DbNumberToDecimal(dataRowView["AmPodKorMM1"]);
        }

        public virtual void ReadAmPodKorMM2(DataRowView dataRowView)
        {
            this.AmPodKorMM2 = Storage.DbNumberToDecimal(dataRowView["AmPodKorMM2"]);
        }

        /// <summary>
        /// The final group is four AmNKUP columns, RR and MM, each with variants 1 and 2. They are
        /// read in the same way as the other numbered decimal columns.
        /// </summary>
        public virtual void ReadAmNKUPRR1(DataRowView dataRowView)
        {
            this.AmNKUPRR1 = Storage.DbNumberToDecimal(dataRowView["AmNKUPRR1"]);
        }

        public virtual void ReadAmNKUPRR2(DataRowView dataRowView)
        {
            this.AmNKUPRR2 = Storage.DbNumberToDecimal(dataRowView["AmNKUPRR2"]);
        }

        public virtual void ReadAmNKUPMM1(DataRowView dataRowView)
        {
            this.AmNKUPMM1 = Storage.DbNumberToDecimal(dataRowView["AmNKUPMM1"]);
        }

        /// <summary>
        /// Last reader in the file. The AmNKUP MM pair ends here, with no shared step after it, so
        /// a new column needs its own method added the same way.
        /// </summary>
        public virtual void ReadAmNKUPMM2(DataRowView dataRowView)
        {
            this.AmNKUPMM2 = Storage.DbNumberToDecimal(dataRowView["AmNKUPMM2"]);
        }


    }
}
