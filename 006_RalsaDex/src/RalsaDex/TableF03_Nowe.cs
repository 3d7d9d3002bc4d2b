// Table 'F03_Nowe' (the F-03 statement's amounts kept per year and plant range): written from the
// callers Wczytaj_domyslne and Zapisz_domyslne of PlusF03_Nowy_AK_W, in the layout of the other
// Table* classes: id_num, the key Klucz (year and the two plants, 10 characters) and the amounts
// _1.._199 (PlusF03_Nowy_AK_W keeps _1.._62; the browse grid of iImport_1_79 and the import and
// export of the tables No. 80-136 show and carry all 199).
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    /// <summary>
    /// Maps one row of F03_Nowe in the AmorSQL database: id_num, the ten-character key Klucz, and
    /// 199 decimal amounts, each held in its own DataS_Kwota object and exposed as _1 to _199. A
    /// caller loads a row column by column with ReadIdentity, ReadKlucz and Read_n. Write then
    /// inserts a row that has no identity yet, or otherwise updates only the columns whose dirty
    /// flags are set, and ResetDirty clears those flags.
    /// </summary>
    public class TableF03_Nowe : ISqlTable
    {
        /// <summary>
        /// Static, so every instance, GetSource, CreateTable, Insert and Update all address the
        /// same database. GetDatabase hands the same value to callers.
        /// </summary>
        private static string databaseName = "AmorSQL";
        /// <summary>
        /// Used whenever the temporary-name stack is empty, and returned by GetName even while a
        /// temporary name is active.
        /// </summary>
        private static string origSourceName = "F03_Nowe";
        /// <summary>
        /// A stack shared by all instances of this class; the last name pushed by SetSource wins
        /// until ResetSource pops it.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
        /// <summary>
        /// Example: with the stack holding "F03_Tmp", every statement built by this instance
        /// targets F03_Tmp; with an empty stack they target F03_Nowe.
        /// </summary>
        private string SourceName { get { return tempSourceName.Count > 0 ? tempSourceName[tempSourceName.Count - 1] : origSourceName; } }
        /// <summary>
        /// This is the form concatenated into SQL text (GetSource, CREATE, INSERT, UPDATE).
        /// CreateTable's existence check passes the plain SourceName as a parameter instead.
        /// </summary>
        private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }
        /// <summary>
        /// Together with fields and order, set per instance and passed unchanged to the DataEngine
        /// in GetSource. They shape only reads; Insert and Update never use them.
        /// </summary>
        private string whereFilter = null;
        /// <summary>
        /// Inside Update this member is hidden by a local StringBuilder of the same name; there the
        /// name means the SET list being built, not this column list.
        /// </summary>
        private string fields = null;
        private string order = null;
        /// <summary>
        /// The view given to ReadIdentity. In this class it is only stored and cleared; Update
        /// writes to the database but not back into this view.
        /// </summary>
        private DataRowView dataRowView = null;
        /// <summary>
        /// 0 means no stored row is known, which makes HasIdentity true and sends Write to Insert.
        /// Insert and ReadIdentity set it to the row's id_num.
        /// </summary>
        private int identity = 0;

        /// <summary>
        /// Ten characters, the same width as the varchar(10) Klucz column in CreateTable.
        /// </summary>
        private const string format_Klucz = "XXXXXXXXXX";
        /// <summary>
        /// Starts as Language.ZeroStr applied to an empty string under the key format, the same
        /// normalisation the setter applies, so the initial value and set values share one form.
        /// </summary>
        public string field_Klucz = Language.ZeroStr("", format_Klucz);
        /// <summary>
        /// Public so ResetDirty and callers can clear it. Only the Klucz setter sets it; the raw
        /// delegate in RegisterKlucz writes field_Klucz without touching it.
        /// </summary>
        public bool isDirty_Klucz;
        /// <summary>
        /// Raised after the field and the flag are updated, with this instance as sender and null
        /// EventArgs.
        /// </summary>
        public event EventHandler eventUpdate_Klucz;
        public virtual string FormatKlucz { get { return format_Klucz; } }
        public virtual string Klucz
        {
            get { return field_Klucz; }
            // The comparison uses the normalised value, so input that ZeroStr maps to the current
            // key counts as no change: no dirty flag and no event. ZeroStr runs twice per real
            // change, once to compare and once to store.
            set { if (field_Klucz != Language.ZeroStr(value, format_Klucz)) { field_Klucz = Language.ZeroStr(value, format_Klucz); isDirty_Klucz = true; if (eventUpdate_Klucz != null) eventUpdate_Klucz(this, null); } }
        }
        /// <summary>
        /// Each amount is a separate DataS_Kwota object, created once per instance and never
        /// replaced. Changes happen inside the object through S_Kwota, and the object carries its
        /// own isDirty_S_Kwota flag.
        /// </summary>
        private DataS_Kwota data_1 = new DataS_Kwota();
        /// <summary>
        /// Getter-only and virtual. Every method of this class reaches the amounts through these
        /// properties, never the data_n fields, so an override changes what Read, Register,
        /// IsDirty, Insert and Update all see.
        /// </summary>
        public virtual DataS_Kwota _1 { get { return data_1; } }
        private DataS_Kwota data_2 = new DataS_Kwota();
        public virtual DataS_Kwota _2 { get { return data_2; } }
        private DataS_Kwota data_3 = new DataS_Kwota();
        public virtual DataS_Kwota _3 { get { return data_3; } }
        private DataS_Kwota data_4 = new DataS_Kwota();
        public virtual DataS_Kwota _4 { get { return data_4; } }
        private DataS_Kwota data_5 = new DataS_Kwota();
        public virtual DataS_Kwota _5 { get { return data_5; } }
        private DataS_Kwota data_6 = new DataS_Kwota();
        public virtual DataS_Kwota _6 { get { return data_6; } }
        private DataS_Kwota data_7 = new DataS_Kwota();
        public virtual DataS_Kwota _7 { get { return data_7; } }
        private DataS_Kwota data_8 = new DataS_Kwota();
        public virtual DataS_Kwota _8 { get { return data_8; } }
        private DataS_Kwota data_9 = new DataS_Kwota();
        public virtual DataS_Kwota _9 { get { return data_9; } }
        private DataS_Kwota data_10 = new DataS_Kwota();
        public virtual DataS_Kwota _10 { get { return data_10; } }
        private DataS_Kwota data_11 = new DataS_Kwota();
        public virtual DataS_Kwota _11 { get { return data_11; } }
        private DataS_Kwota data_12 = new DataS_Kwota();
        public virtual DataS_Kwota _12 { get { return data_12; } }
        private DataS_Kwota data_13 = new DataS_Kwota();
        public virtual DataS_Kwota _13 { get { return data_13; } }
        private DataS_Kwota data_14 = new DataS_Kwota();
        public virtual DataS_Kwota _14 { get { return data_14; } }
        private DataS_Kwota data_15 = new DataS_Kwota();
        public virtual DataS_Kwota _15 { get { return data_15; } }
        private DataS_Kwota data_16 = new DataS_Kwota();
        public virtual DataS_Kwota _16 { get { return data_16; } }
        private DataS_Kwota data_17 = new DataS_Kwota();
        public virtual DataS_Kwota _17 { get { return data_17; } }
        private DataS_Kwota data_18 = new DataS_Kwota();
        public virtual DataS_Kwota _18 { get { return data_18; } }
        private DataS_Kwota data_19 = new DataS_Kwota();
        public virtual DataS_Kwota _19 { get { return data_19; } }
        private DataS_Kwota data_20 = new DataS_Kwota();
        public virtual DataS_Kwota _20 { get { return data_20; } }
        private DataS_Kwota data_21 = new DataS_Kwota();
        public virtual DataS_Kwota _21 { get { return data_21; } }
        private DataS_Kwota data_22 = new DataS_Kwota();
        public virtual DataS_Kwota _22 { get { return data_22; } }
        private DataS_Kwota data_23 = new DataS_Kwota();
        public virtual DataS_Kwota _23 { get { return data_23; } }
        private DataS_Kwota data_24 = new DataS_Kwota();
        public virtual DataS_Kwota _24 { get { return data_24; } }
        private DataS_Kwota data_25 = new DataS_Kwota();
        public virtual DataS_Kwota _25 { get { return data_25; } }
        private DataS_Kwota data_26 = new DataS_Kwota();
        public virtual DataS_Kwota _26 { get { return data_26; } }
        private DataS_Kwota data_27 = new DataS_Kwota();
        public virtual DataS_Kwota _27 { get { return data_27; } }
        private DataS_Kwota data_28 = new DataS_Kwota();
        public virtual DataS_Kwota _28 { get { return data_28; } }
        private DataS_Kwota data_29 = new DataS_Kwota();
        public virtual DataS_Kwota _29 { get { return data_29; } }
        private DataS_Kwota data_30 = new DataS_Kwota();
        public virtual DataS_Kwota _30 { get { return data_30; } }
        /// <summary>
        /// Pairs _1 to _61 are declared field-then-property together. From data_62 on, the fields
        /// come first and the properties follow as a block, which changes nothing at run time.
        /// </summary>
        private DataS_Kwota data_31 = new DataS_Kwota();
        public virtual DataS_Kwota _31 { get { return data_31; } }
        private DataS_Kwota data_32 = new DataS_Kwota();
        public virtual DataS_Kwota _32 { get { return data_32; } }
        private DataS_Kwota data_33 = new DataS_Kwota();
        public virtual DataS_Kwota _33 { get { return data_33; } }
        private DataS_Kwota data_34 = new DataS_Kwota();
        public virtual DataS_Kwota _34 { get { return data_34; } }
        private DataS_Kwota data_35 = new DataS_Kwota();
        public virtual DataS_Kwota _35 { get { return data_35; } }
        private DataS_Kwota data_36 = new DataS_Kwota();
        public virtual DataS_Kwota _36 { get { return data_36; } }
        private DataS_Kwota data_37 = new DataS_Kwota();
        public virtual DataS_Kwota _37 { get { return data_37; } }
        private DataS_Kwota data_38 = new DataS_Kwota();
        public virtual DataS_Kwota _38 { get { return data_38; } }
        private DataS_Kwota data_39 = new DataS_Kwota();
        public virtual DataS_Kwota _39 { get { return data_39; } }
        private DataS_Kwota data_40 = new DataS_Kwota();
        public virtual DataS_Kwota _40 { get { return data_40; } }
        private DataS_Kwota data_41 = new DataS_Kwota();
        public virtual DataS_Kwota _41 { get { return data_41; } }
        private DataS_Kwota data_42 = new DataS_Kwota();
        public virtual DataS_Kwota _42 { get { return data_42; } }
        private DataS_Kwota data_43 = new DataS_Kwota();
        public virtual DataS_Kwota _43 { get { return data_43; } }
        private DataS_Kwota data_44 = new DataS_Kwota();
        public virtual DataS_Kwota _44 { get { return data_44; } }
        private DataS_Kwota data_45 = new DataS_Kwota();
        public virtual DataS_Kwota _45 { get { return data_45; } }
        private DataS_Kwota data_46 = new DataS_Kwota();
        public virtual DataS_Kwota _46 { get { return data_46; } }
        private DataS_Kwota data_47 = new DataS_Kwota();
        public virtual DataS_Kwota _47 { get { return data_47; } }
        private DataS_Kwota data_48 = new DataS_Kwota();
        public virtual DataS_Kwota _48 { get { return data_48; } }
        private DataS_Kwota data_49 = new DataS_Kwota();
        public virtual DataS_Kwota _49 { get { return data_49; } }
        private DataS_Kwota data_50 = new DataS_Kwota();
        public virtual DataS_Kwota _50 { get { return data_50; } }
        private DataS_Kwota data_51 = new DataS_Kwota();
        public virtual DataS_Kwota _51 { get { return data_51; } }
        private DataS_Kwota data_52 = new DataS_Kwota();
        public virtual DataS_Kwota _52 { get { return data_52; } }
        private DataS_Kwota data_53 = new DataS_Kwota();
        public virtual DataS_Kwota _53 { get { return data_53; } }
        private DataS_Kwota data_54 = new DataS_Kwota();
        public virtual DataS_Kwota _54 { get { return data_54; } }
        private DataS_Kwota data_55 = new DataS_Kwota();
        public virtual DataS_Kwota _55 { get { return data_55; } }
        private DataS_Kwota data_56 = new DataS_Kwota();
        public virtual DataS_Kwota _56 { get { return data_56; } }
        private DataS_Kwota data_57 = new DataS_Kwota();
        public virtual DataS_Kwota _57 { get { return data_57; } }
        private DataS_Kwota data_58 = new DataS_Kwota();
        public virtual DataS_Kwota _58 { get { return data_58; } }
        private DataS_Kwota data_59 = new DataS_Kwota();
        public virtual DataS_Kwota _59 { get { return data_59; } }
        private DataS_Kwota data_60 = new DataS_Kwota();
        public virtual DataS_Kwota _60 { get { return data_60; } }
        private DataS_Kwota data_61 = new DataS_Kwota();
        /// <summary>
        /// _61 ends the interleaved pairs. The amounts beyond it work the same way; only their
        /// declarations are grouped differently.
        /// </summary>
        public virtual DataS_Kwota _61 { get { return data_61; } }
        /// <summary>
        /// Field initialisers run in textual order at construction, and none of them depends on
        /// another, so the split layout does not affect the objects created.
        /// </summary>
        private DataS_Kwota data_62 = new DataS_Kwota();
        private DataS_Kwota data_63 = new DataS_Kwota();
        private DataS_Kwota data_64 = new DataS_Kwota();
        private DataS_Kwota data_65 = new DataS_Kwota();
        private DataS_Kwota data_66 = new DataS_Kwota();
        private DataS_Kwota data_67 = new DataS_Kwota();
        private DataS_Kwota data_68 = new DataS_Kwota();
        private DataS_Kwota data_69 = new DataS_Kwota();
        private DataS_Kwota data_70 = new DataS_Kwota();
        private DataS_Kwota data_71 = new DataS_Kwota();
        private DataS_Kwota data_72 = new DataS_Kwota();
        private DataS_Kwota data_73 = new DataS_Kwota();
        private DataS_Kwota data_74 = new DataS_Kwota();
        private DataS_Kwota data_75 = new DataS_Kwota();
        private DataS_Kwota data_76 = new DataS_Kwota();
        private DataS_Kwota data_77 = new DataS_Kwota();
        private DataS_Kwota data_78 = new DataS_Kwota();
        private DataS_Kwota data_79 = new DataS_Kwota();
        private DataS_Kwota data_80 = new DataS_Kwota();
        private DataS_Kwota data_81 = new DataS_Kwota();
        private DataS_Kwota data_82 = new DataS_Kwota();
        private DataS_Kwota data_83 = new DataS_Kwota();
        private DataS_Kwota data_84 = new DataS_Kwota();
        private DataS_Kwota data_85 = new DataS_Kwota();
        private DataS_Kwota data_86 = new DataS_Kwota();
        private DataS_Kwota data_87 = new DataS_Kwota();
        private DataS_Kwota data_88 = new DataS_Kwota();
        private DataS_Kwota data_89 = new DataS_Kwota();
        private DataS_Kwota data_90 = new DataS_Kwota();
        private DataS_Kwota data_91 = new DataS_Kwota();
        private DataS_Kwota data_92 = new DataS_Kwota();
        private DataS_Kwota data_93 = new DataS_Kwota();
        private DataS_Kwota data_94 = new DataS_Kwota();
        private DataS_Kwota data_95 = new DataS_Kwota();
        private DataS_Kwota data_96 = new DataS_Kwota();
        private DataS_Kwota data_97 = new DataS_Kwota();
        private DataS_Kwota data_98 = new DataS_Kwota();
        private DataS_Kwota data_99 = new DataS_Kwota();
        private DataS_Kwota data_100 = new DataS_Kwota();
        private DataS_Kwota data_101 = new DataS_Kwota();
        private DataS_Kwota data_102 = new DataS_Kwota();
        private DataS_Kwota data_103 = new DataS_Kwota();
        private DataS_Kwota data_104 = new DataS_Kwota();
        private DataS_Kwota data_105 = new DataS_Kwota();
        private DataS_Kwota data_106 = new DataS_Kwota();
        private DataS_Kwota data_107 = new DataS_Kwota();
        private DataS_Kwota data_108 = new DataS_Kwota();
        private DataS_Kwota data_109 = new DataS_Kwota();
        private DataS_Kwota data_110 = new DataS_Kwota();
        private DataS_Kwota data_111 = new DataS_Kwota();
        private DataS_Kwota data_112 = new DataS_Kwota();
        private DataS_Kwota data_113 = new DataS_Kwota();
        private DataS_Kwota data_114 = new DataS_Kwota();
        private DataS_Kwota data_115 = new DataS_Kwota();
        private DataS_Kwota data_116 = new DataS_Kwota();
        private DataS_Kwota data_117 = new DataS_Kwota();
        private DataS_Kwota data_118 = new DataS_Kwota();
        private DataS_Kwota data_119 = new DataS_Kwota();
        private DataS_Kwota data_120 = new DataS_Kwota();
        private DataS_Kwota data_121 = new DataS_Kwota();
        private DataS_Kwota data_122 = new DataS_Kwota();
        private DataS_Kwota data_123 = new DataS_Kwota();
        private DataS_Kwota data_124 = new DataS_Kwota();
        private DataS_Kwota data_125 = new DataS_Kwota();
        private DataS_Kwota data_126 = new DataS_Kwota();
        private DataS_Kwota data_127 = new DataS_Kwota();
        private DataS_Kwota data_128 = new DataS_Kwota();
        private DataS_Kwota data_129 = new DataS_Kwota();
        private DataS_Kwota data_130 = new DataS_Kwota();
        private DataS_Kwota data_131 = new DataS_Kwota();
        private DataS_Kwota data_132 = new DataS_Kwota();
        private DataS_Kwota data_133 = new DataS_Kwota();
        private DataS_Kwota data_134 = new DataS_Kwota();
        private DataS_Kwota data_135 = new DataS_Kwota();
        private DataS_Kwota data_136 = new DataS_Kwota();
        private DataS_Kwota data_137 = new DataS_Kwota();
        private DataS_Kwota data_138 = new DataS_Kwota();
        private DataS_Kwota data_139 = new DataS_Kwota();
        private DataS_Kwota data_140 = new DataS_Kwota();
        private DataS_Kwota data_141 = new DataS_Kwota();
        private DataS_Kwota data_142 = new DataS_Kwota();
        private DataS_Kwota data_143 = new DataS_Kwota();
        private DataS_Kwota data_144 = new DataS_Kwota();
        private DataS_Kwota data_145 = new DataS_Kwota();
        private DataS_Kwota data_146 = new DataS_Kwota();
        private DataS_Kwota data_147 = new DataS_Kwota();
        private DataS_Kwota data_148 = new DataS_Kwota();
        private DataS_Kwota data_149 = new DataS_Kwota();
        private DataS_Kwota data_150 = new DataS_Kwota();
        private DataS_Kwota data_151 = new DataS_Kwota();
        private DataS_Kwota data_152 = new DataS_Kwota();
        private DataS_Kwota data_153 = new DataS_Kwota();
        private DataS_Kwota data_154 = new DataS_Kwota();
        private DataS_Kwota data_155 = new DataS_Kwota();
        private DataS_Kwota data_156 = new DataS_Kwota();
        private DataS_Kwota data_157 = new DataS_Kwota();
        private DataS_Kwota data_158 = new DataS_Kwota();
        private DataS_Kwota data_159 = new DataS_Kwota();
        private DataS_Kwota data_160 = new DataS_Kwota();
        private DataS_Kwota data_161 = new DataS_Kwota();
        private DataS_Kwota data_162 = new DataS_Kwota();
        private DataS_Kwota data_163 = new DataS_Kwota();
        private DataS_Kwota data_164 = new DataS_Kwota();
        private DataS_Kwota data_165 = new DataS_Kwota();
        private DataS_Kwota data_166 = new DataS_Kwota();
        private DataS_Kwota data_167 = new DataS_Kwota();
        private DataS_Kwota data_168 = new DataS_Kwota();
        private DataS_Kwota data_169 = new DataS_Kwota();
        private DataS_Kwota data_170 = new DataS_Kwota();
        private DataS_Kwota data_171 = new DataS_Kwota();
        private DataS_Kwota data_172 = new DataS_Kwota();
        private DataS_Kwota data_173 = new DataS_Kwota();
        private DataS_Kwota data_174 = new DataS_Kwota();
        private DataS_Kwota data_175 = new DataS_Kwota();
        private DataS_Kwota data_176 = new DataS_Kwota();
        private DataS_Kwota data_177 = new DataS_Kwota();
        private DataS_Kwota data_178 = new DataS_Kwota();
        private DataS_Kwota data_179 = new DataS_Kwota();
        private DataS_Kwota data_180 = new DataS_Kwota();
        private DataS_Kwota data_181 = new DataS_Kwota();
        private DataS_Kwota data_182 = new DataS_Kwota();
        private DataS_Kwota data_183 = new DataS_Kwota();
        private DataS_Kwota data_184 = new DataS_Kwota();
        private DataS_Kwota data_185 = new DataS_Kwota();
        private DataS_Kwota data_186 = new DataS_Kwota();
        private DataS_Kwota data_187 = new DataS_Kwota();
        private DataS_Kwota data_188 = new DataS_Kwota();
        private DataS_Kwota data_189 = new DataS_Kwota();
        private DataS_Kwota data_190 = new DataS_Kwota();
        private DataS_Kwota data_191 = new DataS_Kwota();
        private DataS_Kwota data_192 = new DataS_Kwota();
        private DataS_Kwota data_193 = new DataS_Kwota();
        private DataS_Kwota data_194 = new DataS_Kwota();
        private DataS_Kwota data_195 = new DataS_Kwota();
        private DataS_Kwota data_196 = new DataS_Kwota();
        private DataS_Kwota data_197 = new DataS_Kwota();
        private DataS_Kwota data_198 = new DataS_Kwota();
        /// <summary>
        /// With data_199 every instance holds 199 DataS_Kwota objects from construction on, whether
        /// or not a caller touches the higher-numbered amounts.
        /// </summary>
        private DataS_Kwota data_199 = new DataS_Kwota();
        /// <summary>
        /// Properties _62 to _199 return the fields declared above, the same way _1 to _61 do.
        /// </summary>
        public virtual DataS_Kwota _62 { get { return data_62; } }
        public virtual DataS_Kwota _63 { get { return data_63; } }
        public virtual DataS_Kwota _64 { get { return data_64; } }
        public virtual DataS_Kwota _65 { get { return data_65; } }
        public virtual DataS_Kwota _66 { get { return data_66; } }
        public virtual DataS_Kwota _67 { get { return data_67; } }
        public virtual DataS_Kwota _68 { get { return data_68; } }
        public virtual DataS_Kwota _69 { get { return data_69; } }
        public virtual DataS_Kwota _70 { get { return data_70; } }
        public virtual DataS_Kwota _71 { get { return data_71; } }
        public virtual DataS_Kwota _72 { get { return data_72; } }
        public virtual DataS_Kwota _73 { get { return data_73; } }
        public virtual DataS_Kwota _74 { get { return data_74; } }
        public virtual DataS_Kwota _75 { get { return data_75; } }
        public virtual DataS_Kwota _76 { get { return data_76; } }
        public virtual DataS_Kwota _77 { get { return data_77; } }
        public virtual DataS_Kwota _78 { get { return data_78; } }
        public virtual DataS_Kwota _79 { get { return data_79; } }
        public virtual DataS_Kwota _80 { get { return data_80; } }
        public virtual DataS_Kwota _81 { get { return data_81; } }
        public virtual DataS_Kwota _82 { get { return data_82; } }
        public virtual DataS_Kwota _83 { get { return data_83; } }
        public virtual DataS_Kwota _84 { get { return data_84; } }
        public virtual DataS_Kwota _85 { get { return data_85; } }
        public virtual DataS_Kwota _86 { get { return data_86; } }
        public virtual DataS_Kwota _87 { get { return data_87; } }
        public virtual DataS_Kwota _88 { get { return data_88; } }
        public virtual DataS_Kwota _89 { get { return data_89; } }
        public virtual DataS_Kwota _90 { get { return data_90; } }
        public virtual DataS_Kwota _91 { get { return data_91; } }
        public virtual DataS_Kwota _92 { get { return data_92; } }
        public virtual DataS_Kwota _93 { get { return data_93; } }
        public virtual DataS_Kwota _94 { get { return data_94; } }
        public virtual DataS_Kwota _95 { get { return data_95; } }
        public virtual DataS_Kwota _96 { get { return data_96; } }
        public virtual DataS_Kwota _97 { get { return data_97; } }
        public virtual DataS_Kwota _98 { get { return data_98; } }
        public virtual DataS_Kwota _99 { get { return data_99; } }
        /// <summary>
        /// From _100 the names have three digits. The matching column names and @-parameter names
        /// follow the same pattern, so nothing in this class depends on the length of a name.
        /// </summary>
        public virtual DataS_Kwota _100 { get { return data_100; } }
        public virtual DataS_Kwota _101 { get { return data_101; } }
        public virtual DataS_Kwota _102 { get { return data_102; } }
        public virtual DataS_Kwota _103 { get { return data_103; } }
        public virtual DataS_Kwota _104 { get { return data_104; } }
        public virtual DataS_Kwota _105 { get { return data_105; } }
        public virtual DataS_Kwota _106 { get { return data_106; } }
        public virtual DataS_Kwota _107 { get { return data_107; } }
        public virtual DataS_Kwota _108 { get { return data_108; } }
        public virtual DataS_Kwota _109 { get { return data_109; } }
        public virtual DataS_Kwota _110 { get { return data_110; } }
        public virtual DataS_Kwota _111 { get { return data_111; } }
        public virtual DataS_Kwota _112 { get { return data_112; } }
        public virtual DataS_Kwota _113 { get { return data_113; } }
        public virtual DataS_Kwota _114 { get { return data_114; } }
        public virtual DataS_Kwota _115 { get { return data_115; } }
        public virtual DataS_Kwota _116 { get { return data_116; } }
        public virtual DataS_Kwota _117 { get { return data_117; } }
        public virtual DataS_Kwota _118 { get { return data_118; } }
        public virtual DataS_Kwota _119 { get { return data_119; } }
        public virtual DataS_Kwota _120 { get { return data_120; } }
        public virtual DataS_Kwota _121 { get { return data_121; } }
        public virtual DataS_Kwota _122 { get { return data_122; } }
        public virtual DataS_Kwota _123 { get { return data_123; } }
        public virtual DataS_Kwota _124 { get { return data_124; } }
        public virtual DataS_Kwota _125 { get { return data_125; } }
        public virtual DataS_Kwota _126 { get { return data_126; } }
        public virtual DataS_Kwota _127 { get { return data_127; } }
        public virtual DataS_Kwota _128 { get { return data_128; } }
        public virtual DataS_Kwota _129 { get { return data_129; } }
        public virtual DataS_Kwota _130 { get { return data_130; } }
        public virtual DataS_Kwota _131 { get { return data_131; } }
        public virtual DataS_Kwota _132 { get { return data_132; } }
        public virtual DataS_Kwota _133 { get { return data_133; } }
        public virtual DataS_Kwota _134 { get { return data_134; } }
        public virtual DataS_Kwota _135 { get { return data_135; } }
        public virtual DataS_Kwota _136 { get { return data_136; } }
        public virtual DataS_Kwota _137 { get { return data_137; } }
        public virtual DataS_Kwota _138 { get { return data_138; } }
        public virtual DataS_Kwota _139 { get { return data_139; } }
        public virtual DataS_Kwota _140 { get { return data_140; } }
        public virtual DataS_Kwota _141 { get { return data_141; } }
        public virtual DataS_Kwota _142 { get { return data_142; } }
        public virtual DataS_Kwota _143 { get { return data_143; } }
        public virtual DataS_Kwota _144 { get { return data_144; } }
        public virtual DataS_Kwota _145 { get { return data_145; } }
        public virtual DataS_Kwota _146 { get { return data_146; } }
        public virtual DataS_Kwota _147 { get { return data_147; } }
        public virtual DataS_Kwota _148 { get { return data_148; } }
        public virtual DataS_Kwota _149 { get { return data_149; } }
        public virtual DataS_Kwota _150 { get { return data_150; } }
        public virtual DataS_Kwota _151 { get { return data_151; } }
        public virtual DataS_Kwota _152 { get { return data_152; } }
        public virtual DataS_Kwota _153 { get { return data_153; } }
        public virtual DataS_Kwota _154 { get { return data_154; } }
        public virtual DataS_Kwota _155 { get { return data_155; } }
        public virtual DataS_Kwota _156 { get { return data_156; } }
        public virtual DataS_Kwota _157 { get { return data_157; } }
        public virtual DataS_Kwota _158 { get { return data_158; } }
        public virtual DataS_Kwota _159 { get { return data_159; } }
        public virtual DataS_Kwota _160 { get { return data_160; } }
        public virtual DataS_Kwota _161 { get { return data_161; } }
        public virtual DataS_Kwota _162 { get { return data_162; } }
        public virtual DataS_Kwota _163 { get { return data_163; } }
        public virtual DataS_Kwota _164 { get { return data_164; } }
        public virtual DataS_Kwota _165 { get { return data_165; } }
        public virtual DataS_Kwota _166 { get { return data_166; } }
        public virtual DataS_Kwota _167 { get { return data_167; } }
        public virtual DataS_Kwota _168 { get { return data_168; } }
        public virtual DataS_Kwota _169 { get { return data_169; } }
        public virtual DataS_Kwota _170 { get { return data_170; } }
        public virtual DataS_Kwota _171 { get { return data_171; } }
        public virtual DataS_Kwota _172 { get { return data_172; } }
        public virtual DataS_Kwota _173 { get { return data_173; } }
        public virtual DataS_Kwota _174 { get { return data_174; } }
        public virtual DataS_Kwota _175 { get { return data_175; } }
        public virtual DataS_Kwota _176 { get { return data_176; } }
        public virtual DataS_Kwota _177 { get { return data_177; } }
        public virtual DataS_Kwota _178 { get { return data_178; } }
        public virtual DataS_Kwota _179 { get { return data_179; } }
        public virtual DataS_Kwota _180 { get { return data_180; } }
        public virtual DataS_Kwota _181 { get { return data_181; } }
        public virtual DataS_Kwota _182 { get { return data_182; } }
        public virtual DataS_Kwota _183 { get { return data_183; } }
        public virtual DataS_Kwota _184 { get { return data_184; } }
        public virtual DataS_Kwota _185 { get { return data_185; } }
        public virtual DataS_Kwota _186 { get { return data_186; } }
        public virtual DataS_Kwota _187 { get { return data_187; } }
        public virtual DataS_Kwota _188 { get { return data_188; } }
        public virtual DataS_Kwota _189 { get { return data_189; } }
        public virtual DataS_Kwota _190 { get { return data_190; } }
        public virtual DataS_Kwota _191 { get { return data_191; } }
        public virtual DataS_Kwota _192 { get { return data_192; } }
        public virtual DataS_Kwota _193 { get { return data_193; } }
        public virtual DataS_Kwota _194 { get { return data_194; } }
        public virtual DataS_Kwota _195 { get { return data_195; } }
        public virtual DataS_Kwota _196 { get { return data_196; } }
        public virtual DataS_Kwota _197 { get { return data_197; } }
        public virtual DataS_Kwota _198 { get { return data_198; } }
        /// <summary>
        /// _199 is the last amount; CreateTable, Insert, IsDirty, ResetDirty and Update all stop at
        /// the same index, so these five lists must grow or shrink together.
        /// </summary>
        public virtual DataS_Kwota _199 { get { return data_199; } }

        /// <summary>
        /// Forgetting the identity makes HasIdentity true, so the next Write inserts the current
        /// values as a new row instead of updating the row they were read from.
        /// </summary>
        public virtual void ResetIdentity()
        {
            // The stored view is dropped together with the identity, so no later code in this
            // instance refers to the old row.
            dataRowView = null;
            identity = 0;
        }

        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // Column 0 must be id_num as a boxed int. The unboxing cast throws
            // InvalidCastException for DBNull or another numeric type such as long.
            identity = (int)dataRowView[0];
        }

        public virtual void ReadKlucz(DataRowView dataRowView)
        {
            // Goes through the Klucz setter, so a key that differs from the current one marks
            // isDirty_Klucz and raises eventUpdate_Klucz. ResetDirty after reading keeps Update
            // from sending it back.
            Klucz = Storage.DbStringToString(dataRowView["Klucz"]);
        }

        /// <summary>
        /// Each Read_n looks its column up by name, so the view must contain that column or the
        /// DataRowView indexer throws. A view loaded with a narrower column list through SetFields
        /// may only be read with the methods for the columns it holds.
        /// </summary>
        public virtual void Read_1(DataRowView dataRowView) { _1.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_1"]); }
        /// <summary>
        /// The raw column value passes through Storage.DbNumberToDecimal before it reaches S_Kwota,
        /// so every amount is handled as decimal on this side, matching the decimal(15,2) columns.
        /// </summary>
        public virtual void Read_2(DataRowView dataRowView) { _2.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_2"]); }
        public virtual void Read_3(DataRowView dataRowView) { _3.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_3"]); }
        public virtual void Read_4(DataRowView dataRowView) { _4.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_4"]); }
        public virtual void Read_5(DataRowView dataRowView) { _5.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_5"]); }
        public virtual void Read_6(DataRowView dataRowView) { _6.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_6"]); }
        public virtual void Read_7(DataRowView dataRowView) { _7.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_7"]); }
        public virtual void Read_8(DataRowView dataRowView) { _8.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_8"]); }
        public virtual void Read_9(DataRowView dataRowView) { _9.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_9"]); }
        public virtual void Read_10(DataRowView dataRowView) { _10.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_10"]); }
        public virtual void Read_11(DataRowView dataRowView) { _11.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_11"]); }
        public virtual void Read_12(DataRowView dataRowView) { _12.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_12"]); }
        public virtual void Read_13(DataRowView dataRowView) { _13.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_13"]); }
        public virtual void Read_14(DataRowView dataRowView) { _14.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_14"]); }
        public virtual void Read_15(DataRowView dataRowView) { _15.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_15"]); }
        public virtual void Read_16(DataRowView dataRowView) { _16.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_16"]); }
        public virtual void Read_17(DataRowView dataRowView) { _17.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_17"]); }
        public virtual void Read_18(DataRowView dataRowView) { _18.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_18"]); }
        public virtual void Read_19(DataRowView dataRowView) { _19.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_19"]); }
        public virtual void Read_20(DataRowView dataRowView) { _20.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_20"]); }
        public virtual void Read_21(DataRowView dataRowView) { _21.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_21"]); }
        public virtual void Read_22(DataRowView dataRowView) { _22.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_22"]); }
        public virtual void Read_23(DataRowView dataRowView) { _23.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_23"]); }
        public virtual void Read_24(DataRowView dataRowView) { _24.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_24"]); }
        public virtual void Read_25(DataRowView dataRowView) { _25.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_25"]); }
        public virtual void Read_26(DataRowView dataRowView) { _26.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_26"]); }
        public virtual void Read_27(DataRowView dataRowView) { _27.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_27"]); }
        public virtual void Read_28(DataRowView dataRowView) { _28.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_28"]); }
        public virtual void Read_29(DataRowView dataRowView) { _29.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_29"]); }
        public virtual void Read_30(DataRowView dataRowView) { _30.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_30"]); }
        public virtual void Read_31(DataRowView dataRowView) { _31.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_31"]); }
        public virtual void Read_32(DataRowView dataRowView) { _32.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_32"]); }
        public virtual void Read_33(DataRowView dataRowView) { _33.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_33"]); }
        public virtual void Read_34(DataRowView dataRowView) { _34.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_34"]); }
        public virtual void Read_35(DataRowView dataRowView) { _35.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_35"]); }
        public virtual void Read_36(DataRowView dataRowView) { _36.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_36"]); }
        public virtual void Read_37(DataRowView dataRowView) { _37.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_37"]); }
        public virtual void Read_38(DataRowView dataRowView) { _38.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_38"]); }
        public virtual void Read_39(DataRowView dataRowView) { _39.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_39"]); }
        public virtual void Read_40(DataRowView dataRowView) { _40.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_40"]); }
        public virtual void Read_41(DataRowView dataRowView) { _41.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_41"]); }
        public virtual void Read_42(DataRowView dataRowView) { _42.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_42"]); }
        public virtual void Read_43(DataRowView dataRowView) { _43.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_43"]); }
        public virtual void Read_44(DataRowView dataRowView) { _44.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_44"]); }
        public virtual void Read_45(DataRowView dataRowView) { _45.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_45"]); }
        public virtual void Read_46(DataRowView dataRowView) { _46.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_46"]); }
        public virtual void Read_47(DataRowView dataRowView) { _47.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_47"]); }
        public virtual void Read_48(DataRowView dataRowView) { _48.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_48"]); }
        public virtual void Read_49(DataRowView dataRowView) { _49.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_49"]); }
        public virtual void Read_50(DataRowView dataRowView) { _50.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_50"]); }
        public virtual void Read_51(DataRowView dataRowView) { _51.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_51"]); }
        public virtual void Read_52(DataRowView dataRowView) { _52.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_52"]); }
        public virtual void Read_53(DataRowView dataRowView) { _53.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_53"]); }
        public virtual void Read_54(DataRowView dataRowView) { _54.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_54"]); }
        public virtual void Read_55(DataRowView dataRowView) { _55.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_55"]); }
        public virtual void Read_56(DataRowView dataRowView) { _56.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_56"]); }
        public virtual void Read_57(DataRowView dataRowView) { _57.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_57"]); }
        public virtual void Read_58(DataRowView dataRowView) { _58.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_58"]); }
        public virtual void Read_59(DataRowView dataRowView) { _59.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_59"]); }
        public virtual void Read_60(DataRowView dataRowView) { _60.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_60"]); }
        /// <summary>
        /// The Read methods are independent of each other, so a caller can read any subset of
        /// amounts, in any order, after ReadIdentity.
        /// </summary>
        public virtual void Read_61(DataRowView dataRowView) { _61.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_61"]); }
        /// <summary>
        /// Read_62 onward cover the amounts beyond _61, with the same one-column, one-object
        /// pattern.
        /// </summary>
        public virtual void Read_62(DataRowView dataRowView) { _62.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_62"]); }
        public virtual void Read_63(DataRowView dataRowView) { _63.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_63"]); }
        public virtual void Read_64(DataRowView dataRowView) { _64.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_64"]); }
        public virtual void Read_65(DataRowView dataRowView) { _65.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_65"]); }
        public virtual void Read_66(DataRowView dataRowView) { _66.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_66"]); }
        public virtual void Read_67(DataRowView dataRowView) { _67.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_67"]); }
        public virtual void Read_68(DataRowView dataRowView) { _68.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_68"]); }
        public virtual void Read_69(DataRowView dataRowView) { _69.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_69"]); }
        public virtual void Read_70(DataRowView dataRowView) { _70.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_70"]); }
        public virtual void Read_71(DataRowView dataRowView) { _71.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_71"]); }
        public virtual void Read_72(DataRowView dataRowView) { _72.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_72"]); }
        public virtual void Read_73(DataRowView dataRowView) { _73.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_73"]); }
        public virtual void Read_74(DataRowView dataRowView) { _74.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_74"]); }
        public virtual void Read_75(DataRowView dataRowView) { _75.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_75"]); }
        public virtual void Read_76(DataRowView dataRowView) { _76.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_76"]); }
        public virtual void Read_77(DataRowView dataRowView) { _77.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_77"]); }
        public virtual void Read_78(DataRowView dataRowView) { _78.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_78"]); }
        public virtual void Read_79(DataRowView dataRowView) { _79.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_79"]); }
        public virtual void Read_80(DataRowView dataRowView) { _80.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_80"]); }
        public virtual void Read_81(DataRowView dataRowView) { _81.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_81"]); }
        public virtual void Read_82(DataRowView dataRowView) { _82.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_82"]); }
        public virtual void Read_83(DataRowView dataRowView) { _83.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_83"]); }
        public virtual void Read_84(DataRowView dataRowView) { _84.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_84"]); }
        public virtual void Read_85(DataRowView dataRowView) { _85.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_85"]); }
        public virtual void Read_86(DataRowView dataRowView) { _86.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_86"]); }
        public virtual void Read_87(DataRowView dataRowView) { _87.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_87"]); }
        public virtual void Read_88(DataRowView dataRowView) { _88.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_88"]); }
        public virtual void Read_89(DataRowView dataRowView) { _89.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_89"]); }
        public virtual void Read_90(DataRowView dataRowView) { _90.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_90"]); }
        public virtual void Read_91(DataRowView dataRowView) { _91.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_91"]); }
        public virtual void Read_92(DataRowView dataRowView) { _92.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_92"]); }
        public virtual void Read_93(DataRowView dataRowView) { _93.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_93"]); }
        public virtual void Read_94(DataRowView dataRowView) { _94.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_94"]); }
        public virtual void Read_95(DataRowView dataRowView) { _95.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_95"]); }
        public virtual void Read_96(DataRowView dataRowView) { _96.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_96"]); }
        public virtual void Read_97(DataRowView dataRowView) { _97.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_97"]); }
        public virtual void Read_98(DataRowView dataRowView) { _98.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_98"]); }
        public virtual void Read_99(DataRowView dataRowView) { _99.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_99"]); }
        /// <summary>
        /// Read_100 onward use three-digit column names; the pattern is the same.
        /// </summary>
        public virtual void Read_100(DataRowView dataRowView) { _100.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_100"]); }
        public virtual void Read_101(DataRowView dataRowView) { _101.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_101"]); }
        public virtual void Read_102(DataRowView dataRowView) { _102.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_102"]); }
        public virtual void Read_103(DataRowView dataRowView) { _103.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_103"]); }
        public virtual void Read_104(DataRowView dataRowView) { _104.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_104"]); }
        public virtual void Read_105(DataRowView dataRowView) { _105.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_105"]); }
        public virtual void Read_106(DataRowView dataRowView) { _106.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_106"]); }
        public virtual void Read_107(DataRowView dataRowView) { _107.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_107"]); }
        public virtual void Read_108(DataRowView dataRowView) { _108.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_108"]); }
        public virtual void Read_109(DataRowView dataRowView) { _109.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_109"]); }
        public virtual void Read_110(DataRowView dataRowView) { _110.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_110"]); }
        public virtual void Read_111(DataRowView dataRowView) { _111.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_111"]); }
        public virtual void Read_112(DataRowView dataRowView) { _112.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_112"]); }
        public virtual void Read_113(DataRowView dataRowView) { _113.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_113"]); }
        public virtual void Read_114(DataRowView dataRowView) { _114.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_114"]); }
        public virtual void Read_115(DataRowView dataRowView) { _115.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_115"]); }
        public virtual void Read_116(DataRowView dataRowView) { _116.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_116"]); }
        public virtual void Read_117(DataRowView dataRowView) { _117.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_117"]); }
        public virtual void Read_118(DataRowView dataRowView) { _118.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_118"]); }
        public virtual void Read_119(DataRowView dataRowView) { _119.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_119"]); }
        public virtual void Read_120(DataRowView dataRowView) { _120.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_120"]); }
        public virtual void Read_121(DataRowView dataRowView) { _121.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_121"]); }
        public virtual void Read_122(DataRowView dataRowView) { _122.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_122"]); }
        public virtual void Read_123(DataRowView dataRowView) { _123.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_123"]); }
        public virtual void Read_124(DataRowView dataRowView) { _124.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_124"]); }
        public virtual void Read_125(DataRowView dataRowView) { _125.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_125"]); }
        public virtual void Read_126(DataRowView dataRowView) { _126.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_126"]); }
        public virtual void Read_127(DataRowView dataRowView) { _127.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_127"]); }
        public virtual void Read_128(DataRowView dataRowView) { _128.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_128"]); }
        public virtual void Read_129(DataRowView dataRowView) { _129.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_129"]); }
        public virtual void Read_130(DataRowView dataRowView) { _130.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_130"]); }
        public virtual void Read_131(DataRowView dataRowView) { _131.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_131"]); }
        public virtual void Read_132(DataRowView dataRowView) { _132.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_132"]); }
        public virtual void Read_133(DataRowView dataRowView) { _133.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_133"]); }
        public virtual void Read_134(DataRowView dataRowView) { _134.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_134"]); }
        public virtual void Read_135(DataRowView dataRowView) { _135.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_135"]); }
        public virtual void Read_136(DataRowView dataRowView) { _136.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_136"]); }
        /// <summary>
        /// Each Read_n takes the view as a parameter and does not use the dataRowView field, so a
        /// method can read from a different row than the one ReadIdentity stored.
        /// </summary>
        public virtual void Read_137(DataRowView dataRowView) { _137.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_137"]); }
        public virtual void Read_138(DataRowView dataRowView) { _138.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_138"]); }
        public virtual void Read_139(DataRowView dataRowView) { _139.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_139"]); }
        public virtual void Read_140(DataRowView dataRowView) { _140.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_140"]); }
        public virtual void Read_141(DataRowView dataRowView) { _141.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_141"]); }
        public virtual void Read_142(DataRowView dataRowView) { _142.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_142"]); }
        public virtual void Read_143(DataRowView dataRowView) { _143.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_143"]); }
        public virtual void Read_144(DataRowView dataRowView) { _144.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_144"]); }
        public virtual void Read_145(DataRowView dataRowView) { _145.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_145"]); }
        public virtual void Read_146(DataRowView dataRowView) { _146.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_146"]); }
        public virtual void Read_147(DataRowView dataRowView) { _147.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_147"]); }
        public virtual void Read_148(DataRowView dataRowView) { _148.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_148"]); }
        public virtual void Read_149(DataRowView dataRowView) { _149.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_149"]); }
        public virtual void Read_150(DataRowView dataRowView) { _150.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_150"]); }
        public virtual void Read_151(DataRowView dataRowView) { _151.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_151"]); }
        public virtual void Read_152(DataRowView dataRowView) { _152.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_152"]); }
        public virtual void Read_153(DataRowView dataRowView) { _153.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_153"]); }
        public virtual void Read_154(DataRowView dataRowView) { _154.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_154"]); }
        public virtual void Read_155(DataRowView dataRowView) { _155.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_155"]); }
        public virtual void Read_156(DataRowView dataRowView) { _156.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_156"]); }
        public virtual void Read_157(DataRowView dataRowView) { _157.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_157"]); }
        public virtual void Read_158(DataRowView dataRowView) { _158.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_158"]); }
        public virtual void Read_159(DataRowView dataRowView) { _159.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_159"]); }
        public virtual void Read_160(DataRowView dataRowView) { _160.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_160"]); }
        public virtual void Read_161(DataRowView dataRowView) { _161.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_161"]); }
        public virtual void Read_162(DataRowView dataRowView) { _162.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_162"]); }
        public virtual void Read_163(DataRowView dataRowView) { _163.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_163"]); }
        public virtual void Read_164(DataRowView dataRowView) { _164.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_164"]); }
        public virtual void Read_165(DataRowView dataRowView) { _165.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_165"]); }
        public virtual void Read_166(DataRowView dataRowView) { _166.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_166"]); }
        public virtual void Read_167(DataRowView dataRowView) { _167.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_167"]); }
        public virtual void Read_168(DataRowView dataRowView) { _168.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_168"]); }
        public virtual void Read_169(DataRowView dataRowView) { _169.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_169"]); }
        public virtual void Read_170(DataRowView dataRowView) { _170.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_170"]); }
        public virtual void Read_171(DataRowView dataRowView) { _171.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_171"]); }
        public virtual void Read_172(DataRowView dataRowView) { _172.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_172"]); }
        public virtual void Read_173(DataRowView dataRowView) { _173.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_173"]); }
        public virtual void Read_174(DataRowView dataRowView) { _174.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_174"]); }
        public virtual void Read_175(DataRowView dataRowView) { _175.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_175"]); }
        public virtual void Read_176(DataRowView dataRowView) { _176.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_176"]); }
        public virtual void Read_177(DataRowView dataRowView) { _177.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_177"]); }
        public virtual void Read_178(DataRowView dataRowView) { _178.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_178"]); }
        public virtual void Read_179(DataRowView dataRowView) { _179.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_179"]); }
        public virtual void Read_180(DataRowView dataRowView) { _180.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_180"]); }
        public virtual void Read_181(DataRowView dataRowView) { _181.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_181"]); }
        public virtual void Read_182(DataRowView dataRowView) { _182.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_182"]); }
        public virtual void Read_183(DataRowView dataRowView) { _183.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_183"]); }
        public virtual void Read_184(DataRowView dataRowView) { _184.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_184"]); }
        public virtual void Read_185(DataRowView dataRowView) { _185.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_185"]); }
        public virtual void Read_186(DataRowView dataRowView) { _186.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_186"]); }
        public virtual void Read_187(DataRowView dataRowView) { _187.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_187"]); }
        public virtual void Read_188(DataRowView dataRowView) { _188.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_188"]); }
        public virtual void Read_189(DataRowView dataRowView) { _189.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_189"]); }
        public virtual void Read_190(DataRowView dataRowView) { _190.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_190"]); }
        public virtual void Read_191(DataRowView dataRowView) { _191.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_191"]); }
        public virtual void Read_192(DataRowView dataRowView) { _192.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_192"]); }
        public virtual void Read_193(DataRowView dataRowView) { _193.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_193"]); }
        public virtual void Read_194(DataRowView dataRowView) { _194.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_194"]); }
        public virtual void Read_195(DataRowView dataRowView) { _195.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_195"]); }
        public virtual void Read_196(DataRowView dataRowView) { _196.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_196"]); }
        public virtual void Read_197(DataRowView dataRowView) { _197.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_197"]); }
        public virtual void Read_198(DataRowView dataRowView) { _198.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_198"]); }
        /// <summary>
        /// Read_199 ends the list; a caller reading a whole row needs ReadIdentity, ReadKlucz and
        /// all 199 Read_n calls.
        /// </summary>
        public virtual void Read_199(DataRowView dataRowView) { _199.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_199"]); }

        public virtual object PrepareKlucz(string val)
        {
            // Converts the key with the same Storage.StringToDbString used for Klucz in Insert and
            // Update, so a prepared value matches what this class writes.
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareKlucz(object val)
        {
            // A null object is passed on as null without conversion. Any other value must be a
            // string, or the cast throws InvalidCastException.
            if (val == null) { return null; }
            return PrepareKlucz((string)val);
        }

        public virtual void RegisterKlucz(FieldStack reflect)
        {
            // The four delegates are, in order: read Klucz, set through the property
            // (normalisation, dirty flag and event), write field_Klucz directly with no
            // normalisation, flag or event, and report isDirty_Klucz. The table name is the
            // literal F03_Nowe even while SetSource is active.
            reflect.Register("Klucz", "F03_Nowe", typeof(string), delegate { return Klucz; }, delegate (object val) { Klucz = (string)val; }, delegate (object val) { field_Klucz = (string)val; }, delegate { return isDirty_Klucz; });
        }

        /// <summary>
        /// Same four-delegate pattern for an amount: read S_Kwota, set through S_Kwota, write
        /// field_S_Kwota directly past the property, and report the object's own dirty flag.
        /// </summary>
        public virtual void Register_1(FieldStack reflect) { reflect.Register("_1", "F03_Nowe", typeof(decimal), delegate { return _1.S_Kwota; }, delegate (object val) { _1.S_Kwota = (decimal)val; }, delegate (object val) { _1.field_S_Kwota = (decimal)val; }, delegate { return _1.isDirty_S_Kwota; }); }
        /// <summary>
        /// The casts to decimal unbox, so the object passed to either setter must be a boxed
        /// decimal; a boxed int or double throws InvalidCastException.
        /// </summary>
        public virtual void Register_2(FieldStack reflect) { reflect.Register("_2", "F03_Nowe", typeof(decimal), delegate { return _2.S_Kwota; }, delegate (object val) { _2.S_Kwota = (decimal)val; }, delegate (object val) { _2.field_S_Kwota = (decimal)val; }, delegate { return _2.isDirty_S_Kwota; }); }
        public virtual void Register_3(FieldStack reflect) { reflect.Register("_3", "F03_Nowe", typeof(decimal), delegate { return _3.S_Kwota; }, delegate (object val) { _3.S_Kwota = (decimal)val; }, delegate (object val) { _3.field_S_Kwota = (decimal)val; }, delegate { return _3.isDirty_S_Kwota; }); }
        public virtual void Register_4(FieldStack reflect) { reflect.Register("_4", "F03_Nowe", typeof(decimal), delegate { return _4.S_Kwota; }, delegate (object val) { _4.S_Kwota = (decimal)val; }, delegate (object val) { _4.field_S_Kwota = (decimal)val; }, delegate { return _4.isDirty_S_Kwota; }); }
        public virtual void Register_5(FieldStack reflect) { reflect.Register("_5", "F03_Nowe", typeof(decimal), delegate { return _5.S_Kwota; }, delegate (object val) { _5.S_Kwota = (decimal)val; }, delegate (object val) { _5.field_S_Kwota = (decimal)val; }, delegate { return _5.isDirty_S_Kwota; }); }
        public virtual void Register_6(FieldStack reflect) { reflect.Register("_6", "F03_Nowe", typeof(decimal), delegate { return _6.S_Kwota; }, delegate (object val) { _6.S_Kwota = (decimal)val; }, delegate (object val) { _6.field_S_Kwota = (decimal)val; }, delegate { return _6.isDirty_S_Kwota; }); }
        public virtual void Register_7(FieldStack reflect) { reflect.Register("_7", "F03_Nowe", typeof(decimal), delegate { return _7.S_Kwota; }, delegate (object val) { _7.S_Kwota = (decimal)val; }, delegate (object val) { _7.field_S_Kwota = (decimal)val; }, delegate { return _7.isDirty_S_Kwota; }); }
        public virtual void Register_8(FieldStack reflect) { reflect.Register("_8", "F03_Nowe", typeof(decimal), delegate { return _8.S_Kwota; }, delegate (object val) { _8.S_Kwota = (decimal)val; }, delegate (object val) { _8.field_S_Kwota = (decimal)val; }, delegate { return _8.isDirty_S_Kwota; }); }
        public virtual void Register_9(FieldStack reflect) { reflect.Register("_9", "F03_Nowe", typeof(decimal), delegate { return _9.S_Kwota; }, delegate (object val) { _9.S_Kwota = (decimal)val; }, delegate (object val) { _9.field_S_Kwota = (decimal)val; }, delegate { return _9.isDirty_S_Kwota; }); }
        public virtual void Register_10(FieldStack reflect) { reflect.Register("_10", "F03_Nowe", typeof(decimal), delegate { return _10.S_Kwota; }, delegate (object val) { _10.S_Kwota = (decimal)val; }, delegate (object val) { _10.field_S_Kwota = (decimal)val; }, delegate { return _10.isDirty_S_Kwota; }); }
        public virtual void Register_11(FieldStack reflect) { reflect.Register("_11", "F03_Nowe", typeof(decimal), delegate { return _11.S_Kwota; }, delegate (object val) { _11.S_Kwota = (decimal)val; }, delegate (object val) { _11.field_S_Kwota = (decimal)val; }, delegate { return _11.isDirty_S_Kwota; }); }
        public virtual void Register_12(FieldStack reflect) { reflect.Register("_12", "F03_Nowe", typeof(decimal), delegate { return _12.S_Kwota; }, delegate (object val) { _12.S_Kwota = (decimal)val; }, delegate (object val) { _12.field_S_Kwota = (decimal)val; }, delegate { return _12.isDirty_S_Kwota; }); }
        public virtual void Register_13(FieldStack reflect) { reflect.Register("_13", "F03_Nowe", typeof(decimal), delegate { return _13.S_Kwota; }, delegate (object val) { _13.S_Kwota = (decimal)val; }, delegate (object val) { _13.field_S_Kwota = (decimal)val; }, delegate { return _13.isDirty_S_Kwota; }); }
        public virtual void Register_14(FieldStack reflect) { reflect.Register("_14", "F03_Nowe", typeof(decimal), delegate { return _14.S_Kwota; }, delegate (object val) { _14.S_Kwota = (decimal)val; }, delegate (object val) { _14.field_S_Kwota = (decimal)val; }, delegate { return _14.isDirty_S_Kwota; }); }
        public virtual void Register_15(FieldStack reflect) { reflect.Register("_15", "F03_Nowe", typeof(decimal), delegate { return _15.S_Kwota; }, delegate (object val) { _15.S_Kwota = (decimal)val; }, delegate (object val) { _15.field_S_Kwota = (decimal)val; }, delegate { return _15.isDirty_S_Kwota; }); }
        public virtual void Register_16(FieldStack reflect) { reflect.Register("_16", "F03_Nowe", typeof(decimal), delegate { return _16.S_Kwota; }, delegate (object val) { _16.S_Kwota = (decimal)val; }, delegate (object val) { _16.field_S_Kwota = (decimal)val; }, delegate { return _16.isDirty_S_Kwota; }); }
        public virtual void Register_17(FieldStack reflect) { reflect.Register("_17", "F03_Nowe", typeof(decimal), delegate { return _17.S_Kwota; }, delegate (object val) { _17.S_Kwota = (decimal)val; }, delegate (object val) { _17.field_S_Kwota = (decimal)val; }, delegate { return _17.isDirty_S_Kwota; }); }
        public virtual void Register_18(FieldStack reflect) { reflect.Register("_18", "F03_Nowe", typeof(decimal), delegate { return _18.S_Kwota; }, delegate (object val) { _18.S_Kwota = (decimal)val; }, delegate (object val) { _18.field_S_Kwota = (decimal)val; }, delegate { return _18.isDirty_S_Kwota; }); }
        public virtual void Register_19(FieldStack reflect) { reflect.Register("_19", "F03_Nowe", typeof(decimal), delegate { return _19.S_Kwota; }, delegate (object val) { _19.S_Kwota = (decimal)val; }, delegate (object val) { _19.field_S_Kwota = (decimal)val; }, delegate { return _19.isDirty_S_Kwota; }); }
        public virtual void Register_20(FieldStack reflect) { reflect.Register("_20", "F03_Nowe", typeof(decimal), delegate { return _20.S_Kwota; }, delegate (object val) { _20.S_Kwota = (decimal)val; }, delegate (object val) { _20.field_S_Kwota = (decimal)val; }, delegate { return _20.isDirty_S_Kwota; }); }
        public virtual void Register_21(FieldStack reflect) { reflect.Register("_21", "F03_Nowe", typeof(decimal), delegate { return _21.S_Kwota; }, delegate (object val) { _21.S_Kwota = (decimal)val; }, delegate (object val) { _21.field_S_Kwota = (decimal)val; }, delegate { return _21.isDirty_S_Kwota; }); }
        public virtual void Register_22(FieldStack reflect) { reflect.Register("_22", "F03_Nowe", typeof(decimal), delegate { return _22.S_Kwota; }, delegate (object val) { _22.S_Kwota = (decimal)val; }, delegate (object val) { _22.field_S_Kwota = (decimal)val; }, delegate { return _22.isDirty_S_Kwota; }); }
        public virtual void Register_23(FieldStack reflect) { reflect.Register("_23", "F03_Nowe", typeof(decimal), delegate { return _23.S_Kwota; }, delegate (object val) { _23.S_Kwota = (decimal)val; }, delegate (object val) { _23.field_S_Kwota = (decimal)val; }, delegate { return _23.isDirty_S_Kwota; }); }
        public virtual void Register_24(FieldStack reflect) { reflect.Register("_24", "F03_Nowe", typeof(decimal), delegate { return _24.S_Kwota; }, delegate (object val) { _24.S_Kwota = (decimal)val; }, delegate (object val) { _24.field_S_Kwota = (decimal)val; }, delegate { return _24.isDirty_S_Kwota; }); }
        public virtual void Register_25(FieldStack reflect) { reflect.Register("_25", "F03_Nowe", typeof(decimal), delegate { return _25.S_Kwota; }, delegate (object val) { _25.S_Kwota = (decimal)val; }, delegate (object val) { _25.field_S_Kwota = (decimal)val; }, delegate { return _25.isDirty_S_Kwota; }); }
        public virtual void Register_26(FieldStack reflect) { reflect.Register("_26", "F03_Nowe", typeof(decimal), delegate { return _26.S_Kwota; }, delegate (object val) { _26.S_Kwota = (decimal)val; }, delegate (object val) { _26.field_S_Kwota = (decimal)val; }, delegate { return _26.isDirty_S_Kwota; }); }
        public virtual void Register_27(FieldStack reflect) { reflect.Register("_27", "F03_Nowe", typeof(decimal), delegate { return _27.S_Kwota; }, delegate (object val) { _27.S_Kwota = (decimal)val; }, delegate (object val) { _27.field_S_Kwota = (decimal)val; }, delegate { return _27.isDirty_S_Kwota; }); }
        public virtual void Register_28(FieldStack reflect) { reflect.Register("_28", "F03_Nowe", typeof(decimal), delegate { return _28.S_Kwota; }, delegate (object val) { _28.S_Kwota = (decimal)val; }, delegate (object val) { _28.field_S_Kwota = (decimal)val; }, delegate { return _28.isDirty_S_Kwota; }); }
        public virtual void Register_29(FieldStack reflect) { reflect.Register("_29", "F03_Nowe", typeof(decimal), delegate { return _29.S_Kwota; }, delegate (object val) { _29.S_Kwota = (decimal)val; }, delegate (object val) { _29.field_S_Kwota = (decimal)val; }, delegate { return _29.isDirty_S_Kwota; }); }
        public virtual void Register_30(FieldStack reflect) { reflect.Register("_30", "F03_Nowe", typeof(decimal), delegate { return _30.S_Kwota; }, delegate (object val) { _30.S_Kwota = (decimal)val; }, delegate (object val) { _30.field_S_Kwota = (decimal)val; }, delegate { return _30.isDirty_S_Kwota; }); }
        public virtual void Register_31(FieldStack reflect) { reflect.Register("_31", "F03_Nowe", typeof(decimal), delegate { return _31.S_Kwota; }, delegate (object val) { _31.S_Kwota = (decimal)val; }, delegate (object val) { _31.field_S_Kwota = (decimal)val; }, delegate { return _31.isDirty_S_Kwota; }); }
        public virtual void Register_32(FieldStack reflect) { reflect.Register("_32", "F03_Nowe", typeof(decimal), delegate { return _32.S_Kwota; }, delegate (object val) { _32.S_Kwota = (decimal)val; }, delegate (object val) { _32.field_S_Kwota = (decimal)val; }, delegate { return _32.isDirty_S_Kwota; }); }
        public virtual void Register_33(FieldStack reflect) { reflect.Register("_33", "F03_Nowe", typeof(decimal), delegate { return _33.S_Kwota; }, delegate (object val) { _33.S_Kwota = (decimal)val; }, delegate (object val) { _33.field_S_Kwota = (decimal)val; }, delegate { return _33.isDirty_S_Kwota; }); }
        public virtual void Register_34(FieldStack reflect) { reflect.Register("_34", "F03_Nowe", typeof(decimal), delegate { return _34.S_Kwota; }, delegate (object val) { _34.S_Kwota = (decimal)val; }, delegate (object val) { _34.field_S_Kwota = (decimal)val; }, delegate { return _34.isDirty_S_Kwota; }); }
        public virtual void Register_35(FieldStack reflect) { reflect.Register("_35", "F03_Nowe", typeof(decimal), delegate { return _35.S_Kwota; }, delegate (object val) { _35.S_Kwota = (decimal)val; }, delegate (object val) { _35.field_S_Kwota = (decimal)val; }, delegate { return _35.isDirty_S_Kwota; }); }
        public virtual void Register_36(FieldStack reflect) { reflect.Register("_36", "F03_Nowe", typeof(decimal), delegate { return _36.S_Kwota; }, delegate (object val) { _36.S_Kwota = (decimal)val; }, delegate (object val) { _36.field_S_Kwota = (decimal)val; }, delegate { return _36.isDirty_S_Kwota; }); }
        public virtual void Register_37(FieldStack reflect) { reflect.Register("_37", "F03_Nowe", typeof(decimal), delegate { return _37.S_Kwota; }, delegate (object val) { _37.S_Kwota = (decimal)val; }, delegate (object val) { _37.field_S_Kwota = (decimal)val; }, delegate { return _37.isDirty_S_Kwota; }); }
        public virtual void Register_38(FieldStack reflect) { reflect.Register("_38", "F03_Nowe", typeof(decimal), delegate { return _38.S_Kwota; }, delegate (object val) { _38.S_Kwota = (decimal)val; }, delegate (object val) { _38.field_S_Kwota = (decimal)val; }, delegate { return _38.isDirty_S_Kwota; }); }
        public virtual void Register_39(FieldStack reflect) { reflect.Register("_39", "F03_Nowe", typeof(decimal), delegate { return _39.S_Kwota; }, delegate (object val) { _39.S_Kwota = (decimal)val; }, delegate (object val) { _39.field_S_Kwota = (decimal)val; }, delegate { return _39.isDirty_S_Kwota; }); }
        public virtual void Register_40(FieldStack reflect) { reflect.Register("_40", "F03_Nowe", typeof(decimal), delegate { return _40.S_Kwota; }, delegate (object val) { _40.S_Kwota = (decimal)val; }, delegate (object val) { _40.field_S_Kwota = (decimal)val; }, delegate { return _40.isDirty_S_Kwota; }); }
        public virtual void Register_41(FieldStack reflect) { reflect.Register("_41", "F03_Nowe", typeof(decimal), delegate { return _41.S_Kwota; }, delegate (object val) { _41.S_Kwota = (decimal)val; }, delegate (object val) { _41.field_S_Kwota = (decimal)val; }, delegate { return _41.isDirty_S_Kwota; }); }
        public virtual void Register_42(FieldStack reflect) { reflect.Register("_42", "F03_Nowe", typeof(decimal), delegate { return _42.S_Kwota; }, delegate (object val) { _42.S_Kwota = (decimal)val; }, delegate (object val) { _42.field_S_Kwota = (decimal)val; }, delegate { return _42.isDirty_S_Kwota; }); }
        public virtual void Register_43(FieldStack reflect) { reflect.Register("_43", "F03_Nowe", typeof(decimal), delegate { return _43.S_Kwota; }, delegate (object val) { _43.S_Kwota = (decimal)val; }, delegate (object val) { _43.field_S_Kwota = (decimal)val; }, delegate { return _43.isDirty_S_Kwota; }); }
        public virtual void Register_44(FieldStack reflect) { reflect.Register("_44", "F03_Nowe", typeof(decimal), delegate { return _44.S_Kwota; }, delegate (object val) { _44.S_Kwota = (decimal)val; }, delegate (object val) { _44.field_S_Kwota = (decimal)val; }, delegate { return _44.isDirty_S_Kwota; }); }
        public virtual void Register_45(FieldStack reflect) { reflect.Register("_45", "F03_Nowe", typeof(decimal), delegate { return _45.S_Kwota; }, delegate (object val) { _45.S_Kwota = (decimal)val; }, delegate (object val) { _45.field_S_Kwota = (decimal)val; }, delegate { return _45.isDirty_S_Kwota; }); }
        public virtual void Register_46(FieldStack reflect) { reflect.Register("_46", "F03_Nowe", typeof(decimal), delegate { return _46.S_Kwota; }, delegate (object val) { _46.S_Kwota = (decimal)val; }, delegate (object val) { _46.field_S_Kwota = (decimal)val; }, delegate { return _46.isDirty_S_Kwota; }); }
        public virtual void Register_47(FieldStack reflect) { reflect.Register("_47", "F03_Nowe", typeof(decimal), delegate { return _47.S_Kwota; }, delegate (object val) { _47.S_Kwota = (decimal)val; }, delegate (object val) { _47.field_S_Kwota = (decimal)val; }, delegate { return _47.isDirty_S_Kwota; }); }
        public virtual void Register_48(FieldStack reflect) { reflect.Register("_48", "F03_Nowe", typeof(decimal), delegate { return _48.S_Kwota; }, delegate (object val) { _48.S_Kwota = (decimal)val; }, delegate (object val) { _48.field_S_Kwota = (decimal)val; }, delegate { return _48.isDirty_S_Kwota; }); }
        public virtual void Register_49(FieldStack reflect) { reflect.Register("_49", "F03_Nowe", typeof(decimal), delegate { return _49.S_Kwota; }, delegate (object val) { _49.S_Kwota = (decimal)val; }, delegate (object val) { _49.field_S_Kwota = (decimal)val; }, delegate { return _49.isDirty_S_Kwota; }); }
        public virtual void Register_50(FieldStack reflect) { reflect.Register("_50", "F03_Nowe", typeof(decimal), delegate { return _50.S_Kwota; }, delegate (object val) { _50.S_Kwota = (decimal)val; }, delegate (object val) { _50.field_S_Kwota = (decimal)val; }, delegate { return _50.isDirty_S_Kwota; }); }
        public virtual void Register_51(FieldStack reflect) { reflect.Register("_51", "F03_Nowe", typeof(decimal), delegate { return _51.S_Kwota; }, delegate (object val) { _51.S_Kwota = (decimal)val; }, delegate (object val) { _51.field_S_Kwota = (decimal)val; }, delegate { return _51.isDirty_S_Kwota; }); }
        public virtual void Register_52(FieldStack reflect) { reflect.Register("_52", "F03_Nowe", typeof(decimal), delegate { return _52.S_Kwota; }, delegate (object val) { _52.S_Kwota = (decimal)val; }, delegate (object val) { _52.field_S_Kwota = (decimal)val; }, delegate { return _52.isDirty_S_Kwota; }); }
        public virtual void Register_53(FieldStack reflect) { reflect.Register("_53", "F03_Nowe", typeof(decimal), delegate { return _53.S_Kwota; }, delegate (object val) { _53.S_Kwota = (decimal)val; }, delegate (object val) { _53.field_S_Kwota = (decimal)val; }, delegate { return _53.isDirty_S_Kwota; }); }
        public virtual void Register_54(FieldStack reflect) { reflect.Register("_54", "F03_Nowe", typeof(decimal), delegate { return _54.S_Kwota; }, delegate (object val) { _54.S_Kwota = (decimal)val; }, delegate (object val) { _54.field_S_Kwota = (decimal)val; }, delegate { return _54.isDirty_S_Kwota; }); }
        public virtual void Register_55(FieldStack reflect) { reflect.Register("_55", "F03_Nowe", typeof(decimal), delegate { return _55.S_Kwota; }, delegate (object val) { _55.S_Kwota = (decimal)val; }, delegate (object val) { _55.field_S_Kwota = (decimal)val; }, delegate { return _55.isDirty_S_Kwota; }); }
        public virtual void Register_56(FieldStack reflect) { reflect.Register("_56", "F03_Nowe", typeof(decimal), delegate { return _56.S_Kwota; }, delegate (object val) { _56.S_Kwota = (decimal)val; }, delegate (object val) { _56.field_S_Kwota = (decimal)val; }, delegate { return _56.isDirty_S_Kwota; }); }
        public virtual void Register_57(FieldStack reflect) { reflect.Register("_57", "F03_Nowe", typeof(decimal), delegate { return _57.S_Kwota; }, delegate (object val) { _57.S_Kwota = (decimal)val; }, delegate (object val) { _57.field_S_Kwota = (decimal)val; }, delegate { return _57.isDirty_S_Kwota; }); }
        public virtual void Register_58(FieldStack reflect) { reflect.Register("_58", "F03_Nowe", typeof(decimal), delegate { return _58.S_Kwota; }, delegate (object val) { _58.S_Kwota = (decimal)val; }, delegate (object val) { _58.field_S_Kwota = (decimal)val; }, delegate { return _58.isDirty_S_Kwota; }); }
        public virtual void Register_59(FieldStack reflect) { reflect.Register("_59", "F03_Nowe", typeof(decimal), delegate { return _59.S_Kwota; }, delegate (object val) { _59.S_Kwota = (decimal)val; }, delegate (object val) { _59.field_S_Kwota = (decimal)val; }, delegate { return _59.isDirty_S_Kwota; }); }
        public virtual void Register_60(FieldStack reflect) { reflect.Register("_60", "F03_Nowe", typeof(decimal), delegate { return _60.S_Kwota; }, delegate (object val) { _60.S_Kwota = (decimal)val; }, delegate (object val) { _60.field_S_Kwota = (decimal)val; }, delegate { return _60.isDirty_S_Kwota; }); }
        public virtual void Register_61(FieldStack reflect) { reflect.Register("_61", "F03_Nowe", typeof(decimal), delegate { return _61.S_Kwota; }, delegate (object val) { _61.S_Kwota = (decimal)val; }, delegate (object val) { _61.field_S_Kwota = (decimal)val; }, delegate { return _61.isDirty_S_Kwota; }); }
        /// <summary>
        /// Register_62 onward register the higher amounts the same way; each call registers one
        /// column only, so a caller registers just the columns it binds.
        /// </summary>
        public virtual void Register_62(FieldStack reflect) { reflect.Register("_62", "F03_Nowe", typeof(decimal), delegate { return _62.S_Kwota; }, delegate (object val) { _62.S_Kwota = (decimal)val; }, delegate (object val) { _62.field_S_Kwota = (decimal)val; }, delegate { return _62.isDirty_S_Kwota; }); }
        public virtual void Register_63(FieldStack reflect) { reflect.Register("_63", "F03_Nowe", typeof(decimal), delegate { return _63.S_Kwota; }, delegate (object val) { _63.S_Kwota = (decimal)val; }, delegate (object val) { _63.field_S_Kwota = (decimal)val; }, delegate { return _63.isDirty_S_Kwota; }); }
        public virtual void Register_64(FieldStack reflect) { reflect.Register("_64", "F03_Nowe", typeof(decimal), delegate { return _64.S_Kwota; }, delegate (object val) { _64.S_Kwota = (decimal)val; }, delegate (object val) { _64.field_S_Kwota = (decimal)val; }, delegate { return _64.isDirty_S_Kwota; }); }
        public virtual void Register_65(FieldStack reflect) { reflect.Register("_65", "F03_Nowe", typeof(decimal), delegate { return _65.S_Kwota; }, delegate (object val) { _65.S_Kwota = (decimal)val; }, delegate (object val) { _65.field_S_Kwota = (decimal)val; }, delegate { return _65.isDirty_S_Kwota; }); }
        public virtual void Register_66(FieldStack reflect) { reflect.Register("_66", "F03_Nowe", typeof(decimal), delegate { return _66.S_Kwota; }, delegate (object val) { _66.S_Kwota = (decimal)val; }, delegate (object val) { _66.field_S_Kwota = (decimal)val; }, delegate { return _66.isDirty_S_Kwota; }); }
        public virtual void Register_67(FieldStack reflect) { reflect.Register("_67", "F03_Nowe", typeof(decimal), delegate { return _67.S_Kwota; }, delegate (object val) { _67.S_Kwota = (decimal)val; }, delegate (object val) { _67.field_S_Kwota = (decimal)val; }, delegate { return _67.isDirty_S_Kwota; }); }
        public virtual void Register_68(FieldStack reflect) { reflect.Register("_68", "F03_Nowe", typeof(decimal), delegate { return _68.S_Kwota; }, delegate (object val) { _68.S_Kwota = (decimal)val; }, delegate (object val) { _68.field_S_Kwota = (decimal)val; }, delegate { return _68.isDirty_S_Kwota; }); }
        public virtual void Register_69(FieldStack reflect) { reflect.Register("_69", "F03_Nowe", typeof(decimal), delegate { return _69.S_Kwota; }, delegate (object val) { _69.S_Kwota = (decimal)val; }, delegate (object val) { _69.field_S_Kwota = (decimal)val; }, delegate { return _69.isDirty_S_Kwota; }); }
        public virtual void Register_70(FieldStack reflect) { reflect.Register("_70", "F03_Nowe", typeof(decimal), delegate { return _70.S_Kwota; }, delegate (object val) { _70.S_Kwota = (decimal)val; }, delegate (object val) { _70.field_S_Kwota = (decimal)val; }, delegate { return _70.isDirty_S_Kwota; }); }
        public virtual void Register_71(FieldStack reflect) { reflect.Register("_71", "F03_Nowe", typeof(decimal), delegate { return _71.S_Kwota; }, delegate (object val) { _71.S_Kwota = (decimal)val; }, delegate (object val) { _71.field_S_Kwota = (decimal)val; }, delegate { return _71.isDirty_S_Kwota; }); }
        public virtual void Register_72(FieldStack reflect) { reflect.Register("_72", "F03_Nowe", typeof(decimal), delegate { return _72.S_Kwota; }, delegate (object val) { _72.S_Kwota = (decimal)val; }, delegate (object val) { _72.field_S_Kwota = (decimal)val; }, delegate { return _72.isDirty_S_Kwota; }); }
        public virtual void Register_73(FieldStack reflect) { reflect.Register("_73", "F03_Nowe", typeof(decimal), delegate { return _73.S_Kwota; }, delegate (object val) { _73.S_Kwota = (decimal)val; }, delegate (object val) { _73.field_S_Kwota = (decimal)val; }, delegate { return _73.isDirty_S_Kwota; }); }
        public virtual void Register_74(FieldStack reflect) { reflect.Register("_74", "F03_Nowe", typeof(decimal), delegate { return _74.S_Kwota; }, delegate (object val) { _74.S_Kwota = (decimal)val; }, delegate (object val) { _74.field_S_Kwota = (decimal)val; }, delegate { return _74.isDirty_S_Kwota; }); }
        public virtual void Register_75(FieldStack reflect) { reflect.Register("_75", "F03_Nowe", typeof(decimal), delegate { return _75.S_Kwota; }, delegate (object val) { _75.S_Kwota = (decimal)val; }, delegate (object val) { _75.field_S_Kwota = (decimal)val; }, delegate { return _75.isDirty_S_Kwota; }); }
        public virtual void Register_76(FieldStack reflect) { reflect.Register("_76", "F03_Nowe", typeof(decimal), delegate { return _76.S_Kwota; }, delegate (object val) { _76.S_Kwota = (decimal)val; }, delegate (object val) { _76.field_S_Kwota = (decimal)val; }, delegate { return _76.isDirty_S_Kwota; }); }
        public virtual void Register_77(FieldStack reflect) { reflect.Register("_77", "F03_Nowe", typeof(decimal), delegate { return _77.S_Kwota; }, delegate (object val) { _77.S_Kwota = (decimal)val; }, delegate (object val) { _77.field_S_Kwota = (decimal)val; }, delegate { return _77.isDirty_S_Kwota; }); }
        public virtual void Register_78(FieldStack reflect) { reflect.Register("_78", "F03_Nowe", typeof(decimal), delegate { return _78.S_Kwota; }, delegate (object val) { _78.S_Kwota = (decimal)val; }, delegate (object val) { _78.field_S_Kwota = (decimal)val; }, delegate { return _78.isDirty_S_Kwota; }); }
        public virtual void Register_79(FieldStack reflect) { reflect.Register("_79", "F03_Nowe", typeof(decimal), delegate { return _79.S_Kwota; }, delegate (object val) { _79.S_Kwota = (decimal)val; }, delegate (object val) { _79.field_S_Kwota = (decimal)val; }, delegate { return _79.isDirty_S_Kwota; }); }
        public virtual void Register_80(FieldStack reflect) { reflect.Register("_80", "F03_Nowe", typeof(decimal), delegate { return _80.S_Kwota; }, delegate (object val) { _80.S_Kwota = (decimal)val; }, delegate (object val) { _80.field_S_Kwota = (decimal)val; }, delegate { return _80.isDirty_S_Kwota; }); }
        public virtual void Register_81(FieldStack reflect) { reflect.Register("_81", "F03_Nowe", typeof(decimal), delegate { return _81.S_Kwota; }, delegate (object val) { _81.S_Kwota = (decimal)val; }, delegate (object val) { _81.field_S_Kwota = (decimal)val; }, delegate { return _81.isDirty_S_Kwota; }); }
        public virtual void Register_82(FieldStack reflect) { reflect.Register("_82", "F03_Nowe", typeof(decimal), delegate { return _82.S_Kwota; }, delegate (object val) { _82.S_Kwota = (decimal)val; }, delegate (object val) { _82.field_S_Kwota = (decimal)val; }, delegate { return _82.isDirty_S_Kwota; }); }
        public virtual void Register_83(FieldStack reflect) { reflect.Register("_83", "F03_Nowe", typeof(decimal), delegate { return _83.S_Kwota; }, delegate (object val) { _83.S_Kwota = (decimal)val; }, delegate (object val) { _83.field_S_Kwota = (decimal)val; }, delegate { return _83.isDirty_S_Kwota; }); }
        public virtual void Register_84(FieldStack reflect) { reflect.Register("_84", "F03_Nowe", typeof(decimal), delegate { return _84.S_Kwota; }, delegate (object val) { _84.S_Kwota = (decimal)val; }, delegate (object val) { _84.field_S_Kwota = (decimal)val; }, delegate { return _84.isDirty_S_Kwota; }); }
        public virtual void Register_85(FieldStack reflect) { reflect.Register("_85", "F03_Nowe", typeof(decimal), delegate { return _85.S_Kwota; }, delegate (object val) { _85.S_Kwota = (decimal)val; }, delegate (object val) { _85.field_S_Kwota = (decimal)val; }, delegate { return _85.isDirty_S_Kwota; }); }
        public virtual void Register_86(FieldStack reflect) { reflect.Register("_86", "F03_Nowe", typeof(decimal), delegate { return _86.S_Kwota; }, delegate (object val) { _86.S_Kwota = (decimal)val; }, delegate (object val) { _86.field_S_Kwota = (decimal)val; }, delegate { return _86.isDirty_S_Kwota; }); }
        public virtual void Register_87(FieldStack reflect) { reflect.Register("_87", "F03_Nowe", typeof(decimal), delegate { return _87.S_Kwota; }, delegate (object val) { _87.S_Kwota = (decimal)val; }, delegate (object val) { _87.field_S_Kwota = (decimal)val; }, delegate { return _87.isDirty_S_Kwota; }); }
        public virtual void Register_88(FieldStack reflect) { reflect.Register("_88", "F03_Nowe", typeof(decimal), delegate { return _88.S_Kwota; }, delegate (object val) { _88.S_Kwota = (decimal)val; }, delegate (object val) { _88.field_S_Kwota = (decimal)val; }, delegate { return _88.isDirty_S_Kwota; }); }
        public virtual void Register_89(FieldStack reflect) { reflect.Register("_89", "F03_Nowe", typeof(decimal), delegate { return _89.S_Kwota; }, delegate (object val) { _89.S_Kwota = (decimal)val; }, delegate (object val) { _89.field_S_Kwota = (decimal)val; }, delegate { return _89.isDirty_S_Kwota; }); }
        public virtual void Register_90(FieldStack reflect) { reflect.Register("_90", "F03_Nowe", typeof(decimal), delegate { return _90.S_Kwota; }, delegate (object val) { _90.S_Kwota = (decimal)val; }, delegate (object val) { _90.field_S_Kwota = (decimal)val; }, delegate { return _90.isDirty_S_Kwota; }); }
        public virtual void Register_91(FieldStack reflect) { reflect.Register("_91", "F03_Nowe", typeof(decimal), delegate { return _91.S_Kwota; }, delegate (object val) { _91.S_Kwota = (decimal)val; }, delegate (object val) { _91.field_S_Kwota = (decimal)val; }, delegate { return _91.isDirty_S_Kwota; }); }
        public virtual void Register_92(FieldStack reflect) { reflect.Register("_92", "F03_Nowe", typeof(decimal), delegate { return _92.S_Kwota; }, delegate (object val) { _92.S_Kwota = (decimal)val; }, delegate (object val) { _92.field_S_Kwota = (decimal)val; }, delegate { return _92.isDirty_S_Kwota; }); }
        public virtual void Register_93(FieldStack reflect) { reflect.Register("_93", "F03_Nowe", typeof(decimal), delegate { return _93.S_Kwota; }, delegate (object val) { _93.S_Kwota = (decimal)val; }, delegate (object val) { _93.field_S_Kwota = (decimal)val; }, delegate { return _93.isDirty_S_Kwota; }); }
        public virtual void Register_94(FieldStack reflect) { reflect.Register("_94", "F03_Nowe", typeof(decimal), delegate { return _94.S_Kwota; }, delegate (object val) { _94.S_Kwota = (decimal)val; }, delegate (object val) { _94.field_S_Kwota = (decimal)val; }, delegate { return _94.isDirty_S_Kwota; }); }
        public virtual void Register_95(FieldStack reflect) { reflect.Register("_95", "F03_Nowe", typeof(decimal), delegate { return _95.S_Kwota; }, delegate (object val) { _95.S_Kwota = (decimal)val; }, delegate (object val) { _95.field_S_Kwota = (decimal)val; }, delegate { return _95.isDirty_S_Kwota; }); }
        public virtual void Register_96(FieldStack reflect) { reflect.Register("_96", "F03_Nowe", typeof(decimal), delegate { return _96.S_Kwota; }, delegate (object val) { _96.S_Kwota = (decimal)val; }, delegate (object val) { _96.field_S_Kwota = (decimal)val; }, delegate { return _96.isDirty_S_Kwota; }); }
        public virtual void Register_97(FieldStack reflect) { reflect.Register("_97", "F03_Nowe", typeof(decimal), delegate { return _97.S_Kwota; }, delegate (object val) { _97.S_Kwota = (decimal)val; }, delegate (object val) { _97.field_S_Kwota = (decimal)val; }, delegate { return _97.isDirty_S_Kwota; }); }
        public virtual void Register_98(FieldStack reflect) { reflect.Register("_98", "F03_Nowe", typeof(decimal), delegate { return _98.S_Kwota; }, delegate (object val) { _98.S_Kwota = (decimal)val; }, delegate (object val) { _98.field_S_Kwota = (decimal)val; }, delegate { return _98.isDirty_S_Kwota; }); }
        public virtual void Register_99(FieldStack reflect) { reflect.Register("_99", "F03_Nowe", typeof(decimal), delegate { return _99.S_Kwota; }, delegate (object val) { _99.S_Kwota = (decimal)val; }, delegate (object val) { _99.field_S_Kwota = (decimal)val; }, delegate { return _99.isDirty_S_Kwota; }); }
        /// <summary>
        /// The registered name is the column name with its underscore, here "_100", the same name
        /// Read_100, Insert and Update use.
        /// </summary>
        public virtual void Register_100(FieldStack reflect) { reflect.Register("_100", "F03_Nowe", typeof(decimal), delegate { return _100.S_Kwota; }, delegate (object val) { _100.S_Kwota = (decimal)val; }, delegate (object val) { _100.field_S_Kwota = (decimal)val; }, delegate { return _100.isDirty_S_Kwota; }); }
        public virtual void Register_101(FieldStack reflect) { reflect.Register("_101", "F03_Nowe", typeof(decimal), delegate { return _101.S_Kwota; }, delegate (object val) { _101.S_Kwota = (decimal)val; }, delegate (object val) { _101.field_S_Kwota = (decimal)val; }, delegate { return _101.isDirty_S_Kwota; }); }
        public virtual void Register_102(FieldStack reflect) { reflect.Register("_102", "F03_Nowe", typeof(decimal), delegate { return _102.S_Kwota; }, delegate (object val) { _102.S_Kwota = (decimal)val; }, delegate (object val) { _102.field_S_Kwota = (decimal)val; }, delegate { return _102.isDirty_S_Kwota; }); }
        public virtual void Register_103(FieldStack reflect) { reflect.Register("_103", "F03_Nowe", typeof(decimal), delegate { return _103.S_Kwota; }, delegate (object val) { _103.S_Kwota = (decimal)val; }, delegate (object val) { _103.field_S_Kwota = (decimal)val; }, delegate { return _103.isDirty_S_Kwota; }); }
        public virtual void Register_104(FieldStack reflect) { reflect.Register("_104", "F03_Nowe", typeof(decimal), delegate { return _104.S_Kwota; }, delegate (object val) { _104.S_Kwota = (decimal)val; }, delegate (object val) { _104.field_S_Kwota = (decimal)val; }, delegate { return _104.isDirty_S_Kwota; }); }
        public virtual void Register_105(FieldStack reflect) { reflect.Register("_105", "F03_Nowe", typeof(decimal), delegate { return _105.S_Kwota; }, delegate (object val) { _105.S_Kwota = (decimal)val; }, delegate (object val) { _105.field_S_Kwota = (decimal)val; }, delegate { return _105.isDirty_S_Kwota; }); }
        public virtual void Register_106(FieldStack reflect) { reflect.Register("_106", "F03_Nowe", typeof(decimal), delegate { return _106.S_Kwota; }, delegate (object val) { _106.S_Kwota = (decimal)val; }, delegate (object val) { _106.field_S_Kwota = (decimal)val; }, delegate { return _106.isDirty_S_Kwota; }); }
        public virtual void Register_107(FieldStack reflect) { reflect.Register("_107", "F03_Nowe", typeof(decimal), delegate { return _107.S_Kwota; }, delegate (object val) { _107.S_Kwota = (decimal)val; }, delegate (object val) { _107.field_S_Kwota = (decimal)val; }, delegate { return _107.isDirty_S_Kwota; }); }
        public virtual void Register_108(FieldStack reflect) { reflect.Register("_108", "F03_Nowe", typeof(decimal), delegate { return _108.S_Kwota; }, delegate (object val) { _108.S_Kwota = (decimal)val; }, delegate (object val) { _108.field_S_Kwota = (decimal)val; }, delegate { return _108.isDirty_S_Kwota; }); }
        public virtual void Register_109(FieldStack reflect) { reflect.Register("_109", "F03_Nowe", typeof(decimal), delegate { return _109.S_Kwota; }, delegate (object val) { _109.S_Kwota = (decimal)val; }, delegate (object val) { _109.field_S_Kwota = (decimal)val; }, delegate { return _109.isDirty_S_Kwota; }); }
        public virtual void Register_110(FieldStack reflect) { reflect.Register("_110", "F03_Nowe", typeof(decimal), delegate { return _110.S_Kwota; }, delegate (object val) { _110.S_Kwota = (decimal)val; }, delegate (object val) { _110.field_S_Kwota = (decimal)val; }, delegate { return _110.isDirty_S_Kwota; }); }
        public virtual void Register_111(FieldStack reflect) { reflect.Register("_111", "F03_Nowe", typeof(decimal), delegate { return _111.S_Kwota; }, delegate (object val) { _111.S_Kwota = (decimal)val; }, delegate (object val) { _111.field_S_Kwota = (decimal)val; }, delegate { return _111.isDirty_S_Kwota; }); }
        public virtual void Register_112(FieldStack reflect) { reflect.Register("_112", "F03_Nowe", typeof(decimal), delegate { return _112.S_Kwota; }, delegate (object val) { _112.S_Kwota = (decimal)val; }, delegate (object val) { _112.field_S_Kwota = (decimal)val; }, delegate { return _112.isDirty_S_Kwota; }); }
        public virtual void Register_113(FieldStack reflect) { reflect.Register("_113", "F03_Nowe", typeof(decimal), delegate { return _113.S_Kwota; }, delegate (object val) { _113.S_Kwota = (decimal)val; }, delegate (object val) { _113.field_S_Kwota = (decimal)val; }, delegate { return _113.isDirty_S_Kwota; }); }
        public virtual void Register_114(FieldStack reflect) { reflect.Register("_114", "F03_Nowe", typeof(decimal), delegate { return _114.S_Kwota; }, delegate (object val) { _114.S_Kwota = (decimal)val; }, delegate (object val) { _114.field_S_Kwota = (decimal)val; }, delegate { return _114.isDirty_S_Kwota; }); }
        public virtual void Register_115(FieldStack reflect) { reflect.Register("_115", "F03_Nowe", typeof(decimal), delegate { return _115.S_Kwota; }, delegate (object val) { _115.S_Kwota = (decimal)val; }, delegate (object val) { _115.field_S_Kwota = (decimal)val; }, delegate { return _115.isDirty_S_Kwota; }); }
        public virtual void Register_116(FieldStack reflect) { reflect.Register("_116", "F03_Nowe", typeof(decimal), delegate { return _116.S_Kwota; }, delegate (object val) { _116.S_Kwota = (decimal)val; }, delegate (object val) { _116.field_S_Kwota = (decimal)val; }, delegate { return _116.isDirty_S_Kwota; }); }
        public virtual void Register_117(FieldStack reflect) { reflect.Register("_117", "F03_Nowe", typeof(decimal), delegate { return _117.S_Kwota; }, delegate (object val) { _117.S_Kwota = (decimal)val; }, delegate (object val) { _117.field_S_Kwota = (decimal)val; }, delegate { return _117.isDirty_S_Kwota; }); }
        public virtual void Register_118(FieldStack reflect) { reflect.Register("_118", "F03_Nowe", typeof(decimal), delegate { return _118.S_Kwota; }, delegate (object val) { _118.S_Kwota = (decimal)val; }, delegate (object val) { _118.field_S_Kwota = (decimal)val; }, delegate { return _118.isDirty_S_Kwota; }); }
        public virtual void Register_119(FieldStack reflect) { reflect.Register("_119", "F03_Nowe", typeof(decimal), delegate { return _119.S_Kwota; }, delegate (object val) { _119.S_Kwota = (decimal)val; }, delegate (object val) { _119.field_S_Kwota = (decimal)val; }, delegate { return _119.isDirty_S_Kwota; }); }
        public virtual void Register_120(FieldStack reflect) { reflect.Register("_120", "F03_Nowe", typeof(decimal), delegate { return _120.S_Kwota; }, delegate (object val) { _120.S_Kwota = (decimal)val; }, delegate (object val) { _120.field_S_Kwota = (decimal)val; }, delegate { return _120.isDirty_S_Kwota; }); }
        public virtual void Register_121(FieldStack reflect) { reflect.Register("_121", "F03_Nowe", typeof(decimal), delegate { return _121.S_Kwota; }, delegate (object val) { _121.S_Kwota = (decimal)val; }, delegate (object val) { _121.field_S_Kwota = (decimal)val; }, delegate { return _121.isDirty_S_Kwota; }); }
        public virtual void Register_122(FieldStack reflect) { reflect.Register("_122", "F03_Nowe", typeof(decimal), delegate { return _122.S_Kwota; }, delegate (object val) { _122.S_Kwota = (decimal)val; }, delegate (object val) { _122.field_S_Kwota = (decimal)val; }, delegate { return _122.isDirty_S_Kwota; }); }
        public virtual void Register_123(FieldStack reflect) { reflect.Register("_123", "F03_Nowe", typeof(decimal), delegate { return _123.S_Kwota; }, delegate (object val) { _123.S_Kwota = (decimal)val; }, delegate (object val) { _123.field_S_Kwota = (decimal)val; }, delegate { return _123.isDirty_S_Kwota; }); }
        public virtual void Register_124(FieldStack reflect) { reflect.Register("_124", "F03_Nowe", typeof(decimal), delegate { return _124.S_Kwota; }, delegate (object val) { _124.S_Kwota = (decimal)val; }, delegate (object val) { _124.field_S_Kwota = (decimal)val; }, delegate { return _124.isDirty_S_Kwota; }); }
        public virtual void Register_125(FieldStack reflect) { reflect.Register("_125", "F03_Nowe", typeof(decimal), delegate { return _125.S_Kwota; }, delegate (object val) { _125.S_Kwota = (decimal)val; }, delegate (object val) { _125.field_S_Kwota = (decimal)val; }, delegate { return _125.isDirty_S_Kwota; }); }
        public virtual void Register_126(FieldStack reflect) { reflect.Register("_126", "F03_Nowe", typeof(decimal), delegate { return _126.S_Kwota; }, delegate (object val) { _126.S_Kwota = (decimal)val; }, delegate (object val) { _126.field_S_Kwota = (decimal)val; }, delegate { return _126.isDirty_S_Kwota; }); }
        public virtual void Register_127(FieldStack reflect) { reflect.Register("_127", "F03_Nowe", typeof(decimal), delegate { return _127.S_Kwota; }, delegate (object val) { _127.S_Kwota = (decimal)val; }, delegate (object val) { _127.field_S_Kwota = (decimal)val; }, delegate { return _127.isDirty_S_Kwota; }); }
        public virtual void Register_128(FieldStack reflect) { reflect.Register("_128", "F03_Nowe", typeof(decimal), delegate { return _128.S_Kwota; }, delegate (object val) { _128.S_Kwota = (decimal)val; }, delegate (object val) { _128.field_S_Kwota = (decimal)val; }, delegate { return _128.isDirty_S_Kwota; }); }
        public virtual void Register_129(FieldStack reflect) { reflect.Register("_129", "F03_Nowe", typeof(decimal), delegate { return _129.S_Kwota; }, delegate (object val) { _129.S_Kwota = (decimal)val; }, delegate (object val) { _129.field_S_Kwota = (decimal)val; }, delegate { return _129.isDirty_S_Kwota; }); }
        public virtual void Register_130(FieldStack reflect) { reflect.Register("_130", "F03_Nowe", typeof(decimal), delegate { return _130.S_Kwota; }, delegate (object val) { _130.S_Kwota = (decimal)val; }, delegate (object val) { _130.field_S_Kwota = (decimal)val; }, delegate { return _130.isDirty_S_Kwota; }); }
        public virtual void Register_131(FieldStack reflect) { reflect.Register("_131", "F03_Nowe", typeof(decimal), delegate { return _131.S_Kwota; }, delegate (object val) { _131.S_Kwota = (decimal)val; }, delegate (object val) { _131.field_S_Kwota = (decimal)val; }, delegate { return _131.isDirty_S_Kwota; }); }
        public virtual void Register_132(FieldStack reflect) { reflect.Register("_132", "F03_Nowe", typeof(decimal), delegate { return _132.S_Kwota; }, delegate (object val) { _132.S_Kwota = (decimal)val; }, delegate (object val) { _132.field_S_Kwota = (decimal)val; }, delegate { return _132.isDirty_S_Kwota; }); }
        public virtual void Register_133(FieldStack reflect) { reflect.Register("_133", "F03_Nowe", typeof(decimal), delegate { return _133.S_Kwota; }, delegate (object val) { _133.S_Kwota = (decimal)val; }, delegate (object val) { _133.field_S_Kwota = (decimal)val; }, delegate { return _133.isDirty_S_Kwota; }); }
        public virtual void Register_134(FieldStack reflect) { reflect.Register("_134", "F03_Nowe", typeof(decimal), delegate { return _134.S_Kwota; }, delegate (object val) { _134.S_Kwota = (decimal)val; }, delegate (object val) { _134.field_S_Kwota = (decimal)val; }, delegate { return _134.isDirty_S_Kwota; }); }
        public virtual void Register_135(FieldStack reflect) { reflect.Register("_135", "F03_Nowe", typeof(decimal), delegate { return _135.S_Kwota; }, delegate (object val) { _135.S_Kwota = (decimal)val; }, delegate (object val) { _135.field_S_Kwota = (decimal)val; }, delegate { return _135.isDirty_S_Kwota; }); }
        public virtual void Register_136(FieldStack reflect) { reflect.Register("_136", "F03_Nowe", typeof(decimal), delegate { return _136.S_Kwota; }, delegate (object val) { _136.S_Kwota = (decimal)val; }, delegate (object val) { _136.field_S_Kwota = (decimal)val; }, delegate { return _136.isDirty_S_Kwota; }); }
        public virtual void Register_137(FieldStack reflect) { reflect.Register("_137", "F03_Nowe", typeof(decimal), delegate { return _137.S_Kwota; }, delegate (object val) { _137.S_Kwota = (decimal)val; }, delegate (object val) { _137.field_S_Kwota = (decimal)val; }, delegate { return _137.isDirty_S_Kwota; }); }
        public virtual void Register_138(FieldStack reflect) { reflect.Register("_138", "F03_Nowe", typeof(decimal), delegate { return _138.S_Kwota; }, delegate (object val) { _138.S_Kwota = (decimal)val; }, delegate (object val) { _138.field_S_Kwota = (decimal)val; }, delegate { return _138.isDirty_S_Kwota; }); }
        public virtual void Register_139(FieldStack reflect) { reflect.Register("_139", "F03_Nowe", typeof(decimal), delegate { return _139.S_Kwota; }, delegate (object val) { _139.S_Kwota = (decimal)val; }, delegate (object val) { _139.field_S_Kwota = (decimal)val; }, delegate { return _139.isDirty_S_Kwota; }); }
        public virtual void Register_140(FieldStack reflect) { reflect.Register("_140", "F03_Nowe", typeof(decimal), delegate { return _140.S_Kwota; }, delegate (object val) { _140.S_Kwota = (decimal)val; }, delegate (object val) { _140.field_S_Kwota = (decimal)val; }, delegate { return _140.isDirty_S_Kwota; }); }
        public virtual void Register_141(FieldStack reflect) { reflect.Register("_141", "F03_Nowe", typeof(decimal), delegate { return _141.S_Kwota; }, delegate (object val) { _141.S_Kwota = (decimal)val; }, delegate (object val) { _141.field_S_Kwota = (decimal)val; }, delegate { return _141.isDirty_S_Kwota; }); }
        public virtual void Register_142(FieldStack reflect) { reflect.Register("_142", "F03_Nowe", typeof(decimal), delegate { return _142.S_Kwota; }, delegate (object val) { _142.S_Kwota = (decimal)val; }, delegate (object val) { _142.field_S_Kwota = (decimal)val; }, delegate { return _142.isDirty_S_Kwota; }); }
        public virtual void Register_143(FieldStack reflect) { reflect.Register("_143", "F03_Nowe", typeof(decimal), delegate { return _143.S_Kwota; }, delegate (object val) { _143.S_Kwota = (decimal)val; }, delegate (object val) { _143.field_S_Kwota = (decimal)val; }, delegate { return _143.isDirty_S_Kwota; }); }
        public virtual void Register_144(FieldStack reflect) { reflect.Register("_144", "F03_Nowe", typeof(decimal), delegate { return _144.S_Kwota; }, delegate (object val) { _144.S_Kwota = (decimal)val; }, delegate (object val) { _144.field_S_Kwota = (decimal)val; }, delegate { return _144.isDirty_S_Kwota; }); }
        public virtual void Register_145(FieldStack reflect) { reflect.Register("_145", "F03_Nowe", typeof(decimal), delegate { return _145.S_Kwota; }, delegate (object val) { _145.S_Kwota = (decimal)val; }, delegate (object val) { _145.field_S_Kwota = (decimal)val; }, delegate { return _145.isDirty_S_Kwota; }); }
        public virtual void Register_146(FieldStack reflect) { reflect.Register("_146", "F03_Nowe", typeof(decimal), delegate { return _146.S_Kwota; }, delegate (object val) { _146.S_Kwota = (decimal)val; }, delegate (object val) { _146.field_S_Kwota = (decimal)val; }, delegate { return _146.isDirty_S_Kwota; }); }
        public virtual void Register_147(FieldStack reflect) { reflect.Register("_147", "F03_Nowe", typeof(decimal), delegate { return _147.S_Kwota; }, delegate (object val) { _147.S_Kwota = (decimal)val; }, delegate (object val) { _147.field_S_Kwota = (decimal)val; }, delegate { return _147.isDirty_S_Kwota; }); }
        public virtual void Register_148(FieldStack reflect) { reflect.Register("_148", "F03_Nowe", typeof(decimal), delegate { return _148.S_Kwota; }, delegate (object val) { _148.S_Kwota = (decimal)val; }, delegate (object val) { _148.field_S_Kwota = (decimal)val; }, delegate { return _148.isDirty_S_Kwota; }); }
        public virtual void Register_149(FieldStack reflect) { reflect.Register("_149", "F03_Nowe", typeof(decimal), delegate { return _149.S_Kwota; }, delegate (object val) { _149.S_Kwota = (decimal)val; }, delegate (object val) { _149.field_S_Kwota = (decimal)val; }, delegate { return _149.isDirty_S_Kwota; }); }
        public virtual void Register_150(FieldStack reflect) { reflect.Register("_150", "F03_Nowe", typeof(decimal), delegate { return _150.S_Kwota; }, delegate (object val) { _150.S_Kwota = (decimal)val; }, delegate (object val) { _150.field_S_Kwota = (decimal)val; }, delegate { return _150.isDirty_S_Kwota; }); }
        public virtual void Register_151(FieldStack reflect) { reflect.Register("_151", "F03_Nowe", typeof(decimal), delegate { return _151.S_Kwota; }, delegate (object val) { _151.S_Kwota = (decimal)val; }, delegate (object val) { _151.field_S_Kwota = (decimal)val; }, delegate { return _151.isDirty_S_Kwota; }); }
        public virtual void Register_152(FieldStack reflect) { reflect.Register("_152", "F03_Nowe", typeof(decimal), delegate { return _152.S_Kwota; }, delegate (object val) { _152.S_Kwota = (decimal)val; }, delegate (object val) { _152.field_S_Kwota = (decimal)val; }, delegate { return _152.isDirty_S_Kwota; }); }
        public virtual void Register_153(FieldStack reflect) { reflect.Register("_153", "F03_Nowe", typeof(decimal), delegate { return _153.S_Kwota; }, delegate (object val) { _153.S_Kwota = (decimal)val; }, delegate (object val) { _153.field_S_Kwota = (decimal)val; }, delegate { return _153.isDirty_S_Kwota; }); }
        public virtual void Register_154(FieldStack reflect) { reflect.Register("_154", "F03_Nowe", typeof(decimal), delegate { return _154.S_Kwota; }, delegate (object val) { _154.S_Kwota = (decimal)val; }, delegate (object val) { _154.field_S_Kwota = (decimal)val; }, delegate { return _154.isDirty_S_Kwota; }); }
        public virtual void Register_155(FieldStack reflect) { reflect.Register("_155", "F03_Nowe", typeof(decimal), delegate { return _155.S_Kwota; }, delegate (object val) { _155.S_Kwota = (decimal)val; }, delegate (object val) { _155.field_S_Kwota = (decimal)val; }, delegate { return _155.isDirty_S_Kwota; }); }
        public virtual void Register_156(FieldStack reflect) { reflect.Register("_156", "F03_Nowe", typeof(decimal), delegate { return _156.S_Kwota; }, delegate (object val) { _156.S_Kwota = (decimal)val; }, delegate (object val) { _156.field_S_Kwota = (decimal)val; }, delegate { return _156.isDirty_S_Kwota; }); }
        public virtual void Register_157(FieldStack reflect) { reflect.Register("_157", "F03_Nowe", typeof(decimal), delegate { return _157.S_Kwota; }, delegate (object val) { _157.S_Kwota = (decimal)val; }, delegate (object val) { _157.field_S_Kwota = (decimal)val; }, delegate { return _157.isDirty_S_Kwota; }); }
        public virtual void Register_158(FieldStack reflect) { reflect.Register("_158", "F03_Nowe", typeof(decimal), delegate { return _158.S_Kwota; }, delegate (object val) { _158.S_Kwota = (decimal)val; }, delegate (object val) { _158.field_S_Kwota = (decimal)val; }, delegate { return _158.isDirty_S_Kwota; }); }
        public virtual void Register_159(FieldStack reflect) { reflect.Register("_159", "F03_Nowe", typeof(decimal), delegate { return _159.S_Kwota; }, delegate (object val) { _159.S_Kwota = (decimal)val; }, delegate (object val) { _159.field_S_Kwota = (decimal)val; }, delegate { return _159.isDirty_S_Kwota; }); }
        public virtual void Register_160(FieldStack reflect) { reflect.Register("_160", "F03_Nowe", typeof(decimal), delegate { return _160.S_Kwota; }, delegate (object val) { _160.S_Kwota = (decimal)val; }, delegate (object val) { _160.field_S_Kwota = (decimal)val; }, delegate { return _160.isDirty_S_Kwota; }); }
        public virtual void Register_161(FieldStack reflect) { reflect.Register("_161", "F03_Nowe", typeof(decimal), delegate { return _161.S_Kwota; }, delegate (object val) { _161.S_Kwota = (decimal)val; }, delegate (object val) { _161.field_S_Kwota = (decimal)val; }, delegate { return _161.isDirty_S_Kwota; }); }
        public virtual void Register_162(FieldStack reflect) { reflect.Register("_162", "F03_Nowe", typeof(decimal), delegate { return _162.S_Kwota; }, delegate (object val) { _162.S_Kwota = (decimal)val; }, delegate (object val) { _162.field_S_Kwota = (decimal)val; }, delegate { return _162.isDirty_S_Kwota; }); }
        public virtual void Register_163(FieldStack reflect) { reflect.Register("_163", "F03_Nowe", typeof(decimal), delegate { return _163.S_Kwota; }, delegate (object val) { _163.S_Kwota = (decimal)val; }, delegate (object val) { _163.field_S_Kwota = (decimal)val; }, delegate { return _163.isDirty_S_Kwota; }); }
        public virtual void Register_164(FieldStack reflect) { reflect.Register("_164", "F03_Nowe", typeof(decimal), delegate { return _164.S_Kwota; }, delegate (object val) { _164.S_Kwota = (decimal)val; }, delegate (object val) { _164.field_S_Kwota = (decimal)val; }, delegate { return _164.isDirty_S_Kwota; }); }
        public virtual void Register_165(FieldStack reflect) { reflect.Register("_165", "F03_Nowe", typeof(decimal), delegate { return _165.S_Kwota; }, delegate (object val) { _165.S_Kwota = (decimal)val; }, delegate (object val) { _165.field_S_Kwota = (decimal)val; }, delegate { return _165.isDirty_S_Kwota; }); }
        public virtual void Register_166(FieldStack reflect) { reflect.Register("_166", "F03_Nowe", typeof(decimal), delegate { return _166.S_Kwota; }, delegate (object val) { _166.S_Kwota = (decimal)val; }, delegate (object val) { _166.field_S_Kwota = (decimal)val; }, delegate { return _166.isDirty_S_Kwota; }); }
        public virtual void Register_167(FieldStack reflect) { reflect.Register("_167", "F03_Nowe", typeof(decimal), delegate { return _167.S_Kwota; }, delegate (object val) { _167.S_Kwota = (decimal)val; }, delegate (object val) { _167.field_S_Kwota = (decimal)val; }, delegate { return _167.isDirty_S_Kwota; }); }
        public virtual void Register_168(FieldStack reflect) { reflect.Register("_168", "F03_Nowe", typeof(decimal), delegate { return _168.S_Kwota; }, delegate (object val) { _168.S_Kwota = (decimal)val; }, delegate (object val) { _168.field_S_Kwota = (decimal)val; }, delegate { return _168.isDirty_S_Kwota; }); }
        public virtual void Register_169(FieldStack reflect) { reflect.Register("_169", "F03_Nowe", typeof(decimal), delegate { return _169.S_Kwota; }, delegate (object val) { _169.S_Kwota = (decimal)val; }, delegate (object val) { _169.field_S_Kwota = (decimal)val; }, delegate { return _169.isDirty_S_Kwota; }); }
        public virtual void Register_170(FieldStack reflect) { reflect.Register("_170", "F03_Nowe", typeof(decimal), delegate { return _170.S_Kwota; }, delegate (object val) { _170.S_Kwota = (decimal)val; }, delegate (object val) { _170.field_S_Kwota = (decimal)val; }, delegate { return _170.isDirty_S_Kwota; }); }
        public virtual void Register_171(FieldStack reflect) { reflect.Register("_171", "F03_Nowe", typeof(decimal), delegate { return _171.S_Kwota; }, delegate (object val) { _171.S_Kwota = (decimal)val; }, delegate (object val) { _171.field_S_Kwota = (decimal)val; }, delegate { return _171.isDirty_S_Kwota; }); }
        public virtual void Register_172(FieldStack reflect) { reflect.Register("_172", "F03_Nowe", typeof(decimal), delegate { return _172.S_Kwota; }, delegate (object val) { _172.S_Kwota = (decimal)val; }, delegate (object val) { _172.field_S_Kwota = (decimal)val; }, delegate { return _172.isDirty_S_Kwota; }); }
        public virtual void Register_173(FieldStack reflect) { reflect.Register("_173", "F03_Nowe", typeof(decimal), delegate { return _173.S_Kwota; }, delegate (object val) { _173.S_Kwota = (decimal)val; }, delegate (object val) { _173.field_S_Kwota = (decimal)val; }, delegate { return _173.isDirty_S_Kwota; }); }
        public virtual void Register_174(FieldStack reflect) { reflect.Register("_174", "F03_Nowe", typeof(decimal), delegate { return _174.S_Kwota; }, delegate (object val) { _174.S_Kwota = (decimal)val; }, delegate (object val) { _174.field_S_Kwota = (decimal)val; }, delegate { return _174.isDirty_S_Kwota; }); }
        public virtual void Register_175(FieldStack reflect) { reflect.Register("_175", "F03_Nowe", typeof(decimal), delegate { return _175.S_Kwota; }, delegate (object val) { _175.S_Kwota = (decimal)val; }, delegate (object val) { _175.field_S_Kwota = (decimal)val; }, delegate { return _175.isDirty_S_Kwota; }); }
        public virtual void Register_176(FieldStack reflect) { reflect.Register("_176", "F03_Nowe", typeof(decimal), delegate { return _176.S_Kwota; }, delegate (object val) { _176.S_Kwota = (decimal)val; }, delegate (object val) { _176.field_S_Kwota = (decimal)val; }, delegate { return _176.isDirty_S_Kwota; }); }
        public virtual void Register_177(FieldStack reflect) { reflect.Register("_177", "F03_Nowe", typeof(decimal), delegate { return _177.S_Kwota; }, delegate (object val) { _177.S_Kwota = (decimal)val; }, delegate (object val) { _177.field_S_Kwota = (decimal)val; }, delegate { return _177.isDirty_S_Kwota; }); }
        public virtual void Register_178(FieldStack reflect) { reflect.Register("_178", "F03_Nowe", typeof(decimal), delegate { return _178.S_Kwota; }, delegate (object val) { _178.S_Kwota = (decimal)val; }, delegate (object val) { _178.field_S_Kwota = (decimal)val; }, delegate { return _178.isDirty_S_Kwota; }); }
        public virtual void Register_179(FieldStack reflect) { reflect.Register("_179", "F03_Nowe", typeof(decimal), delegate { return _179.S_Kwota; }, delegate (object val) { _179.S_Kwota = (decimal)val; }, delegate (object val) { _179.field_S_Kwota = (decimal)val; }, delegate { return _179.isDirty_S_Kwota; }); }
        public virtual void Register_180(FieldStack reflect) { reflect.Register("_180", "F03_Nowe", typeof(decimal), delegate { return _180.S_Kwota; }, delegate (object val) { _180.S_Kwota = (decimal)val; }, delegate (object val) { _180.field_S_Kwota = (decimal)val; }, delegate { return _180.isDirty_S_Kwota; }); }
        public virtual void Register_181(FieldStack reflect) { reflect.Register("_181", "F03_Nowe", typeof(decimal), delegate { return _181.S_Kwota; }, delegate (object val) { _181.S_Kwota = (decimal)val; }, delegate (object val) { _181.field_S_Kwota = (decimal)val; }, delegate { return _181.isDirty_S_Kwota; }); }
        public virtual void Register_182(FieldStack reflect) { reflect.Register("_182", "F03_Nowe", typeof(decimal), delegate { return _182.S_Kwota; }, delegate (object val) { _182.S_Kwota = (decimal)val; }, delegate (object val) { _182.field_S_Kwota = (decimal)val; }, delegate { return _182.isDirty_S_Kwota; }); }
        public virtual void Register_183(FieldStack reflect) { reflect.Register("_183", "F03_Nowe", typeof(decimal), delegate { return _183.S_Kwota; }, delegate (object val) { _183.S_Kwota = (decimal)val; }, delegate (object val) { _183.field_S_Kwota = (decimal)val; }, delegate { return _183.isDirty_S_Kwota; }); }
        public virtual void Register_184(FieldStack reflect) { reflect.Register("_184", "F03_Nowe", typeof(decimal), delegate { return _184.S_Kwota; }, delegate (object val) { _184.S_Kwota = (decimal)val; }, delegate (object val) { _184.field_S_Kwota = (decimal)val; }, delegate { return _184.isDirty_S_Kwota; }); }
        public virtual void Register_185(FieldStack reflect) { reflect.Register("_185", "F03_Nowe", typeof(decimal), delegate { return _185.S_Kwota; }, delegate (object val) { _185.S_Kwota = (decimal)val; }, delegate (object val) { _185.field_S_Kwota = (decimal)val; }, delegate { return _185.isDirty_S_Kwota; }); }
        public virtual void Register_186(FieldStack reflect) { reflect.Register("_186", "F03_Nowe", typeof(decimal), delegate { return _186.S_Kwota; }, delegate (object val) { _186.S_Kwota = (decimal)val; }, delegate (object val) { _186.field_S_Kwota = (decimal)val; }, delegate { return _186.isDirty_S_Kwota; }); }
        public virtual void Register_187(FieldStack reflect) { reflect.Register("_187", "F03_Nowe", typeof(decimal), delegate { return _187.S_Kwota; }, delegate (object val) { _187.S_Kwota = (decimal)val; }, delegate (object val) { _187.field_S_Kwota = (decimal)val; }, delegate { return _187.isDirty_S_Kwota; }); }
        public virtual void Register_188(FieldStack reflect) { reflect.Register("_188", "F03_Nowe", typeof(decimal), delegate { return _188.S_Kwota; }, delegate (object val) { _188.S_Kwota = (decimal)val; }, delegate (object val) { _188.field_S_Kwota = (decimal)val; }, delegate { return _188.isDirty_S_Kwota; }); }
        public virtual void Register_189(FieldStack reflect) { reflect.Register("_189", "F03_Nowe", typeof(decimal), delegate { return _189.S_Kwota; }, delegate (object val) { _189.S_Kwota = (decimal)val; }, delegate (object val) { _189.field_S_Kwota = (decimal)val; }, delegate { return _189.isDirty_S_Kwota; }); }
        public virtual void Register_190(FieldStack reflect) { reflect.Register("_190", "F03_Nowe", typeof(decimal), delegate { return _190.S_Kwota; }, delegate (object val) { _190.S_Kwota = (decimal)val; }, delegate (object val) { _190.field_S_Kwota = (decimal)val; }, delegate { return _190.isDirty_S_Kwota; }); }
        public virtual void Register_191(FieldStack reflect) { reflect.Register("_191", "F03_Nowe", typeof(decimal), delegate { return _191.S_Kwota; }, delegate (object val) { _191.S_Kwota = (decimal)val; }, delegate (object val) { _191.field_S_Kwota = (decimal)val; }, delegate { return _191.isDirty_S_Kwota; }); }
        public virtual void Register_192(FieldStack reflect) { reflect.Register("_192", "F03_Nowe", typeof(decimal), delegate { return _192.S_Kwota; }, delegate (object val) { _192.S_Kwota = (decimal)val; }, delegate (object val) { _192.field_S_Kwota = (decimal)val; }, delegate { return _192.isDirty_S_Kwota; }); }
        public virtual void Register_193(FieldStack reflect) { reflect.Register("_193", "F03_Nowe", typeof(decimal), delegate { return _193.S_Kwota; }, delegate (object val) { _193.S_Kwota = (decimal)val; }, delegate (object val) { _193.field_S_Kwota = (decimal)val; }, delegate { return _193.isDirty_S_Kwota; }); }
        public virtual void Register_194(FieldStack reflect) { reflect.Register("_194", "F03_Nowe", typeof(decimal), delegate { return _194.S_Kwota; }, delegate (object val) { _194.S_Kwota = (decimal)val; }, delegate (object val) { _194.field_S_Kwota = (decimal)val; }, delegate { return _194.isDirty_S_Kwota; }); }
        public virtual void Register_195(FieldStack reflect) { reflect.Register("_195", "F03_Nowe", typeof(decimal), delegate { return _195.S_Kwota; }, delegate (object val) { _195.S_Kwota = (decimal)val; }, delegate (object val) { _195.field_S_Kwota = (decimal)val; }, delegate { return _195.isDirty_S_Kwota; }); }
        public virtual void Register_196(FieldStack reflect) { reflect.Register("_196", "F03_Nowe", typeof(decimal), delegate { return _196.S_Kwota; }, delegate (object val) { _196.S_Kwota = (decimal)val; }, delegate (object val) { _196.field_S_Kwota = (decimal)val; }, delegate { return _196.isDirty_S_Kwota; }); }
        public virtual void Register_197(FieldStack reflect) { reflect.Register("_197", "F03_Nowe", typeof(decimal), delegate { return _197.S_Kwota; }, delegate (object val) { _197.S_Kwota = (decimal)val; }, delegate (object val) { _197.field_S_Kwota = (decimal)val; }, delegate { return _197.isDirty_S_Kwota; }); }
        public virtual void Register_198(FieldStack reflect) { reflect.Register("_198", "F03_Nowe", typeof(decimal), delegate { return _198.S_Kwota; }, delegate (object val) { _198.S_Kwota = (decimal)val; }, delegate (object val) { _198.field_S_Kwota = (decimal)val; }, delegate { return _198.isDirty_S_Kwota; }); }
        /// <summary>
        /// Register_199 closes the list; there is no method here that registers all columns at
        /// once.
        /// </summary>
        public virtual void Register_199(FieldStack reflect) { reflect.Register("_199", "F03_Nowe", typeof(decimal), delegate { return _199.S_Kwota; }, delegate (object val) { _199.S_Kwota = (decimal)val; }, delegate (object val) { _199.field_S_Kwota = (decimal)val; }, delegate { return _199.isDirty_S_Kwota; }); }

        /// <summary>
        /// Returns the base table name even while a temporary name from SetSource is in force.
        /// </summary>
        public virtual string GetName() { return origSourceName; }
        public virtual string GetDatabase() { return databaseName; }

        /// <summary>
        /// True when the key or any of the 199 amounts is flagged, meaning Update would send at
        /// least one column.
        /// </summary>
        public virtual bool IsDirty()
        {
            // Starts from the key's flag. Each following line ORs in one amount's flag.
            bool result = isDirty_Klucz;
            // The || short-circuits: once result is true, the remaining flags are no longer read,
            // and the outcome stays true.
            result = result || _1.isDirty_S_Kwota;
            result = result || _2.isDirty_S_Kwota;
            result = result || _3.isDirty_S_Kwota;
            result = result || _4.isDirty_S_Kwota;
            result = result || _5.isDirty_S_Kwota;
            result = result || _6.isDirty_S_Kwota;
            result = result || _7.isDirty_S_Kwota;
            result = result || _8.isDirty_S_Kwota;
            result = result || _9.isDirty_S_Kwota;
            result = result || _10.isDirty_S_Kwota;
            result = result || _11.isDirty_S_Kwota;
            result = result || _12.isDirty_S_Kwota;
            result = result || _13.isDirty_S_Kwota;
            result = result || _14.isDirty_S_Kwota;
            result = result || _15.isDirty_S_Kwota;
            result = result || _16.isDirty_S_Kwota;
            result = result || _17.isDirty_S_Kwota;
            result = result || _18.isDirty_S_Kwota;
            result = result || _19.isDirty_S_Kwota;
            result = result || _20.isDirty_S_Kwota;
            result = result || _21.isDirty_S_Kwota;
            result = result || _22.isDirty_S_Kwota;
            result = result || _23.isDirty_S_Kwota;
            result = result || _24.isDirty_S_Kwota;
            result = result || _25.isDirty_S_Kwota;
            result = result || _26.isDirty_S_Kwota;
            result = result || _27.isDirty_S_Kwota;
            result = result || _28.isDirty_S_Kwota;
            result = result || _29.isDirty_S_Kwota;
            result = result || _30.isDirty_S_Kwota;
            result = result || _31.isDirty_S_Kwota;
            result = result || _32.isDirty_S_Kwota;
            result = result || _33.isDirty_S_Kwota;
            result = result || _34.isDirty_S_Kwota;
            result = result || _35.isDirty_S_Kwota;
            result = result || _36.isDirty_S_Kwota;
            result = result || _37.isDirty_S_Kwota;
            result = result || _38.isDirty_S_Kwota;
            result = result || _39.isDirty_S_Kwota;
            result = result || _40.isDirty_S_Kwota;
            result = result || _41.isDirty_S_Kwota;
            result = result || _42.isDirty_S_Kwota;
            result = result || _43.isDirty_S_Kwota;
            result = result || _44.isDirty_S_Kwota;
            result = result || _45.isDirty_S_Kwota;
            result = result || _46.isDirty_S_Kwota;
            result = result || _47.isDirty_S_Kwota;
            result = result || _48.isDirty_S_Kwota;
            result = result || _49.isDirty_S_Kwota;
            result = result || _50.isDirty_S_Kwota;
            result = result || _51.isDirty_S_Kwota;
            result = result || _52.isDirty_S_Kwota;
            result = result || _53.isDirty_S_Kwota;
            result = result || _54.isDirty_S_Kwota;
            result = result || _55.isDirty_S_Kwota;
            result = result || _56.isDirty_S_Kwota;
            result = result || _57.isDirty_S_Kwota;
            result = result || _58.isDirty_S_Kwota;
            result = result || _59.isDirty_S_Kwota;
            result = result || _60.isDirty_S_Kwota;
            result = result || _61.isDirty_S_Kwota;
            // Example: with only _62 flagged, result stays false through _61, turns true here, and
            // stays true to the end.
            result = result || _62.isDirty_S_Kwota;
            result = result || _63.isDirty_S_Kwota;
            result = result || _64.isDirty_S_Kwota;
            result = result || _65.isDirty_S_Kwota;
            result = result || _66.isDirty_S_Kwota;
            result = result || _67.isDirty_S_Kwota;
            result = result || _68.isDirty_S_Kwota;
            result = result || _69.isDirty_S_Kwota;
            result = result || _70.isDirty_S_Kwota;
            result = result || _71.isDirty_S_Kwota;
            result = result || _72.isDirty_S_Kwota;
            result = result || _73.isDirty_S_Kwota;
            result = result || _74.isDirty_S_Kwota;
            result = result || _75.isDirty_S_Kwota;
            result = result || _76.isDirty_S_Kwota;
            result = result || _77.isDirty_S_Kwota;
            result = result || _78.isDirty_S_Kwota;
            result = result || _79.isDirty_S_Kwota;
            result = result || _80.isDirty_S_Kwota;
            result = result || _81.isDirty_S_Kwota;
            result = result || _82.isDirty_S_Kwota;
            result = result || _83.isDirty_S_Kwota;
            result = result || _84.isDirty_S_Kwota;
            result = result || _85.isDirty_S_Kwota;
            result = result || _86.isDirty_S_Kwota;
            result = result || _87.isDirty_S_Kwota;
            result = result || _88.isDirty_S_Kwota;
            result = result || _89.isDirty_S_Kwota;
            result = result || _90.isDirty_S_Kwota;
            result = result || _91.isDirty_S_Kwota;
            result = result || _92.isDirty_S_Kwota;
            result = result || _93.isDirty_S_Kwota;
            result = result || _94.isDirty_S_Kwota;
            result = result || _95.isDirty_S_Kwota;
            result = result || _96.isDirty_S_Kwota;
            result = result || _97.isDirty_S_Kwota;
            result = result || _98.isDirty_S_Kwota;
            result = result || _99.isDirty_S_Kwota;
            result = result || _100.isDirty_S_Kwota;
            result = result || _101.isDirty_S_Kwota;
            result = result || _102.isDirty_S_Kwota;
            result = result || _103.isDirty_S_Kwota;
            result = result || _104.isDirty_S_Kwota;
            result = result || _105.isDirty_S_Kwota;
            result = result || _106.isDirty_S_Kwota;
            result = result || _107.isDirty_S_Kwota;
            result = result || _108.isDirty_S_Kwota;
            result = result || _109.isDirty_S_Kwota;
            result = result || _110.isDirty_S_Kwota;
            result = result || _111.isDirty_S_Kwota;
            result = result || _112.isDirty_S_Kwota;
            result = result || _113.isDirty_S_Kwota;
            result = result || _114.isDirty_S_Kwota;
            result = result || _115.isDirty_S_Kwota;
            result = result || _116.isDirty_S_Kwota;
            result = result || _117.isDirty_S_Kwota;
            result = result || _118.isDirty_S_Kwota;
            result = result || _119.isDirty_S_Kwota;
            result = result || _120.isDirty_S_Kwota;
            result = result || _121.isDirty_S_Kwota;
            result = result || _122.isDirty_S_Kwota;
            result = result || _123.isDirty_S_Kwota;
            result = result || _124.isDirty_S_Kwota;
            result = result || _125.isDirty_S_Kwota;
            result = result || _126.isDirty_S_Kwota;
            result = result || _127.isDirty_S_Kwota;
            result = result || _128.isDirty_S_Kwota;
            result = result || _129.isDirty_S_Kwota;
            result = result || _130.isDirty_S_Kwota;
            result = result || _131.isDirty_S_Kwota;
            result = result || _132.isDirty_S_Kwota;
            result = result || _133.isDirty_S_Kwota;
            result = result || _134.isDirty_S_Kwota;
            result = result || _135.isDirty_S_Kwota;
            result = result || _136.isDirty_S_Kwota;
            result = result || _137.isDirty_S_Kwota;
            result = result || _138.isDirty_S_Kwota;
            result = result || _139.isDirty_S_Kwota;
            result = result || _140.isDirty_S_Kwota;
            result = result || _141.isDirty_S_Kwota;
            result = result || _142.isDirty_S_Kwota;
            result = result || _143.isDirty_S_Kwota;
            result = result || _144.isDirty_S_Kwota;
            result = result || _145.isDirty_S_Kwota;
            result = result || _146.isDirty_S_Kwota;
            result = result || _147.isDirty_S_Kwota;
            result = result || _148.isDirty_S_Kwota;
            result = result || _149.isDirty_S_Kwota;
            // The flags are checked strictly by number. With only _150 flagged, lines up to _149
            // keep result false.
            result = result || _150.isDirty_S_Kwota;
            result = result || _151.isDirty_S_Kwota;
            result = result || _152.isDirty_S_Kwota;
            result = result || _153.isDirty_S_Kwota;
            result = result || _154.isDirty_S_Kwota;
            result = result || _155.isDirty_S_Kwota;
            result = result || _156.isDirty_S_Kwota;
            result = result || _157.isDirty_S_Kwota;
            result = result || _158.isDirty_S_Kwota;
            result = result || _159.isDirty_S_Kwota;
            result = result || _160.isDirty_S_Kwota;
            result = result || _161.isDirty_S_Kwota;
            result = result || _162.isDirty_S_Kwota;
            result = result || _163.isDirty_S_Kwota;
            result = result || _164.isDirty_S_Kwota;
            result = result || _165.isDirty_S_Kwota;
            result = result || _166.isDirty_S_Kwota;
            result = result || _167.isDirty_S_Kwota;
            result = result || _168.isDirty_S_Kwota;
            result = result || _169.isDirty_S_Kwota;
            result = result || _170.isDirty_S_Kwota;
            result = result || _171.isDirty_S_Kwota;
            result = result || _172.isDirty_S_Kwota;
            result = result || _173.isDirty_S_Kwota;
            result = result || _174.isDirty_S_Kwota;
            result = result || _175.isDirty_S_Kwota;
            result = result || _176.isDirty_S_Kwota;
            result = result || _177.isDirty_S_Kwota;
            result = result || _178.isDirty_S_Kwota;
            result = result || _179.isDirty_S_Kwota;
            result = result || _180.isDirty_S_Kwota;
            result = result || _181.isDirty_S_Kwota;
            result = result || _182.isDirty_S_Kwota;
            result = result || _183.isDirty_S_Kwota;
            result = result || _184.isDirty_S_Kwota;
            result = result || _185.isDirty_S_Kwota;
            result = result || _186.isDirty_S_Kwota;
            result = result || _187.isDirty_S_Kwota;
            result = result || _188.isDirty_S_Kwota;
            result = result || _189.isDirty_S_Kwota;
            result = result || _190.isDirty_S_Kwota;
            result = result || _191.isDirty_S_Kwota;
            result = result || _192.isDirty_S_Kwota;
            result = result || _193.isDirty_S_Kwota;
            result = result || _194.isDirty_S_Kwota;
            result = result || _195.isDirty_S_Kwota;
            result = result || _196.isDirty_S_Kwota;
            result = result || _197.isDirty_S_Kwota;
            result = result || _198.isDirty_S_Kwota;
            // After _199 the result covers every column that Update can write, so IsDirty being
            // false means Update would make no round trip.
            result = result || _199.isDirty_S_Kwota;
            return result;
        }

        /// <summary>
        /// Clears every flag that Update and IsDirty read. Identity and the stored view are left
        /// alone.
        /// </summary>
        public virtual void ResetDirty()
        {
            // Needed after reading a row, because ReadKlucz goes through the flag-setting setter.
            // Also needed after Write, because neither Insert nor Update clears a flag, so a
            // second Update would resend the same columns.
            isDirty_Klucz = false;
            // Each amount's flag lives in its DataS_Kwota object; clearing it here is what IsDirty
            // and Update read next.
            _1.isDirty_S_Kwota = false;
            _2.isDirty_S_Kwota = false;
            _3.isDirty_S_Kwota = false;
            _4.isDirty_S_Kwota = false;
            _5.isDirty_S_Kwota = false;
            _6.isDirty_S_Kwota = false;
            _7.isDirty_S_Kwota = false;
            _8.isDirty_S_Kwota = false;
            _9.isDirty_S_Kwota = false;
            _10.isDirty_S_Kwota = false;
            _11.isDirty_S_Kwota = false;
            _12.isDirty_S_Kwota = false;
            _13.isDirty_S_Kwota = false;
            _14.isDirty_S_Kwota = false;
            _15.isDirty_S_Kwota = false;
            _16.isDirty_S_Kwota = false;
            _17.isDirty_S_Kwota = false;
            _18.isDirty_S_Kwota = false;
            _19.isDirty_S_Kwota = false;
            _20.isDirty_S_Kwota = false;
            _21.isDirty_S_Kwota = false;
            _22.isDirty_S_Kwota = false;
            _23.isDirty_S_Kwota = false;
            _24.isDirty_S_Kwota = false;
            _25.isDirty_S_Kwota = false;
            _26.isDirty_S_Kwota = false;
            _27.isDirty_S_Kwota = false;
            _28.isDirty_S_Kwota = false;
            _29.isDirty_S_Kwota = false;
            _30.isDirty_S_Kwota = false;
            _31.isDirty_S_Kwota = false;
            _32.isDirty_S_Kwota = false;
            _33.isDirty_S_Kwota = false;
            _34.isDirty_S_Kwota = false;
            _35.isDirty_S_Kwota = false;
            _36.isDirty_S_Kwota = false;
            _37.isDirty_S_Kwota = false;
            _38.isDirty_S_Kwota = false;
            _39.isDirty_S_Kwota = false;
            _40.isDirty_S_Kwota = false;
            _41.isDirty_S_Kwota = false;
            _42.isDirty_S_Kwota = false;
            _43.isDirty_S_Kwota = false;
            _44.isDirty_S_Kwota = false;
            _45.isDirty_S_Kwota = false;
            _46.isDirty_S_Kwota = false;
            _47.isDirty_S_Kwota = false;
            _48.isDirty_S_Kwota = false;
            _49.isDirty_S_Kwota = false;
            _50.isDirty_S_Kwota = false;
            _51.isDirty_S_Kwota = false;
            _52.isDirty_S_Kwota = false;
            _53.isDirty_S_Kwota = false;
            _54.isDirty_S_Kwota = false;
            _55.isDirty_S_Kwota = false;
            _56.isDirty_S_Kwota = false;
            _57.isDirty_S_Kwota = false;
            _58.isDirty_S_Kwota = false;
            _59.isDirty_S_Kwota = false;
            _60.isDirty_S_Kwota = false;
            _61.isDirty_S_Kwota = false;
            // Clearing continues past _61 without a gap; an amount left flagged here would be
            // resent by the next Update.
            _62.isDirty_S_Kwota = false;
            _63.isDirty_S_Kwota = false;
            _64.isDirty_S_Kwota = false;
            _65.isDirty_S_Kwota = false;
            _66.isDirty_S_Kwota = false;
            _67.isDirty_S_Kwota = false;
            _68.isDirty_S_Kwota = false;
            _69.isDirty_S_Kwota = false;
            _70.isDirty_S_Kwota = false;
            _71.isDirty_S_Kwota = false;
            _72.isDirty_S_Kwota = false;
            _73.isDirty_S_Kwota = false;
            _74.isDirty_S_Kwota = false;
            _75.isDirty_S_Kwota = false;
            _76.isDirty_S_Kwota = false;
            _77.isDirty_S_Kwota = false;
            _78.isDirty_S_Kwota = false;
            _79.isDirty_S_Kwota = false;
            _80.isDirty_S_Kwota = false;
            _81.isDirty_S_Kwota = false;
            _82.isDirty_S_Kwota = false;
            _83.isDirty_S_Kwota = false;
            _84.isDirty_S_Kwota = false;
            _85.isDirty_S_Kwota = false;
            _86.isDirty_S_Kwota = false;
            _87.isDirty_S_Kwota = false;
            _88.isDirty_S_Kwota = false;
            _89.isDirty_S_Kwota = false;
            _90.isDirty_S_Kwota = false;
            _91.isDirty_S_Kwota = false;
            _92.isDirty_S_Kwota = false;
            _93.isDirty_S_Kwota = false;
            _94.isDirty_S_Kwota = false;
            _95.isDirty_S_Kwota = false;
            _96.isDirty_S_Kwota = false;
            _97.isDirty_S_Kwota = false;
            _98.isDirty_S_Kwota = false;
            _99.isDirty_S_Kwota = false;
            // A flag that is cleared while its value has changed but was never written means that
            // value is not sent; Update only looks at flags.
            _100.isDirty_S_Kwota = false;
            _101.isDirty_S_Kwota = false;
            _102.isDirty_S_Kwota = false;
            _103.isDirty_S_Kwota = false;
            _104.isDirty_S_Kwota = false;
            _105.isDirty_S_Kwota = false;
            _106.isDirty_S_Kwota = false;
            _107.isDirty_S_Kwota = false;
            _108.isDirty_S_Kwota = false;
            _109.isDirty_S_Kwota = false;
            _110.isDirty_S_Kwota = false;
            _111.isDirty_S_Kwota = false;
            _112.isDirty_S_Kwota = false;
            _113.isDirty_S_Kwota = false;
            _114.isDirty_S_Kwota = false;
            _115.isDirty_S_Kwota = false;
            _116.isDirty_S_Kwota = false;
            _117.isDirty_S_Kwota = false;
            _118.isDirty_S_Kwota = false;
            _119.isDirty_S_Kwota = false;
            _120.isDirty_S_Kwota = false;
            _121.isDirty_S_Kwota = false;
            _122.isDirty_S_Kwota = false;
            _123.isDirty_S_Kwota = false;
            _124.isDirty_S_Kwota = false;
            _125.isDirty_S_Kwota = false;
            _126.isDirty_S_Kwota = false;
            _127.isDirty_S_Kwota = false;
            _128.isDirty_S_Kwota = false;
            _129.isDirty_S_Kwota = false;
            _130.isDirty_S_Kwota = false;
            _131.isDirty_S_Kwota = false;
            _132.isDirty_S_Kwota = false;
            _133.isDirty_S_Kwota = false;
            _134.isDirty_S_Kwota = false;
            _135.isDirty_S_Kwota = false;
            _136.isDirty_S_Kwota = false;
            _137.isDirty_S_Kwota = false;
            _138.isDirty_S_Kwota = false;
            _139.isDirty_S_Kwota = false;
            _140.isDirty_S_Kwota = false;
            _141.isDirty_S_Kwota = false;
            _142.isDirty_S_Kwota = false;
            _143.isDirty_S_Kwota = false;
            _144.isDirty_S_Kwota = false;
            _145.isDirty_S_Kwota = false;
            _146.isDirty_S_Kwota = false;
            _147.isDirty_S_Kwota = false;
            _148.isDirty_S_Kwota = false;
            _149.isDirty_S_Kwota = false;
            _150.isDirty_S_Kwota = false;
            _151.isDirty_S_Kwota = false;
            _152.isDirty_S_Kwota = false;
            _153.isDirty_S_Kwota = false;
            _154.isDirty_S_Kwota = false;
            _155.isDirty_S_Kwota = false;
            _156.isDirty_S_Kwota = false;
            _157.isDirty_S_Kwota = false;
            _158.isDirty_S_Kwota = false;
            _159.isDirty_S_Kwota = false;
            _160.isDirty_S_Kwota = false;
            _161.isDirty_S_Kwota = false;
            _162.isDirty_S_Kwota = false;
            _163.isDirty_S_Kwota = false;
            _164.isDirty_S_Kwota = false;
            _165.isDirty_S_Kwota = false;
            _166.isDirty_S_Kwota = false;
            _167.isDirty_S_Kwota = false;
            _168.isDirty_S_Kwota = false;
            _169.isDirty_S_Kwota = false;
            _170.isDirty_S_Kwota = false;
            _171.isDirty_S_Kwota = false;
            _172.isDirty_S_Kwota = false;
            _173.isDirty_S_Kwota = false;
            _174.isDirty_S_Kwota = false;
            _175.isDirty_S_Kwota = false;
            _176.isDirty_S_Kwota = false;
            _177.isDirty_S_Kwota = false;
            _178.isDirty_S_Kwota = false;
            _179.isDirty_S_Kwota = false;
            _180.isDirty_S_Kwota = false;
            _181.isDirty_S_Kwota = false;
            _182.isDirty_S_Kwota = false;
            _183.isDirty_S_Kwota = false;
            _184.isDirty_S_Kwota = false;
            _185.isDirty_S_Kwota = false;
            _186.isDirty_S_Kwota = false;
            _187.isDirty_S_Kwota = false;
            _188.isDirty_S_Kwota = false;
            _189.isDirty_S_Kwota = false;
            _190.isDirty_S_Kwota = false;
            _191.isDirty_S_Kwota = false;
            _192.isDirty_S_Kwota = false;
            _193.isDirty_S_Kwota = false;
            _194.isDirty_S_Kwota = false;
            _195.isDirty_S_Kwota = false;
            _196.isDirty_S_Kwota = false;
            _197.isDirty_S_Kwota = false;
            _198.isDirty_S_Kwota = false;
            // _199 is the last flag; after this IsDirty returns false until a setter flags
            // something again.
            _199.isDirty_S_Kwota = false;
        }

        /// <summary>
        /// Pushes onto the shared stack. Calls nest: SetSource("A"), then SetSource("B"), makes B
        /// current, and one ResetSource returns to A.
        /// </summary>
        public static void SetSource(string source) { tempSourceName.Add(source); }

        /// <summary>
        /// Pops the latest name. With nothing pushed, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException, so each call must pair with a SetSource.
        /// </summary>
        public static void ResetSource() { tempSourceName.RemoveAt(tempSourceName.Count - 1); }

        /// <summary>
        /// Unlike the table name, the column list, order and filter are per instance and stay set
        /// until changed again.
        /// </summary>
        public virtual void SetFields(string fields) { this.fields = fields; }

        public virtual void SetOrder(string order) { this.order = order; }

        public virtual void SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }

        /// <summary>
        /// Builds a fresh DataEngine on each call from the current settings, so a SetSource between
        /// two calls makes them read different tables.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            return new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
        }

        /// <summary>
        /// One key only; GetKey answers the same for any keyNumber.
        /// </summary>
        public virtual int KeyCount() { return 1; }

        /// <summary>
        /// The only key: Klucz.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // keyNumber is ignored. normalOrder true gives "Klucz"; false gives "Klucz DESC".
            return normalOrder ? "Klucz" : "Klucz DESC";
        }

        /// <summary>
        /// Creates the table only when INFORMATION_SCHEMA.TABLES has no table of that name, so
        /// repeated calls leave an existing table, and its rows, as they are.
        /// </summary>
        public virtual void CreateTable()
        {
            // id_num is IDENTITY(1,1), so stored rows start at 1 and an identity of 0 never names
            // a stored row. Every other column is not null with no default, so an insert must
            // supply all 200 values. decimal(15,2) holds up to 13 digits before the point and 2
            // after.
            DataEngine engine = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Klucz varchar(10) not null, _1 decimal(15,2) not null, _2 decimal(15,2) not null, _3 decimal(15,2) not null, _4 decimal(15,2) not null, _5 decimal(15,2) not null, _6 decimal(15,2) not null, _7 decimal(15,2) not null, _8 decimal(15,2) not null, _9 decimal(15,2) not null, _10 decimal(15,2) not null, _11 decimal(15,2) not null, _12 decimal(15,2) not null, _13 decimal(15,2) not null, _14 decimal(15,2) not null, _15 decimal(15,2) not null, _16 decimal(15,2) not null, _17 decimal(15,2) not null, _18 decimal(15,2) not null, _19 decimal(15,2) not null, _20 decimal(15,2) not null, _21 decimal(15,2) not null, _22 decimal(15,2) not null, _23 decimal(15,2) not null, _24 decimal(15,2) not null, _25 decimal(15,2) not null, _26 decimal(15,2) not null, _27 decimal(15,2) not null, _28 decimal(15,2) not null, _29 decimal(15,2) not null, _30 decimal(15,2) not null, _31 decimal(15,2) not null, _32 decimal(15,2) not null, _33 decimal(15,2) not null, _34 decimal(15,2) not null, _35 decimal(15,2) not null, _36 decimal(15,2) not null, _37 decimal(15,2) not null, _38 decimal(15,2) not null, _39 decimal(15,2) not null, _40 decimal(15,2) not null, _41 decimal(15,2) not null, _42 decimal(15,2) not null, _43 decimal(15,2) not null, _44 decimal(15,2) not null, _45 decimal(15,2) not null, _46 decimal(15,2) not null, _47 decimal(15,2) not null, _48 decimal(15,2) not null, _49 decimal(15,2) not null, _50 decimal(15,2) not null, _51 decimal(15,2) not null, _52 decimal(15,2) not null, _53 decimal(15,2) not null, _54 decimal(15,2) not null, _55 decimal(15,2) not null, _56 decimal(15,2) not null, _57 decimal(15,2) not null, _58 decimal(15,2) not null, _59 decimal(15,2) not null, _60 decimal(15,2) not null, _61 decimal(15,2) not null, _62 decimal(15,2) not null, _63 decimal(15,2) not null, _64 decimal(15,2) not null, _65 decimal(15,2) not null, _66 decimal(15,2) not null, _67 decimal(15,2) not null, _68 decimal(15,2) not null, _69 decimal(15,2) not null, _70 decimal(15,2) not null, _71 decimal(15,2) not null, _72 decimal(15,2) not null, _73 decimal(15,2) not null, _74 decimal(15,2) not null, _75 decimal(15,2) not null, _76 decimal(15,2) not null, _77 decimal(15,2) not null, _78 decimal(15,2) not null, _79 decimal(15,2) not null, _80 decimal(15,2) not null, _81 decimal(15,2) not null, _82 decimal(15,2) not null, _83 decimal(15,2) not null, _84 decimal(15,2) not null, _85 decimal(15,2) not null, _86 decimal(15,2) not null, _87 decimal(15,2) not null, _88 decimal(15,2) not null, _89 decimal(15,2) not null, _90 decimal(15,2) not null, _91 decimal(15,2) not null, _92 decimal(15,2) not null, _93 decimal(15,2) not null, _94 decimal(15,2) not null, _95 decimal(15,2) not null, _96 decimal(15,2) not null, _97 decimal(15,2) not null, _98 decimal(15,2) not null, _99 decimal(15,2) not null, _100 decimal(15,2) not null, _101 decimal(15,2) not null, _102 decimal(15,2) not null, _103 decimal(15,2) not null, _104 decimal(15,2) not null, _105 decimal(15,2) not null, _106 decimal(15,2) not null, _107 decimal(15,2) not null, _108 decimal(15,2) not null, _109 decimal(15,2) not null, _110 decimal(15,2) not null, _111 decimal(15,2) not null, _112 decimal(15,2) not null, _113 decimal(15,2) not null, _114 decimal(15,2) not null, _115 decimal(15,2) not null, _116 decimal(15,2) not null, _117 decimal(15,2) not null, _118 decimal(15,2) not null, _119 decimal(15,2) not null, _120 decimal(15,2) not null, _121 decimal(15,2) not null, _122 decimal(15,2) not null, _123 decimal(15,2) not null, _124 decimal(15,2) not null, _125 decimal(15,2) not null, _126 decimal(15,2) not null, _127 decimal(15,2) not null, _128 decimal(15,2) not null, _129 decimal(15,2) not null, _130 decimal(15,2) not null, _131 decimal(15,2) not null, _132 decimal(15,2) not null, _133 decimal(15,2) not null, _134 decimal(15,2) not null, _135 decimal(15,2) not null, _136 decimal(15,2) not null, _137 decimal(15,2) not null, _138 decimal(15,2) not null, _139 decimal(15,2) not null, _140 decimal(15,2) not null, _141 decimal(15,2) not null, _142 decimal(15,2) not null, _143 decimal(15,2) not null, _144 decimal(15,2) not null, _145 decimal(15,2) not null, _146 decimal(15,2) not null, _147 decimal(15,2) not null, _148 decimal(15,2) not null, _149 decimal(15,2) not null, _150 decimal(15,2) not null, _151 decimal(15,2) not null, _152 decimal(15,2) not null, _153 decimal(15,2) not null, _154 decimal(15,2) not null, _155 decimal(15,2) not null, _156 decimal(15,2) not null, _157 decimal(15,2) not null, _158 decimal(15,2) not null, _159 decimal(15,2) not null, _160 decimal(15,2) not null, _161 decimal(15,2) not null, _162 decimal(15,2) not null, _163 decimal(15,2) not null, _164 decimal(15,2) not null, _165 decimal(15,2) not null, _166 decimal(15,2) not null, _167 decimal(15,2) not null, _168 decimal(15,2) not null, _169 decimal(15,2) not null, _170 decimal(15,2) not null, _171 decimal(15,2) not null, _172 decimal(15,2) not null, _173 decimal(15,2) not null, _174 decimal(15,2) not null, _175 decimal(15,2) not null, _176 decimal(15,2) not null, _177 decimal(15,2) not null, _178 decimal(15,2) not null, _179 decimal(15,2) not null, _180 decimal(15,2) not null, _181 decimal(15,2) not null, _182 decimal(15,2) not null, _183 decimal(15,2) not null, _184 decimal(15,2) not null, _185 decimal(15,2) not null, _186 decimal(15,2) not null, _187 decimal(15,2) not null, _188 decimal(15,2) not null, _189 decimal(15,2) not null, _190 decimal(15,2) not null, _191 decimal(15,2) not null, _192 decimal(15,2) not null, _193 decimal(15,2) not null, _194 decimal(15,2) not null, _195 decimal(15,2) not null, _196 decimal(15,2) not null, _197 decimal(15,2) not null, _198 decimal(15,2) not null, _199 decimal(15,2) not null)");
            // The parameter is added after the engine receives the SQL text. It carries the plain
            // SourceName, while the CREATE text uses the SQL-safe form.
            engine.Add("TableName", SourceName);
            engine.Execute();
        }

        public virtual bool HasIdentity()
        {
            // Despite its name, this returns true when identity is 0, meaning no stored row is
            // known yet; Write relies on exactly this.
            return identity == 0;
        }

        /// <summary>
        /// Chooses between insert and update by identity alone: 0 inserts, any other value updates
        /// the row with that id_num.
        /// </summary>
        public virtual void Write()
        {
            // Example: a new instance has identity 0, so its first Write inserts; Insert stores
            // the new id, so the second Write updates.
            if (HasIdentity())
                Insert();
            else
                Update();
        }

        /// <summary>
        /// Writes every column whether flagged or not. The dirty flags stay as they were, so a
        /// ResetDirty afterwards avoids resending them on the next Update.
        /// </summary>
        public virtual void Insert()
        {
            // The column list and the VALUES list name the same 200 columns in the same order. The
            // appended SELECT SCOPE_IDENTITY() makes the batch return the id_num generated by this
            // INSERT.
            DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Klucz, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31, _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62, _63, _64, _65, _66, _67, _68, _69, _70, _71, _72, _73, _74, _75, _76, _77, _78, _79, _80, _81, _82, _83, _84, _85, _86, _87, _88, _89, _90, _91, _92, _93, _94, _95, _96, _97, _98, _99, _100, _101, _102, _103, _104, _105, _106, _107, _108, _109, _110, _111, _112, _113, _114, _115, _116, _117, _118, _119, _120, _121, _122, _123, _124, _125, _126, _127, _128, _129, _130, _131, _132, _133, _134, _135, _136, _137, _138, _139, _140, _141, _142, _143, _144, _145, _146, _147, _148, _149, _150, _151, _152, _153, _154, _155, _156, _157, _158, _159, _160, _161, _162, _163, _164, _165, _166, _167, _168, _169, _170, _171, _172, _173, _174, _175, _176, _177, _178, _179, _180, _181, _182, _183, _184, _185, _186, _187, _188, _189, _190, _191, _192, _193, _194, _195, _196, _197, _198, _199) VALUES (@Klucz, @_1, @_2, @_3, @_4, @_5, @_6, @_7, @_8, @_9, @_10, @_11, @_12, @_13, @_14, @_15, @_16, @_17, @_18, @_19, @_20, @_21, @_22, @_23, @_24, @_25, @_26, @_27, @_28, @_29, @_30, @_31, @_32, @_33, @_34, @_35, @_36, @_37, @_38, @_39, @_40, @_41, @_42, @_43, @_44, @_45, @_46, @_47, @_48, @_49, @_50, @_51, @_52, @_53, @_54, @_55, @_56, @_57, @_58, @_59, @_60, @_61, @_62, @_63, @_64, @_65, @_66, @_67, @_68, @_69, @_70, @_71, @_72, @_73, @_74, @_75, @_76, @_77, @_78, @_79, @_80, @_81, @_82, @_83, @_84, @_85, @_86, @_87, @_88, @_89, @_90, @_91, @_92, @_93, @_94, @_95, @_96, @_97, @_98, @_99, @_100, @_101, @_102, @_103, @_104, @_105, @_106, @_107, @_108, @_109, @_110, @_111, @_112, @_113, @_114, @_115, @_116, @_117, @_118, @_119, @_120, @_121, @_122, @_123, @_124, @_125, @_126, @_127, @_128, @_129, @_130, @_131, @_132, @_133, @_134, @_135, @_136, @_137, @_138, @_139, @_140, @_141, @_142, @_143, @_144, @_145, @_146, @_147, @_148, @_149, @_150, @_151, @_152, @_153, @_154, @_155, @_156, @_157, @_158, @_159, @_160, @_161, @_162, @_163, @_164, @_165, @_166, @_167, @_168, @_169, @_170, @_171, @_172, @_173, @_174, @_175, @_176, @_177, @_178, @_179, @_180, @_181, @_182, @_183, @_184, @_185, @_186, @_187, @_188, @_189, @_190, @_191, @_192, @_193, @_194, @_195, @_196, @_197, @_198, @_199); SELECT SCOPE_IDENTITY();");
            // Only the key goes through StringToDbString. The amounts below are passed as the
            // decimal values S_Kwota holds.
            engine.AddKnown("Klucz", Storage.StringToDbString(Klucz));
            // Every amount is bound whatever its flag, so the inserted row shows the full
            // in-memory state, including amounts never set since construction.
            engine.AddKnown("_1", _1.S_Kwota);
            engine.AddKnown("_2", _2.S_Kwota);
            engine.AddKnown("_3", _3.S_Kwota);
            engine.AddKnown("_4", _4.S_Kwota);
            engine.AddKnown("_5", _5.S_Kwota);
            engine.AddKnown("_6", _6.S_Kwota);
            engine.AddKnown("_7", _7.S_Kwota);
            engine.AddKnown("_8", _8.S_Kwota);
            engine.AddKnown("_9", _9.S_Kwota);
            engine.AddKnown("_10", _10.S_Kwota);
            engine.AddKnown("_11", _11.S_Kwota);
            engine.AddKnown("_12", _12.S_Kwota);
            engine.AddKnown("_13", _13.S_Kwota);
            engine.AddKnown("_14", _14.S_Kwota);
            engine.AddKnown("_15", _15.S_Kwota);
            engine.AddKnown("_16", _16.S_Kwota);
            engine.AddKnown("_17", _17.S_Kwota);
            engine.AddKnown("_18", _18.S_Kwota);
            engine.AddKnown("_19", _19.S_Kwota);
            engine.AddKnown("_20", _20.S_Kwota);
            engine.AddKnown("_21", _21.S_Kwota);
            engine.AddKnown("_22", _22.S_Kwota);
            engine.AddKnown("_23", _23.S_Kwota);
            engine.AddKnown("_24", _24.S_Kwota);
            engine.AddKnown("_25", _25.S_Kwota);
            engine.AddKnown("_26", _26.S_Kwota);
            engine.AddKnown("_27", _27.S_Kwota);
            engine.AddKnown("_28", _28.S_Kwota);
            engine.AddKnown("_29", _29.S_Kwota);
            engine.AddKnown("_30", _30.S_Kwota);
            engine.AddKnown("_31", _31.S_Kwota);
            engine.AddKnown("_32", _32.S_Kwota);
            engine.AddKnown("_33", _33.S_Kwota);
            engine.AddKnown("_34", _34.S_Kwota);
            engine.AddKnown("_35", _35.S_Kwota);
            engine.AddKnown("_36", _36.S_Kwota);
            engine.AddKnown("_37", _37.S_Kwota);
            engine.AddKnown("_38", _38.S_Kwota);
            engine.AddKnown("_39", _39.S_Kwota);
            engine.AddKnown("_40", _40.S_Kwota);
            engine.AddKnown("_41", _41.S_Kwota);
            engine.AddKnown("_42", _42.S_Kwota);
            engine.AddKnown("_43", _43.S_Kwota);
            engine.AddKnown("_44", _44.S_Kwota);
            engine.AddKnown("_45", _45.S_Kwota);
            engine.AddKnown("_46", _46.S_Kwota);
            engine.AddKnown("_47", _47.S_Kwota);
            engine.AddKnown("_48", _48.S_Kwota);
            engine.AddKnown("_49", _49.S_Kwota);
            engine.AddKnown("_50", _50.S_Kwota);
            engine.AddKnown("_51", _51.S_Kwota);
            engine.AddKnown("_52", _52.S_Kwota);
            engine.AddKnown("_53", _53.S_Kwota);
            engine.AddKnown("_54", _54.S_Kwota);
            engine.AddKnown("_55", _55.S_Kwota);
            engine.AddKnown("_56", _56.S_Kwota);
            engine.AddKnown("_57", _57.S_Kwota);
            engine.AddKnown("_58", _58.S_Kwota);
            engine.AddKnown("_59", _59.S_Kwota);
            engine.AddKnown("_60", _60.S_Kwota);
            engine.AddKnown("_61", _61.S_Kwota);
            // Amounts past _61 are bound too, so an insert made by a caller that only fills _1 to
            // _62 still writes all 199 columns.
            engine.AddKnown("_62", _62.S_Kwota);
            engine.AddKnown("_63", _63.S_Kwota);
            engine.AddKnown("_64", _64.S_Kwota);
            engine.AddKnown("_65", _65.S_Kwota);
            engine.AddKnown("_66", _66.S_Kwota);
            engine.AddKnown("_67", _67.S_Kwota);
            engine.AddKnown("_68", _68.S_Kwota);
            engine.AddKnown("_69", _69.S_Kwota);
            engine.AddKnown("_70", _70.S_Kwota);
            engine.AddKnown("_71", _71.S_Kwota);
            engine.AddKnown("_72", _72.S_Kwota);
            engine.AddKnown("_73", _73.S_Kwota);
            engine.AddKnown("_74", _74.S_Kwota);
            engine.AddKnown("_75", _75.S_Kwota);
            engine.AddKnown("_76", _76.S_Kwota);
            engine.AddKnown("_77", _77.S_Kwota);
            engine.AddKnown("_78", _78.S_Kwota);
            engine.AddKnown("_79", _79.S_Kwota);
            engine.AddKnown("_80", _80.S_Kwota);
            engine.AddKnown("_81", _81.S_Kwota);
            engine.AddKnown("_82", _82.S_Kwota);
            engine.AddKnown("_83", _83.S_Kwota);
            engine.AddKnown("_84", _84.S_Kwota);
            engine.AddKnown("_85", _85.S_Kwota);
            engine.AddKnown("_86", _86.S_Kwota);
            engine.AddKnown("_87", _87.S_Kwota);
            engine.AddKnown("_88", _88.S_Kwota);
            engine.AddKnown("_89", _89.S_Kwota);
            engine.AddKnown("_90", _90.S_Kwota);
            engine.AddKnown("_91", _91.S_Kwota);
            engine.AddKnown("_92", _92.S_Kwota);
            engine.AddKnown("_93", _93.S_Kwota);
            engine.AddKnown("_94", _94.S_Kwota);
            engine.AddKnown("_95", _95.S_Kwota);
            engine.AddKnown("_96", _96.S_Kwota);
            engine.AddKnown("_97", _97.S_Kwota);
            engine.AddKnown("_98", _98.S_Kwota);
            engine.AddKnown("_99", _99.S_Kwota);
            // Parameter names match the @-names in the VALUES list, here @_100; a name written
            // differently would leave that parameter unbound.
            engine.AddKnown("_100", _100.S_Kwota);
            engine.AddKnown("_101", _101.S_Kwota);
            engine.AddKnown("_102", _102.S_Kwota);
            engine.AddKnown("_103", _103.S_Kwota);
            engine.AddKnown("_104", _104.S_Kwota);
            engine.AddKnown("_105", _105.S_Kwota);
            engine.AddKnown("_106", _106.S_Kwota);
            engine.AddKnown("_107", _107.S_Kwota);
            engine.AddKnown("_108", _108.S_Kwota);
            engine.AddKnown("_109", _109.S_Kwota);
            engine.AddKnown("_110", _110.S_Kwota);
            engine.AddKnown("_111", _111.S_Kwota);
            engine.AddKnown("_112", _112.S_Kwota);
            engine.AddKnown("_113", _113.S_Kwota);
            engine.AddKnown("_114", _114.S_Kwota);
            engine.AddKnown("_115", _115.S_Kwota);
            engine.AddKnown("_116", _116.S_Kwota);
            engine.AddKnown("_117", _117.S_Kwota);
            engine.AddKnown("_118", _118.S_Kwota);
            engine.AddKnown("_119", _119.S_Kwota);
            engine.AddKnown("_120", _120.S_Kwota);
            engine.AddKnown("_121", _121.S_Kwota);
            engine.AddKnown("_122", _122.S_Kwota);
            engine.AddKnown("_123", _123.S_Kwota);
            engine.AddKnown("_124", _124.S_Kwota);
            engine.AddKnown("_125", _125.S_Kwota);
            engine.AddKnown("_126", _126.S_Kwota);
            engine.AddKnown("_127", _127.S_Kwota);
            engine.AddKnown("_128", _128.S_Kwota);
            engine.AddKnown("_129", _129.S_Kwota);
            engine.AddKnown("_130", _130.S_Kwota);
            engine.AddKnown("_131", _131.S_Kwota);
            engine.AddKnown("_132", _132.S_Kwota);
            engine.AddKnown("_133", _133.S_Kwota);
            engine.AddKnown("_134", _134.S_Kwota);
            engine.AddKnown("_135", _135.S_Kwota);
            engine.AddKnown("_136", _136.S_Kwota);
            engine.AddKnown("_137", _137.S_Kwota);
            engine.AddKnown("_138", _138.S_Kwota);
            engine.AddKnown("_139", _139.S_Kwota);
            engine.AddKnown("_140", _140.S_Kwota);
            engine.AddKnown("_141", _141.S_Kwota);
            engine.AddKnown("_142", _142.S_Kwota);
            engine.AddKnown("_143", _143.S_Kwota);
            engine.AddKnown("_144", _144.S_Kwota);
            engine.AddKnown("_145", _145.S_Kwota);
            engine.AddKnown("_146", _146.S_Kwota);
            engine.AddKnown("_147", _147.S_Kwota);
            engine.AddKnown("_148", _148.S_Kwota);
            engine.AddKnown("_149", _149.S_Kwota);
            engine.AddKnown("_150", _150.S_Kwota);
            engine.AddKnown("_151", _151.S_Kwota);
            engine.AddKnown("_152", _152.S_Kwota);
            engine.AddKnown("_153", _153.S_Kwota);
            engine.AddKnown("_154", _154.S_Kwota);
            engine.AddKnown("_155", _155.S_Kwota);
            engine.AddKnown("_156", _156.S_Kwota);
            engine.AddKnown("_157", _157.S_Kwota);
            engine.AddKnown("_158", _158.S_Kwota);
            engine.AddKnown("_159", _159.S_Kwota);
            engine.AddKnown("_160", _160.S_Kwota);
            engine.AddKnown("_161", _161.S_Kwota);
            engine.AddKnown("_162", _162.S_Kwota);
            engine.AddKnown("_163", _163.S_Kwota);
            engine.AddKnown("_164", _164.S_Kwota);
            engine.AddKnown("_165", _165.S_Kwota);
            engine.AddKnown("_166", _166.S_Kwota);
            engine.AddKnown("_167", _167.S_Kwota);
            engine.AddKnown("_168", _168.S_Kwota);
            engine.AddKnown("_169", _169.S_Kwota);
            engine.AddKnown("_170", _170.S_Kwota);
            engine.AddKnown("_171", _171.S_Kwota);
            engine.AddKnown("_172", _172.S_Kwota);
            engine.AddKnown("_173", _173.S_Kwota);
            engine.AddKnown("_174", _174.S_Kwota);
            engine.AddKnown("_175", _175.S_Kwota);
            engine.AddKnown("_176", _176.S_Kwota);
            engine.AddKnown("_177", _177.S_Kwota);
            engine.AddKnown("_178", _178.S_Kwota);
            engine.AddKnown("_179", _179.S_Kwota);
            engine.AddKnown("_180", _180.S_Kwota);
            engine.AddKnown("_181", _181.S_Kwota);
            engine.AddKnown("_182", _182.S_Kwota);
            engine.AddKnown("_183", _183.S_Kwota);
            engine.AddKnown("_184", _184.S_Kwota);
            engine.AddKnown("_185", _185.S_Kwota);
            engine.AddKnown("_186", _186.S_Kwota);
            engine.AddKnown("_187", _187.S_Kwota);
            engine.AddKnown("_188", _188.S_Kwota);
            engine.AddKnown("_189", _189.S_Kwota);
            engine.AddKnown("_190", _190.S_Kwota);
            engine.AddKnown("_191", _191.S_Kwota);
            engine.AddKnown("_192", _192.S_Kwota);
            engine.AddKnown("_193", _193.S_Kwota);
            engine.AddKnown("_194", _194.S_Kwota);
            engine.AddKnown("_195", _195.S_Kwota);
            engine.AddKnown("_196", _196.S_Kwota);
            engine.AddKnown("_197", _197.S_Kwota);
            engine.AddKnown("_198", _198.S_Kwota);
            // _199 is the last parameter; 200 values in all, matching the 200 not-null columns.
            engine.AddKnown("_199", _199.S_Kwota);
            // Runs the INSERT batch; the value ReadIdentity returns next is stored as this row's
            // identity.
            engine.InitSource();
            // From here HasIdentity is false, so the next Write takes the Update path for the same
            // row.
            identity = engine.ReadIdentity();
        }

        /// <summary>
        /// Writes the columns changed since the row was read (none: no round trip).
        /// </summary>
        public virtual void Update()
        {
            // An engine without SQL text; the statement is attached only after it is known that at
            // least one column is flagged.
            DataEngine engine = new DataEngine(databaseName);
            // This local hides the fields member, so the SET list built here never mixes with the
            // column list given to SetFields.
            StringBuilder fields = new StringBuilder();
            // The key is checked first, while the builder is still empty, so it needs no separator
            // check.
            if (isDirty_Klucz)
            {
                // The key is converted with StringToDbString, just as in Insert.
                engine.AddKnown("Klucz", Storage.StringToDbString(Klucz));
                // Example: with only Klucz flagged, the SET list ends up as "Klucz=@Klucz".
                fields.Append("Klucz=@Klucz");
            }
            // From _1 on, each block adds its parameter and its assignment only when that amount's
            // flag is set.
            if (_1.isDirty_S_Kwota)
            {
                engine.AddKnown("_1", _1.S_Kwota);
                // The separator check handles the key being clean. With Klucz clean and _1
                // flagged, the list starts "_1=@_1" with no leading comma; with both flagged it
                // reads "Klucz=@Klucz, _1=@_1".
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_1=@_1");
            }
            // Example: with only _2 and _5 flagged, the finished list is "_2=@_2, _5=@_5"; the
            // clean columns between them add nothing.
            if (_2.isDirty_S_Kwota)
            {
                engine.AddKnown("_2", _2.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_2=@_2");
            }
            if (_3.isDirty_S_Kwota)
            {
                engine.AddKnown("_3", _3.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_3=@_3");
            }
            if (_4.isDirty_S_Kwota)
            {
                engine.AddKnown("_4", _4.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_4=@_4");
            }
            if (_5.isDirty_S_Kwota)
            {
                engine.AddKnown("_5", _5.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_5=@_5");
            }
            if (_6.isDirty_S_Kwota)
            {
                engine.AddKnown("_6", _6.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_6=@_6");
            }
            if (_7.isDirty_S_Kwota)
            {
                engine.AddKnown("_7", _7.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_7=@_7");
            }
            if (_8.isDirty_S_Kwota)
            {
                engine.AddKnown("_8", _8.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_8=@_8");
            }
            if (_9.isDirty_S_Kwota)
            {
                engine.AddKnown("_9", _9.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_9=@_9");
            }
            // Each block binds S_Kwota as it is now, not the value first read, so later changes
            // before Update are the ones sent.
            if (_10.isDirty_S_Kwota)
            {
                engine.AddKnown("_10", _10.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_10=@_10");
            }
            if (_11.isDirty_S_Kwota)
            {
                engine.AddKnown("_11", _11.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_11=@_11");
            }
            if (_12.isDirty_S_Kwota)
            {
                engine.AddKnown("_12", _12.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_12=@_12");
            }
            if (_13.isDirty_S_Kwota)
            {
                engine.AddKnown("_13", _13.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_13=@_13");
            }
            if (_14.isDirty_S_Kwota)
            {
                engine.AddKnown("_14", _14.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_14=@_14");
            }
            if (_15.isDirty_S_Kwota)
            {
                engine.AddKnown("_15", _15.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_15=@_15");
            }
            if (_16.isDirty_S_Kwota)
            {
                engine.AddKnown("_16", _16.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_16=@_16");
            }
            if (_17.isDirty_S_Kwota)
            {
                engine.AddKnown("_17", _17.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_17=@_17");
            }
            if (_18.isDirty_S_Kwota)
            {
                engine.AddKnown("_18", _18.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_18=@_18");
            }
            if (_19.isDirty_S_Kwota)
            {
                engine.AddKnown("_19", _19.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_19=@_19");
            }
            // A comma goes in only when something precedes it. That keeps the SET list valid
            // however many blocks add nothing.
            if (_20.isDirty_S_Kwota)
            {
                engine.AddKnown("_20", _20.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_20=@_20");
            }
            if (_21.isDirty_S_Kwota)
            {
                engine.AddKnown("_21", _21.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_21=@_21");
            }
            if (_22.isDirty_S_Kwota)
            {
                engine.AddKnown("_22", _22.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_22=@_22");
            }
            if (_23.isDirty_S_Kwota)
            {
                engine.AddKnown("_23", _23.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_23=@_23");
            }
            if (_24.isDirty_S_Kwota)
            {
                engine.AddKnown("_24", _24.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_24=@_24");
            }
            if (_25.isDirty_S_Kwota)
            {
                engine.AddKnown("_25", _25.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_25=@_25");
            }
            if (_26.isDirty_S_Kwota)
            {
                engine.AddKnown("_26", _26.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_26=@_26");
            }
            if (_27.isDirty_S_Kwota)
            {
                engine.AddKnown("_27", _27.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_27=@_27");
            }
            if (_28.isDirty_S_Kwota)
            {
                engine.AddKnown("_28", _28.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_28=@_28");
            }
            if (_29.isDirty_S_Kwota)
            {
                engine.AddKnown("_29", _29.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_29=@_29");
            }
            // Example: with _1, _30 and _31 flagged, the builder holds "_1=@_1, _30=@_30,
            // _31=@_31" after this block.
            if (_30.isDirty_S_Kwota)
            {
                engine.AddKnown("_30", _30.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_30=@_30");
            }
            if (_31.isDirty_S_Kwota)
            {
                engine.AddKnown("_31", _31.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_31=@_31");
            }
            if (_32.isDirty_S_Kwota)
            {
                engine.AddKnown("_32", _32.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_32=@_32");
            }
            if (_33.isDirty_S_Kwota)
            {
                engine.AddKnown("_33", _33.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_33=@_33");
            }
            if (_34.isDirty_S_Kwota)
            {
                engine.AddKnown("_34", _34.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_34=@_34");
            }
            if (_35.isDirty_S_Kwota)
            {
                engine.AddKnown("_35", _35.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_35=@_35");
            }
            if (_36.isDirty_S_Kwota)
            {
                engine.AddKnown("_36", _36.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_36=@_36");
            }
            if (_37.isDirty_S_Kwota)
            {
                engine.AddKnown("_37", _37.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_37=@_37");
            }
            if (_38.isDirty_S_Kwota)
            {
                engine.AddKnown("_38", _38.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_38=@_38");
            }
            if (_39.isDirty_S_Kwota)
            {
                engine.AddKnown("_39", _39.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_39=@_39");
            }
            if (_40.isDirty_S_Kwota)
            {
                engine.AddKnown("_40", _40.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_40=@_40");
            }
            if (_41.isDirty_S_Kwota)
            {
                // Parameters are added as each flag is found, so the engine's parameter list and
                // the SET list always name the same columns.
                engine.AddKnown("_41", _41.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_41=@_41");
            }
            if (_42.isDirty_S_Kwota)
            {
                engine.AddKnown("_42", _42.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_42=@_42");
            }
            if (_43.isDirty_S_Kwota)
            {
                engine.AddKnown("_43", _43.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_43=@_43");
            }
            if (_44.isDirty_S_Kwota)
            {
                engine.AddKnown("_44", _44.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_44=@_44");
            }
            if (_45.isDirty_S_Kwota)
            {
                engine.AddKnown("_45", _45.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_45=@_45");
            }
            if (_46.isDirty_S_Kwota)
            {
                engine.AddKnown("_46", _46.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_46=@_46");
            }
            if (_47.isDirty_S_Kwota)
            {
                engine.AddKnown("_47", _47.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_47=@_47");
            }
            if (_48.isDirty_S_Kwota)
            {
                engine.AddKnown("_48", _48.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_48=@_48");
            }
            if (_49.isDirty_S_Kwota)
            {
                engine.AddKnown("_49", _49.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_49=@_49");
            }
            if (_50.isDirty_S_Kwota)
            {
                engine.AddKnown("_50", _50.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_50=@_50");
            }
            if (_51.isDirty_S_Kwota)
            {
                engine.AddKnown("_51", _51.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_51=@_51");
            }
            if (_52.isDirty_S_Kwota)
            {
                engine.AddKnown("_52", _52.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_52=@_52");
            }
            if (_53.isDirty_S_Kwota)
            {
                engine.AddKnown("_53", _53.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_53=@_53");
            }
            if (_54.isDirty_S_Kwota)
            {
                engine.AddKnown("_54", _54.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_54=@_54");
            }
            if (_55.isDirty_S_Kwota)
            {
                engine.AddKnown("_55", _55.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_55=@_55");
            }
            if (_56.isDirty_S_Kwota)
            {
                engine.AddKnown("_56", _56.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_56=@_56");
            }
            if (_57.isDirty_S_Kwota)
            {
                engine.AddKnown("_57", _57.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_57=@_57");
            }
            if (_58.isDirty_S_Kwota)
            {
                engine.AddKnown("_58", _58.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_58=@_58");
            }
            if (_59.isDirty_S_Kwota)
            {
                engine.AddKnown("_59", _59.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_59=@_59");
            }
            if (_60.isDirty_S_Kwota)
            {
                engine.AddKnown("_60", _60.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_60=@_60");
            }
            // _61 follows the same test as every other amount; a value set through the raw
            // register delegate, with no flag, is not sent.
            if (_61.isDirty_S_Kwota)
            {
                engine.AddKnown("_61", _61.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_61=@_61");
            }
            // Amounts past _61 are checked as well. Example: with only _62 flagged, the statement
            // reads "UPDATE F03_Nowe SET _62=@_62 WHERE id_num=@KeyIdentity".
            if (_62.isDirty_S_Kwota)
            {
                engine.AddKnown("_62", _62.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_62=@_62");
            }
            if (_63.isDirty_S_Kwota)
            {
                engine.AddKnown("_63", _63.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_63=@_63");
            }
            if (_64.isDirty_S_Kwota)
            {
                engine.AddKnown("_64", _64.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_64=@_64");
            }
            if (_65.isDirty_S_Kwota)
            {
                engine.AddKnown("_65", _65.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_65=@_65");
            }
            if (_66.isDirty_S_Kwota)
            {
                engine.AddKnown("_66", _66.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_66=@_66");
            }
            if (_67.isDirty_S_Kwota)
            {
                engine.AddKnown("_67", _67.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_67=@_67");
            }
            if (_68.isDirty_S_Kwota)
            {
                engine.AddKnown("_68", _68.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_68=@_68");
            }
            if (_69.isDirty_S_Kwota)
            {
                engine.AddKnown("_69", _69.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_69=@_69");
            }
            if (_70.isDirty_S_Kwota)
            {
                engine.AddKnown("_70", _70.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_70=@_70");
            }
            if (_71.isDirty_S_Kwota)
            {
                engine.AddKnown("_71", _71.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_71=@_71");
            }
            if (_72.isDirty_S_Kwota)
            {
                engine.AddKnown("_72", _72.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_72=@_72");
            }
            if (_73.isDirty_S_Kwota)
            {
                engine.AddKnown("_73", _73.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_73=@_73");
            }
            if (_74.isDirty_S_Kwota)
            {
                engine.AddKnown("_74", _74.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_74=@_74");
            }
            if (_75.isDirty_S_Kwota)
            {
                engine.AddKnown("_75", _75.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_75=@_75");
            }
            if (_76.isDirty_S_Kwota)
            {
                engine.AddKnown("_76", _76.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_76=@_76");
            }
            if (_77.isDirty_S_Kwota)
            {
                engine.AddKnown("_77", _77.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_77=@_77");
            }
            if (_78.isDirty_S_Kwota)
            {
                engine.AddKnown("_78", _78.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_78=@_78");
            }
            if (_79.isDirty_S_Kwota)
            {
                engine.AddKnown("_79", _79.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_79=@_79");
            }
            // The blocks do not depend on each other, so the result depends only on which flags
            // are set, not on the order in which the amounts changed.
            if (_80.isDirty_S_Kwota)
            {
                engine.AddKnown("_80", _80.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_80=@_80");
            }
            if (_81.isDirty_S_Kwota)
            {
                engine.AddKnown("_81", _81.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_81=@_81");
            }
            if (_82.isDirty_S_Kwota)
            {
                engine.AddKnown("_82", _82.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_82=@_82");
            }
            if (_83.isDirty_S_Kwota)
            {
                engine.AddKnown("_83", _83.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_83=@_83");
            }
            if (_84.isDirty_S_Kwota)
            {
                engine.AddKnown("_84", _84.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_84=@_84");
            }
            if (_85.isDirty_S_Kwota)
            {
                engine.AddKnown("_85", _85.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_85=@_85");
            }
            if (_86.isDirty_S_Kwota)
            {
                engine.AddKnown("_86", _86.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_86=@_86");
            }
            if (_87.isDirty_S_Kwota)
            {
                engine.AddKnown("_87", _87.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_87=@_87");
            }
            if (_88.isDirty_S_Kwota)
            {
                engine.AddKnown("_88", _88.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_88=@_88");
            }
            if (_89.isDirty_S_Kwota)
            {
                engine.AddKnown("_89", _89.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_89=@_89");
            }
            if (_90.isDirty_S_Kwota)
            {
                engine.AddKnown("_90", _90.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_90=@_90");
            }
            if (_91.isDirty_S_Kwota)
            {
                engine.AddKnown("_91", _91.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_91=@_91");
            }
            if (_92.isDirty_S_Kwota)
            {
                engine.AddKnown("_92", _92.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_92=@_92");
            }
            if (_93.isDirty_S_Kwota)
            {
                engine.AddKnown("_93", _93.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_93=@_93");
            }
            if (_94.isDirty_S_Kwota)
            {
                engine.AddKnown("_94", _94.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_94=@_94");
            }
            if (_95.isDirty_S_Kwota)
            {
                engine.AddKnown("_95", _95.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_95=@_95");
            }
            if (_96.isDirty_S_Kwota)
            {
                engine.AddKnown("_96", _96.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_96=@_96");
            }
            if (_97.isDirty_S_Kwota)
            {
                engine.AddKnown("_97", _97.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_97=@_97");
            }
            if (_98.isDirty_S_Kwota)
            {
                engine.AddKnown("_98", _98.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_98=@_98");
            }
            if (_99.isDirty_S_Kwota)
            {
                engine.AddKnown("_99", _99.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_99=@_99");
            }
            // From _100 on, the assignments carry three-digit names, for example "_100=@_100".
            if (_100.isDirty_S_Kwota)
            {
                engine.AddKnown("_100", _100.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_100=@_100");
            }
            if (_101.isDirty_S_Kwota)
            {
                engine.AddKnown("_101", _101.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_101=@_101");
            }
            if (_102.isDirty_S_Kwota)
            {
                engine.AddKnown("_102", _102.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_102=@_102");
            }
            if (_103.isDirty_S_Kwota)
            {
                engine.AddKnown("_103", _103.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_103=@_103");
            }
            if (_104.isDirty_S_Kwota)
            {
                engine.AddKnown("_104", _104.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_104=@_104");
            }
            if (_105.isDirty_S_Kwota)
            {
                engine.AddKnown("_105", _105.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_105=@_105");
            }
            if (_106.isDirty_S_Kwota)
            {
                engine.AddKnown("_106", _106.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_106=@_106");
            }
            if (_107.isDirty_S_Kwota)
            {
                engine.AddKnown("_107", _107.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_107=@_107");
            }
            if (_108.isDirty_S_Kwota)
            {
                engine.AddKnown("_108", _108.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_108=@_108");
            }
            if (_109.isDirty_S_Kwota)
            {
                engine.AddKnown("_109", _109.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_109=@_109");
            }
            if (_110.isDirty_S_Kwota)
            {
                engine.AddKnown("_110", _110.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_110=@_110");
            }
            if (_111.isDirty_S_Kwota)
            {
                engine.AddKnown("_111", _111.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_111=@_111");
            }
            if (_112.isDirty_S_Kwota)
            {
                engine.AddKnown("_112", _112.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_112=@_112");
            }
            if (_113.isDirty_S_Kwota)
            {
                engine.AddKnown("_113", _113.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_113=@_113");
            }
            if (_114.isDirty_S_Kwota)
            {
                engine.AddKnown("_114", _114.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_114=@_114");
            }
            if (_115.isDirty_S_Kwota)
            {
                engine.AddKnown("_115", _115.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_115=@_115");
            }
            if (_116.isDirty_S_Kwota)
            {
                engine.AddKnown("_116", _116.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_116=@_116");
            }
            if (_117.isDirty_S_Kwota)
            {
                engine.AddKnown("_117", _117.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_117=@_117");
            }
            if (_118.isDirty_S_Kwota)
            {
                engine.AddKnown("_118", _118.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_118=@_118");
            }
            if (_119.isDirty_S_Kwota)
            {
                engine.AddKnown("_119", _119.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_119=@_119");
            }
            // Example: with Klucz and _120 flagged, the list is "Klucz=@Klucz, _120=@_120", and
            // only those two parameters are bound before KeyIdentity.
            if (_120.isDirty_S_Kwota)
            {
                engine.AddKnown("_120", _120.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_120=@_120");
            }
            if (_121.isDirty_S_Kwota)
            {
                engine.AddKnown("_121", _121.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_121=@_121");
            }
            if (_122.isDirty_S_Kwota)
            {
                engine.AddKnown("_122", _122.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_122=@_122");
            }
            if (_123.isDirty_S_Kwota)
            {
                engine.AddKnown("_123", _123.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_123=@_123");
            }
            if (_124.isDirty_S_Kwota)
            {
                engine.AddKnown("_124", _124.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_124=@_124");
            }
            if (_125.isDirty_S_Kwota)
            {
                engine.AddKnown("_125", _125.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_125=@_125");
            }
            if (_126.isDirty_S_Kwota)
            {
                engine.AddKnown("_126", _126.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_126=@_126");
            }
            if (_127.isDirty_S_Kwota)
            {
                engine.AddKnown("_127", _127.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_127=@_127");
            }
            if (_128.isDirty_S_Kwota)
            {
                engine.AddKnown("_128", _128.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_128=@_128");
            }
            if (_129.isDirty_S_Kwota)
            {
                engine.AddKnown("_129", _129.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_129=@_129");
            }
            if (_130.isDirty_S_Kwota)
            {
                engine.AddKnown("_130", _130.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_130=@_130");
            }
            if (_131.isDirty_S_Kwota)
            {
                engine.AddKnown("_131", _131.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_131=@_131");
            }
            if (_132.isDirty_S_Kwota)
            {
                engine.AddKnown("_132", _132.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_132=@_132");
            }
            if (_133.isDirty_S_Kwota)
            {
                engine.AddKnown("_133", _133.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_133=@_133");
            }
            if (_134.isDirty_S_Kwota)
            {
                engine.AddKnown("_134", _134.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_134=@_134");
            }
            if (_135.isDirty_S_Kwota)
            {
                engine.AddKnown("_135", _135.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_135=@_135");
            }
            if (_136.isDirty_S_Kwota)
            {
                engine.AddKnown("_136", _136.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_136=@_136");
            }
            if (_137.isDirty_S_Kwota)
            {
                engine.AddKnown("_137", _137.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_137=@_137");
            }
            if (_138.isDirty_S_Kwota)
            {
                engine.AddKnown("_138", _138.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_138=@_138");
            }
            if (_139.isDirty_S_Kwota)
            {
                engine.AddKnown("_139", _139.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_139=@_139");
            }
            // The flags are read here but not cleared; they stay set after the statement runs
            // until ResetDirty.
            if (_140.isDirty_S_Kwota)
            {
                engine.AddKnown("_140", _140.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_140=@_140");
            }
            if (_141.isDirty_S_Kwota)
            {
                engine.AddKnown("_141", _141.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_141=@_141");
            }
            if (_142.isDirty_S_Kwota)
            {
                engine.AddKnown("_142", _142.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_142=@_142");
            }
            if (_143.isDirty_S_Kwota)
            {
                engine.AddKnown("_143", _143.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_143=@_143");
            }
            if (_144.isDirty_S_Kwota)
            {
                engine.AddKnown("_144", _144.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_144=@_144");
            }
            if (_145.isDirty_S_Kwota)
            {
                engine.AddKnown("_145", _145.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_145=@_145");
            }
            if (_146.isDirty_S_Kwota)
            {
                engine.AddKnown("_146", _146.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_146=@_146");
            }
            if (_147.isDirty_S_Kwota)
            {
                engine.AddKnown("_147", _147.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_147=@_147");
            }
            if (_148.isDirty_S_Kwota)
            {
                engine.AddKnown("_148", _148.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_148=@_148");
            }
            if (_149.isDirty_S_Kwota)
            {
                engine.AddKnown("_149", _149.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_149=@_149");
            }
            if (_150.isDirty_S_Kwota)
            {
                engine.AddKnown("_150", _150.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_150=@_150");
            }
            if (_151.isDirty_S_Kwota)
            {
                engine.AddKnown("_151", _151.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_151=@_151");
            }
            if (_152.isDirty_S_Kwota)
            {
                engine.AddKnown("_152", _152.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_152=@_152");
            }
            if (_153.isDirty_S_Kwota)
            {
                engine.AddKnown("_153", _153.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_153=@_153");
            }
            if (_154.isDirty_S_Kwota)
            {
                engine.AddKnown("_154", _154.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_154=@_154");
            }
            if (_155.isDirty_S_Kwota)
            {
                engine.AddKnown("_155", _155.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_155=@_155");
            }
            if (_156.isDirty_S_Kwota)
            {
                engine.AddKnown("_156", _156.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_156=@_156");
            }
            if (_157.isDirty_S_Kwota)
            {
                engine.AddKnown("_157", _157.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_157=@_157");
            }
            if (_158.isDirty_S_Kwota)
            {
                engine.AddKnown("_158", _158.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_158=@_158");
            }
            if (_159.isDirty_S_Kwota)
            {
                engine.AddKnown("_159", _159.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_159=@_159");
            }
            // Example: with every amount flagged but the key clean, the list runs from "_1=@_1" to
            // "_199=@_199" with 198 separators.
            if (_160.isDirty_S_Kwota)
            {
                engine.AddKnown("_160", _160.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_160=@_160");
            }
            if (_161.isDirty_S_Kwota)
            {
                engine.AddKnown("_161", _161.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_161=@_161");
            }
            if (_162.isDirty_S_Kwota)
            {
                engine.AddKnown("_162", _162.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_162=@_162");
            }
            if (_163.isDirty_S_Kwota)
            {
                engine.AddKnown("_163", _163.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_163=@_163");
            }
            if (_164.isDirty_S_Kwota)
            {
                engine.AddKnown("_164", _164.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_164=@_164");
            }
            if (_165.isDirty_S_Kwota)
            {
                engine.AddKnown("_165", _165.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_165=@_165");
            }
            if (_166.isDirty_S_Kwota)
            {
                engine.AddKnown("_166", _166.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_166=@_166");
            }
            if (_167.isDirty_S_Kwota)
            {
                engine.AddKnown("_167", _167.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_167=@_167");
            }
            if (_168.isDirty_S_Kwota)
            {
                engine.AddKnown("_168", _168.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_168=@_168");
            }
            if (_169.isDirty_S_Kwota)
            {
                engine.AddKnown("_169", _169.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_169=@_169");
            }
            if (_170.isDirty_S_Kwota)
            {
                engine.AddKnown("_170", _170.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_170=@_170");
            }
            if (_171.isDirty_S_Kwota)
            {
                engine.AddKnown("_171", _171.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_171=@_171");
            }
            if (_172.isDirty_S_Kwota)
            {
                engine.AddKnown("_172", _172.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_172=@_172");
            }
            if (_173.isDirty_S_Kwota)
            {
                engine.AddKnown("_173", _173.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_173=@_173");
            }
            if (_174.isDirty_S_Kwota)
            {
                engine.AddKnown("_174", _174.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_174=@_174");
            }
            if (_175.isDirty_S_Kwota)
            {
                engine.AddKnown("_175", _175.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_175=@_175");
            }
            if (_176.isDirty_S_Kwota)
            {
                engine.AddKnown("_176", _176.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_176=@_176");
            }
            if (_177.isDirty_S_Kwota)
            {
                engine.AddKnown("_177", _177.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_177=@_177");
            }
            if (_178.isDirty_S_Kwota)
            {
                engine.AddKnown("_178", _178.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_178=@_178");
            }
            if (_179.isDirty_S_Kwota)
            {
                engine.AddKnown("_179", _179.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_179=@_179");
            }
            // Each bound value must fit decimal(15,2) in the table; this method passes the decimal
            // on without any check of its own.
            if (_180.isDirty_S_Kwota)
            {
                engine.AddKnown("_180", _180.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_180=@_180");
            }
            if (_181.isDirty_S_Kwota)
            {
                engine.AddKnown("_181", _181.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_181=@_181");
            }
            if (_182.isDirty_S_Kwota)
            {
                engine.AddKnown("_182", _182.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_182=@_182");
            }
            if (_183.isDirty_S_Kwota)
            {
                engine.AddKnown("_183", _183.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_183=@_183");
            }
            if (_184.isDirty_S_Kwota)
            {
                engine.AddKnown("_184", _184.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_184=@_184");
            }
            if (_185.isDirty_S_Kwota)
            {
                engine.AddKnown("_185", _185.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_185=@_185");
            }
            if (_186.isDirty_S_Kwota)
            {
                engine.AddKnown("_186", _186.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_186=@_186");
            }
            if (_187.isDirty_S_Kwota)
            {
                engine.AddKnown("_187", _187.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_187=@_187");
            }
            if (_188.isDirty_S_Kwota)
            {
                engine.AddKnown("_188", _188.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_188=@_188");
            }
            if (_189.isDirty_S_Kwota)
            {
                engine.AddKnown("_189", _189.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_189=@_189");
            }
            if (_190.isDirty_S_Kwota)
            {
                engine.AddKnown("_190", _190.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_190=@_190");
            }
            if (_191.isDirty_S_Kwota)
            {
                engine.AddKnown("_191", _191.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_191=@_191");
            }
            if (_192.isDirty_S_Kwota)
            {
                engine.AddKnown("_192", _192.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_192=@_192");
            }
            if (_193.isDirty_S_Kwota)
            {
                engine.AddKnown("_193", _193.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_193=@_193");
            }
            if (_194.isDirty_S_Kwota)
            {
                engine.AddKnown("_194", _194.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_194=@_194");
            }
            if (_195.isDirty_S_Kwota)
            {
                engine.AddKnown("_195", _195.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_195=@_195");
            }
            if (_196.isDirty_S_Kwota)
            {
                engine.AddKnown("_196", _196.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_196=@_196");
            }
            if (_197.isDirty_S_Kwota)
            {
                engine.AddKnown("_197", _197.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_197=@_197");
            }
            if (_198.isDirty_S_Kwota)
            {
                engine.AddKnown("_198", _198.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_198=@_198");
            }
            // _199 is the last column tested; after it the builder holds the complete SET list.
            if (_199.isDirty_S_Kwota)
            {
                engine.AddKnown("_199", _199.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_199=@_199");
            }
            // Nothing flagged means no statement and no round trip at all.
            if (fields.Length > 0)
            {
                // The row is found by the identity from ReadIdentity or Insert. With identity 0 no
                // row matches, since id_num starts at 1.
                engine.Add("KeyIdentity", identity);
                // The SET list is concatenated as built, and the table name is the SQL-safe form
                // of the current source, so a SetSource in force redirects the update too.
                engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fields + " WHERE id_num=@KeyIdentity");
                // Runs the single UPDATE for this row. The dirty flags and the stored view are
                // left as they were.
                engine.Execute();
            }
        }
    }
}
