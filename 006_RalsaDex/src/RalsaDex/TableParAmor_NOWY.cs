/*
 * Maps one row of the "paramor" table in the AmorSQL database to an object with one property per
 * column, and writes changes back. Values come in through the Read* methods from a DataRowView.
 * They change through property setters that set per-column dirty flags and raise update events.
 * They go out through Insert, which sends all 39 columns, or Update, which sends only dirty
 * columns and copies them into the loaded row view. The cached key of column [Okres_obrot.]
 * decides whether Write inserts or updates, and Update and Delete use it to find the row. A static
 * stack of source names sends every instance to another table name, and the Register* and Prepare*
 * methods expose each column to FieldStack and to value conversion.
 */
#pragma warning disable 436

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    /// <summary>
    /// Each instance carries one row's 39 column values. Eleven columns are plain fields of this
    /// class with their own dirty flag and update event; the other 28 live in wrapper objects that
    /// keep their own field and dirty flag. The table-name override stack is static, so it is
    /// shared by every instance.
    /// </summary>
    public class TableParAmor_NOWY : ISqlTable
    {
        /// <summary>
        /// Clears both the stored row view and the cached key. HasIdentity then returns true, so
        /// the next Write takes the Insert path, and Update stops copying values into a view.
        /// Column values and dirty flags are left as they are, so the values now held are exactly
        /// what the next Insert sends.
        /// </summary>
        public virtual void ResetIdentity()
        {
            this.dataRowView = null;
            this.identityOkres_obrot_ = null;
        }
    
        /// <summary>
        /// Call this with the row the object was loaded from before Update or Delete. It keeps the
        /// view so Update can copy changed values into it. It also caches the key column so the
        /// WHERE clause finds the row as stored, even after Okres_obrot_ is changed. Only the key
        /// is read here; the other columns need their own Read* calls.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // The DataRowView column is named "Okres_obrot." with a trailing dot. The SQL text
            // refers to the same column as [Okres_obrot.] in brackets.
            identityOkres_obrot_ = Storage.DbIntegerToInt(dataRowView["Okres_obrot."]);
        }
    
        /// <summary>
        /// Moves the cached key to the key value now held. Insert and a completed Update call it,
        /// so the next Update or Delete finds the row under its current key. Example: a row read
        /// with key 5 whose Okres_obrot_ is then set to 6 is updated WHERE [Okres_obrot.]=5, and
        /// afterwards this sets the cached key to 6.
        /// </summary>
        private void UpdateIdentity()
        {
            identityOkres_obrot_ = Okres_obrot_.field_Rok;
        }
    
        /// <summary>
        /// Assigns through the wrapper's Rok property rather than its raw field, so any change
        /// handling in the wrapper applies to a value loaded from the database as well.
        /// </summary>
        public virtual void ReadOkres_obrot_(DataRowView dataRowView)
        {
            Okres_obrot_.Rok = Storage.DbIntegerToInt(dataRowView["Okres_obrot."]);
        }
    
        public virtual void ReadROK(DataRowView dataRowView)
        {
            ROK.Rok = Storage.DbIntegerToInt(dataRowView["ROK"]);
        }
    
        /// <summary>
        /// Converts the MIES cell to int with Storage.DbIntegerToInt and hands it to MIES.Miesiac,
        /// the same member Insert and Update read back for this column.
        /// </summary>
        public virtual void ReadMIES(DataRowView dataRowView)
        {
            MIES.Miesiac = Storage.DbIntegerToInt(dataRowView["MIES"]);
        }
    
        /// <summary>
        /// Goes through the DlugNrInw property setter. When the loaded value differs from the
        /// current one, isDirty_DlugNrInw becomes true and eventUpdate_DlugNrInw fires. After
        /// loading a row, ResetDirty keeps a later Update from sending these loaded values back
        /// unchanged.
        /// </summary>
        public virtual void ReadDlugNrInw(DataRowView dataRowView)
        {
            DlugNrInw = Storage.DbIntegerToInt(dataRowView["DlugNrInw"]);
        }
    
        /// <summary>
        /// Bit columns are read with Storage.DbBoolToBoolean into the wrapper's Tak_Nie_P flag.
        /// Fourteen more Read* methods below follow this same pattern for the other bit columns.
        /// </summary>
        public virtual void ReadNumNrInw(DataRowView dataRowView)
        {
            NumNrInw.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["NumNrInw"]);
        }
    
        /// <summary>
        /// Assigns through the WzorNrInw setter, so the cell text is normalized with
        /// Language.ZeroStr before being compared and stored. A cell that normalizes to the value
        /// already held therefore sets no dirty flag and raises no event.
        /// </summary>
        public virtual void ReadWzorNrInw(DataRowView dataRowView)
        {
            WzorNrInw = Storage.DbStringToString(dataRowView["WzorNrInw"]);
        }
    
        public virtual void ReadKRSTwNrInw(DataRowView dataRowView)
        {
            KRSTwNrInw.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["KRSTwNrInw"]);
        }
    
        public virtual void ReadNrInwUniq(DataRowView dataRowView)
        {
            NrInwUniq.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["NrInwUniq"]);
        }
    
        public virtual void ReadLiczAM(DataRowView dataRowView)
        {
            LiczAM.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["LiczAM"]);
        }
    
        public virtual void ReadRachBilPod(DataRowView dataRowView)
        {
            RachBilPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RachBilPod"]);
        }
    
        public virtual void ReadWNP(DataRowView dataRowView)
        {
            WNP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WNP"]);
        }
    
        public virtual void ReadSezon(DataRowView dataRowView)
        {
            Sezon.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Sezon"]);
        }
    
        public virtual void ReadMetodaDeg(DataRowView dataRowView)
        {
            MetodaDeg.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaDeg"]);
        }
    
        public virtual void ReadMetodaInd(DataRowView dataRowView)
        {
            MetodaInd.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["MetodaInd"]);
        }
    
        public virtual void ReadKontrahFK(DataRowView dataRowView)
        {
            KontrahFK.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["KontrahFK"]);
        }
    
        /// <summary>
        /// Stored in a varchar(1) column. The text goes through Storage.DbStringToString into the
        /// wrapper's RD_analityk_P, and ROAKTH and RPAKTH below are read the same way.
        /// </summary>
        public virtual void ReadRDAKTH(DataRowView dataRowView)
        {
            RDAKTH.RD_analityk_P = Storage.DbStringToString(dataRowView["RDAKTH"]);
        }
    
        public virtual void ReadROAKTH(DataRowView dataRowView)
        {
            ROAKTH.RD_analityk_P = Storage.DbStringToString(dataRowView["ROAKTH"]);
        }
    
        public virtual void ReadRPAKTH(DataRowView dataRowView)
        {
            RPAKTH.RD_analityk_P = Storage.DbStringToString(dataRowView["RPAKTH"]);
        }
    
        /// <summary>
        /// LpDz is an int column held in a DataLp_dziennika wrapper, read through
        /// Storage.DbIntegerToInt like the other int columns.
        /// </summary>
        public virtual void ReadLpDz(DataRowView dataRowView)
        {
            LpDz.Lp_dziennika = Storage.DbIntegerToInt(dataRowView["LpDz"]);
        }
    
        public virtual void ReadWprowBO(DataRowView dataRowView)
        {
            WprowBO.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WprowBO"]);
        }
    
        /// <summary>
        /// The cell is unboxed with a direct (string) cast before parsing. A cell holding anything
        /// other than a string, DBNull included, throws InvalidCastException here. The parse format
        /// matches the one PrepareDzInw, Insert and Update use to write the char(8) column.
        /// </summary>
        public virtual void ReadDzInw(DataRowView dataRowView)
        {
            DzInw = Storage.DbStringToDate((string) dataRowView["DzInw"], "YYYY/MM/DDZ");
        }
    
        /// <summary>
        /// DzPrzec is a bit column handled like the other Tak_Nie_P wrappers, despite sitting among
        /// the date columns.
        /// </summary>
        public virtual void ReadDzPrzec(DataRowView dataRowView)
        {
            DzPrzec.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DzPrzec"]);
        }
    
        /// <summary>
        /// Dz1, Dz2 and Dz3 are read identically: a (string) cast of the cell, then
        /// Storage.DbStringToDate with the same format used for writing. Each value lands in the
        /// DateTime setter, which marks it dirty if it differs from the current one.
        /// </summary>
        public virtual void ReadDz1(DataRowView dataRowView)
        {
            Dz1 = Storage.DbStringToDate((string) dataRowView["Dz1"], "YYYY/MM/DDZ");
        }
    
        public virtual void ReadDz2(DataRowView dataRowView)
        {
            Dz2 = Storage.DbStringToDate((string) dataRowView["Dz2"], "YYYY/MM/DDZ");
        }
    
        public virtual void ReadDz3(DataRowView dataRowView)
        {
            Dz3 = Storage.DbStringToDate((string) dataRowView["Dz3"], "YYYY/MM/DDZ");
        }
    
        /// <summary>
        /// Storage.DbNumberToDecimal converts the cell, and the Granica_WP setter then rounds it to
        /// two places before comparing. A value read from the decimal(7,2) column already has that
        /// scale.
        /// </summary>
        public virtual void ReadGranica_WP(DataRowView dataRowView)
        {
            Granica_WP = Storage.DbNumberToDecimal(dataRowView["Granica_WP"]);
        }
    
        public virtual void ReadGranica_Mies(DataRowView dataRowView)
        {
            // Granica_Mies is a plain int column with its own dirty flag and event, like
            // DlugNrInw.
            Granica_Mies = Storage.DbIntegerToInt(dataRowView["Granica_Mies"]);
        }
    
        /// <summary>
        /// WspPodwSpec, MaxWspPodw and MinWspPowd are decimal(4,2) columns held in
        /// DataS_Wspolczynnik_podw_ wrappers. This class applies no rounding to them, unlike
        /// Granica_WP.
        /// </summary>
        public virtual void ReadWspPodwSpec(DataRowView dataRowView)
        {
            WspPodwSpec.S_Wspolczynnik_podw_ = Storage.DbNumberToDecimal(dataRowView["WspPodwSpec"]);
        }
    
        public virtual void ReadMaxWspPodw(DataRowView dataRowView)
        {
            MaxWspPodw.S_Wspolczynnik_podw_ = Storage.DbNumberToDecimal(dataRowView["MaxWspPodw"]);
        }
    
        public virtual void ReadMinWspPowd(DataRowView dataRowView)
        {
            MinWspPowd.S_Wspolczynnik_podw_ = Storage.DbNumberToDecimal(dataRowView["MinWspPowd"]);
        }
    
        public virtual void ReadAutodoFK(DataRowView dataRowView)
        {
            AutodoFK.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["AutodoFK"]);
        }
    
        public virtual void ReadAutoPrzerz(DataRowView dataRowView)
        {
            AutoPrzerz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["AutoPrzerz"]);
        }
    
        /// <summary>
        /// Data_BO and Data_BZ follow the same path as DzInw: a (string) cast of the cell, then
        /// parsing with the shared date format into a DateTime setter that tracks changes.
        /// </summary>
        public virtual void ReadData_BO(DataRowView dataRowView)
        {
            Data_BO = Storage.DbStringToDate((string) dataRowView["Data_BO"], "YYYY/MM/DDZ");
        }
    
        public virtual void ReadData_BZ(DataRowView dataRowView)
        {
            Data_BZ = Storage.DbStringToDate((string) dataRowView["Data_BZ"], "YYYY/MM/DDZ");
        }
    
        /// <summary>
        /// Nazwa is a varchar(20) column stored in the wrapper's Tytul member.
        /// </summary>
        public virtual void ReadNazwa(DataRowView dataRowView)
        {
            Nazwa.Tytul = Storage.DbStringToString(dataRowView["Nazwa"]);
        }
    
        public virtual void ReadDomSez(DataRowView dataRowView)
        {
            // Assigns through the DomSez setter, which normalizes with Language.ZeroStr and
            // format_DomSez, so the stored text may differ from the cell text.
            DomSez = Storage.DbStringToString(dataRowView["DomSez"]);
        }
    
        /// <summary>
        /// MaxNrInw is a varchar(10) column stored in the wrapper's S_Indeks member.
        /// </summary>
        public virtual void ReadMaxNrInw(DataRowView dataRowView)
        {
            MaxNrInw.S_Indeks = Storage.DbStringToString(dataRowView["MaxNrInw"]);
        }
    
        public virtual void ReadSystemWersja(DataRowView dataRowView)
        {
            // The column name contains a slash. It is used as-is here and in the view, but must be
            // written [System/Wersja] in SQL and goes by @SystemWersja as a parameter.
            SystemWersja.Nazwa = Storage.DbStringToString(dataRowView["System/Wersja"]);
        }
    
        public virtual void ReadDSP(DataRowView dataRowView)
        {
            DSP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DSP"]);
        }
    
        /// <summary>
        /// A read-only reference to the key wrapper. The key is changed by setting
        /// Okres_obrot_.Rok; Update sees that through isDirty_Rok, and UpdateIdentity copies
        /// field_Rok into the cached key afterwards.
        /// </summary>
        public virtual DataRok Okres_obrot_
        {
            get
            {
                return data_Okres_obrot_;
            } 
        }
    
        public virtual DataRok ROK
        {
            get
            {
                return data_ROK;
            } 
        }
    
        public virtual DataMiesiac MIES
        {
            get
            {
                return data_MIES;
            } 
        }
    
        /// <summary>
        /// One format string serves both DlugNrInw_String directions, Language.Str for output and
        /// Language.ValInt for parsing, so text written and text read back use the same layout.
        /// </summary>
        private string format_DlugNrInw = "##";
    
        public virtual string FormatDlugNrInw
        {
            get
            {
                return format_DlugNrInw;
            } 
        }
    
        /// <summary>
        /// Plain int column. The setter is the only path in this class that sets isDirty_DlugNrInw
        /// and raises eventUpdate_DlugNrInw; writing field_DlugNrInw directly bypasses both.
        /// </summary>
        public virtual int DlugNrInw
        {
            get
            {
                return field_DlugNrInw;
            } 
            set
            {
                // Assigning the value already held does nothing: no dirty flag and no event.
                // Re-reading the same row or re-binding the same value therefore adds no column to
                // the next Update.
                if (field_DlugNrInw != value)
                {
                    field_DlugNrInw = value;
                    // The flag is set before the handler runs, so a handler that calls IsDirty
                    // already sees this change. The handler gets this object as sender and null as
                    // EventArgs.
                    isDirty_DlugNrInw = true;
                    if (handlerUpdate_DlugNrInw != null)
                    {
                        handlerUpdate_DlugNrInw(this, null);
                    }
                }
            }
        }
    
        /// <summary>
        /// A text form of DlugNrInw for binding. The getter formats with format_DlugNrInw. The
        /// setter parses with the same format and assigns through DlugNrInw, so the change check,
        /// dirty flag and event apply to text input too.
        /// </summary>
        public virtual string DlugNrInw_String
        {
            get
            {
                return Language.Str(DlugNrInw, format_DlugNrInw);
            } 
            set
            {
                DlugNrInw = Language.ValInt(value, format_DlugNrInw);
            }
        }
    
        public virtual DataTak_Nie_P NumNrInw
        {
            get
            {
                return data_NumNrInw;
            } 
        }
    
        /// <summary>
        /// The format handed to Language.ZeroStr on every WzorNrInw assignment. field_WzorNrInw is
        /// initialized with the same literal rather than with this field.
        /// </summary>
        private string format_WzorNrInw = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
    
        public virtual string FormatWzorNrInw
        {
            get
            {
                return format_WzorNrInw;
            } 
        }
    
        public virtual string WzorNrInw
        {
            get
            {
                return field_WzorNrInw;
            } 
            set
            {
                // The incoming value is normalized before the comparison, so two inputs that
                // normalize to the same text count as no change. The normalized form, not the raw
                // input, is what gets stored and later written.
                if (field_WzorNrInw != Language.ZeroStr(value, format_WzorNrInw))
                {
                    field_WzorNrInw = Language.ZeroStr(value, format_WzorNrInw);
                    isDirty_WzorNrInw = true;
                    if (handlerUpdate_WzorNrInw != null)
                    {
                        handlerUpdate_WzorNrInw(this, null);
                    }
                }
            }
        }
    
        /// <summary>
        /// Each DataTak_Nie_P property returns a wrapper created once with the object. Its flag is
        /// read and written through Tak_Nie_P, and its dirty state through isDirty_Tak_Nie_P.
        /// </summary>
        public virtual DataTak_Nie_P KRSTwNrInw
        {
            get
            {
                return data_KRSTwNrInw;
            } 
        }
    
        public virtual DataTak_Nie_P NrInwUniq
        {
            get
            {
                return data_NrInwUniq;
            } 
        }
    
        public virtual DataTak_Nie_P LiczAM
        {
            get
            {
                return data_LiczAM;
            } 
        }
    
        public virtual DataTak_Nie_P RachBilPod
        {
            get
            {
                return data_RachBilPod;
            } 
        }
    
        public virtual DataTak_Nie_P WNP
        {
            get
            {
                return data_WNP;
            } 
        }
    
        public virtual DataTak_Nie_P Sezon
        {
            get
            {
                return data_Sezon;
            } 
        }
    
        public virtual DataTak_Nie_P MetodaDeg
        {
            get
            {
                return data_MetodaDeg;
            } 
        }
    
        public virtual DataTak_Nie_P MetodaInd
        {
            get
            {
                return data_MetodaInd;
            } 
        }
    
        public virtual DataTak_Nie_P KontrahFK
        {
            get
            {
                return data_KontrahFK;
            } 
        }
    
        /// <summary>
        /// Three columns share the DataRD_analityk_P wrapper type; each is a one-character varchar
        /// column.
        /// </summary>
        public virtual DataRD_analityk_P RDAKTH
        {
            get
            {
                return data_RDAKTH;
            } 
        }
    
        public virtual DataRD_analityk_P ROAKTH
        {
            get
            {
                return data_ROAKTH;
            } 
        }
    
        public virtual DataRD_analityk_P RPAKTH
        {
            get
            {
                return data_RPAKTH;
            } 
        }
    
        public virtual DataLp_dziennika LpDz
        {
            get
            {
                return data_LpDz;
            } 
        }
    
        public virtual DataTak_Nie_P WprowBO
        {
            get
            {
                return data_WprowBO;
            } 
        }
    
        /// <summary>
        /// The same date format literal is repeated in every date Read*, *_String, Prepare*, Insert
        /// and Update. Changing it here alone would change what callers see but not how the column
        /// is read or written.
        /// </summary>
        public virtual string FormatDzInw
        {
            get
            {
                return "YYYY/MM/DDZ";
            } 
        }
    
        /// <summary>
        /// DateTime values are compared with !=, which compares ticks only. A value that differs
        /// only in DateTimeKind counts as unchanged and sets no flag.
        /// </summary>
        public virtual DateTime DzInw
        {
            get
            {
                return field_DzInw;
            } 
            set
            {
                if (field_DzInw != value)
                {
                    field_DzInw = value;
                    isDirty_DzInw = true;
                    if (handlerUpdate_DzInw != null)
                    {
                        handlerUpdate_DzInw(this, null);
                    }
                }
            }
        }
    
        /// <summary>
        /// Formats with Language.Str and parses with Language.DVal using the shared date format.
        /// The parsed value goes through the DzInw setter, so change tracking applies.
        /// </summary>
        public virtual string DzInw_String
        {
            get
            {
                return Language.Str(DzInw, "YYYY/MM/DDZ");
            } 
            set
            {
                DzInw = Language.DVal(value, "YYYY/MM/DDZ");
            }
        }
    
        public virtual DataTak_Nie_P DzPrzec
        {
            get
            {
                return data_DzPrzec;
            } 
        }
    
        public virtual string FormatDz1
        {
            get
            {
                return "YYYY/MM/DDZ";
            } 
        }
    
        /// <summary>
        /// Dz1, Dz2 and Dz3 are three independent DateTime columns with identical handling: change
        /// check, dirty flag, event, and a text form using the shared date format.
        /// </summary>
        public virtual DateTime Dz1
        {
            get
            {
                return field_Dz1;
            } 
            set
            {
                if (field_Dz1 != value)
                {
                    field_Dz1 = value;
                    isDirty_Dz1 = true;
                    if (handlerUpdate_Dz1 != null)
                    {
                        handlerUpdate_Dz1(this, null);
                    }
                }
            }
        }
    
        public virtual string Dz1_String
        {
            get
            {
                return Language.Str(Dz1, "YYYY/MM/DDZ");
            } 
            set
            {
                Dz1 = Language.DVal(value, "YYYY/MM/DDZ");
            }
        }
    
        public virtual string FormatDz2
        {
            get
            {
                return "YYYY/MM/DDZ";
            } 
        }
    
        public virtual DateTime Dz2
        {
            get
            {
                return field_Dz2;
            } 
            set
            {
                if (field_Dz2 != value)
                {
                    field_Dz2 = value;
                    isDirty_Dz2 = true;
                    if (handlerUpdate_Dz2 != null)
                    {
                        handlerUpdate_Dz2(this, null);
                    }
                }
            }
        }
    
        public virtual string Dz2_String
        {
            get
            {
                return Language.Str(Dz2, "YYYY/MM/DDZ");
            } 
            set
            {
                Dz2 = Language.DVal(value, "YYYY/MM/DDZ");
            }
        }
    
        public virtual string FormatDz3
        {
            get
            {
                return "YYYY/MM/DDZ";
            } 
        }
    
        public virtual DateTime Dz3
        {
            get
            {
                return field_Dz3;
            } 
            set
            {
                if (field_Dz3 != value)
                {
                    field_Dz3 = value;
                    isDirty_Dz3 = true;
                    if (handlerUpdate_Dz3 != null)
                    {
                        handlerUpdate_Dz3(this, null);
                    }
                }
            }
        }
    
        public virtual string Dz3_String
        {
            get
            {
                return Language.Str(Dz3, "YYYY/MM/DDZ");
            } 
            set
            {
                Dz3 = Language.DVal(value, "YYYY/MM/DDZ");
            }
        }
    
        /// <summary>
        /// Five integer and two fractional places line up with the decimal(7,2) column, whose
        /// largest value is 99999.99.
        /// </summary>
        private string format_Granica_WP = "#####.##";
    
        public virtual string FormatGranica_WP
        {
            get
            {
                return format_Granica_WP;
            } 
        }
    
        /// <summary>
        /// The only column this class rounds on assignment; the rounding keeps values at the
        /// column's scale of 2.
        /// </summary>
        public virtual decimal Granica_WP
        {
            get
            {
                return field_Granica_WP;
            } 
            set
            {
                // Numbers.Round(value, 2) is computed for the comparison and again for storing. A
                // value whose rounded form equals the stored one is ignored. Example: with 10.00
                // stored, assigning any value that rounds to 10.00 sets no flag and raises no
                // event.
                if (field_Granica_WP != Numbers.Round(value, 2))
                {
                    field_Granica_WP = Numbers.Round(value, 2);
                    isDirty_Granica_WP = true;
                    if (handlerUpdate_Granica_WP != null)
                    {
                        handlerUpdate_Granica_WP(this, null);
                    }
                }
            }
        }
    
        public virtual string Granica_WP_String
        {
            get
            {
                return Language.Str(Granica_WP, format_Granica_WP);
            } 
            set
            {
                // The parsed decimal goes through the Granica_WP setter, so text input is rounded
                // to two places as well.
                Granica_WP = Language.ValDec(value, format_Granica_WP, 0);
            }
        }
    
        /// <summary>
        /// Print and parse format for Granica_Mies_String; the int column itself has no width limit
        /// beyond int.
        /// </summary>
        private string format_Granica_Mies = "###";
    
        public virtual string FormatGranica_Mies
        {
            get
            {
                return format_Granica_Mies;
            } 
        }
    
        public virtual int Granica_Mies
        {
            get
            {
                return field_Granica_Mies;
            } 
            set
            {
                if (field_Granica_Mies != value)
                {
                    field_Granica_Mies = value;
                    isDirty_Granica_Mies = true;
                    if (handlerUpdate_Granica_Mies != null)
                    {
                        handlerUpdate_Granica_Mies(this, null);
                    }
                }
            }
        }
    
        public virtual string Granica_Mies_String
        {
            get
            {
                return Language.Str(Granica_Mies, format_Granica_Mies);
            } 
            set
            {
                Granica_Mies = Language.ValInt(value, format_Granica_Mies);
            }
        }
    
        /// <summary>
        /// Like every wrapper property, this has no setter. The three DataS_Wspolczynnik_podw_
        /// wrappers are reached only through their S_Wspolczynnik_podw_ member.
        /// </summary>
        public virtual DataS_Wspolczynnik_podw_ WspPodwSpec
        {
            get
            {
                return data_WspPodwSpec;
            } 
        }
    
        public virtual DataS_Wspolczynnik_podw_ MaxWspPodw
        {
            get
            {
                return data_MaxWspPodw;
            } 
        }
    
        public virtual DataS_Wspolczynnik_podw_ MinWspPowd
        {
            get
            {
                return data_MinWspPowd;
            } 
        }
    
        public virtual DataTak_Nie_P AutodoFK
        {
            get
            {
                return data_AutodoFK;
            } 
        }
    
        public virtual DataTak_Nie_P AutoPrzerz
        {
            get
            {
                return data_AutoPrzerz;
            } 
        }
    
        /// <summary>
        /// Data_BO and Data_BZ reuse the shared date format and the same change-tracking setter
        /// pattern as DzInw.
        /// </summary>
        public virtual string FormatData_BO
        {
            get
            {
                return "YYYY/MM/DDZ";
            } 
        }
    
        public virtual DateTime Data_BO
        {
            get
            {
                return field_Data_BO;
            } 
            set
            {
                if (field_Data_BO != value)
                {
                    field_Data_BO = value;
                    isDirty_Data_BO = true;
                    if (handlerUpdate_Data_BO != null)
                    {
                        handlerUpdate_Data_BO(this, null);
                    }
                }
            }
        }
    
        public virtual string Data_BO_String
        {
            get
            {
                return Language.Str(Data_BO, "YYYY/MM/DDZ");
            } 
            set
            {
                Data_BO = Language.DVal(value, "YYYY/MM/DDZ");
            }
        }
    
        public virtual string FormatData_BZ
        {
            get
            {
                return "YYYY/MM/DDZ";
            } 
        }
    
        public virtual DateTime Data_BZ
        {
            get
            {
                return field_Data_BZ;
            } 
            set
            {
                if (field_Data_BZ != value)
                {
                    field_Data_BZ = value;
                    isDirty_Data_BZ = true;
                    if (handlerUpdate_Data_BZ != null)
                    {
                        handlerUpdate_Data_BZ(this, null);
                    }
                }
            }
        }
    
        public virtual string Data_BZ_String
        {
            get
            {
                return Language.Str(Data_BZ, "YYYY/MM/DDZ");
            } 
            set
            {
                Data_BZ = Language.DVal(value, "YYYY/MM/DDZ");
            }
        }
    
        public virtual DataTytul Nazwa
        {
            get
            {
                return data_Nazwa;
            } 
        }
    
        /// <summary>
        /// The format ZeroStr applies to DomSez on every assignment. The column is varchar(12), and
        /// field_DomSez starts from the same literal.
        /// </summary>
        private string format_DomSez = "XXXXXXXXXXXX";
    
        public virtual string FormatDomSez
        {
            get
            {
                return format_DomSez;
            } 
        }
    
        /// <summary>
        /// Same pattern as WzorNrInw: the normalized value is compared and stored, and only a real
        /// change sets isDirty_DomSez and raises eventUpdate_DomSez.
        /// </summary>
        public virtual string DomSez
        {
            get
            {
                return field_DomSez;
            } 
            set
            {
                if (field_DomSez != Language.ZeroStr(value, format_DomSez))
                {
                    field_DomSez = Language.ZeroStr(value, format_DomSez);
                    isDirty_DomSez = true;
                    if (handlerUpdate_DomSez != null)
                    {
                        handlerUpdate_DomSez(this, null);
                    }
                }
            }
        }
    
        public virtual DataS_Indeks MaxNrInw
        {
            get
            {
                return data_MaxNrInw;
            } 
        }
    
        /// <summary>
        /// Backs the [System/Wersja] column; the wrapper keeps the text in its Nazwa member,
        /// separate from the Nazwa column property above.
        /// </summary>
        public virtual DataNazwa SystemWersja
        {
            get
            {
                return data_SystemWersja;
            } 
        }
    
        public virtual DataTak_Nie_P DSP
        {
            get
            {
                return data_DSP;
            } 
        }
    
        /// <summary>
        /// Wrapper objects are created once per instance and never replaced, since their properties
        /// have no setters. A reference to a wrapper that a caller keeps therefore keeps tracking
        /// this row's value.
        /// </summary>
        private DataRok data_Okres_obrot_ = new DataRok();
    
        private DataRok data_ROK = new DataRok();
    
        private DataMiesiac data_MIES = new DataMiesiac();
    
        /// <summary>
        /// Public backing field. Writing it directly, as the raw delegate in RegisterDlugNrInw
        /// does, skips the change check, the dirty flag and the event.
        /// </summary>
        public int field_DlugNrInw;
        /// <summary>
        /// Set only by the DlugNrInw setter and cleared only by ResetDirty. Update reads it but
        /// does not clear it.
        /// </summary>
        public bool isDirty_DlugNrInw = false;
    
        private DataTak_Nie_P data_NumNrInw = new DataTak_Nie_P();
    
        /// <summary>
        /// Starts as the normalized empty value, so an object that was never assigned inserts that
        /// normalized form rather than null.
        /// </summary>
        public String field_WzorNrInw = Language.ZeroStr("", "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUU");
        public bool isDirty_WzorNrInw = false;
    
        private DataTak_Nie_P data_KRSTwNrInw = new DataTak_Nie_P();
    
        private DataTak_Nie_P data_NrInwUniq = new DataTak_Nie_P();
    
        private DataTak_Nie_P data_LiczAM = new DataTak_Nie_P();
    
        private DataTak_Nie_P data_RachBilPod = new DataTak_Nie_P();
    
        private DataTak_Nie_P data_WNP = new DataTak_Nie_P();
    
        private DataTak_Nie_P data_Sezon = new DataTak_Nie_P();
    
        private DataTak_Nie_P data_MetodaDeg = new DataTak_Nie_P();
    
        private DataTak_Nie_P data_MetodaInd = new DataTak_Nie_P();
    
        private DataTak_Nie_P data_KontrahFK = new DataTak_Nie_P();
    
        private DataRD_analityk_P data_RDAKTH = new DataRD_analityk_P();
    
        private DataRD_analityk_P data_ROAKTH = new DataRD_analityk_P();
    
        private DataRD_analityk_P data_RPAKTH = new DataRD_analityk_P();
    
        private DataLp_dziennika data_LpDz = new DataLp_dziennika();
    
        private DataTak_Nie_P data_WprowBO = new DataTak_Nie_P();
    
        /// <summary>
        /// Date fields start at Dates.InitialDate. An unassigned date column is written by Insert
        /// as that value converted through DateToDbString.
        /// </summary>
        public System.DateTime field_DzInw = Dates.InitialDate;
        public bool isDirty_DzInw = false;
    
        private DataTak_Nie_P data_DzPrzec = new DataTak_Nie_P();
    
        public System.DateTime field_Dz1 = Dates.InitialDate;
        public bool isDirty_Dz1 = false;
    
        public System.DateTime field_Dz2 = Dates.InitialDate;
        public bool isDirty_Dz2 = false;
    
        public System.DateTime field_Dz3 = Dates.InitialDate;
        public bool isDirty_Dz3 = false;
    
        /// <summary>
        /// Starts at 0 and gets its value only through the Granica_WP setter, which rounds, or
        /// through the raw registration delegate, which does not.
        /// </summary>
        public decimal field_Granica_WP;
        public bool isDirty_Granica_WP = false;
    
        public int field_Granica_Mies;
        public bool isDirty_Granica_Mies = false;
    
        private DataS_Wspolczynnik_podw_ data_WspPodwSpec = new DataS_Wspolczynnik_podw_();
    
        private DataS_Wspolczynnik_podw_ data_MaxWspPodw = new DataS_Wspolczynnik_podw_();
    
        private DataS_Wspolczynnik_podw_ data_MinWspPowd = new DataS_Wspolczynnik_podw_();
    
        private DataTak_Nie_P data_AutodoFK = new DataTak_Nie_P();
    
        private DataTak_Nie_P data_AutoPrzerz = new DataTak_Nie_P();
    
        public System.DateTime field_Data_BO = Dates.InitialDate;
        public bool isDirty_Data_BO = false;
    
        public System.DateTime field_Data_BZ = Dates.InitialDate;
        public bool isDirty_Data_BZ = false;
    
        private DataTytul data_Nazwa = new DataTytul();
    
        /// <summary>
        /// Starts from ZeroStr of an empty string with DomSez's format, matching what the setter
        /// would store for empty input.
        /// </summary>
        public String field_DomSez = Language.ZeroStr("", "XXXXXXXXXXXX");
        public bool isDirty_DomSez = false;
    
        private DataS_Indeks data_MaxNrInw = new DataS_Indeks();
    
        private DataNazwa data_SystemWersja = new DataNazwa();
    
        private DataTak_Nie_P data_DSP = new DataTak_Nie_P();
    
        /// <summary>
        /// Backing delegate for eventUpdate_DlugNrInw; it is null while nobody is subscribed, which
        /// the setter checks before invoking.
        /// </summary>
        private EventHandler handlerUpdate_DlugNrInw;
        /// <summary>
        /// Raised only by the DlugNrInw setter when the value really changes, never by a direct
        /// field write.
        /// </summary>
        public event EventHandler eventUpdate_DlugNrInw
        {
            // Both accessors are marked Synchronized, so they lock on this instance while
            // combining or removing delegates. The setter invokes whatever delegate the field
            // holds when it runs.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_DlugNrInw += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_DlugNrInw -= value;
            }
        }
    
        /// <summary>
        /// Raised by the WzorNrInw setter when the normalized value changes; subscribe and
        /// unsubscribe lock on the instance as above.
        /// </summary>
        private EventHandler handlerUpdate_WzorNrInw;
        public event EventHandler eventUpdate_WzorNrInw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_WzorNrInw += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_WzorNrInw -= value;
            }
        }
    
        /// <summary>
        /// Raised when DzInw changes by ticks. Dz1, Dz2 and Dz3 below each have an event of their
        /// own.
        /// </summary>
        private EventHandler handlerUpdate_DzInw;
        public event EventHandler eventUpdate_DzInw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_DzInw += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_DzInw -= value;
            }
        }
    
        private EventHandler handlerUpdate_Dz1;
        public event EventHandler eventUpdate_Dz1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Dz1 += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Dz1 -= value;
            }
        }
    
        private EventHandler handlerUpdate_Dz2;
        public event EventHandler eventUpdate_Dz2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Dz2 += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Dz2 -= value;
            }
        }
    
        private EventHandler handlerUpdate_Dz3;
        public event EventHandler eventUpdate_Dz3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Dz3 += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Dz3 -= value;
            }
        }
    
        /// <summary>
        /// Raised after rounding, so an assignment that rounds to the stored value fires nothing.
        /// </summary>
        private EventHandler handlerUpdate_Granica_WP;
        public event EventHandler eventUpdate_Granica_WP
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Granica_WP += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Granica_WP -= value;
            }
        }
    
        /// <summary>
        /// Raised by the Granica_Mies setter on a real change, with null EventArgs like the other
        /// ten events.
        /// </summary>
        private EventHandler handlerUpdate_Granica_Mies;
        public event EventHandler eventUpdate_Granica_Mies
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Granica_Mies += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Granica_Mies -= value;
            }
        }
    
        /// <summary>
        /// Events for Data_BO and Data_BZ follow the same pattern as DzInw's.
        /// </summary>
        private EventHandler handlerUpdate_Data_BO;
        public event EventHandler eventUpdate_Data_BO
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Data_BO += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Data_BO -= value;
            }
        }
    
        private EventHandler handlerUpdate_Data_BZ;
        public event EventHandler eventUpdate_Data_BZ
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_Data_BZ += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_Data_BZ -= value;
            }
        }
    
        /// <summary>
        /// The last of the eleven events; only columns kept as plain fields of this class have one
        /// here.
        /// </summary>
        private EventHandler handlerUpdate_DomSez;
        public event EventHandler eventUpdate_DomSez
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                handlerUpdate_DomSez += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                handlerUpdate_DomSez -= value;
            }
        }
    
        /// <summary>
        /// Casting decimal to int drops the fraction toward zero, so 12.7 becomes 12 and -12.7
        /// becomes -12. A value outside the int range throws OverflowException.
        /// </summary>
        public virtual object PrepareOkres_obrot_(decimal val)
        {
            return (int) val;
        }
    
        /// <summary>
        /// The object overload passes null through as null. Anything else is turned into a decimal
        /// by Storage.NumberToDecimal and then truncated by the decimal overload. The same two-step
        /// pattern serves ROK, MIES, DlugNrInw, LpDz and Granica_Mies.
        /// </summary>
        public virtual object PrepareOkres_obrot_(Object val)
        {
            if (val == null) { return null; }
            return PrepareOkres_obrot_(Storage.NumberToDecimal(val));
        }
    
        public virtual object PrepareROK(decimal val)
        {
            return (int) val;
        }
    
        public virtual object PrepareROK(Object val)
        {
            if (val == null) { return null; }
            return PrepareROK(Storage.NumberToDecimal(val));
        }
    
        public virtual object PrepareMIES(decimal val)
        {
            return (int) val;
        }
    
        public virtual object PrepareMIES(Object val)
        {
            if (val == null) { return null; }
            return PrepareMIES(Storage.NumberToDecimal(val));
        }
    
        public virtual object PrepareDlugNrInw(decimal val)
        {
            return (int) val;
        }
    
        public virtual object PrepareDlugNrInw(Object val)
        {
            if (val == null) { return null; }
            return PrepareDlugNrInw(Storage.NumberToDecimal(val));
        }
    
        /// <summary>
        /// Converts the flag with Storage.BooleanToDbBit, the same conversion Insert and Update
        /// apply to every bit column.
        /// </summary>
        public virtual object PrepareNumNrInw(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        /// <summary>
        /// The unboxing cast needs a boxed bool. Any other boxed type, an int 1 for example, throws
        /// InvalidCastException. All bit columns' object overloads behave this way.
        /// </summary>
        public virtual object PrepareNumNrInw(Object val)
        {
            if (val == null) { return null; }
            return PrepareNumNrInw((bool) val);
        }
    
        /// <summary>
        /// Strings go through Storage.StringToDbString unchanged otherwise. No ZeroStr
        /// normalization happens here, unlike in the WzorNrInw setter.
        /// </summary>
        public virtual object PrepareWzorNrInw(string val)
        {
            return Storage.StringToDbString(val);
        }
    
        /// <summary>
        /// The (string) cast accepts only a string; null has already returned null above, and any
        /// other type throws InvalidCastException.
        /// </summary>
        public virtual object PrepareWzorNrInw(Object val)
        {
            if (val == null) { return null; }
            return PrepareWzorNrInw((string) val);
        }
    
        public virtual object PrepareKRSTwNrInw(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareKRSTwNrInw(Object val)
        {
            if (val == null) { return null; }
            return PrepareKRSTwNrInw((bool) val);
        }
    
        public virtual object PrepareNrInwUniq(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareNrInwUniq(Object val)
        {
            if (val == null) { return null; }
            return PrepareNrInwUniq((bool) val);
        }
    
        public virtual object PrepareLiczAM(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareLiczAM(Object val)
        {
            if (val == null) { return null; }
            return PrepareLiczAM((bool) val);
        }
    
        public virtual object PrepareRachBilPod(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareRachBilPod(Object val)
        {
            if (val == null) { return null; }
            return PrepareRachBilPod((bool) val);
        }
    
        public virtual object PrepareWNP(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareWNP(Object val)
        {
            if (val == null) { return null; }
            return PrepareWNP((bool) val);
        }
    
        public virtual object PrepareSezon(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareSezon(Object val)
        {
            if (val == null) { return null; }
            return PrepareSezon((bool) val);
        }
    
        public virtual object PrepareMetodaDeg(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareMetodaDeg(Object val)
        {
            if (val == null) { return null; }
            return PrepareMetodaDeg((bool) val);
        }
    
        public virtual object PrepareMetodaInd(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareMetodaInd(Object val)
        {
            if (val == null) { return null; }
            return PrepareMetodaInd((bool) val);
        }
    
        public virtual object PrepareKontrahFK(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareKontrahFK(Object val)
        {
            if (val == null) { return null; }
            return PrepareKontrahFK((bool) val);
        }
    
        /// <summary>
        /// The RD_analityk_P columns are one character wide, but nothing here shortens longer
        /// input.
        /// </summary>
        public virtual object PrepareRDAKTH(string val)
        {
            return Storage.StringToDbString(val);
        }
    
        public virtual object PrepareRDAKTH(Object val)
        {
            if (val == null) { return null; }
            return PrepareRDAKTH((string) val);
        }
    
        public virtual object PrepareROAKTH(string val)
        {
            return Storage.StringToDbString(val);
        }
    
        public virtual object PrepareROAKTH(Object val)
        {
            if (val == null) { return null; }
            return PrepareROAKTH((string) val);
        }
    
        public virtual object PrepareRPAKTH(string val)
        {
            return Storage.StringToDbString(val);
        }
    
        public virtual object PrepareRPAKTH(Object val)
        {
            if (val == null) { return null; }
            return PrepareRPAKTH((string) val);
        }
    
        public virtual object PrepareLpDz(decimal val)
        {
            return (int) val;
        }
    
        public virtual object PrepareLpDz(Object val)
        {
            if (val == null) { return null; }
            return PrepareLpDz(Storage.NumberToDecimal(val));
        }
    
        public virtual object PrepareWprowBO(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareWprowBO(Object val)
        {
            if (val == null) { return null; }
            return PrepareWprowBO((bool) val);
        }
    
        /// <summary>
        /// Dates become text through Storage.DateToDbString with the shared format, matching the
        /// char(8) column and the Insert and Update parameters.
        /// </summary>
        public virtual object PrepareDzInw(DateTime val)
        {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }
    
        /// <summary>
        /// An unboxing cast to DateTime: a date passed in as text throws InvalidCastException
        /// instead of being parsed.
        /// </summary>
        public virtual object PrepareDzInw(Object val)
        {
            if (val == null) { return null; }
            return PrepareDzInw((DateTime) val);
        }
    
        public virtual object PrepareDzPrzec(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareDzPrzec(Object val)
        {
            if (val == null) { return null; }
            return PrepareDzPrzec((bool) val);
        }
    
        public virtual object PrepareDz1(DateTime val)
        {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }
    
        public virtual object PrepareDz1(Object val)
        {
            if (val == null) { return null; }
            return PrepareDz1((DateTime) val);
        }
    
        public virtual object PrepareDz2(DateTime val)
        {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }
    
        public virtual object PrepareDz2(Object val)
        {
            if (val == null) { return null; }
            return PrepareDz2((DateTime) val);
        }
    
        public virtual object PrepareDz3(DateTime val)
        {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }
    
        public virtual object PrepareDz3(Object val)
        {
            if (val == null) { return null; }
            return PrepareDz3((DateTime) val);
        }
    
        /// <summary>
        /// The decimal is returned as it is. Rounding to two places happens only in the Granica_WP
        /// setter, not here.
        /// </summary>
        public virtual object PrepareGranica_WP(decimal val)
        {
            return val;
        }
    
        public virtual object PrepareGranica_WP(Object val)
        {
            if (val == null) { return null; }
            return PrepareGranica_WP(Storage.NumberToDecimal(val));
        }
    
        /// <summary>
        /// Truncates like the other int columns, so 3.9 gives 3.
        /// </summary>
        public virtual object PrepareGranica_Mies(decimal val)
        {
            return (int) val;
        }
    
        public virtual object PrepareGranica_Mies(Object val)
        {
            if (val == null) { return null; }
            return PrepareGranica_Mies(Storage.NumberToDecimal(val));
        }
    
        /// <summary>
        /// The three decimal(4,2) columns are returned as the decimal given, with no rounding or
        /// range check.
        /// </summary>
        public virtual object PrepareWspPodwSpec(decimal val)
        {
            return val;
        }
    
        public virtual object PrepareWspPodwSpec(Object val)
        {
            if (val == null) { return null; }
            return PrepareWspPodwSpec(Storage.NumberToDecimal(val));
        }
    
        public virtual object PrepareMaxWspPodw(decimal val)
        {
            return val;
        }
    
        public virtual object PrepareMaxWspPodw(Object val)
        {
            if (val == null) { return null; }
            return PrepareMaxWspPodw(Storage.NumberToDecimal(val));
        }
    
        public virtual object PrepareMinWspPowd(decimal val)
        {
            return val;
        }
    
        public virtual object PrepareMinWspPowd(Object val)
        {
            if (val == null) { return null; }
            return PrepareMinWspPowd(Storage.NumberToDecimal(val));
        }
    
        public virtual object PrepareAutodoFK(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareAutodoFK(Object val)
        {
            if (val == null) { return null; }
            return PrepareAutodoFK((bool) val);
        }
    
        public virtual object PrepareAutoPrzerz(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareAutoPrzerz(Object val)
        {
            if (val == null) { return null; }
            return PrepareAutoPrzerz((bool) val);
        }
    
        public virtual object PrepareData_BO(DateTime val)
        {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }
    
        public virtual object PrepareData_BO(Object val)
        {
            if (val == null) { return null; }
            return PrepareData_BO((DateTime) val);
        }
    
        public virtual object PrepareData_BZ(DateTime val)
        {
            return Storage.DateToDbString(val, "YYYY/MM/DDZ");
        }
    
        public virtual object PrepareData_BZ(Object val)
        {
            if (val == null) { return null; }
            return PrepareData_BZ((DateTime) val);
        }
    
        /// <summary>
        /// Plain string conversion; the same applies to DomSez, MaxNrInw and SystemWersja below.
        /// </summary>
        public virtual object PrepareNazwa(string val)
        {
            return Storage.StringToDbString(val);
        }
    
        public virtual object PrepareNazwa(Object val)
        {
            if (val == null) { return null; }
            return PrepareNazwa((string) val);
        }
    
        public virtual object PrepareDomSez(string val)
        {
            return Storage.StringToDbString(val);
        }
    
        public virtual object PrepareDomSez(Object val)
        {
            if (val == null) { return null; }
            return PrepareDomSez((string) val);
        }
    
        public virtual object PrepareMaxNrInw(string val)
        {
            return Storage.StringToDbString(val);
        }
    
        public virtual object PrepareMaxNrInw(Object val)
        {
            if (val == null) { return null; }
            return PrepareMaxNrInw((string) val);
        }
    
        public virtual object PrepareSystemWersja(string val)
        {
            return Storage.StringToDbString(val);
        }
    
        public virtual object PrepareSystemWersja(Object val)
        {
            if (val == null) { return null; }
            return PrepareSystemWersja((string) val);
        }
    
        public virtual object PrepareDSP(bool val)
        {
            return Storage.BooleanToDbBit(val);
        }
    
        public virtual object PrepareDSP(Object val)
        {
            if (val == null) { return null; }
            return PrepareDSP((bool) val);
        }
    
        /// <summary>
        /// Gives FieldStack four callbacks under the column label and the shared table label: a
        /// getter, a setter through the wrapper's Rok property, a raw setter on field_Rok, and a
        /// query of isDirty_Rok. The label "Okres obrot." uses a space, matching the third
        /// SqlColumn argument in GetStructure, not the DataRowView name.
        /// </summary>
        public virtual void RegisterOkres_obrot_(FieldStack reflect)
        {
            reflect.Register("Okres obrot.", "ParAmor         NOWY", typeof (int), delegate()
            {
                return Okres_obrot_.Rok;
            }, delegate(object val)
            {
                // An unboxing cast: the value must be a boxed int. A boxed long or decimal throws
                // InvalidCastException, so no conversion happens here the way it does in the
                // Prepare* methods.
                this.Okres_obrot_.Rok = (int) val;
            }, delegate(object val)
            {
                // The raw setter writes the wrapper's field directly, so the wrapper's dirty flag
                // is not touched; it suits loading values that must not count as changes.
                this.Okres_obrot_.field_Rok = (int) val;
            }, delegate()
            {
                return this.Okres_obrot_.isDirty_Rok;
            });
        }
    
        public virtual void RegisterROK(FieldStack reflect)
        {
            reflect.Register("ROK", "ParAmor         NOWY", typeof (int), delegate()
            {
                return ROK.Rok;
            }, delegate(object val)
            {
                this.ROK.Rok = (int) val;
            }, delegate(object val)
            {
                this.ROK.field_Rok = (int) val;
            }, delegate()
            {
                return this.ROK.isDirty_Rok;
            });
        }
    
        public virtual void RegisterMIES(FieldStack reflect)
        {
            reflect.Register("MIES", "ParAmor         NOWY", typeof (int), delegate()
            {
                return MIES.Miesiac;
            }, delegate(object val)
            {
                this.MIES.Miesiac = (int) val;
            }, delegate(object val)
            {
                this.MIES.field_Miesiac = (int) val;
            }, delegate()
            {
                return this.MIES.isDirty_Miesiac;
            });
        }
    
        /// <summary>
        /// For columns kept in this class the setter delegate goes through the property, setting
        /// isDirty_DlugNrInw and raising eventUpdate_DlugNrInw. The raw delegate writes
        /// field_DlugNrInw and leaves both alone.
        /// </summary>
        public virtual void RegisterDlugNrInw(FieldStack reflect)
        {
            reflect.Register("DlugNrInw", "ParAmor         NOWY", typeof (int), delegate()
            {
                return DlugNrInw;
            }, delegate(object val)
            {
                this.DlugNrInw = (int) val;
            }, delegate(object val)
            {
                this.field_DlugNrInw = (int) val;
            }, delegate()
            {
                return this.isDirty_DlugNrInw;
            });
        }
    
        public virtual void RegisterNumNrInw(FieldStack reflect)
        {
            reflect.Register("NumNrInw", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return NumNrInw.Tak_Nie_P;
            }, delegate(object val)
            {
                this.NumNrInw.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.NumNrInw.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.NumNrInw.isDirty_Tak_Nie_P;
            });
        }
    
        /// <summary>
        /// The raw delegate stores the string without ZeroStr normalization, while the setter
        /// delegate normalizes it.
        /// </summary>
        public virtual void RegisterWzorNrInw(FieldStack reflect)
        {
            reflect.Register("WzorNrInw", "ParAmor         NOWY", typeof (string), delegate()
            {
                return WzorNrInw;
            }, delegate(object val)
            {
                this.WzorNrInw = (string) val;
            }, delegate(object val)
            {
                this.field_WzorNrInw = (string) val;
            }, delegate()
            {
                return this.isDirty_WzorNrInw;
            });
        }
    
        public virtual void RegisterKRSTwNrInw(FieldStack reflect)
        {
            reflect.Register("KRSTwNrInw", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return KRSTwNrInw.Tak_Nie_P;
            }, delegate(object val)
            {
                this.KRSTwNrInw.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.KRSTwNrInw.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.KRSTwNrInw.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterNrInwUniq(FieldStack reflect)
        {
            reflect.Register("NrInwUniq", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return NrInwUniq.Tak_Nie_P;
            }, delegate(object val)
            {
                this.NrInwUniq.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.NrInwUniq.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.NrInwUniq.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterLiczAM(FieldStack reflect)
        {
            reflect.Register("LiczAM", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return LiczAM.Tak_Nie_P;
            }, delegate(object val)
            {
                this.LiczAM.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.LiczAM.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.LiczAM.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterRachBilPod(FieldStack reflect)
        {
            reflect.Register("RachBilPod", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return RachBilPod.Tak_Nie_P;
            }, delegate(object val)
            {
                this.RachBilPod.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.RachBilPod.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.RachBilPod.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterWNP(FieldStack reflect)
        {
            reflect.Register("WNP", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return WNP.Tak_Nie_P;
            }, delegate(object val)
            {
                this.WNP.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.WNP.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.WNP.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterSezon(FieldStack reflect)
        {
            reflect.Register("Sezon", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return Sezon.Tak_Nie_P;
            }, delegate(object val)
            {
                this.Sezon.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.Sezon.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.Sezon.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterMetodaDeg(FieldStack reflect)
        {
            reflect.Register("MetodaDeg", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return MetodaDeg.Tak_Nie_P;
            }, delegate(object val)
            {
                this.MetodaDeg.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.MetodaDeg.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.MetodaDeg.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterMetodaInd(FieldStack reflect)
        {
            reflect.Register("MetodaInd", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return MetodaInd.Tak_Nie_P;
            }, delegate(object val)
            {
                this.MetodaInd.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.MetodaInd.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.MetodaInd.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterKontrahFK(FieldStack reflect)
        {
            reflect.Register("KontrahFK", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return KontrahFK.Tak_Nie_P;
            }, delegate(object val)
            {
                this.KontrahFK.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.KontrahFK.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.KontrahFK.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterRDAKTH(FieldStack reflect)
        {
            reflect.Register("RDAKTH", "ParAmor         NOWY", typeof (string), delegate()
            {
                return RDAKTH.RD_analityk_P;
            }, delegate(object val)
            {
                this.RDAKTH.RD_analityk_P = (string) val;
            }, delegate(object val)
            {
                this.RDAKTH.field_RD_analityk_P = (string) val;
            }, delegate()
            {
                return this.RDAKTH.isDirty_RD_analityk_P;
            });
        }
    
        public virtual void RegisterROAKTH(FieldStack reflect)
        {
            reflect.Register("ROAKTH", "ParAmor         NOWY", typeof (string), delegate()
            {
                return ROAKTH.RD_analityk_P;
            }, delegate(object val)
            {
                this.ROAKTH.RD_analityk_P = (string) val;
            }, delegate(object val)
            {
                this.ROAKTH.field_RD_analityk_P = (string) val;
            }, delegate()
            {
                return this.ROAKTH.isDirty_RD_analityk_P;
            });
        }
    
        public virtual void RegisterRPAKTH(FieldStack reflect)
        {
            reflect.Register("RPAKTH", "ParAmor         NOWY", typeof (string), delegate()
            {
                return RPAKTH.RD_analityk_P;
            }, delegate(object val)
            {
                this.RPAKTH.RD_analityk_P = (string) val;
            }, delegate(object val)
            {
                this.RPAKTH.field_RD_analityk_P = (string) val;
            }, delegate()
            {
                return this.RPAKTH.isDirty_RD_analityk_P;
            });
        }
    
        /// <summary>
        /// Follows the wrapper pattern: the setter and raw delegates go to LpDz.Lp_dziennika and
        /// field_Lp_dziennika, and the dirty query reads isDirty_Lp_dziennika.
        /// </summary>
        public virtual void RegisterLpDz(FieldStack reflect)
        {
            reflect.Register("LpDz", "ParAmor         NOWY", typeof (int), delegate()
            {
                return LpDz.Lp_dziennika;
            }, delegate(object val)
            {
                this.LpDz.Lp_dziennika = (int) val;
            }, delegate(object val)
            {
                this.LpDz.field_Lp_dziennika = (int) val;
            }, delegate()
            {
                return this.LpDz.isDirty_Lp_dziennika;
            });
        }
    
        public virtual void RegisterWprowBO(FieldStack reflect)
        {
            reflect.Register("WprowBO", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return WprowBO.Tak_Nie_P;
            }, delegate(object val)
            {
                this.WprowBO.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.WprowBO.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.WprowBO.isDirty_Tak_Nie_P;
            });
        }
    
        /// <summary>
        /// The value must be a boxed DateTime. The setter delegate tracks changes by ticks; the raw
        /// delegate does not track them.
        /// </summary>
        public virtual void RegisterDzInw(FieldStack reflect)
        {
            reflect.Register("DzInw", "ParAmor         NOWY", typeof (DateTime), delegate()
            {
                return DzInw;
            }, delegate(object val)
            {
                this.DzInw = (DateTime) val;
            }, delegate(object val)
            {
                this.field_DzInw = (DateTime) val;
            }, delegate()
            {
                return this.isDirty_DzInw;
            });
        }
    
        public virtual void RegisterDzPrzec(FieldStack reflect)
        {
            reflect.Register("DzPrzec", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return DzPrzec.Tak_Nie_P;
            }, delegate(object val)
            {
                this.DzPrzec.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.DzPrzec.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.DzPrzec.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterDz1(FieldStack reflect)
        {
            reflect.Register("Dz1", "ParAmor         NOWY", typeof (DateTime), delegate()
            {
                return Dz1;
            }, delegate(object val)
            {
                this.Dz1 = (DateTime) val;
            }, delegate(object val)
            {
                this.field_Dz1 = (DateTime) val;
            }, delegate()
            {
                return this.isDirty_Dz1;
            });
        }
    
        public virtual void RegisterDz2(FieldStack reflect)
        {
            reflect.Register("Dz2", "ParAmor         NOWY", typeof (DateTime), delegate()
            {
                return Dz2;
            }, delegate(object val)
            {
                this.Dz2 = (DateTime) val;
            }, delegate(object val)
            {
                this.field_Dz2 = (DateTime) val;
            }, delegate()
            {
                return this.isDirty_Dz2;
            });
        }
    
        public virtual void RegisterDz3(FieldStack reflect)
        {
            reflect.Register("Dz3", "ParAmor         NOWY", typeof (DateTime), delegate()
            {
                return Dz3;
            }, delegate(object val)
            {
                this.Dz3 = (DateTime) val;
            }, delegate(object val)
            {
                this.field_Dz3 = (DateTime) val;
            }, delegate()
            {
                return this.isDirty_Dz3;
            });
        }
    
        /// <summary>
        /// The setter delegate rounds to two places through Granica_WP. The raw delegate stores the
        /// decimal unrounded, and Insert then sends that unrounded value as it is.
        /// </summary>
        public virtual void RegisterGranica_WP(FieldStack reflect)
        {
            reflect.Register("Granica WP", "ParAmor         NOWY", typeof (decimal), delegate()
            {
                return Granica_WP;
            }, delegate(object val)
            {
                this.Granica_WP = (decimal) val;
            }, delegate(object val)
            {
                this.field_Granica_WP = (decimal) val;
            }, delegate()
            {
                return this.isDirty_Granica_WP;
            });
        }
    
        public virtual void RegisterGranica_Mies(FieldStack reflect)
        {
            reflect.Register("Granica Mies", "ParAmor         NOWY", typeof (int), delegate()
            {
                return Granica_Mies;
            }, delegate(object val)
            {
                this.Granica_Mies = (int) val;
            }, delegate(object val)
            {
                this.field_Granica_Mies = (int) val;
            }, delegate()
            {
                return this.isDirty_Granica_Mies;
            });
        }
    
        public virtual void RegisterWspPodwSpec(FieldStack reflect)
        {
            reflect.Register("WspPodwSpec", "ParAmor         NOWY", typeof (decimal), delegate()
            {
                return WspPodwSpec.S_Wspolczynnik_podw_;
            }, delegate(object val)
            {
                this.WspPodwSpec.S_Wspolczynnik_podw_ = (decimal) val;
            }, delegate(object val)
            {
                this.WspPodwSpec.field_S_Wspolczynnik_podw_ = (decimal) val;
            }, delegate()
            {
                return this.WspPodwSpec.isDirty_S_Wspolczynnik_podw_;
            });
        }
    
        public virtual void RegisterMaxWspPodw(FieldStack reflect)
        {
            reflect.Register("MaxWspPodw", "ParAmor         NOWY", typeof (decimal), delegate()
            {
                return MaxWspPodw.S_Wspolczynnik_podw_;
            }, delegate(object val)
            {
                this.MaxWspPodw.S_Wspolczynnik_podw_ = (decimal) val;
            }, delegate(object val)
            {
                this.MaxWspPodw.field_S_Wspolczynnik_podw_ = (decimal) val;
            }, delegate()
            {
                return this.MaxWspPodw.isDirty_S_Wspolczynnik_podw_;
            });
        }
    
        public virtual void RegisterMinWspPowd(FieldStack reflect)
        {
            reflect.Register("MinWspPowd", "ParAmor         NOWY", typeof (decimal), delegate()
            {
                return MinWspPowd.S_Wspolczynnik_podw_;
            }, delegate(object val)
            {
                this.MinWspPowd.S_Wspolczynnik_podw_ = (decimal) val;
            }, delegate(object val)
            {
                this.MinWspPowd.field_S_Wspolczynnik_podw_ = (decimal) val;
            }, delegate()
            {
                return this.MinWspPowd.isDirty_S_Wspolczynnik_podw_;
            });
        }
    
        public virtual void RegisterAutodoFK(FieldStack reflect)
        {
            reflect.Register("AutodoFK", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return AutodoFK.Tak_Nie_P;
            }, delegate(object val)
            {
                this.AutodoFK.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.AutodoFK.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.AutodoFK.isDirty_Tak_Nie_P;
            });
        }
    
        public virtual void RegisterAutoPrzerz(FieldStack reflect)
        {
            reflect.Register("AutoPrzerz", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return AutoPrzerz.Tak_Nie_P;
            }, delegate(object val)
            {
                this.AutoPrzerz.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.AutoPrzerz.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.AutoPrzerz.isDirty_Tak_Nie_P;
            });
        }
    
        /// <summary>
        /// The label "Data BO" uses a space where the SQL column and parameter use an underscore;
        /// GetStructure lists the same pair.
        /// </summary>
        public virtual void RegisterData_BO(FieldStack reflect)
        {
            reflect.Register("Data BO", "ParAmor         NOWY", typeof (DateTime), delegate()
            {
                return Data_BO;
            }, delegate(object val)
            {
                this.Data_BO = (DateTime) val;
            }, delegate(object val)
            {
                this.field_Data_BO = (DateTime) val;
            }, delegate()
            {
                return this.isDirty_Data_BO;
            });
        }
    
        public virtual void RegisterData_BZ(FieldStack reflect)
        {
            reflect.Register("Data BZ", "ParAmor         NOWY", typeof (DateTime), delegate()
            {
                return Data_BZ;
            }, delegate(object val)
            {
                this.Data_BZ = (DateTime) val;
            }, delegate(object val)
            {
                this.field_Data_BZ = (DateTime) val;
            }, delegate()
            {
                return this.isDirty_Data_BZ;
            });
        }
    
        public virtual void RegisterNazwa(FieldStack reflect)
        {
            reflect.Register("Nazwa", "ParAmor         NOWY", typeof (string), delegate()
            {
                return Nazwa.Tytul;
            }, delegate(object val)
            {
                this.Nazwa.Tytul = (string) val;
            }, delegate(object val)
            {
                this.Nazwa.field_Tytul = (string) val;
            }, delegate()
            {
                return this.Nazwa.isDirty_Tytul;
            });
        }
    
        /// <summary>
        /// Like WzorNrInw, only the setter delegate applies ZeroStr; the raw delegate stores the
        /// string as given.
        /// </summary>
        public virtual void RegisterDomSez(FieldStack reflect)
        {
            reflect.Register("DomSez", "ParAmor         NOWY", typeof (string), delegate()
            {
                return DomSez;
            }, delegate(object val)
            {
                this.DomSez = (string) val;
            }, delegate(object val)
            {
                this.field_DomSez = (string) val;
            }, delegate()
            {
                return this.isDirty_DomSez;
            });
        }
    
        public virtual void RegisterMaxNrInw(FieldStack reflect)
        {
            reflect.Register("MaxNrInw", "ParAmor         NOWY", typeof (string), delegate()
            {
                return MaxNrInw.S_Indeks;
            }, delegate(object val)
            {
                this.MaxNrInw.S_Indeks = (string) val;
            }, delegate(object val)
            {
                this.MaxNrInw.field_S_Indeks = (string) val;
            }, delegate()
            {
                return this.MaxNrInw.isDirty_S_Indeks;
            });
        }
    
        /// <summary>
        /// The label keeps the slash, matching the DataRowView column name and the GetStructure
        /// label.
        /// </summary>
        public virtual void RegisterSystemWersja(FieldStack reflect)
        {
            reflect.Register("System/Wersja", "ParAmor         NOWY", typeof (string), delegate()
            {
                return SystemWersja.Nazwa;
            }, delegate(object val)
            {
                this.SystemWersja.Nazwa = (string) val;
            }, delegate(object val)
            {
                this.SystemWersja.field_Nazwa = (string) val;
            }, delegate()
            {
                return this.SystemWersja.isDirty_Nazwa;
            });
        }
    
        public virtual void RegisterDSP(FieldStack reflect)
        {
            reflect.Register("DSP", "ParAmor         NOWY", typeof (bool), delegate()
            {
                return DSP.Tak_Nie_P;
            }, delegate(object val)
            {
                this.DSP.Tak_Nie_P = (bool) val;
            }, delegate(object val)
            {
                this.DSP.field_Tak_Nie_P = (bool) val;
            }, delegate()
            {
                return this.DSP.isDirty_Tak_Nie_P;
            });
        }
    
        /// <summary>
        /// Passed to every DataEngine this class creates. CreateTable also compares it against
        /// "INFRA_ROB", which with this value never matches.
        /// </summary>
        private static String databaseName = "AmorSQL";
        /// <summary>
        /// The default table name. GetName always returns it, even while a SetSource override is in
        /// effect.
        /// </summary>
        private static String origSourceName = "paramor";
        /// <summary>
        /// Shared by all instances. Only SetSource grows it and only ResetSource shrinks it, so the
        /// two calls must be paired like push and pop.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();
    
        /// <summary>
        /// Returns the fixed default name, not the effective one, so it can differ from the table
        /// GetSource, Insert or Update actually target.
        /// </summary>
        public virtual String GetName()
        {
            return origSourceName;
        }
    
        public virtual String GetDatabase()
        {
            return TableParAmor_NOWY.databaseName;
        }
    
        /// <summary>
        /// While SetSource overrides exist, the most recently added one is used. Otherwise the fixed name
        /// "paramor" is used. The list is static, so an override affects every instance at once.
        /// </summary>
        private string SourceName
        {
            get
            {
                if (TableParAmor_NOWY.tempSourceName.Count > 0)
                {
                    // Example: after SetSource("a") then SetSource("b"), the name is "b"; after
                    // one ResetSource it is "a", and after a second one it is the default again.
                    return TableParAmor_NOWY.tempSourceName[TableParAmor_NOWY.tempSourceName.Count - 1];
                }
                return TableParAmor_NOWY.origSourceName;
            }
        }
    
        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(SourceName);
            }
        }
    
        /// <summary>
        /// Lists all 39 columns in table order with SQL name, type text and label. Names holding a
        /// dot or a slash are bracketed. The types repeat the CREATE TABLE text in CreateTable, so
        /// a column change must be made in both places.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            var ret = new List<SqlColumn>();
            // Brackets are needed because the name ends in a dot, which SQL Server would otherwise
            // read as a name separator.
            ret.Add(new SqlColumn("[Okres_obrot.]", "int not null", "Okres obrot."));
            ret.Add(new SqlColumn("ROK", "int not null", "ROK"));
            ret.Add(new SqlColumn("MIES", "int not null", "MIES"));
            ret.Add(new SqlColumn("DlugNrInw", "int not null", "DlugNrInw"));
            ret.Add(new SqlColumn("NumNrInw", "bit not null", "NumNrInw"));
            ret.Add(new SqlColumn("WzorNrInw", "varchar(30) not null", "WzorNrInw"));
            ret.Add(new SqlColumn("KRSTwNrInw", "bit not null", "KRSTwNrInw"));
            ret.Add(new SqlColumn("NrInwUniq", "bit not null", "NrInwUniq"));
            ret.Add(new SqlColumn("LiczAM", "bit not null", "LiczAM"));
            ret.Add(new SqlColumn("RachBilPod", "bit not null", "RachBilPod"));
            ret.Add(new SqlColumn("WNP", "bit not null", "WNP"));
            ret.Add(new SqlColumn("Sezon", "bit not null", "Sezon"));
            ret.Add(new SqlColumn("MetodaDeg", "bit not null", "MetodaDeg"));
            ret.Add(new SqlColumn("MetodaInd", "bit not null", "MetodaInd"));
            ret.Add(new SqlColumn("KontrahFK", "bit not null", "KontrahFK"));
            ret.Add(new SqlColumn("RDAKTH", "varchar(1) not null", "RDAKTH"));
            ret.Add(new SqlColumn("ROAKTH", "varchar(1) not null", "ROAKTH"));
            ret.Add(new SqlColumn("RPAKTH", "varchar(1) not null", "RPAKTH"));
            ret.Add(new SqlColumn("LpDz", "int not null", "LpDz"));
            ret.Add(new SqlColumn("WprowBO", "bit not null", "WprowBO"));
            // Date columns are char(8) and are filled with text from Storage.DateToDbString, not
            // with SQL date values.
            ret.Add(new SqlColumn("DzInw", "char(8) not null", "DzInw"));
            ret.Add(new SqlColumn("DzPrzec", "bit not null", "DzPrzec"));
            ret.Add(new SqlColumn("Dz1", "char(8) not null", "Dz1"));
            ret.Add(new SqlColumn("Dz2", "char(8) not null", "Dz2"));
            ret.Add(new SqlColumn("Dz3", "char(8) not null", "Dz3"));
            // Precision 7 with scale 2, in line with format_Granica_WP and the two-place rounding
            // in its setter.
            ret.Add(new SqlColumn("Granica_WP", "decimal(7,2) not null", "Granica WP"));
            ret.Add(new SqlColumn("Granica_Mies", "int not null", "Granica Mies"));
            ret.Add(new SqlColumn("WspPodwSpec", "decimal(4,2) not null", "WspPodwSpec"));
            ret.Add(new SqlColumn("MaxWspPodw", "decimal(4,2) not null", "MaxWspPodw"));
            ret.Add(new SqlColumn("MinWspPowd", "decimal(4,2) not null", "MinWspPowd"));
            ret.Add(new SqlColumn("AutodoFK", "bit not null", "AutodoFK"));
            ret.Add(new SqlColumn("AutoPrzerz", "bit not null", "AutoPrzerz"));
            ret.Add(new SqlColumn("Data_BO", "char(8) not null", "Data BO"));
            ret.Add(new SqlColumn("Data_BZ", "char(8) not null", "Data BZ"));
            ret.Add(new SqlColumn("Nazwa", "varchar(20) not null", "Nazwa"));
            ret.Add(new SqlColumn("DomSez", "varchar(12) not null", "DomSez"));
            ret.Add(new SqlColumn("MaxNrInw", "varchar(10) not null", "MaxNrInw"));
            ret.Add(new SqlColumn("[System/Wersja]", "varchar(30) not null", "System/Wersja"));
            ret.Add(new SqlColumn("DSP", "bit not null", "DSP"));
            return ret;
        }
    
        /// <summary>
        /// ORs together the 39 dirty flags, 11 kept in this class and 28 in the wrappers. Once ret
        /// is true, || skips reading the remaining flags. A new column must be added here, in
        /// ResetDirty and in Update: one missing from Update is never written, and one missing here
        /// never makes IsDirty true.
        /// </summary>
        public virtual bool IsDirty()
        {
            var ret = false;
            {
                ret = ret || Okres_obrot_.isDirty_Rok;
                ret = ret || ROK.isDirty_Rok;
                ret = ret || MIES.isDirty_Miesiac;
                ret = ret || isDirty_DlugNrInw;
                ret = ret || NumNrInw.isDirty_Tak_Nie_P;
                ret = ret || isDirty_WzorNrInw;
                ret = ret || KRSTwNrInw.isDirty_Tak_Nie_P;
                ret = ret || NrInwUniq.isDirty_Tak_Nie_P;
                ret = ret || LiczAM.isDirty_Tak_Nie_P;
                ret = ret || RachBilPod.isDirty_Tak_Nie_P;
                ret = ret || WNP.isDirty_Tak_Nie_P;
                ret = ret || Sezon.isDirty_Tak_Nie_P;
                ret = ret || MetodaDeg.isDirty_Tak_Nie_P;
                ret = ret || MetodaInd.isDirty_Tak_Nie_P;
                ret = ret || KontrahFK.isDirty_Tak_Nie_P;
                ret = ret || RDAKTH.isDirty_RD_analityk_P;
                ret = ret || ROAKTH.isDirty_RD_analityk_P;
                ret = ret || RPAKTH.isDirty_RD_analityk_P;
                ret = ret || LpDz.isDirty_Lp_dziennika;
                ret = ret || WprowBO.isDirty_Tak_Nie_P;
                ret = ret || isDirty_DzInw;
                ret = ret || DzPrzec.isDirty_Tak_Nie_P;
                ret = ret || isDirty_Dz1;
                ret = ret || isDirty_Dz2;
                ret = ret || isDirty_Dz3;
                ret = ret || isDirty_Granica_WP;
                ret = ret || isDirty_Granica_Mies;
                ret = ret || WspPodwSpec.isDirty_S_Wspolczynnik_podw_;
                ret = ret || MaxWspPodw.isDirty_S_Wspolczynnik_podw_;
                ret = ret || MinWspPowd.isDirty_S_Wspolczynnik_podw_;
                ret = ret || AutodoFK.isDirty_Tak_Nie_P;
                ret = ret || AutoPrzerz.isDirty_Tak_Nie_P;
                ret = ret || isDirty_Data_BO;
                ret = ret || isDirty_Data_BZ;
                ret = ret || Nazwa.isDirty_Tytul;
                ret = ret || isDirty_DomSez;
                ret = ret || MaxNrInw.isDirty_S_Indeks;
                ret = ret || SystemWersja.isDirty_Nazwa;
                ret = ret || DSP.isDirty_Tak_Nie_P;
            }
            return ret;
        }
    
        /// <summary>
        /// Clears every flag IsDirty reads, without touching values or events. Insert and Update do
        /// not call it, so after a write the flags stay set until this runs, and the next Update
        /// would send the same columns again.
        /// </summary>
        public virtual void ResetDirty()
        {
            {
                Okres_obrot_.isDirty_Rok = false;
                ROK.isDirty_Rok = false;
                MIES.isDirty_Miesiac = false;
                this.isDirty_DlugNrInw = false;
                NumNrInw.isDirty_Tak_Nie_P = false;
                this.isDirty_WzorNrInw = false;
                KRSTwNrInw.isDirty_Tak_Nie_P = false;
                NrInwUniq.isDirty_Tak_Nie_P = false;
                LiczAM.isDirty_Tak_Nie_P = false;
                RachBilPod.isDirty_Tak_Nie_P = false;
                WNP.isDirty_Tak_Nie_P = false;
                Sezon.isDirty_Tak_Nie_P = false;
                MetodaDeg.isDirty_Tak_Nie_P = false;
                MetodaInd.isDirty_Tak_Nie_P = false;
                KontrahFK.isDirty_Tak_Nie_P = false;
                RDAKTH.isDirty_RD_analityk_P = false;
                ROAKTH.isDirty_RD_analityk_P = false;
                RPAKTH.isDirty_RD_analityk_P = false;
                LpDz.isDirty_Lp_dziennika = false;
                WprowBO.isDirty_Tak_Nie_P = false;
                this.isDirty_DzInw = false;
                DzPrzec.isDirty_Tak_Nie_P = false;
                this.isDirty_Dz1 = false;
                this.isDirty_Dz2 = false;
                this.isDirty_Dz3 = false;
                this.isDirty_Granica_WP = false;
                this.isDirty_Granica_Mies = false;
                WspPodwSpec.isDirty_S_Wspolczynnik_podw_ = false;
                MaxWspPodw.isDirty_S_Wspolczynnik_podw_ = false;
                MinWspPowd.isDirty_S_Wspolczynnik_podw_ = false;
                AutodoFK.isDirty_Tak_Nie_P = false;
                AutoPrzerz.isDirty_Tak_Nie_P = false;
                this.isDirty_Data_BO = false;
                this.isDirty_Data_BZ = false;
                Nazwa.isDirty_Tytul = false;
                this.isDirty_DomSez = false;
                MaxNrInw.isDirty_S_Indeks = false;
                SystemWersja.isDirty_Nazwa = false;
                DSP.isDirty_Tak_Nie_P = false;
            }
        }
    
        /// <summary>
        /// Pushes a table-name override for every instance. It is used by SQL built afterwards,
        /// including engines from GetSource, CreateTable, Insert, Update and Delete.
        /// </summary>
        public static void SetSource(string source)
        {
            TableParAmor_NOWY.tempSourceName.Add(source);
        }
    
        /// <summary>
        /// Pops the latest override. With none pushed, Count - 1 is -1 and RemoveAt throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void ResetSource()
        {
            TableParAmor_NOWY.tempSourceName.RemoveAt(TableParAmor_NOWY.tempSourceName.Count - 1);
        }
    
        /// <summary>
        /// Only stored; GetSource reads it the next time it builds an engine. The field is null
        /// until set.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }
    
        /// <summary>
        /// Kept for GetSource, which passes it to DataEngine as given; GetKey returns text in a
        /// form usable as an ORDER BY item.
        /// </summary>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }
    
        /// <summary>
        /// Kept for GetSource and passed through unchanged.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }
    
        /// <summary>
        /// Builds a new DataEngine on each call from the current fields, safe source name, filter
        /// and order. Later Set* or SetSource calls only affect engines built after them.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            var order = this.order;
            string fields = this.fields;
            var data = new DataEngine(databaseName, fields, this.SQLSafeSourceName, whereFilter, order);
            return data;
        }
    
        private string whereFilter;
        private string fields;
        private string order;
        /// <summary>
        /// Set by ReadIdentity and cleared by ResetIdentity. Update writes each changed value into
        /// it, so a bound view shows the new values without reloading.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// The key of the stored row. Null means no stored row is known, which makes HasIdentity
        /// true and sends Write to Insert.
        /// </summary>
        private int ? identityOkres_obrot_ = null;
    
        /// <summary>
        /// One key column; CreateTable adds the primary key only while this is above zero.
        /// </summary>
        public virtual int KeyCount()
        {
            return 1;
        }
    
        /// <summary>
        /// Both branches return the same text, so any keyNumber gives the key column. normalOrder
        /// false appends DESC: GetKey(1, false) gives "[Okres_obrot.] DESC". CreateTable uses
        /// GetKey(1, true) as the primary key column list.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder) { return "[Okres_obrot.]"; }
                else { return "[Okres_obrot.] DESC"; }
            }
            if (normalOrder) { return "[Okres_obrot.]"; }
            else { return "[Okres_obrot.] DESC"; }
        }
    
        /// <summary>
        /// Creates the table under the current source name only when INFORMATION_SCHEMA.TABLES has
        /// no table of that name. It then adds a clustered primary key on the key column if the
        /// table has none. Running it twice changes nothing, since both statements are guarded.
        /// </summary>
        public virtual void CreateTable()
        {
            var create = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@SourceName) " + "CREATE TABLE " + this.SQLSafeSourceName + " ([Okres_obrot.] int not null, ROK int not null, MIES int not null, DlugNrInw int not null, NumNrInw bit not null, WzorNrInw varchar(30) not null, KRSTwNrInw bit not null, NrInwUniq bit not null, LiczAM bit not null, RachBilPod bit not null, WNP bit not null, Sezon bit not null, MetodaDeg bit not null, MetodaInd bit not null, KontrahFK bit not null, RDAKTH varchar(1) not null, ROAKTH varchar(1) not null, RPAKTH varchar(1) not null, LpDz int not null, WprowBO bit not null, DzInw char(8) not null, DzPrzec bit not null, Dz1 char(8) not null, Dz2 char(8) not null, Dz3 char(8) not null, Granica_WP decimal(7,2) not null, Granica_Mies int not null, WspPodwSpec decimal(4,2) not null, MaxWspPodw decimal(4,2) not null, MinWspPowd decimal(4,2) not null, AutodoFK bit not null, AutoPrzerz bit not null, Data_BO char(8) not null, Data_BZ char(8) not null, Nazwa varchar(20) not null, DomSez varchar(12) not null, MaxNrInw varchar(10) not null, [System/Wersja] varchar(30) not null, DSP bit not null)");
            // The plain name is bound for the TABLE_NAME comparison, while the CREATE TABLE text
            // above uses the safe form.
            create.AddKnown("SourceName", SourceName);
            create.Execute();
            var hasIdentity = true;
            // Looks by reflection for an instance field named "identity" on the runtime type.
            // TableParAmor_NOWY declares none, so for this class hasIdentity is false and the key
            // is added.
            var identityField = GetType().GetField("identity", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            hasIdentity = !(identityField == null);
            // With databaseName fixed at "AmorSQL" and KeyCount returning 1, the condition reduces
            // to the reflection check.
            if (!hasIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                // Reuses the same engine and the @SourceName value added before. The constraint
                // name is "PK_" plus the plain source name, for example "PK_paramor" with no
                // override, and a second call finds the key and does nothing.
                create.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@SourceName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + this.SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
                create.Execute();
            }
        }
    
        /// <summary>
        /// True when no key is cached: before ReadIdentity or Insert, and after ResetIdentity.
        /// Write treats true as "insert".
        /// </summary>
        public virtual bool HasIdentity()
        {
            var hasIdentity = false;
            hasIdentity = !identityOkres_obrot_.HasValue;;
            return hasIdentity;
        }
    
        /// <summary>
        /// Example: a new object has no key, so Write inserts and Insert caches the key. A second
        /// Write then goes to Update and sends only the dirty columns.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity()) Insert();
            else Update();
        }
    
        /// <summary>
        /// Sends all 39 columns whether dirty or not, converted the same way Update converts them,
        /// then caches the key through UpdateIdentity so later writes update this row. Dirty flags
        /// are not cleared, so a following Update would send any that were set.
        /// </summary>
        public virtual void Insert()
        {
            // Parameter names drop the dot and the slash of the column names, so [Okres_obrot.]
            // binds @Okres_obrot and [System/Wersja] binds @SystemWersja. The column list and
            // VALUES list must stay in the same order.
            var insert = new DataEngine(databaseName, "INSERT INTO " + this.SQLSafeSourceName + " ([Okres_obrot.], ROK, MIES, DlugNrInw, NumNrInw, WzorNrInw, KRSTwNrInw, NrInwUniq, LiczAM, RachBilPod, WNP, Sezon, MetodaDeg, MetodaInd, KontrahFK, RDAKTH, ROAKTH, RPAKTH, LpDz, WprowBO, DzInw, DzPrzec, Dz1, Dz2, Dz3, Granica_WP, Granica_Mies, WspPodwSpec, MaxWspPodw, MinWspPowd, AutodoFK, AutoPrzerz, Data_BO, Data_BZ, Nazwa, DomSez, MaxNrInw, [System/Wersja], DSP) VALUES (@Okres_obrot, @ROK, @MIES, @DlugNrInw, @NumNrInw, @WzorNrInw, @KRSTwNrInw, @NrInwUniq, @LiczAM, @RachBilPod, @WNP, @Sezon, @MetodaDeg, @MetodaInd, @KontrahFK, @RDAKTH, @ROAKTH, @RPAKTH, @LpDz, @WprowBO, @DzInw, @DzPrzec, @Dz1, @Dz2, @Dz3, @Granica_WP, @Granica_Mies, @WspPodwSpec, @MaxWspPodw, @MinWspPowd, @AutodoFK, @AutoPrzerz, @Data_BO, @Data_BZ, @Nazwa, @DomSez, @MaxNrInw, @SystemWersja, @DSP); SELECT SCOPE_IDENTITY();");
            // Int columns are passed as plain ints; only bits, strings and dates go through
            // Storage conversions.
            insert.AddKnown("Okres_obrot", Okres_obrot_.Rok);
            insert.AddKnown("ROK", ROK.Rok);
            insert.AddKnown("MIES", MIES.Miesiac);
            insert.AddKnown("DlugNrInw", DlugNrInw);
            // Each bit column gets the same Storage.BooleanToDbBit conversion as in Update and
            // Prepare*.
            insert.AddKnown("NumNrInw", Storage.BooleanToDbBit(NumNrInw.Tak_Nie_P));
            insert.AddKnown("WzorNrInw", Storage.StringToDbString(WzorNrInw));
            insert.AddKnown("KRSTwNrInw", Storage.BooleanToDbBit(KRSTwNrInw.Tak_Nie_P));
            insert.AddKnown("NrInwUniq", Storage.BooleanToDbBit(NrInwUniq.Tak_Nie_P));
            insert.AddKnown("LiczAM", Storage.BooleanToDbBit(LiczAM.Tak_Nie_P));
            insert.AddKnown("RachBilPod", Storage.BooleanToDbBit(RachBilPod.Tak_Nie_P));
            insert.AddKnown("WNP", Storage.BooleanToDbBit(WNP.Tak_Nie_P));
            insert.AddKnown("Sezon", Storage.BooleanToDbBit(Sezon.Tak_Nie_P));
            insert.AddKnown("MetodaDeg", Storage.BooleanToDbBit(MetodaDeg.Tak_Nie_P));
            insert.AddKnown("MetodaInd", Storage.BooleanToDbBit(MetodaInd.Tak_Nie_P));
            insert.AddKnown("KontrahFK", Storage.BooleanToDbBit(KontrahFK.Tak_Nie_P));
            insert.AddKnown("RDAKTH", Storage.StringToDbString(RDAKTH.RD_analityk_P));
            insert.AddKnown("ROAKTH", Storage.StringToDbString(ROAKTH.RD_analityk_P));
            insert.AddKnown("RPAKTH", Storage.StringToDbString(RPAKTH.RD_analityk_P));
            insert.AddKnown("LpDz", LpDz.Lp_dziennika);
            insert.AddKnown("WprowBO", Storage.BooleanToDbBit(WprowBO.Tak_Nie_P));
            // Date parameters carry text in the shared format for the char(8) columns.
            insert.AddKnown("DzInw", Storage.DateToDbString(DzInw, "YYYY/MM/DDZ"));
            insert.AddKnown("DzPrzec", Storage.BooleanToDbBit(DzPrzec.Tak_Nie_P));
            insert.AddKnown("Dz1", Storage.DateToDbString(Dz1, "YYYY/MM/DDZ"));
            insert.AddKnown("Dz2", Storage.DateToDbString(Dz2, "YYYY/MM/DDZ"));
            insert.AddKnown("Dz3", Storage.DateToDbString(Dz3, "YYYY/MM/DDZ"));
            // Normally already rounded to two places by the setter; a value written through the
            // raw delegate arrives unrounded.
            insert.AddKnown("Granica_WP", Granica_WP);
            insert.AddKnown("Granica_Mies", Granica_Mies);
            insert.AddKnown("WspPodwSpec", WspPodwSpec.S_Wspolczynnik_podw_);
            insert.AddKnown("MaxWspPodw", MaxWspPodw.S_Wspolczynnik_podw_);
            insert.AddKnown("MinWspPowd", MinWspPowd.S_Wspolczynnik_podw_);
            insert.AddKnown("AutodoFK", Storage.BooleanToDbBit(AutodoFK.Tak_Nie_P));
            insert.AddKnown("AutoPrzerz", Storage.BooleanToDbBit(AutoPrzerz.Tak_Nie_P));
            insert.AddKnown("Data_BO", Storage.DateToDbString(Data_BO, "YYYY/MM/DDZ"));
            insert.AddKnown("Data_BZ", Storage.DateToDbString(Data_BZ, "YYYY/MM/DDZ"));
            insert.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.Tytul));
            insert.AddKnown("DomSez", Storage.StringToDbString(DomSez));
            insert.AddKnown("MaxNrInw", Storage.StringToDbString(MaxNrInw.S_Indeks));
            insert.AddKnown("SystemWersja", Storage.StringToDbString(SystemWersja.Nazwa));
            insert.AddKnown("DSP", Storage.BooleanToDbBit(DSP.Tak_Nie_P));
            // The key is cached only after InitSource returns. If it throws, the cached key stays
            // as it was and Write still takes the insert path.
            insert.InitSource();
            UpdateIdentity();
        }
    
        public virtual void Update()
        {
            var update = new DataEngine(databaseName);
            // Without a cached key there is no row to address, so it returns without SQL; Write
            // never reaches here in that state because HasIdentity sends it to Insert.
            if (!identityOkres_obrot_.HasValue) { return; }
            var sqlUpdate = new StringBuilder();
            // The key column itself can be updated. Its new value goes in @Okres_obrot, while the
            // row is found through @KeyOkres_obrot_.
            if (Okres_obrot_.isDirty_Rok)
            {
                var val = (object) Okres_obrot_.Rok;
                update.AddKnown("Okres_obrot", val);
                // A separator goes in only when something is already in the builder, so the first
                // item has no leading comma.
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("[Okres_obrot.]=@Okres_obrot");
                // Copies the converted value into the view under its DataRowView name
                // "Okres_obrot.", so the view matches what is sent.
                if (dataRowView != null) { dataRowView["Okres_obrot."] = val; }
            }
            if (ROK.isDirty_Rok)
            {
                var val = (object) ROK.Rok;
                update.AddKnown("ROK", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("ROK=@ROK");
                if (dataRowView != null) { dataRowView["ROK"] = val; }
            }
            if (MIES.isDirty_Miesiac)
            {
                var val = (object) MIES.Miesiac;
                update.AddKnown("MIES", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("MIES=@MIES");
                if (dataRowView != null) { dataRowView["MIES"] = val; }
            }
            if (this.isDirty_DlugNrInw)
            {
                var val = (object) DlugNrInw;
                update.AddKnown("DlugNrInw", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("DlugNrInw=@DlugNrInw");
                if (dataRowView != null) { dataRowView["DlugNrInw"] = val; }
            }
            if (NumNrInw.isDirty_Tak_Nie_P)
            {
                // Bits use the same conversion as Insert, and the converted form is also what goes
                // into the view.
                var val = Storage.BooleanToDbBit(NumNrInw.Tak_Nie_P);
                update.AddKnown("NumNrInw", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("NumNrInw=@NumNrInw");
                if (dataRowView != null) { dataRowView["NumNrInw"] = val; }
            }
            if (this.isDirty_WzorNrInw)
            {
                // The stored value is already normalized by the setter, so no ZeroStr is applied
                // here.
                var val = Storage.StringToDbString(WzorNrInw);
                update.AddKnown("WzorNrInw", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("WzorNrInw=@WzorNrInw");
                if (dataRowView != null) { dataRowView["WzorNrInw"] = val; }
            }
            if (KRSTwNrInw.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(KRSTwNrInw.Tak_Nie_P);
                update.AddKnown("KRSTwNrInw", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("KRSTwNrInw=@KRSTwNrInw");
                if (dataRowView != null) { dataRowView["KRSTwNrInw"] = val; }
            }
            if (NrInwUniq.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(NrInwUniq.Tak_Nie_P);
                update.AddKnown("NrInwUniq", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("NrInwUniq=@NrInwUniq");
                if (dataRowView != null) { dataRowView["NrInwUniq"] = val; }
            }
            if (LiczAM.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(LiczAM.Tak_Nie_P);
                update.AddKnown("LiczAM", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("LiczAM=@LiczAM");
                if (dataRowView != null) { dataRowView["LiczAM"] = val; }
            }
            if (RachBilPod.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(RachBilPod.Tak_Nie_P);
                update.AddKnown("RachBilPod", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("RachBilPod=@RachBilPod");
                if (dataRowView != null) { dataRowView["RachBilPod"] = val; }
            }
            if (WNP.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(WNP.Tak_Nie_P);
                update.AddKnown("WNP", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("WNP=@WNP");
                if (dataRowView != null) { dataRowView["WNP"] = val; }
            }
            if (Sezon.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(Sezon.Tak_Nie_P);
                update.AddKnown("Sezon", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("Sezon=@Sezon");
                if (dataRowView != null) { dataRowView["Sezon"] = val; }
            }
            if (MetodaDeg.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(MetodaDeg.Tak_Nie_P);
                update.AddKnown("MetodaDeg", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("MetodaDeg=@MetodaDeg");
                if (dataRowView != null) { dataRowView["MetodaDeg"] = val; }
            }
            if (MetodaInd.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(MetodaInd.Tak_Nie_P);
                update.AddKnown("MetodaInd", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("MetodaInd=@MetodaInd");
                if (dataRowView != null) { dataRowView["MetodaInd"] = val; }
            }
            if (KontrahFK.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(KontrahFK.Tak_Nie_P);
                update.AddKnown("KontrahFK", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("KontrahFK=@KontrahFK");
                if (dataRowView != null) { dataRowView["KontrahFK"] = val; }
            }
            if (RDAKTH.isDirty_RD_analityk_P)
            {
                var val = Storage.StringToDbString(RDAKTH.RD_analityk_P);
                update.AddKnown("RDAKTH", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("RDAKTH=@RDAKTH");
                if (dataRowView != null) { dataRowView["RDAKTH"] = val; }
            }
            if (ROAKTH.isDirty_RD_analityk_P)
            {
                var val = Storage.StringToDbString(ROAKTH.RD_analityk_P);
                update.AddKnown("ROAKTH", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("ROAKTH=@ROAKTH");
                if (dataRowView != null) { dataRowView["ROAKTH"] = val; }
            }
            if (RPAKTH.isDirty_RD_analityk_P)
            {
                var val = Storage.StringToDbString(RPAKTH.RD_analityk_P);
                update.AddKnown("RPAKTH", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("RPAKTH=@RPAKTH");
                if (dataRowView != null) { dataRowView["RPAKTH"] = val; }
            }
            if (LpDz.isDirty_Lp_dziennika)
            {
                var val = (object) LpDz.Lp_dziennika;
                update.AddKnown("LpDz", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("LpDz=@LpDz");
                if (dataRowView != null) { dataRowView["LpDz"] = val; }
            }
            if (WprowBO.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(WprowBO.Tak_Nie_P);
                update.AddKnown("WprowBO", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("WprowBO=@WprowBO");
                if (dataRowView != null) { dataRowView["WprowBO"] = val; }
            }
            if (this.isDirty_DzInw)
            {
                // The view receives the date text, not the DateTime, matching what ReadDzInw
                // parses with its (string) cast.
                var val = (object) Storage.DateToDbString(DzInw, "YYYY/MM/DDZ");
                update.AddKnown("DzInw", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("DzInw=@DzInw");
                if (dataRowView != null) { dataRowView["DzInw"] = val; }
            }
            if (DzPrzec.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(DzPrzec.Tak_Nie_P);
                update.AddKnown("DzPrzec", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("DzPrzec=@DzPrzec");
                if (dataRowView != null) { dataRowView["DzPrzec"] = val; }
            }
            if (this.isDirty_Dz1)
            {
                var val = (object) Storage.DateToDbString(Dz1, "YYYY/MM/DDZ");
                update.AddKnown("Dz1", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("Dz1=@Dz1");
                if (dataRowView != null) { dataRowView["Dz1"] = val; }
            }
            if (this.isDirty_Dz2)
            {
                var val = (object) Storage.DateToDbString(Dz2, "YYYY/MM/DDZ");
                update.AddKnown("Dz2", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("Dz2=@Dz2");
                if (dataRowView != null) { dataRowView["Dz2"] = val; }
            }
            if (this.isDirty_Dz3)
            {
                var val = (object) Storage.DateToDbString(Dz3, "YYYY/MM/DDZ");
                update.AddKnown("Dz3", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("Dz3=@Dz3");
                if (dataRowView != null) { dataRowView["Dz3"] = val; }
            }
            if (this.isDirty_Granica_WP)
            {
                // Rounded already by the setter unless it was set through the raw delegate.
                var val = (object) Granica_WP;
                update.AddKnown("Granica_WP", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("Granica_WP=@Granica_WP");
                if (dataRowView != null) { dataRowView["Granica_WP"] = val; }
            }
            if (this.isDirty_Granica_Mies)
            {
                var val = (object) Granica_Mies;
                update.AddKnown("Granica_Mies", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("Granica_Mies=@Granica_Mies");
                if (dataRowView != null) { dataRowView["Granica_Mies"] = val; }
            }
            if (WspPodwSpec.isDirty_S_Wspolczynnik_podw_)
            {
                var val = (object) WspPodwSpec.S_Wspolczynnik_podw_;
                update.AddKnown("WspPodwSpec", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("WspPodwSpec=@WspPodwSpec");
                if (dataRowView != null) { dataRowView["WspPodwSpec"] = val; }
            }
            if (MaxWspPodw.isDirty_S_Wspolczynnik_podw_)
            {
                var val = (object) MaxWspPodw.S_Wspolczynnik_podw_;
                update.AddKnown("MaxWspPodw", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("MaxWspPodw=@MaxWspPodw");
                if (dataRowView != null) { dataRowView["MaxWspPodw"] = val; }
            }
            if (MinWspPowd.isDirty_S_Wspolczynnik_podw_)
            {
                var val = (object) MinWspPowd.S_Wspolczynnik_podw_;
                update.AddKnown("MinWspPowd", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("MinWspPowd=@MinWspPowd");
                if (dataRowView != null) { dataRowView["MinWspPowd"] = val; }
            }
            if (AutodoFK.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(AutodoFK.Tak_Nie_P);
                update.AddKnown("AutodoFK", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("AutodoFK=@AutodoFK");
                if (dataRowView != null) { dataRowView["AutodoFK"] = val; }
            }
            if (AutoPrzerz.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(AutoPrzerz.Tak_Nie_P);
                update.AddKnown("AutoPrzerz", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("AutoPrzerz=@AutoPrzerz");
                if (dataRowView != null) { dataRowView["AutoPrzerz"] = val; }
            }
            if (this.isDirty_Data_BO)
            {
                var val = (object) Storage.DateToDbString(Data_BO, "YYYY/MM/DDZ");
                update.AddKnown("Data_BO", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("Data_BO=@Data_BO");
                if (dataRowView != null) { dataRowView["Data_BO"] = val; }
            }
            if (this.isDirty_Data_BZ)
            {
                var val = (object) Storage.DateToDbString(Data_BZ, "YYYY/MM/DDZ");
                update.AddKnown("Data_BZ", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("Data_BZ=@Data_BZ");
                if (dataRowView != null) { dataRowView["Data_BZ"] = val; }
            }
            if (Nazwa.isDirty_Tytul)
            {
                var val = Storage.StringToDbString(Nazwa.Tytul);
                update.AddKnown("Nazwa", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("Nazwa=@Nazwa");
                if (dataRowView != null) { dataRowView["Nazwa"] = val; }
            }
            if (this.isDirty_DomSez)
            {
                var val = Storage.StringToDbString(DomSez);
                update.AddKnown("DomSez", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("DomSez=@DomSez");
                if (dataRowView != null) { dataRowView["DomSez"] = val; }
            }
            if (MaxNrInw.isDirty_S_Indeks)
            {
                var val = Storage.StringToDbString(MaxNrInw.S_Indeks);
                update.AddKnown("MaxNrInw", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("MaxNrInw=@MaxNrInw");
                if (dataRowView != null) { dataRowView["MaxNrInw"] = val; }
            }
            if (SystemWersja.isDirty_Nazwa)
            {
                var val = Storage.StringToDbString(SystemWersja.Nazwa);
                update.AddKnown("SystemWersja", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                // The SQL needs brackets because of the slash, while the view is indexed by the
                // plain "System/Wersja".
                sqlUpdate.Append("[System/Wersja]=@SystemWersja");
                if (dataRowView != null) { dataRowView["System/Wersja"] = val; }
            }
            if (DSP.isDirty_Tak_Nie_P)
            {
                var val = Storage.BooleanToDbBit(DSP.Tak_Nie_P);
                update.AddKnown("DSP", val);
                if (sqlUpdate.Length > 0) { sqlUpdate.Append(", "); }
                sqlUpdate.Append("DSP=@DSP");
                if (dataRowView != null) { dataRowView["DSP"] = val; }
            }
            // Reached with at least one SET item; an empty SET would not be valid SQL.
            if (sqlUpdate.Length > 0)
            {
                // The old key is bound under its own name, apart from @Okres_obrot, so a key
                // change sets the new value while the row is found by the old one.
                update.AddKnown("KeyOkres_obrot_", identityOkres_obrot_.Value);
                update.SetSQL("UPDATE " + this.SQLSafeSourceName + " SET " + sqlUpdate + " WHERE [Okres_obrot.]=@KeyOkres_obrot_");
                update.Execute();
                // Runs only after Execute returns, so an exception leaves the old key cached and
                // the row still addressable by it.
                UpdateIdentity();
            }
        }
    
        /// <summary>
        /// Deletes the row with the cached key. It needs ReadIdentity or Insert first: .Value on an
        /// empty int? throws InvalidOperationException before any SQL is built. The key and view
        /// stay cached, so a later Write goes to Update unless ResetIdentity runs first.
        /// </summary>
        public virtual void Delete()
        {
            var delete = new DataEngine(databaseName);
            delete.AddKnown("KeyOkres_obrot_", identityOkres_obrot_.Value);
            // Uses the same safe table name and key parameter name as Update, so SetSource
            // overrides apply to deletes too.
            delete.SetSQL("DELETE FROM " + this.SQLSafeSourceName + " WHERE [Okres_obrot.]=@KeyOkres_obrot_");
            delete.Execute();
        }
    }
}
