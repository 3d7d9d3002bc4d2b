/*
 * Represents one record of a table behind the ISqlTable interface, with one typed property per
 * column. Each column pairs a format constant with a property whose setter normalises the incoming
 * value, compares it with the stored one, and acts only on a real change: it stores the value,
 * sets that column's public isDirty flag and raises its update event. Date, integer and decimal
 * columns also have a _String twin that formats and parses with the same constant, then routes the
 * parsed value through the typed setter. SourceName picks the table name, preferring the latest
 * entry of tempSourceName over origSourceName, and SQLSafeSourceName escapes it through
 * DataEngine.MakeSafeName.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Data;
namespace RalsaDex
{
    public partial class TableINFODOK : ISqlTable
    {
        /// <summary>
        /// Each format_ constant is the only format its column uses: the setter passes it to
        /// Language.ZeroStr, and the _String twin passes it to Language.Str, DVal, ValInt or
        /// ValDec. Editing one constant therefore changes normalising, display and parsing
        /// together, plus the value its Format property returns.
        /// </summary>
        private const string format_GrDok = "UUU";
        private const string format_SyOper = "UUUUUU";
        private const string format_GrpNum = "UUU";
        /// <summary>
        /// The five date columns share one format string but have separate constants, so one date
        /// column's format can change without affecting the others.
        /// </summary>
        private const string format_DzSyst = "YYYY/MM/DDZ";
        private const string format_DzWyst = "YYYY/MM/DDZ";
        private const string format_DzReal = "YYYY/MM/DDZ";
        private const string format_DzEksl = "YYYY/MM/DDZ";
        private const string format_DzZakup = "YYYY/MM/DDZ";
        private const string format_KRST = "###Z0";
        private const string format_DSP = "UUUU";
        private const string format_NrInw = "UUUUUUUUUU";
        private const string format_LiczUmAm = "XX";
        private const string format_RachBilPod = "X";
        private const string format_MetodaBil = "XX";
        private const string format_MetodaPod = "XX";
        /// <summary>
        /// Both rate columns and both multiplier columns use a format with two decimals, which
        /// matches the Numbers.Round(value, 2) in the StopaBil and StopaPod setters.
        /// </summary>
        private const string format_StopaBil = "###.##";
        private const string format_StopaPod = "###.##";
        private const string format_WspPodwBil = "###.##";
        private const string format_WspPodwPod = "###.##";
        private const string format_WspSkupNkup = "#.####";
        private const string format_MiesSezon = "XXXXXXXXXXXX";
        /// <summary>
        /// Every amount column from here down to Puste158 holds the same format string, but each
        /// property reads only its own constant. Changing one line therefore reformats only that
        /// column.
        /// </summary>
        private const string format_OdpisBil = "N#########.##C";
        private const string format_OdpisPod = "N#########.##C";
        private const string format_AmBilKor = "N#########.##C";
        private const string format_AmPodKor = "N#########.##C";
        private const string format_WPBrutto = "N#########.##C";
        private const string format_UmNarast = "N#########.##C";
        private const string format_AmBilNarast = "N#########.##C";
        private const string format_AmPodNarast = "N#########.##C";
        private const string format_AmNkup = "N#########.##C";
        private const string format_Dotacja_NKUP = "N#########.##C";
        private const string format_UlgaInw = "N#########.##C";
        private const string format_WarUlepsz = "N#########.##C";
        private const string format_WPBORR1 = "N#########.##C";
        private const string format_WPBORR2 = "N#########.##C";
        private const string format_WPBrutto1 = "N#########.##C";
        private const string format_WpBrutto2 = "N#########.##C";
        private const string format_UmBORR1 = "N#########.##C";
        private const string format_UmBORR2 = "N#########.##C";
        private const string format_UmBiezRR1 = "N#########.##C";
        private const string format_UmBiezRR2 = "N#########.##C";
        private const string format_UmKorRR1 = "N#########.##C";
        private const string format_UmKorRR2 = "N#########.##C";
        private const string format_UmNarast1 = "N#########.##C";
        private const string format_UmNarast2 = "N#########.##C";
        private const string format_WPBOMM1 = "N#########.##C";
        private const string format_WPBOMM2 = "N#########.##C";
        private const string format_UmBOMM1 = "N#########.##C";
        private const string format_UmBOMM2 = "N#########.##C";
        private const string format_UmBiezMM1 = "N#########.##C";
        private const string format_UmBiezMM2 = "N#########.##C";
        private const string format_UmKorMM1 = "N#########.##C";
        private const string format_UmKorMM2 = "N#########.##C";
        private const string format_AmBilBORR1 = "N#########.##C";
        private const string format_AmBilBORR2 = "N#########.##C";
        private const string format_AmBilBiezRR1 = "N#########.##C";
        private const string format_AmBilBiezRR2 = "N#########.##C";
        private const string format_AmBilKorRR1 = "N#########.##C";
        private const string format_AmBilKorRR2 = "N#########.##C";
        private const string format_AmPodBORR1 = "N#########.##C";
        private const string format_AmPodBORR2 = "N#########.##C";
        private const string format_AmPodBiezRR1 = "N#########.##C";
        private const string format_AmPodBiezRR2 = "N#########.##C";
        private const string format_AmPodKorRR1 = "N#########.##C";
        private const string format_AmPodKorRR2 = "N#########.##C";
        private const string format_AmBilBOMM1 = "N#########.##C";
        private const string format_AmBilBOMM2 = "N#########.##C";
        private const string format_AmBilBiezMM1 = "N#########.##C";
        private const string format_AmBilBiezMM2 = "N#########.##C";
        private const string format_AmBilKorMM1 = "N#########.##C";
        private const string format_AmBilKorMM2 = "N#########.##C";
        private const string format_AmPodBOMM1 = "N#########.##C";
        private const string format_AmPodBOMM2 = "N#########.##C";
        private const string format_AmPodBiezMM1 = "N#########.##C";
        private const string format_AmPodBiezMM2 = "N#########.##C";
        private const string format_AmPodKorMM1 = "N#########.##C";
        private const string format_AmPodKorMM2 = "N#########.##C";
        private const string format_AmNKUPRR1 = "N#########.##C";
        private const string format_AmNKUPRR2 = "N#########.##C";
        private const string format_AmNKUPMM1 = "N#########.##C";
        private const string format_AmNKUPMM2 = "N#########.##C";
        private const string format_DotacjaNKUPNar1 = "N#########.##C";
        private const string format_DotacjaNKUPNar2 = "N#########.##C";
        private const string format_DotacjaNKUPRR1 = "N#########.##C";
        private const string format_DotacjaNKUPRR2 = "N#########.##C";
        private const string format_DotacjaNKUPMM1 = "N#########.##C";
        private const string format_DotacjaNKUPMM2 = "N#########.##C";
        private const string format_UlgaInwNar1 = "N#########.##C";
        private const string format_UlgaInwNar2 = "N#########.##C";
        private const string format_UlgaInwRR1 = "N#########.##C";
        private const string format_UlgaInwRR2 = "N#########.##C";
        private const string format_UlgaInwMM1 = "N#########.##C";
        private const string format_UlgaInwMM2 = "N#########.##C";
        private const string format_WarUlepsz1 = "N#########.##C";
        private const string format_WarUlepsz2 = "N#########.##C";
        /// <summary>
        /// These code columns reuse the six-position format that SyOper also uses. Their setters
        /// call ZeroStr with their own constant, so they stay independent if one constant changes.
        /// </summary>
        private const string format_SyRoMaj = "UUUUUU";
        private const string format_SyGrRoMaj = "UUUUUU";
        private const string format_SyGoWy = "UUUUUU";
        private const string format_SyDotac = "UUUUUU";
        private const string format_SyRodzDz = "UUUUUU";
        private const string format_SyRodzWNP = "UUUUUU";
        private const string format_SyGrWNP = "UUUUUU";
        private const string format_SyTyp = "UUUUUU";
        private const string format_NrFabr = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_Tresc1 = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_Tresc2 = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_PartKRST = "###Z0";
        private const string format_PartDSP = "UUUU";
        private const string format_PartNrInw = "UUUUUUUUUU";
        private const string format_IloCzSklad = "###";
        private const string format_P1Ok = "X";
        private const string format_P2Ok = "X";
        private const string format_AmPodNarast1 = "N#########.##C";
        private const string format_AmPodNarast2 = "N#########.##C";
        private const string format_AmBilNarast1 = "N#########.##C";
        private const string format_AmBilNarast2 = "N#########.##C";
        private const string format_Puste157 = "N#########.##C";
        private const string format_Puste158 = "N#########.##C";
        private const string format_Puste161 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private string whereFilter;
        private string fields;
        private string order;
        private DataRowView dataRowView;
        /// <summary>
        /// Declared as int?, these key parts can hold null as a state distinct from 0. Any code
        /// that compares or formats them has to check HasValue first.
        /// </summary>
        private int? identityRok;
        private int? identityMies;
        private int? identityKRST;
        private string identityNrInw;
        private string identitySyDok;
        private int? identityNrDokumentu;
        /// <summary>
        /// The name is computed on every read and never cached. Adding or removing a tempSourceName
        /// entry therefore takes effect at the next read, with no reset step.
        /// </summary>
        private string SourceName
        {
            get
            {
                // The last entry of tempSourceName takes priority over origSourceName, so the
                // most recent push decides the table every query built from SourceName reads. An
                // empty list falls back to origSourceName. Pushing or removing entries changes the
                // source without touching the original name.
                if (tempSourceName.Count > 0)
                {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                return origSourceName;
            }
        }
        /// <summary>
        /// Recomputed on each read from SourceName, so a temporary name pushed onto tempSourceName
        /// is escaped by DataEngine.MakeSafeName the same way as origSourceName.
        /// </summary>
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }
        /// <summary>
        /// The setters only ever set a dirty flag to true, and only when the value actually
        /// changes. Nothing in these members clears a flag. Because the flags are public, whoever
        /// consumes them decides when to reset them.
        /// </summary>
        public bool isDirty_GrDok;
        public bool isDirty_SyOper;
        public bool isDirty_GrpNum;
        public bool isDirty_DzSyst;
        public bool isDirty_DzWyst;
        public bool isDirty_DzReal;
        public bool isDirty_DzEksl;
        public bool isDirty_DzZakup;
        /// <summary>
        /// The backing fields are public, so assigning field_KRST or any other field_ member
        /// directly skips the setter. That leaves the dirty flag unset and raises no update event.
        /// </summary>
        public int field_KRST;
        public bool isDirty_KRST;
        public bool isDirty_DSP;
        public bool isDirty_NrInw;
        public bool isDirty_LiczUmAm;
        public bool isDirty_RachBilPod;
        public bool isDirty_MetodaBil;
        public bool isDirty_MetodaPod;
        /// <summary>
        /// Decimal backing fields written directly also skip the setter's two-decimal rounding, so
        /// they can hold more precision than a value set through the property.
        /// </summary>
        public decimal field_StopaBil;
        public bool isDirty_StopaBil;
        public decimal field_StopaPod;
        public bool isDirty_StopaPod;
        public decimal field_WspPodwBil;
        public bool isDirty_WspPodwBil;
        public decimal field_WspPodwPod;
        public bool isDirty_WspPodwPod;
        public decimal field_WspSkupNkup;
        public bool isDirty_WspSkupNkup;
        public bool isDirty_MiesSezon;
        public decimal field_OdpisBil;
        public bool isDirty_OdpisBil;
        public decimal field_OdpisPod;
        public bool isDirty_OdpisPod;
        public decimal field_AmBilKor;
        public bool isDirty_AmBilKor;
        public decimal field_AmPodKor;
        public bool isDirty_AmPodKor;
        public decimal field_WPBrutto;
        public bool isDirty_WPBrutto;
        public decimal field_UmNarast;
        public bool isDirty_UmNarast;
        public decimal field_AmBilNarast;
        public bool isDirty_AmBilNarast;
        public decimal field_AmPodNarast;
        public bool isDirty_AmPodNarast;
        public decimal field_AmNkup;
        public bool isDirty_AmNkup;
        public decimal field_Dotacja_NKUP;
        public bool isDirty_Dotacja_NKUP;
        public decimal field_UlgaInw;
        public bool isDirty_UlgaInw;
        public decimal field_WarUlepsz;
        public bool isDirty_WarUlepsz;
        public decimal field_WPBORR1;
        public bool isDirty_WPBORR1;
        public decimal field_WPBORR2;
        public bool isDirty_WPBORR2;
        public decimal field_WPBrutto1;
        public bool isDirty_WPBrutto1;
        public decimal field_WpBrutto2;
        public bool isDirty_WpBrutto2;
        public decimal field_UmBORR1;
        public bool isDirty_UmBORR1;
        public decimal field_UmBORR2;
        public bool isDirty_UmBORR2;
        public decimal field_UmBiezRR1;
        public bool isDirty_UmBiezRR1;
        public decimal field_UmBiezRR2;
        public bool isDirty_UmBiezRR2;
        public decimal field_UmKorRR1;
        public bool isDirty_UmKorRR1;
        public decimal field_UmKorRR2;
        public bool isDirty_UmKorRR2;
        public decimal field_UmNarast1;
        public bool isDirty_UmNarast1;
        public decimal field_UmNarast2;
        public bool isDirty_UmNarast2;
        public decimal field_WPBOMM1;
        public bool isDirty_WPBOMM1;
        public decimal field_WPBOMM2;
        public bool isDirty_WPBOMM2;
        public decimal field_UmBOMM1;
        public bool isDirty_UmBOMM1;
        public decimal field_UmBOMM2;
        public bool isDirty_UmBOMM2;
        public decimal field_UmBiezMM1;
        public bool isDirty_UmBiezMM1;
        public decimal field_UmBiezMM2;
        public bool isDirty_UmBiezMM2;
        public decimal field_UmKorMM1;
        public bool isDirty_UmKorMM1;
        public decimal field_UmKorMM2;
        public bool isDirty_UmKorMM2;
        public decimal field_AmBilBORR1;
        public bool isDirty_AmBilBORR1;
        public decimal field_AmBilBORR2;
        public bool isDirty_AmBilBORR2;
        public decimal field_AmBilBiezRR1;
        public bool isDirty_AmBilBiezRR1;
        public decimal field_AmBilBiezRR2;
        public bool isDirty_AmBilBiezRR2;
        public decimal field_AmBilKorRR1;
        public bool isDirty_AmBilKorRR1;
        public decimal field_AmBilKorRR2;
        public bool isDirty_AmBilKorRR2;
        public decimal field_AmPodBORR1;
        public bool isDirty_AmPodBORR1;
        public decimal field_AmPodBORR2;
        public bool isDirty_AmPodBORR2;
        public decimal field_AmPodBiezRR1;
        public bool isDirty_AmPodBiezRR1;
        public decimal field_AmPodBiezRR2;
        public bool isDirty_AmPodBiezRR2;
        public decimal field_AmPodKorRR1;
        public bool isDirty_AmPodKorRR1;
        public decimal field_AmPodKorRR2;
        public bool isDirty_AmPodKorRR2;
        public decimal field_AmBilBOMM1;
        public bool isDirty_AmBilBOMM1;
        public decimal field_AmBilBOMM2;
        public bool isDirty_AmBilBOMM2;
        public decimal field_AmBilBiezMM1;
        public bool isDirty_AmBilBiezMM1;
        public decimal field_AmBilBiezMM2;
        public bool isDirty_AmBilBiezMM2;
        public decimal field_AmBilKorMM1;
        public bool isDirty_AmBilKorMM1;
        public decimal field_AmBilKorMM2;
        public bool isDirty_AmBilKorMM2;
        public decimal field_AmPodBOMM1;
        public bool isDirty_AmPodBOMM1;
        public decimal field_AmPodBOMM2;
        public bool isDirty_AmPodBOMM2;
        public decimal field_AmPodBiezMM1;
        public bool isDirty_AmPodBiezMM1;
        public decimal field_AmPodBiezMM2;
        public bool isDirty_AmPodBiezMM2;
        public decimal field_AmPodKorMM1;
        public bool isDirty_AmPodKorMM1;
        public decimal field_AmPodKorMM2;
        public bool isDirty_AmPodKorMM2;
        public decimal field_AmNKUPRR1;
        public bool isDirty_AmNKUPRR1;
        public decimal field_AmNKUPRR2;
        public bool isDirty_AmNKUPRR2;
        public decimal field_AmNKUPMM1;
        public bool isDirty_AmNKUPMM1;
        public decimal field_AmNKUPMM2;
        public bool isDirty_AmNKUPMM2;
        public decimal field_DotacjaNKUPNar1;
        public bool isDirty_DotacjaNKUPNar1;
        public decimal field_DotacjaNKUPNar2;
        public bool isDirty_DotacjaNKUPNar2;
        public decimal field_DotacjaNKUPRR1;
        public bool isDirty_DotacjaNKUPRR1;
        public decimal field_DotacjaNKUPRR2;
        public bool isDirty_DotacjaNKUPRR2;
        public decimal field_DotacjaNKUPMM1;
        public bool isDirty_DotacjaNKUPMM1;
        public decimal field_DotacjaNKUPMM2;
        public bool isDirty_DotacjaNKUPMM2;
        public decimal field_UlgaInwNar1;
        public bool isDirty_UlgaInwNar1;
        public decimal field_UlgaInwNar2;
        public bool isDirty_UlgaInwNar2;
        public decimal field_UlgaInwRR1;
        public bool isDirty_UlgaInwRR1;
        public decimal field_UlgaInwRR2;
        public bool isDirty_UlgaInwRR2;
        public decimal field_UlgaInwMM1;
        public bool isDirty_UlgaInwMM1;
        public decimal field_UlgaInwMM2;
        public bool isDirty_UlgaInwMM2;
        public decimal field_WarUlepsz1;
        public bool isDirty_WarUlepsz1;
        public decimal field_WarUlepsz2;
        public bool isDirty_WarUlepsz2;
        public bool isDirty_SyRoMaj;
        public bool isDirty_SyGrRoMaj;
        public bool isDirty_SyGoWy;
        public bool isDirty_SyDotac;
        public bool isDirty_SyRodzDz;
        public bool isDirty_SyRodzWNP;
        public bool isDirty_SyGrWNP;
        public bool isDirty_SyTyp;
        public bool isDirty_NrFabr;
        public bool isDirty_Tresc1;
        public bool isDirty_Tresc2;
        public int field_PartKRST;
        public bool isDirty_PartKRST;
        public bool isDirty_PartDSP;
        public bool isDirty_PartNrInw;
        public int field_IloCzSklad;
        public bool isDirty_IloCzSklad;
        /// <summary>
        /// P1Ok and P2Ok are stored as bool, so they carry only true or false. No null state is
        /// possible for them.
        /// </summary>
        public bool field_P1Ok;
        public bool isDirty_P1Ok;
        public bool field_P2Ok;
        public bool isDirty_P2Ok;
        public decimal field_AmPodNarast1;
        public bool isDirty_AmPodNarast1;
        public decimal field_AmPodNarast2;
        public bool isDirty_AmPodNarast2;
        public decimal field_AmBilNarast1;
        public bool isDirty_AmBilNarast1;
        public decimal field_AmBilNarast2;
        public bool isDirty_AmBilNarast2;
        public decimal field_Puste157;
        public bool isDirty_Puste157;
        public decimal field_Puste158;
        public bool isDirty_Puste158;
        public bool isDirty_Puste161;
        private EventHandler changed_GrDok;
        private EventHandler changed_SyOper;
        private EventHandler changed_GrpNum;
        private EventHandler changed_DzSyst;
        private EventHandler changed_DzWyst;
        private EventHandler changed_DzReal;
        private EventHandler changed_DzEksl;
        private EventHandler changed_DzZakup;
        private EventHandler changed_KRST;
        private EventHandler changed_DSP;
        private EventHandler changed_NrInw;
        private EventHandler changed_LiczUmAm;
        private EventHandler changed_RachBilPod;
        private EventHandler changed_MetodaBil;
        private EventHandler changed_MetodaPod;
        private EventHandler changed_StopaBil;
        private EventHandler changed_StopaPod;
        private EventHandler fnz;
        private EventHandler foa;
        private EventHandler fob;
        private EventHandler foc;
        private EventHandler fod;
        private EventHandler foe;
        private EventHandler fof;
        private EventHandler fog;
        private EventHandler foh;
        private EventHandler foi;
        private EventHandler foj;
        private EventHandler fok;
        private EventHandler fol;
        private EventHandler fom;
        private EventHandler fon;
        private EventHandler foo;
        private EventHandler fop;
        private EventHandler foq;
        private EventHandler fos;
        private EventHandler fot;
        private EventHandler fou;
        private EventHandler fov;
        private EventHandler fow;
        private EventHandler fox;
        private EventHandler foy;
        private EventHandler foz;
        private EventHandler fpa;
        private EventHandler fpb;
        private EventHandler fpc;
        private EventHandler fpd;
        private EventHandler fpe;
        private EventHandler fpf;
        private EventHandler fpg;
        private EventHandler fph;
        private EventHandler fpi;
        private EventHandler fpj;
        private EventHandler fpk;
        private EventHandler fpl;
        private EventHandler fpm;
        private EventHandler fpn;
        private EventHandler fpo;
        private EventHandler fpp;
        private EventHandler fpq;
        private EventHandler fpr;
        private EventHandler fps;
        private EventHandler fpt;
        private EventHandler fpu;
        private EventHandler fpv;
        private EventHandler fpw;
        private EventHandler fpx;
        private EventHandler fpy;
        private EventHandler fpz;
        private EventHandler fqa;
        private EventHandler fqb;
        private EventHandler fqc;
        private EventHandler fqd;
        private EventHandler fqe;
        private EventHandler fqf;
        private EventHandler fqg;
        private EventHandler fqh;
        private EventHandler fqi;
        private EventHandler fqj;
        private EventHandler fqk;
        private EventHandler fql;
        private EventHandler fqm;
        private EventHandler fqn;
        private EventHandler fqo;
        private EventHandler fqp;
        private EventHandler fqq;
        private EventHandler fqr;
        private EventHandler fqs;
        private EventHandler fqt;
        private EventHandler fqu;
        private EventHandler fqv;
        private EventHandler fqw;
        private EventHandler fqx;
        private EventHandler fqy;
        private EventHandler fqz;
        private EventHandler fra;
        private EventHandler frb;
        private EventHandler frc;
        private EventHandler frd;
        private EventHandler fre;
        private EventHandler frf;
        private EventHandler frg;
        private EventHandler frh;
        private EventHandler fri;
        private EventHandler frj;
        private EventHandler frk;
        private EventHandler frl;
        private EventHandler frm;
        private EventHandler frn;
        private EventHandler fro;
        private EventHandler frp;
        private EventHandler frq;
        private EventHandler frr;
        private EventHandler frs;
        private EventHandler frt;
        private EventHandler fru;
        private EventHandler frv;
        private EventHandler frw;
        private EventHandler frx;
        /// <summary>
        /// Rok and the other Data* properties are read-only and return the held object itself. A
        /// caller cannot replace the reference, but nothing here stops it from changing that object
        /// through its own members.
        /// </summary>
        public virtual DataRok Rok
        {
            get
            {
                return data_Rok;
            }
        }
        public virtual DataMiesiac Mies
        {
            get
            {
                return data_Mies;
            }
        }
        public virtual DataSY_dokumentu_Z SyDok
        {
            get
            {
                return data_SyDok;
            }
        }
        /// <summary>
        /// Format properties are virtual, but the setters and _String twins read the private
        /// constant directly. An override of FormatGrDok therefore changes only what callers are
        /// told, not how GrDok is normalised.
        /// </summary>
        public virtual string FormatGrDok
        {
            get
            {
                return format_GrDok;
            }
        }
        /// <summary>
        /// The getter returns the stored string as it is. The value was already normalised by
        /// ZeroStr when it was set, unless field_GrDok was written directly.
        /// </summary>
        public virtual string GrDok
        {
            get
            {
                return field_GrDok;
            }
            // ZeroStr is applied with the column format before comparing. If the normalised new
            // value equals the stored one, the setter does nothing: no assignment, no dirty flag
            // and no event. A value that only differs before normalisation is therefore not a
            // change.
            set
            {
                if (field_GrDok != Language.ZeroStr(value, format_GrDok))
                {
                    field_GrDok = Language.ZeroStr(value, format_GrDok);
                    // The field is assigned and the flag set before the event fires. A handler
                    // that reads GrDok or isDirty_GrDok therefore sees the new state.
                    isDirty_GrDok = true;
                    if (eventUpdate_GrDok != null)
                    {
                        // Handlers run synchronously with this as sender and null EventArgs, so
                        // they must not dereference e. If a handler throws, the exception reaches
                        // the caller, but the field and dirty flag have already changed.
                        eventUpdate_GrDok(this, null);
                    }
                }
            }
        }
        public virtual string FormatSyOper
        {
            get
            {
                return format_SyOper;
            }
        }
        /// <summary>
        /// SyOper follows the GrDok pattern with its six-position format: it normalises with
        /// ZeroStr, compares, and only on a difference stores, flags and notifies.
        /// </summary>
        public virtual string SyOper
        {
            get
            {
                return field_SyOper;
            }
            set
            {
                if (field_SyOper != Language.ZeroStr(value, format_SyOper))
                {
                    field_SyOper = Language.ZeroStr(value, format_SyOper);
                    isDirty_SyOper = true;
                    if (eventUpdate_SyOper != null)
                    {
                        eventUpdate_SyOper(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// NrDokumentu has no setter, so assigning a number must go through the returned data
        /// object and not through this record.
        /// </summary>
        public virtual DataNR_dokumentu NrDokumentu
        {
            get
            {
                return data_NrDokumentu;
            }
        }
        public virtual string FormatGrpNum
        {
            get
            {
                return format_GrpNum;
            }
        }
        /// <summary>
        /// GrpNum normalises with its own three-position constant, which is separate from
        /// format_GrDok even though the strings match. Editing one does not affect the other.
        /// </summary>
        public virtual string GrpNum
        {
            get
            {
                return field_GrpNum;
            }
            set
            {
                if (field_GrpNum != Language.ZeroStr(value, format_GrpNum))
                {
                    field_GrpNum = Language.ZeroStr(value, format_GrpNum);
                    isDirty_GrpNum = true;
                    if (eventUpdate_GrpNum != null)
                    {
                        eventUpdate_GrpNum(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// RokS returns its own field, data_RokS, separate from data_Rok behind Rok, although both
        /// are of type DataRok.
        /// </summary>
        public virtual DataRok RokS
        {
            get
            {
                return data_RokS;
            }
        }
        public virtual string FormatDzSyst
        {
            get
            {
                return format_DzSyst;
            }
        }
        /// <summary>
        /// DateTime values are compared with !=, which compares ticks and ignores Kind. No rounding
        /// is applied, so a value that differs only in milliseconds or seconds still counts as a
        /// change.
        /// </summary>
        public virtual DateTime DzSyst
        {
            get
            {
                return field_DzSyst;
            }
            set
            {
                // Unlike the string setters, the date setters do not normalise first. Whatever
                // DateTime the caller passes is stored exactly.
                if (field_DzSyst != value)
                {
                    field_DzSyst = value;
                    isDirty_DzSyst = true;
                    if (eventUpdate_DzSyst != null)
                    {
                        eventUpdate_DzSyst(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// The getter formats DzSyst with format_DzSyst. The setter parses with Language.DVal and
        /// assigns through DzSyst, so text that parses to the stored instant leaves the dirty flag
        /// and event untouched.
        /// </summary>
        public virtual string DzSyst_String
        {
            get
            {
                return Language.Str(DzSyst, format_DzSyst);
            }
            set
            {
                DzSyst = Language.DVal(value, format_DzSyst);
            }
        }
        public virtual string FormatDzWyst
        {
            get
            {
                return format_DzWyst;
            }
        }
        /// <summary>
        /// DzWyst repeats the DzSyst pattern: exact tick comparison, then store, flag and notify in
        /// that order.
        /// </summary>
        public virtual DateTime DzWyst
        {
            get
            {
                return field_DzWyst;
            }
            set
            {
                if (field_DzWyst != value)
                {
                    field_DzWyst = value;
                    isDirty_DzWyst = true;
                    if (eventUpdate_DzWyst != null)
                    {
                        eventUpdate_DzWyst(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// The setter writes through the DzWyst property, not field_DzWyst, so parsed text gets the
        /// same change check and event as a typed assignment.
        /// </summary>
        public virtual string DzWyst_String
        {
            get
            {
                return Language.Str(DzWyst, format_DzWyst);
            }
            set
            {
                DzWyst = Language.DVal(value, format_DzWyst);
            }
        }
        public virtual string FormatDzReal
        {
            get
            {
                return format_DzReal;
            }
        }
        /// <summary>
        /// DzReal stores the caller's DateTime unmodified, so any time-of-day part is kept even
        /// though its format has no time positions.
        /// </summary>
        public virtual DateTime DzReal
        {
            get
            {
                return field_DzReal;
            }
            set
            {
                if (field_DzReal != value)
                {
                    field_DzReal = value;
                    isDirty_DzReal = true;
                    if (eventUpdate_DzReal != null)
                    {
                        eventUpdate_DzReal(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Reading DzReal_String right after setting it returns the value reformatted, not the
        /// original text. Text that DVal reads as the same date therefore round-trips to a single
        /// canonical form.
        /// </summary>
        public virtual string DzReal_String
        {
            get
            {
                return Language.Str(DzReal, format_DzReal);
            }
            set
            {
                DzReal = Language.DVal(value, format_DzReal);
            }
        }
        public virtual string FormatDzEksl
        {
            get
            {
                return format_DzEksl;
            }
        }
        /// <summary>
        /// The event for DzEksl fires only after both the field and isDirty_DzEksl are updated.
        /// </summary>
        public virtual DateTime DzEksl
        {
            get
            {
                return field_DzEksl;
            }
            set
            {
                if (field_DzEksl != value)
                {
                    field_DzEksl = value;
                    isDirty_DzEksl = true;
                    if (eventUpdate_DzEksl != null)
                    {
                        eventUpdate_DzEksl(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// DVal parses using format_DzEksl, so text must match that layout. The getter uses the
        /// same constant, so the getter's output parses back through the setter.
        /// </summary>
        public virtual string DzEksl_String
        {
            get
            {
                return Language.Str(DzEksl, format_DzEksl);
            }
            set
            {
                DzEksl = Language.DVal(value, format_DzEksl);
            }
        }
        public virtual string FormatDzZakup
        {
            get
            {
                return format_DzZakup;
            }
        }
        /// <summary>
        /// DzZakup has the same exact-tick change rule as the other dates, with its own flag and
        /// event.
        /// </summary>
        public virtual DateTime DzZakup
        {
            get
            {
                return field_DzZakup;
            }
            set
            {
                if (field_DzZakup != value)
                {
                    field_DzZakup = value;
                    isDirty_DzZakup = true;
                    if (eventUpdate_DzZakup != null)
                    {
                        eventUpdate_DzZakup(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Setting DzZakup_String twice with text that parses to the same DateTime raises the
        /// update event only once, because the second assignment finds the value unchanged.
        /// </summary>
        public virtual string DzZakup_String
        {
            get
            {
                return Language.Str(DzZakup, format_DzZakup);
            }
            set
            {
                DzZakup = Language.DVal(value, format_DzZakup);
            }
        }
        public virtual string FormatKRST
        {
            get
            {
                return format_KRST;
            }
        }
        /// <summary>
        /// Plain int equality decides a change here. For example, stored 12 and new 12 do nothing,
        /// while 13 stores, flags isDirty_KRST and raises the event.
        /// </summary>
        public virtual int KRST
        {
            get
            {
                return field_KRST;
            }
            set
            {
                if (field_KRST != value)
                {
                    field_KRST = value;
                    isDirty_KRST = true;
                    if (eventUpdate_KRST != null)
                    {
                        eventUpdate_KRST(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Parsing uses Language.ValInt with format_KRST and the extra arguments shown. The result
        /// goes through the KRST setter, so the int change check applies to the parsed number.
        /// </summary>
        public virtual string KRST_String
        {
            get
            {
                return Language.Str(KRST, format_KRST);
            }
            set
            {
                KRST = Language.ValInt(value, format_KRST, null, 0);
            }
        }
        public virtual string FormatDSP
        {
            get
            {
                return format_DSP;
            }
        }
        /// <summary>
        /// DSP normalises through ZeroStr with its four-position format before comparing, as GrDok
        /// does.
        /// </summary>
        public virtual string DSP
        {
            get
            {
                return field_DSP;
            }
            set
            {
                // Because the comparison uses the normalised form, an input that ZeroStr maps to
                // the stored DSP leaves isDirty_DSP false.
                if (field_DSP != Language.ZeroStr(value, format_DSP))
                {
                    field_DSP = Language.ZeroStr(value, format_DSP);
                    isDirty_DSP = true;
                    if (eventUpdate_DSP != null)
                    {
                        eventUpdate_DSP(this, null);
                    }
                }
            }
        }
        public virtual string FormatNrInw
        {
            get
            {
                return format_NrInw;
            }
        }
        /// <summary>
        /// NrInw uses the widest code format in this part of the class. Its constant is separate
        /// from format_PartNrInw even though the strings match.
        /// </summary>
        public virtual string NrInw
        {
            get
            {
                return field_NrInw;
            }
            set
            {
                if (field_NrInw != Language.ZeroStr(value, format_NrInw))
                {
                    field_NrInw = Language.ZeroStr(value, format_NrInw);
                    isDirty_NrInw = true;
                    if (eventUpdate_NrInw != null)
                    {
                        eventUpdate_NrInw(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Nazwa returns the held data_Nazwa object and has no setter, like the other Data*
        /// accessors.
        /// </summary>
        public virtual DataNZ_asortymentu Nazwa
        {
            get
            {
                return data_Nazwa;
            }
        }
        public virtual DataSY_zakladu_Z SyZak
        {
            get
            {
                return data_SyZak;
            }
        }
        /// <summary>
        /// SyStan and SyMod share the type DataKonto_anal_ but return different fields, data_SyStan
        /// and data_SyMod, so each can be used on its own.
        /// </summary>
        public virtual DataKonto_anal_ SyStan
        {
            get
            {
                return data_SyStan;
            }
        }
        public virtual DataKonto_anal_ SyMod
        {
            get
            {
                return data_SyMod;
            }
        }
        public virtual string FormatLiczUmAm
        {
            get
            {
                return format_LiczUmAm;
            }
        }
        /// <summary>
        /// LiczUmAm normalises with ZeroStr and format_LiczUmAm, then follows the compare, store,
        /// flag and notify order.
        /// </summary>
        public virtual string LiczUmAm
        {
            get
            {
                return field_LiczUmAm;
            }
            set
            {
                if (field_LiczUmAm != Language.ZeroStr(value, format_LiczUmAm))
                {
                    field_LiczUmAm = Language.ZeroStr(value, format_LiczUmAm);
                    isDirty_LiczUmAm = true;
                    if (eventUpdate_LiczUmAm != null)
                    {
                        eventUpdate_LiczUmAm(this, null);
                    }
                }
            }
        }
        public virtual string FormatRachBilPod
        {
            get
            {
                return format_RachBilPod;
            }
        }
        /// <summary>
        /// RachBilPod's format is a single position. Whatever ZeroStr returns for that format is
        /// what gets compared and stored.
        /// </summary>
        public virtual string RachBilPod
        {
            get
            {
                return field_RachBilPod;
            }
            set
            {
                if (field_RachBilPod != Language.ZeroStr(value, format_RachBilPod))
                {
                    field_RachBilPod = Language.ZeroStr(value, format_RachBilPod);
                    isDirty_RachBilPod = true;
                    if (eventUpdate_RachBilPod != null)
                    {
                        eventUpdate_RachBilPod(this, null);
                    }
                }
            }
        }
        public virtual string FormatMetodaBil
        {
            get
            {
                return format_MetodaBil;
            }
        }
        /// <summary>
        /// MetodaBil and MetodaPod use separate constants and separate dirty flags, so changing one
        /// never marks the other.
        /// </summary>
        public virtual string MetodaBil
        {
            get
            {
                return field_MetodaBil;
            }
            set
            {
                if (field_MetodaBil != Language.ZeroStr(value, format_MetodaBil))
                {
                    field_MetodaBil = Language.ZeroStr(value, format_MetodaBil);
                    isDirty_MetodaBil = true;
                    if (eventUpdate_MetodaBil != null)
                    {
                        eventUpdate_MetodaBil(this, null);
                    }
                }
            }
        }
        public virtual string FormatMetodaPod
        {
            get
            {
                return format_MetodaPod;
            }
        }
        /// <summary>
        /// MetodaPod repeats the MetodaBil pattern with its own constant, flag and event.
        /// </summary>
        public virtual string MetodaPod
        {
            get
            {
                return field_MetodaPod;
            }
            set
            {
                if (field_MetodaPod != Language.ZeroStr(value, format_MetodaPod))
                {
                    field_MetodaPod = Language.ZeroStr(value, format_MetodaPod);
                    isDirty_MetodaPod = true;
                    if (eventUpdate_MetodaPod != null)
                    {
                        eventUpdate_MetodaPod(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// StopaUstBil and StopaUstPod are read-only accessors of type DataTak_Nie_P, each
        /// returning its own data field.
        /// </summary>
        public virtual DataTak_Nie_P StopaUstBil
        {
            get
            {
                return data_StopaUstBil;
            }
        }
        public virtual DataTak_Nie_P StopaUstPod
        {
            get
            {
                return data_StopaUstPod;
            }
        }
        public virtual string FormatStopaBil
        {
            get
            {
                return format_StopaBil;
            }
        }
        /// <summary>
        /// The getter returns the stored rate, which the setter has already rounded to two
        /// decimals, unless field_StopaBil was written directly.
        /// </summary>
        public virtual decimal StopaBil
        {
            get
            {
                return field_StopaBil;
            }
            set
            {
                // The incoming value is rounded to two decimals before comparing. Decimal equality
                // ignores trailing zeros, so stored 23.00 and a new 23 compare equal: nothing is
                // stored, flagged or raised.
                if (field_StopaBil != Numbers.Round(value, 2))
                {
                    // Rounding is applied again to produce the stored value, so the field never
                    // keeps more than two decimals when set through this property.
                    field_StopaBil = Numbers.Round(value, 2);
                    isDirty_StopaBil = true;
                    if (eventUpdate_StopaBil != null)
                    {
                        eventUpdate_StopaBil(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Language.Str formats with format_StopaBil. The setter parses with ValDec using the same
        /// format and passes the result through StopaBil, so parsed text is also rounded before the
        /// change check.
        /// </summary>
        public virtual string StopaBil_String
        {
            get
            {
                return Language.Str(StopaBil, format_StopaBil);
            }
            set
            {
                StopaBil = Language.ValDec(value, format_StopaBil, 0);
            }
        }
        public virtual string FormatStopaPod
        {
            get
            {
                return format_StopaPod;
            }
        }
        /// <summary>
        /// StopaPod mirrors StopaBil: two-decimal rounding, then an equality check, with its own
        /// flag and event.
        /// </summary>
        public virtual decimal StopaPod
        {
            get
            {
                return field_StopaPod;
            }
            set
            {
                // Rounding happens before the comparison, so stored 18.50 and a new value that
                // rounds to 18.50 leave isDirty_StopaPod unchanged and raise no event.
                if (field_StopaPod != Numbers.Round(value, 2))
                {
                    field_StopaPod = Numbers.Round(value, 2);
                    isDirty_StopaPod = true;
                    if (eventUpdate_StopaPod != null)
                    {
                        // As with the other columns, the StopaPod handler gets this and null
                        // EventArgs and runs before the setter returns.
                        eventUpdate_StopaPod(this, null);
                    }
                }
            }
        }
    }
 }
