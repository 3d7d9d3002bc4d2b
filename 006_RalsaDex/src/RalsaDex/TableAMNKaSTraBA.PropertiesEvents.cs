namespace RalsaDex
{
    public partial class TableAMNKaSTraBA : KMPRuntime.Database.ISqlTable
    {
        public virtual string FormatDzEkspl
        {
            get
            {
                // The format strings are fixed literals. The matching setters and _String
                // accessors repeat the same literals, so changing one of them here means changing
                // the others too.
                return "XXXXXXXX";
            }
        }
        public virtual string DzEkspl
        {
            get
            {
                return field_DzEkspl;
            }
            set
            {
                // The incoming value is normalised with the field's format before it is compared,
                // so the comparison runs against the stored, already normalised form. Assigning a
                // raw value that normalises to the current content changes nothing: no dirty flag
                // and no notification.
                if (field_DzEkspl != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXX"))
                {
                    field_DzEkspl = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXX");
                    isDirty_DzEkspl = true;
                    // The notification is raised only after the field and its dirty flag are
                    // updated, so a handler reading the property sees the new value. It passes
                    // null as the event arguments, so handlers must not rely on them.
                    if (eventUpdate_DzEkspl != null) { eventUpdate_DzEkspl(this, null); }
                }
            }
        }
        public virtual string FormatRokProd
        {
            get
            {
                // The same literal is repeated in RokProd_String, so both places must change
                // together.
                return "N#########";
            }
        }
        public virtual long RokProd
        {
            get
            {
                return field_RokProd;
            }
            set
            {
                // Long values are compared as they are, with no normalisation. The dirty flag and
                // notification follow only a real change.
                if (field_RokProd != value)
                {
                    field_RokProd = value;
                    isDirty_RokProd = true;
                    if (eventUpdate_RokProd != null) { eventUpdate_RokProd(this, null); }
                }
            }
        }
        public virtual string RokProd_String
        {
            get { return KMPRuntime.Lang.Language.Str(RokProd, "N#########"); }
            // Text goes through the property setter rather than straight to the field, so parsing
            // from text also marks the field dirty and notifies, but only when the parsed value
            // differs. range_RokProd is handed to the parser together with the 0L fallback.
            set { RokProd = KMPRuntime.Lang.Language.ValLong(value, "N#########", range_RokProd, 0L); }
        }
        public virtual string FormatMiesProd
        {
            get
            {
                return "N#########";
            }
        }
        public virtual long MiesProd
        {
            get
            {
                return field_MiesProd;
            }
            set
            {
                if (field_MiesProd != value)
                {
                    field_MiesProd = value;
                    isDirty_MiesProd = true;
                    if (eventUpdate_MiesProd != null) { eventUpdate_MiesProd(this, null); }
                }
            }
        }
        public virtual string MiesProd_String
        {
            get { return KMPRuntime.Lang.Language.Str(MiesProd, "N#########"); }
            // This mirrors RokProd_String, using its own range_MiesProd and the same 0L fallback.
            set { MiesProd = KMPRuntime.Lang.Language.ValLong(value, "N#########", range_MiesProd, 0L); }
        }
        public virtual string FormatNrFabr
        {
            get
            {
                // The format comes from format_NrFabr instead of a literal. The setter normalises
                // with the same member, so this property and the setter cannot disagree.
                return format_NrFabr;
            }
        }
        public virtual string NrFabr
        {
            get
            {
                return field_NrFabr;
            }
            set
            {
                // The value is normalised with format_NrFabr, so anything that changes that format
                // also changes what counts as a change here.
                if (field_NrFabr != KMPRuntime.Lang.Language.ZeroStr(value, format_NrFabr))
                {
                    field_NrFabr = KMPRuntime.Lang.Language.ZeroStr(value, format_NrFabr);
                    isDirty_NrFabr = true;
                    if (eventUpdate_NrFabr != null) { eventUpdate_NrFabr(this, null); }
                }
            }
        }
        public virtual string FormatIloCzSkl
        {
            get
            {
                return "N#########";
            }
        }
        public virtual long IloCzSkl
        {
            get
            {
                return field_IloCzSkl;
            }
            set
            {
                if (field_IloCzSkl != value)
                {
                    field_IloCzSkl = value;
                    isDirty_IloCzSkl = true;
                    if (eventUpdate_IloCzSkl != null) { eventUpdate_IloCzSkl(this, null); }
                }
            }
        }
        public virtual string IloCzSkl_String
        {
            get { return KMPRuntime.Lang.Language.Str(IloCzSkl, "N#########"); }
            // This uses range_IloCzSkl and falls back to 0L.
            set { IloCzSkl = KMPRuntime.Lang.Language.ValLong(value, "N#########", range_IloCzSkl, 0L); }
        }
        public virtual string FormatSyTyp
        {
            get
            {
                return "XXXXXX";
            }
        }
        public virtual string SyTyp
        {
            get
            {
                return field_SyTyp;
            }
            set
            {
                // The value is normalised with the six-position format used by FormatSyTyp before
                // it is compared and stored.
                if (field_SyTyp != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX"))
                {
                    field_SyTyp = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXX");
                    isDirty_SyTyp = true;
                    if (eventUpdate_SyTyp != null) { eventUpdate_SyTyp(this, null); }
                }
            }
        }
        public virtual string FormatIloKontMPK
        {
            get
            {
                return "N#########";
            }
        }
        public virtual long IloKontMPK
        {
            get
            {
                return field_IloKontMPK;
            }
            set
            {
                if (field_IloKontMPK != value)
                {
                    field_IloKontMPK = value;
                    isDirty_IloKontMPK = true;
                    if (eventUpdate_IloKontMPK != null) { eventUpdate_IloKontMPK(this, null); }
                }
            }
        }
        public virtual string IloKontMPK_String
        {
            get { return KMPRuntime.Lang.Language.Str(IloKontMPK, "N#########"); }
            // This uses range_IloKontMPK and falls back to 0L.
            set { IloKontMPK = KMPRuntime.Lang.Language.ValLong(value, "N#########", range_IloKontMPK, 0L); }
        }
        public virtual string FormatKomentarz
        {
            get
            {
                return format_Komentarz;
            }
        }
        public virtual string Komentarz
        {
            get
            {
                return field_Komentarz;
            }
            set
            {
                // The comparison uses format_Komentarz, the same member FormatKomentarz returns.
                if (field_Komentarz != KMPRuntime.Lang.Language.ZeroStr(value, format_Komentarz))
                {
                    field_Komentarz = KMPRuntime.Lang.Language.ZeroStr(value, format_Komentarz);
                    isDirty_Komentarz = true;
                    if (eventUpdate_Komentarz != null) { eventUpdate_Komentarz(this, null); }
                }
            }
        }
        public virtual string FormatAmPodRozOgRR
        {
            get
            {
                // The two decimal places in this format match the Round(value, 2) in the setter.
                return "N#########.##";
            }
        }
        public virtual decimal AmPodRozOgRR
        {
            get
            {
                return field_AmPodRozOgRR;
            }
            set
            {
                // The value is rounded to two places before the comparison, matching the ".##"
                // part of the format. For example, with 1.23 stored, assigning 1.2349 rounds to
                // 1.23, which counts as no change: the dirty flag stays as it was and no
                // notification fires.
                if (field_AmPodRozOgRR != KMPRuntime.Lang.Numbers.Round(value, 2))
                {
                    // The rounded value is stored, never the raw one, so the getter never returns
                    // more than two decimal places.
                    field_AmPodRozOgRR = KMPRuntime.Lang.Numbers.Round(value, 2);
                    isDirty_AmPodRozOgRR = true;
                    if (eventUpdate_AmPodRozOgRR != null) { eventUpdate_AmPodRozOgRR(this, null); }
                }
            }
        }
        public virtual string AmPodRozOgRR_String
        {
            get { return KMPRuntime.Lang.Language.Str(AmPodRozOgRR, "N#########.##"); }
            // Text is parsed with the same format the getter prints with, so reading the string
            // and writing it back gives the same value. Decimal parsing passes no range argument,
            // unlike the long fields, and falls back to 0M. The result then goes through the
            // rounding setter.
            set { AmPodRozOgRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", 0M); }
        }
        public virtual string FormatAmPodRozOgMM
        {
            get
            {
                return "N#########.##";
            }
        }
        public virtual decimal AmPodRozOgMM
        {
            get
            {
                return field_AmPodRozOgMM;
            }
            set
            {
                if (field_AmPodRozOgMM != KMPRuntime.Lang.Numbers.Round(value, 2))
                {
                    field_AmPodRozOgMM = KMPRuntime.Lang.Numbers.Round(value, 2);
                    isDirty_AmPodRozOgMM = true;
                    if (eventUpdate_AmPodRozOgMM != null) { eventUpdate_AmPodRozOgMM(this, null); }
                }
            }
        }
        public virtual string AmPodRozOgMM_String
        {
            get { return KMPRuntime.Lang.Language.Str(AmPodRozOgMM, "N#########.##"); }
            set { AmPodRozOgMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", 0M); }
        }
        public virtual string FormatNrProgNapr
        {
            get
            {
                return "N#########.##";
            }
        }
        public virtual decimal NrProgNapr
        {
            get
            {
                return field_NrProgNapr;
            }
            set
            {
                if (field_NrProgNapr != KMPRuntime.Lang.Numbers.Round(value, 2))
                {
                    field_NrProgNapr = KMPRuntime.Lang.Numbers.Round(value, 2);
                    isDirty_NrProgNapr = true;
                    if (eventUpdate_NrProgNapr != null) { eventUpdate_NrProgNapr(this, null); }
                }
            }
        }
        public virtual string NrProgNapr_String
        {
            get { return KMPRuntime.Lang.Language.Str(NrProgNapr, "N#########.##"); }
            set { NrProgNapr = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", 0M); }
        }
        public virtual string FormatPuste111
        {
            get
            {
                return "N#########.##";
            }
        }
        public virtual decimal Puste111
        {
            get
            {
                return field_Puste111;
            }
            set
            {
                if (field_Puste111 != KMPRuntime.Lang.Numbers.Round(value, 2))
                {
                    field_Puste111 = KMPRuntime.Lang.Numbers.Round(value, 2);
                    isDirty_Puste111 = true;
                    if (eventUpdate_Puste111 != null) { eventUpdate_Puste111(this, null); }
                }
            }
        }
        public virtual string Puste111_String
        {
            get { return KMPRuntime.Lang.Language.Str(Puste111, "N#########.##"); }
            set { Puste111 = KMPRuntime.Lang.Language.ValDec(value, "N#########.##", 0M); }
        }
        public virtual string FormatZmianaZLpNa_D
        {
            get
            {
                return "XXXXX";
            }
        }
        public virtual bool ZmianaZLpNa_D
        {
            get
            {
                return field_ZmianaZLpNa_D;
            }
            set
            {
                if (field_ZmianaZLpNa_D != value)
                {
                    field_ZmianaZLpNa_D = value;
                    isDirty_ZmianaZLpNa_D = true;
                    if (eventUpdate_ZmianaZLpNa_D != null) { eventUpdate_ZmianaZLpNa_D(this, null); }
                }
            }
        }
        public virtual string ZmianaZLpNa_D_String
        {
            get { return KMPRuntime.Lang.Language.Str(ZmianaZLpNa_D, "XXXXX"); }
            // The boolean is parsed with no range (null) and falls back to false.
            set { ZmianaZLpNa_D = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", null, false); }
        }
        public virtual string FormatPuste113
        {
            get
            {
                return "XXXXX";
            }
        }
        public virtual bool Puste113
        {
            get
            {
                return field_Puste113;
            }
            set
            {
                if (field_Puste113 != value)
                {
                    field_Puste113 = value;
                    isDirty_Puste113 = true;
                    if (eventUpdate_Puste113 != null) { eventUpdate_Puste113(this, null); }
                }
            }
        }
        public virtual string Puste113_String
        {
            get { return KMPRuntime.Lang.Language.Str(Puste113, "XXXXX"); }
            // This matches ZmianaZLpNa_D_String: null range, false fallback.
            set { Puste113 = KMPRuntime.Lang.Language.ValBool(value, "XXXXX", null, false); }
        }
        public virtual string FormatPusste114
        {
            get
            {
                return format_Pusste114;
            }
        }
        public virtual string Pusste114
        {
            get
            {
                return field_Pusste114;
            }
            set
            {
                // The comparison uses format_Pusste114, the same member FormatPusste114 returns.
                if (field_Pusste114 != KMPRuntime.Lang.Language.ZeroStr(value, format_Pusste114))
                {
                    field_Pusste114 = KMPRuntime.Lang.Language.ZeroStr(value, format_Pusste114);
                    isDirty_Pusste114 = true;
                    if (eventUpdate_Pusste114 != null) { eventUpdate_Pusste114(this, null); }
                }
            }
        }
        public virtual string FormatOper
        {
            get
            {
                return "XXXXXXXXXX";
            }
        }
        public virtual string Oper
        {
            get
            {
                return field_Oper;
            }
            set
            {
                // Oper is normalised with its ten-position format before it is compared, so values
                // that differ only in ways the format removes count as equal.
                if (field_Oper != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXX"))
                {
                    field_Oper = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXX");
                    isDirty_Oper = true;
                    if (eventUpdate_Oper != null) { eventUpdate_Oper(this, null); }
                }
            }
        }
        public virtual string FormatDataCzas
        {
            get
            {
                return format_DataCzas;
            }
        }
        public virtual System.DateTime DataCzas
        {
            get
            {
                return field_DataCzas;
            }
            set
            {
                // The DateTime comparison is exact, down to the tick, with no rounding. Two values
                // that print the same under format_DataCzas but differ in finer parts still count
                // as a change.
                if (field_DataCzas != value)
                {
                    field_DataCzas = value;
                    isDirty_DataCzas = true;
                    if (eventUpdate_DataCzas != null) { eventUpdate_DataCzas(this, null); }
                }
            }
        }
        public virtual string DataCzas_String
        {
            get { return KMPRuntime.Lang.Language.Str(DataCzas, format_DataCzas); }
            // The text is read back with format_DataCzas, the format the getter prints with. DVal
            // takes no fallback argument, unlike the numeric and boolean parsers.
            set { DataCzas = KMPRuntime.Lang.Language.DVal(value, format_DataCzas); }
        }
        private System.EventHandler aavj;
        /// <summary>
        /// These events keep their handlers in separately declared delegates. The accessors only
        /// combine and remove handlers, and nothing in this part raises them.
        /// </summary>
        public event System.EventHandler eventUpdate_Rok
        {
            add { aavj += value; }
            remove { aavj -= value; }
        }
        private System.EventHandler aavk;
        public event System.EventHandler eventUpdate_Miesiac
        {
            add { aavk += value; }
            remove { aavk -= value; }
        }
        private System.EventHandler aavl;
        public event System.EventHandler eventUpdate_KRST
        {
            add { aavl += value; }
            remove { aavl -= value; }
        }
        private System.EventHandler aavm;
        public event System.EventHandler eventUpdate_DSP
        {
            add { aavm += value; }
            remove { aavm -= value; }
        }
        private System.EventHandler aavn;
        public event System.EventHandler eventUpdate_SyRodzWNP
        {
            add { aavn += value; }
            remove { aavn -= value; }
        }
        private System.EventHandler aavo;
        public event System.EventHandler eventUpdate_NrInw
        {
            add { aavo += value; }
            remove { aavo -= value; }
        }
        private System.EventHandler aavp;
        public event System.EventHandler eventUpdate_Nazwa
        {
            add { aavp += value; }
            remove { aavp -= value; }
        }
        private System.EventHandler aavq;
        public event System.EventHandler eventUpdate_SyZak
        {
            add { aavq += value; }
            remove { aavq -= value; }
        }
        private System.EventHandler aavr;
        public event System.EventHandler eventUpdate_SyStan
        {
            add { aavr += value; }
            remove { aavr -= value; }
        }
        private System.EventHandler aavs;
        public event System.EventHandler eventUpdate_SyMod
        {
            add { aavs += value; }
            remove { aavs -= value; }
        }
        private System.EventHandler aavt;
        public event System.EventHandler eventUpdate_LiczUmAm
        {
            add { aavt += value; }
            remove { aavt -= value; }
        }
        private System.EventHandler aavu;
        public event System.EventHandler eventUpdate_RachBilPod
        {
            add { aavu += value; }
            remove { aavu -= value; }
        }
        private System.EventHandler aavv;
        public event System.EventHandler eventUpdate_MetodaBil
        {
            add { aavv += value; }
            remove { aavv -= value; }
        }
        private System.EventHandler aavw;
        public event System.EventHandler eventUpdate_MetodaPod
        {
            add { aavw += value; }
            remove { aavw -= value; }
        }
        private System.EventHandler aavx;
        public event System.EventHandler eventUpdate_StopaUstBil
        {
            add { aavx += value; }
            remove { aavx -= value; }
        }
        private System.EventHandler aavy;
        public event System.EventHandler eventUpdate_StopaUstPod
        {
            add { aavy += value; }
            remove { aavy -= value; }
        }
        private System.EventHandler aavz;
        public event System.EventHandler eventUpdate_StopaBil
        {
            add { aavz += value; }
            remove { aavz -= value; }
        }
        private System.EventHandler aawa;
        public event System.EventHandler eventUpdate_StopaPod
        {
            add { aawa += value; }
            remove { aawa -= value; }
        }
        private System.EventHandler aawb;
        public event System.EventHandler eventUpdate_WspPodwBil
        {
            add { aawb += value; }
            remove { aawb -= value; }
        }
        private System.EventHandler aawc;
        public event System.EventHandler eventUpdate_WspPodwPod
        {
            add { aawc += value; }
            remove { aawc -= value; }
        }
        private System.EventHandler aawd;
        public event System.EventHandler eventUpdate_WspSkupNskup
        {
            add { aawd += value; }
            remove { aawd -= value; }
        }
        private System.EventHandler aawe;
        public event System.EventHandler eventUpdate_BlokadaBil
        {
            add { aawe += value; }
            remove { aawe -= value; }
        }
        private System.EventHandler aawf;
        public event System.EventHandler eventUpdate_BlokadaPod
        {
            add { aawf += value; }
            remove { aawf -= value; }
        }
        private System.EventHandler aawg;
        public event System.EventHandler eventUpdate_Sezon
        {
            add { aawg += value; }
            remove { aawg -= value; }
        }
        private System.EventHandler aawh;
        public event System.EventHandler eventUpdate_OdpisBil
        {
            add { aawh += value; }
            remove { aawh -= value; }
        }
        private System.EventHandler aawi;
        public event System.EventHandler eventUpdate_OdpisPod
        {
            add { aawi += value; }
            remove { aawi -= value; }
        }
        private System.EventHandler aawj;
        public event System.EventHandler eventUpdate_WPBORR
        {
            add { aawj += value; }
            remove { aawj -= value; }
        }
        private System.EventHandler aawk;
        public event System.EventHandler eventUpdate_WPPrzychRR
        {
            add { aawk += value; }
            remove { aawk -= value; }
        }
        private System.EventHandler aawl;
        public event System.EventHandler eventUpdate_WPRozOgRR
        {
            add { aawl += value; }
            remove { aawl -= value; }
        }
        private System.EventHandler aawm;
        public event System.EventHandler eventUpdate_WPRozCzRR
        {
            add { aawm += value; }
            remove { aawm -= value; }
        }
        private System.EventHandler aawn;
        public event System.EventHandler eventUpdate_WPBrutto
        {
            add { aawn += value; }
            remove { aawn -= value; }
        }
        private System.EventHandler aawo;
        public event System.EventHandler eventUpdate_UmBORR
        {
            add { aawo += value; }
            remove { aawo -= value; }
        }
        private System.EventHandler aawp;
        public event System.EventHandler eventUpdate_UmPrzychRR
        {
            add { aawp += value; }
            remove { aawp -= value; }
        }
        private System.EventHandler aawq;
        public event System.EventHandler eventUpdate_UmRozOgRR
        {
            add { aawq += value; }
            remove { aawq -= value; }
        }
        private System.EventHandler aawr;
        public event System.EventHandler eventUpdate_UmRozCzRR
        {
            add { aawr += value; }
            remove { aawr -= value; }
        }
        private System.EventHandler aaws;
        public event System.EventHandler eventUpdate_UmBiezRR
        {
            add { aaws += value; }
            remove { aaws -= value; }
        }
        private System.EventHandler aawt;
        public event System.EventHandler eventUpdate_UmKorRR
        {
            add { aawt += value; }
            remove { aawt -= value; }
        }
        private System.EventHandler aawu;
        public event System.EventHandler eventUpdate_UmNarast
        {
            add { aawu += value; }
            remove { aawu -= value; }
        }
        private System.EventHandler aawv;
        public event System.EventHandler eventUpdate_WPBOMM
        {
            add { aawv += value; }
            remove { aawv -= value; }
        }
        private System.EventHandler aaww;
        public event System.EventHandler eventUpdate_WPPrzychMM
        {
            add { aaww += value; }
            remove { aaww -= value; }
        }
        private System.EventHandler aawx;
        public event System.EventHandler eventUpdate_WPRozOgMM
        {
            add { aawx += value; }
            remove { aawx -= value; }
        }
        private System.EventHandler aawy;
        public event System.EventHandler eventUpdate_WPRozCzMM
        {
            add { aawy += value; }
            remove { aawy -= value; }
        }
        private System.EventHandler aawz;
        public event System.EventHandler eventUpdate_UmBOMM
        {
            add { aawz += value; }
            remove { aawz -= value; }
        }
        private System.EventHandler aaxa;
        public event System.EventHandler eventUpdate_UmPrzychMM
        {
            add { aaxa += value; }
            remove { aaxa -= value; }
        }
        private System.EventHandler aaxb;
        public event System.EventHandler eventUpdate_UmRozOgMM
        {
            add { aaxb += value; }
            remove { aaxb -= value; }
        }
        private System.EventHandler aaxc;
        public event System.EventHandler eventUpdate_UmRozCzMM
        {
            add { aaxc += value; }
            remove { aaxc -= value; }
        }
        private System.EventHandler aaxd;
        public event System.EventHandler eventUpdate_UmBiezMM
        {
            add { aaxd += value; }
            remove { aaxd -= value; }
        }
        private System.EventHandler aaxe;
        public event System.EventHandler eventUpdate_UmKorMM
        {
            add { aaxe += value; }
            remove { aaxe -= value; }
        }
        private System.EventHandler aaxf;
        public event System.EventHandler eventUpdate_AmBilBORR
        {
            add { aaxf += value; }
            remove { aaxf -= value; }
        }
    }
}
