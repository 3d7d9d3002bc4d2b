/*
 * Maps one row of a SQL table onto a mutable object with one typed property per column, and moves
 * that row between ADO.NET row views, formatted text and parameterized SQL statements. Setters for
 * string and decimal columns normalize their input first; every setter acts only on a real change,
 * when it stores the value, sets that column's dirty flag and raises that column's event. The
 * Read* methods load a DataRowView through those setters, while ReadIdentity separately captures
 * the row's four-column key (OkresO, Rok, Mies, DowodNr) and remembers the row view. Write inserts
 * every column when no key has been captured and otherwise updates only the dirty columns, finding
 * the row by the captured key; both paths then re-capture the key from the current values. The
 * table name used in every statement built here can be redirected for all instances through a
 * static stack of pushed source names, and dirty flags are cleared only when a caller invokes
 * ResetDirty.
 */
using KMPRuntime.Database;
using System;
using System.Text;
using KMPRuntime.Lang;
using System.Collections.Generic;
using System.Data;

namespace RalsaDex
{
    /// <summary>
    /// Instances hold one row's column values, a dirty flag per column, the key captured when the
    /// row was read or last written, the linked row view and the query settings used by GetSource.
    /// The database name, base table name and source-name stack are static and shared by every
    /// instance. The setters themselves send nothing to the database; changes reach it only through
    /// Write, Insert, Update or Delete.
    /// </summary>
    public class TableFKDowNagPom : KMPRuntime.Database.ISqlTable
    {
        /// <summary>
        /// Each column has a private format constant, exposed through its Format* property and
        /// handed to the Lang extensions (Str, ValInt, ValDec, DVal, ValBool, ZeroStr) whenever the
        /// value is shown as text, parsed from text or normalized.
        /// </summary>
        private const string format_OkresO = "N#####";
        /// <summary>
        /// The range string matches the bounds of the smallint column and of the Int16 cast used
        /// when the value is bound to SQL. It is read only by the OkresO_String setter through
        /// ValInt; assigning OkresO directly is not checked against it. Being a public instance
        /// field, it can be changed per object.
        /// </summary>
        public string[] range_OkresO = { "-32768-32767" };

        private const string format_Rok = "N#####";
        /// <summary>
        /// Rok uses the same smallint bounds; as with every range_ array here, only the matching
        /// _String setter consults it.
        /// </summary>
        public string[] range_Rok = { "-32768-32767" };

        private const string format_Mies = "N#####";
        public string[] range_Mies = { "-32768-32767" };

        private const string format_DowodNr = "XXXXXXXXXXXXXXX";
        /// <summary>
        /// String fields start as the ZeroStr form of an empty string for their format, the same
        /// normalized form the setter stores for empty input. Because the initializer writes the
        /// field and not the property, a new instance starts with the dirty flag false and raises
        /// no event. The fifteen characters of this format line up with the varchar(15) column.
        /// </summary>
        public string field_DowodNr = "".ZeroStr(format_DowodNr);

        private const string format_SyDanych = "XXXXXX";
        /// <summary>
        /// Six characters in the format and six in the varchar(6) column declared for SyDanych.
        /// </summary>
        public string field_SyDanych = "".ZeroStr(format_SyDanych);

        private const string format_OkresStatusRej = "N#####";
        public string[] range_OkresStatusRej = { "-32768-32767" };

        private const string format_DowodStatus = "XX";
        /// <summary>
        /// The two-character format matches the varchar(2) column declared for DowodStatus.
        /// </summary>
        public string field_DowodStatus = "".ZeroStr(format_DowodStatus);

        private const string format_SyRejestru = "XXXXXX";
        public string field_SyRejestru = "".ZeroStr(format_SyRejestru);

        private const string format_SyDokumentu = "XXXXXX";
        public string field_SyDokumentu = "".ZeroStr(format_SyDokumentu);

        private const string format_DowodLpDz = "N#####";
        public string[] range_DowodLpDz = { "-32768-32767" };

        private const string format_DowodLpDzKolWpr = "N#####";
        public string[] range_DowodLpDzKolWpr = { "-32768-32767" };

        private const string format_DowodDtSporzadzenia = "DD/MM/YYYY";
        /// <summary>
        /// Date fields start at Dates.InitialDate. Insert binds whatever the field holds, so a date
        /// never assigned is written as that initial value into its not-null datetime column.
        /// </summary>
        public DateTime field_DowodDtSporzadzenia = Dates.InitialDate;

        private const string format_DowodDtOperacji = "DD/MM/YYYY";
        public DateTime field_DowodDtOperacji = Dates.InitialDate;

        private const string format_DowodDtWpisuWKsiegach = "DD/MM/YYYY";
        public DateTime field_DowodDtWpisuWKsiegach = Dates.InitialDate;

        private const string format_DowodTresc = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_DowodTresc = "".ZeroStr(format_DowodTresc);

        private const string format_DowodOpis = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        public string field_DowodOpis = "".ZeroStr(format_DowodOpis);

        /// <summary>
        /// The decimal format carries two places, the setter rounds to two places and the column is
        /// decimal(12,2), so the scale agrees from text, through the property, to the database.
        /// </summary>
        private const string format_DowodObWN = "N##########.##";
        public decimal field_DowodObWN = 0;

        private const string format_DowodObMA = "N##########.##";
        public decimal field_DowodObMA = 0;
        /// <summary>
        /// The Oper* columns share a ten-character format matching their varchar(10) columns.
        /// </summary>
        private const string format_OperRejestrujacy = "XXXXXXXXXX";
        public string field_OperRejestrujacy = "".ZeroStr(format_OperRejestrujacy);

        private const string format_DowodDtrejestracji = "DD/MM/YYYY";
        public DateTime field_DowodDtrejestracji = Dates.InitialDate;

        private const string format_OperZatwierdzajacy = "XXXXXXXXXX";
        public string field_OperZatwierdzajacy = "".ZeroStr(format_OperZatwierdzajacy);

        private const string format_DowodDtZatwierdzenia = "DD/MM/YYYY";
        public DateTime field_DowodDtZatwierdzenia = Dates.InitialDate;

        private const string format_OperKsiegujacy = "XXXXXXXXXX";
        public string field_OperKsiegujacy = "".ZeroStr(format_OperKsiegujacy);

        private const string format_DowodDtKsiegowania = "DD/MM/YYYY";
        public DateTime field_DowodDtKsiegowania = Dates.InitialDate;

        private const string format_TrybEdycji = "XXXXX";
        /// <summary>
        /// Bool columns start false and are stored in bit columns; their format is used only by Str
        /// and ValBool in the _String property.
        /// </summary>
        public bool field_TrybEdycji = false;

        private const string format_OperEdycji = "XXXXXXXXXX";
        public string field_OperEdycji = "".ZeroStr(format_OperEdycji);

        private const string format_DowodDtEdycji = "DD/MM/YYYY";
        public DateTime field_DowodDtEdycji = Dates.InitialDate;

        private const string format_Korekta = "XXXXX";
        public bool field_Korekta = false;

        /// <summary>
        /// The DowKor* integer columns carry the same smallint bounds as the key columns they
        /// resemble.
        /// </summary>
        private const string format_DowKorOkresO = "N#####";
        public string[] range_DowKorOkresO = { "-32768-32767" };

        private const string format_DowKorMies = "N#####";
        public string[] range_DowKorMies = { "-32768-32767" };

        private const string format_DowKorRok = "N#####";
        public string[] range_DowKorRok = { "-32768-32767" };

        private const string format_DowKorDowodNr = "XXXXXXXXXXXXXXX";
        public string field_DowKorDowodNr = "".ZeroStr(format_DowKorDowodNr);

        private const string format_DowodNrStos = "N#####";
        public string[] range_DowodNrStos = { "-32768-32767" };

        private const string format_BzBo = "XXXXX";
        public bool field_BzBo = false;

        private const string format_Oper = "XXXXXXXXXX";
        public string field_Oper = "".ZeroStr(format_Oper);

        private const string format_DataCzas = "DD/MM/YYYY";
        public DateTime field_DataCzas = Dates.InitialDate;

        private const string format_ErrorInfo = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// ErrorInfo is held like any other column: it is dirty-tracked, inserted and updated, and
        /// no method of this class assigns it other than its setter, reader and registration.
        /// </summary>
        public string field_ErrorInfo = "".ZeroStr(format_ErrorInfo);

        /// <summary>
        /// When any temporary source has been pushed, the most recently pushed one is used. Otherwise the
        /// fixed table name is used. The list is static, so it affects every instance.
        /// </summary>
        private string SourceName
        {
            get
            {
                if (tempSourceName.Count > 0)
                    return tempSourceName[tempSourceName.Count - 1];

                return origSourceName;
            }
        }
        /// <summary>
        /// Every SQL statement built here splices this name into the command text, since a table
        /// name cannot be passed as a SQL parameter. It is recomputed on each access, so a
        /// SetSource or ResetSource redirects the next statement built by any instance.
        /// </summary>
        private string SQLSafeSourceName
        {
            get
            {
                return SourceName.MakeSafeName();
            }
        }
        /// <summary>
        /// The Format* properties are virtual, so a subclass can report another format, but the
        /// setters and string properties keep using the private constants directly.
        /// </summary>
        public virtual string FormatOkresO { get { return format_OkresO; } }
    	/// <summary>
    	/// OkresO is the first of the four key columns. The int setter stores any int it is given;
    	/// values outside the smallint range are accepted here and only narrowed when cast to Int16
    	/// for SQL.
    	/// </summary>
    	public virtual int OkresO
        {
            get { return field_OkresO; }
            set
            {
                // Assigning the value already held does nothing: no dirty flag and no event.
                // Reading the same row twice, or a handler writing back the current value,
                // therefore leaves the column clean.
                if (field_OkresO != value)
                {
	                field_OkresO = value;
	                // The flag is set before the event fires, so a handler already sees IsDirty()
	                // return true and the new value in the property.
	                isDirty_OkresO = true;
                    // Handlers receive this object as sender and null as the EventArgs, so a
                    // handler must not dereference its second argument. With no subscribers the
                    // null check skips the call.
                    if (eventUpdate_OkresO != null)
                        eventUpdate_OkresO(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_OkresO;
        /// <summary>
        /// The getter formats through Str with the column's format; the setter parses through
        /// ValInt with the format and range and then assigns the property, so parsed text goes
        /// through the same change check, dirty flag and event as a direct assignment.
        /// </summary>
        public virtual string OkresO_String
        {
            get { return OkresO.Str(format_OkresO); }
            set { OkresO = value.ValInt(format_OkresO, range_OkresO); }
        }
        /// <summary>
        /// Public backing field: code that writes it directly, as the raw setter passed in
        /// RegisterOkresO does, changes the value without marking it dirty or raising
        /// eventUpdate_OkresO, and Update will then not send that change.
        /// </summary>
        public int field_OkresO;
        /// <summary>
        /// Set by the setter on a real change and cleared only by ResetDirty; Update reads it to
        /// decide whether OkresO goes into the SET list.
        /// </summary>
        public bool isDirty_OkresO;
        
        public virtual string FormatRok { get { return format_Rok; } }
    	/// <summary>
    	/// Second key column. Update and Delete find the row through the captured identityRok, not
    	/// through this property, so a new Rok is written as a value while the old one still
    	/// locates the row.
    	/// </summary>
    	public virtual int Rok
        {
            get { return field_Rok; }
            set
            {
                if (field_Rok != value)
                {
	                field_Rok = value;
	                isDirty_Rok = true;
                    if (eventUpdate_Rok != null)
                        eventUpdate_Rok(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Rok;
        public virtual string Rok_String
        {
            get { return Rok.Str(format_Rok); }
            set { Rok = value.ValInt(format_Rok, range_Rok); }
        }
        public int field_Rok;
        public bool isDirty_Rok;
        
        public virtual string FormatMies { get { return format_Mies; } }
    	/// <summary>
    	/// Third key column, with the same int storage, Int16 binding and text handling as OkresO.
    	/// </summary>
    	public virtual int Mies
        {
            get { return field_Mies; }
            set
            {
                if (field_Mies != value)
                {
	                field_Mies = value;
	                isDirty_Mies = true;
                    if (eventUpdate_Mies != null)
                        eventUpdate_Mies(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Mies;
        public virtual string Mies_String
        {
            get { return Mies.Str(format_Mies); }
            set { Mies = value.ValInt(format_Mies, range_Mies); }
        }
        public int field_Mies;
        public bool isDirty_Mies;
        
        public virtual string FormatDowodNr { get { return format_DowodNr; } }
    	/// <summary>
    	/// Fourth key column and the only string in the key. There is no DowodNr_String because the
    	/// value is already text; the setter normalizes it through ZeroStr instead of parsing.
    	/// </summary>
    	public virtual string DowodNr
        {
            get { return field_DowodNr; }
            set
            {
                // The incoming value is normalized with ZeroStr before comparing, so an input
                // whose normalized form equals the stored one leaves the flag clear and raises
                // nothing. When set through this property the field holds ZeroStr output, not the
                // raw input.
                if (field_DowodNr != value.ZeroStr(format_DowodNr))
                {
	                field_DowodNr = value.ZeroStr(format_DowodNr);
	                isDirty_DowodNr = true;
                    if (eventUpdate_DowodNr != null)
                        eventUpdate_DowodNr(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodNr;
        public bool isDirty_DowodNr;
        
        public virtual string FormatSyDanych { get { return format_SyDanych; } }
    	/// <summary>
    	/// SyDanych follows the DowodNr pattern: normalized by ZeroStr with its own six-character
    	/// format, compared after normalization, and converted with StringToDbString when written.
    	/// </summary>
    	public virtual string SyDanych
        {
            get { return field_SyDanych; }
            set
            {
                if (field_SyDanych != value.ZeroStr(format_SyDanych))
                {
	                field_SyDanych = value.ZeroStr(format_SyDanych);
	                isDirty_SyDanych = true;
                    if (eventUpdate_SyDanych != null)
                        eventUpdate_SyDanych(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_SyDanych;
        public bool isDirty_SyDanych;
        
        public virtual string FormatOkresStatusRej { get { return format_OkresStatusRej; } }
    	/// <summary>
    	/// Integer column outside the key; its own dirty flag alone decides whether Update includes
    	/// it.
    	/// </summary>
    	public virtual int OkresStatusRej
        {
            get { return field_OkresStatusRej; }
            set
            {
                if (field_OkresStatusRej != value)
                {
	                field_OkresStatusRej = value;
	                isDirty_OkresStatusRej = true;
                    if (eventUpdate_OkresStatusRej != null)
                        eventUpdate_OkresStatusRej(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_OkresStatusRej;
        public virtual string OkresStatusRej_String
        {
            get { return OkresStatusRej.Str(format_OkresStatusRej); }
            set { OkresStatusRej = value.ValInt(format_OkresStatusRej, range_OkresStatusRej); }
        }
        public int field_OkresStatusRej;
        public bool isDirty_OkresStatusRej;
        
        public virtual string FormatDowodStatus { get { return format_DowodStatus; } }
    	/// <summary>
    	/// Two-character string column, normalized by ZeroStr with format_DowodStatus before the
    	/// change check.
    	/// </summary>
    	public virtual string DowodStatus
        {
            get { return field_DowodStatus; }
            set
            {
                if (field_DowodStatus != value.ZeroStr(format_DowodStatus))
                {
	                field_DowodStatus = value.ZeroStr(format_DowodStatus);
	                isDirty_DowodStatus = true;
                    if (eventUpdate_DowodStatus != null)
                        eventUpdate_DowodStatus(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodStatus;
        public bool isDirty_DowodStatus;
        
        public virtual string FormatSyRejestru { get { return format_SyRejestru; } }
    	/// <summary>
    	/// SyRejestru and SyDokumentu below are six-character string columns with the same
    	/// normalize-then-compare setter.
    	/// </summary>
    	public virtual string SyRejestru
        {
            get { return field_SyRejestru; }
            set
            {
                if (field_SyRejestru != value.ZeroStr(format_SyRejestru))
                {
	                field_SyRejestru = value.ZeroStr(format_SyRejestru);
	                isDirty_SyRejestru = true;
                    if (eventUpdate_SyRejestru != null)
                        eventUpdate_SyRejestru(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_SyRejestru;
        public bool isDirty_SyRejestru;
        
        public virtual string FormatSyDokumentu { get { return format_SyDokumentu; } }
    	public virtual string SyDokumentu
        {
            get { return field_SyDokumentu; }
            set
            {
                if (field_SyDokumentu != value.ZeroStr(format_SyDokumentu))
                {
	                field_SyDokumentu = value.ZeroStr(format_SyDokumentu);
	                isDirty_SyDokumentu = true;
                    if (eventUpdate_SyDokumentu != null)
                        eventUpdate_SyDokumentu(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_SyDokumentu;
        public bool isDirty_SyDokumentu;
        
        public virtual string FormatDowodLpDz { get { return format_DowodLpDz; } }
    	/// <summary>
    	/// DowodLpDz and DowodLpDzKolWpr are plain smallint columns; like every int property here
    	/// they are cast to Int16 only when bound, so an out-of-range value is not rejected at
    	/// assignment.
    	/// </summary>
    	public virtual int DowodLpDz
        {
            get { return field_DowodLpDz; }
            set
            {
                if (field_DowodLpDz != value)
                {
	                field_DowodLpDz = value;
	                isDirty_DowodLpDz = true;
                    if (eventUpdate_DowodLpDz != null)
                        eventUpdate_DowodLpDz(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodLpDz;
        public virtual string DowodLpDz_String
        {
            get { return DowodLpDz.Str(format_DowodLpDz); }
            set { DowodLpDz = value.ValInt(format_DowodLpDz, range_DowodLpDz); }
        }
        public int field_DowodLpDz;
        public bool isDirty_DowodLpDz;
        
        public virtual string FormatDowodLpDzKolWpr { get { return format_DowodLpDzKolWpr; } }
    	public virtual int DowodLpDzKolWpr
        {
            get { return field_DowodLpDzKolWpr; }
            set
            {
                if (field_DowodLpDzKolWpr != value)
                {
	                field_DowodLpDzKolWpr = value;
	                isDirty_DowodLpDzKolWpr = true;
                    if (eventUpdate_DowodLpDzKolWpr != null)
                        eventUpdate_DowodLpDzKolWpr(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodLpDzKolWpr;
        public virtual string DowodLpDzKolWpr_String
        {
            get { return DowodLpDzKolWpr.Str(format_DowodLpDzKolWpr); }
            set { DowodLpDzKolWpr = value.ValInt(format_DowodLpDzKolWpr, range_DowodLpDzKolWpr); }
        }
        public int field_DowodLpDzKolWpr;
        public bool isDirty_DowodLpDzKolWpr;
        
        public virtual string FormatDowodDtSporzadzenia { get { return format_DowodDtSporzadzenia; } }
    	/// <summary>
    	/// DateTime columns compare with DateTime equality, which is exact to the tick, so
    	/// assigning the same calendar day with a different time of day counts as a change and
    	/// marks the column dirty.
    	/// </summary>
    	public virtual DateTime DowodDtSporzadzenia
        {
            get { return field_DowodDtSporzadzenia; }
            set
            {
                if (field_DowodDtSporzadzenia != value)
                {
	                field_DowodDtSporzadzenia = value;
	                isDirty_DowodDtSporzadzenia = true;
                    if (eventUpdate_DowodDtSporzadzenia != null)
                        eventUpdate_DowodDtSporzadzenia(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodDtSporzadzenia;
        public virtual string DowodDtSporzadzenia_String
        {
            // Str writes the value with the same format that DVal reads in the setter, and the
            // parsed result goes through the DateTime setter, so a parsed date equal to the stored
            // one changes nothing.
            get { return DowodDtSporzadzenia.Str(format_DowodDtSporzadzenia); }
            set { DowodDtSporzadzenia = value.DVal(format_DowodDtSporzadzenia); }
        }
        public bool isDirty_DowodDtSporzadzenia;
        
        public virtual string FormatDowodDtOperacji { get { return format_DowodDtOperacji; } }
    	/// <summary>
    	/// DowodDtOperacji and DowodDtWpisuWKsiegach below follow the same exact-tick change check
    	/// and DVal parsing as DowodDtSporzadzenia.
    	/// </summary>
    	public virtual DateTime DowodDtOperacji
        {
            get { return field_DowodDtOperacji; }
            set
            {
                if (field_DowodDtOperacji != value)
                {
	                field_DowodDtOperacji = value;
	                isDirty_DowodDtOperacji = true;
                    if (eventUpdate_DowodDtOperacji != null)
                        eventUpdate_DowodDtOperacji(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodDtOperacji;
        public virtual string DowodDtOperacji_String
        {
            get { return DowodDtOperacji.Str(format_DowodDtOperacji); }
            set { DowodDtOperacji = value.DVal(format_DowodDtOperacji); }
        }
        public bool isDirty_DowodDtOperacji;
        
        public virtual string FormatDowodDtWpisuWKsiegach { get { return format_DowodDtWpisuWKsiegach; } }
    	public virtual DateTime DowodDtWpisuWKsiegach
        {
            get { return field_DowodDtWpisuWKsiegach; }
            set
            {
                if (field_DowodDtWpisuWKsiegach != value)
                {
	                field_DowodDtWpisuWKsiegach = value;
	                isDirty_DowodDtWpisuWKsiegach = true;
                    if (eventUpdate_DowodDtWpisuWKsiegach != null)
                        eventUpdate_DowodDtWpisuWKsiegach(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodDtWpisuWKsiegach;
        public virtual string DowodDtWpisuWKsiegach_String
        {
            get { return DowodDtWpisuWKsiegach.Str(format_DowodDtWpisuWKsiegach); }
            set { DowodDtWpisuWKsiegach = value.DVal(format_DowodDtWpisuWKsiegach); }
        }
        public bool isDirty_DowodDtWpisuWKsiegach;
        
        public virtual string FormatDowodTresc { get { return format_DowodTresc; } }
    	/// <summary>
    	/// String column stored in varchar(40); the setter normalizes with format_DowodTresc before
    	/// comparing.
    	/// </summary>
    	public virtual string DowodTresc
        {
            get { return field_DowodTresc; }
            set
            {
                if (field_DowodTresc != value.ZeroStr(format_DowodTresc))
                {
	                field_DowodTresc = value.ZeroStr(format_DowodTresc);
	                isDirty_DowodTresc = true;
                    if (eventUpdate_DowodTresc != null)
                        eventUpdate_DowodTresc(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodTresc;
        public bool isDirty_DowodTresc;
        
        public virtual string FormatDowodOpis { get { return format_DowodOpis; } }
    	/// <summary>
    	/// DowodOpis maps to varchar(255); its setter normalizes with format_DowodOpis before
    	/// comparing, like the other string columns.
    	/// </summary>
    	public virtual string DowodOpis
        {
            get { return field_DowodOpis; }
            set
            {
                if (field_DowodOpis != value.ZeroStr(format_DowodOpis))
                {
	                field_DowodOpis = value.ZeroStr(format_DowodOpis);
	                isDirty_DowodOpis = true;
                    if (eventUpdate_DowodOpis != null)
                        eventUpdate_DowodOpis(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodOpis;
        public bool isDirty_DowodOpis;
        
        public virtual string FormatDowodObWN { get { return format_DowodObWN; } }
    	/// <summary>
    	/// Decimal columns round to two places before both the comparison and the store. Example:
    	/// with 100.00 held, a value whose Round(2) result is 100.00 raises nothing and leaves the
    	/// flag clear; a value rounding to 100.01 is stored as 100.01 and marks the column dirty.
    	/// </summary>
    	public virtual decimal DowodObWN
        {
            get { return field_DowodObWN; }
            set
            {
                if (field_DowodObWN != value.Round(2))
                {
	                field_DowodObWN = value.Round(2);
	                isDirty_DowodObWN = true;
                    if (eventUpdate_DowodObWN != null)
                        eventUpdate_DowodObWN(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodObWN;
        /// <summary>
        /// Whatever ValDec returns is passed to DowodObWN, so parsed text gets the setter's
        /// two-place rounding before it is stored.
        /// </summary>
        public virtual string DowodObWN_String
        {
            get { return DowodObWN.Str(format_DowodObWN); }
            set { DowodObWN = value.ValDec(format_DowodObWN); }
        }
        public bool isDirty_DowodObWN;
        
        public virtual string FormatDowodObMA { get { return format_DowodObMA; } }
    	/// <summary>
    	/// Pairs with DowodObWN: same format, same rounding in the setter and the same
    	/// decimal(12,2) column.
    	/// </summary>
    	public virtual decimal DowodObMA
        {
            get { return field_DowodObMA; }
            set
            {
                if (field_DowodObMA != value.Round(2))
                {
	                field_DowodObMA = value.Round(2);
	                isDirty_DowodObMA = true;
                    if (eventUpdate_DowodObMA != null)
                        eventUpdate_DowodObMA(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodObMA;
        public virtual string DowodObMA_String
        {
            get { return DowodObMA.Str(format_DowodObMA); }
            set { DowodObMA = value.ValDec(format_DowodObMA); }
        }
        public bool isDirty_DowodObMA;
        
        public virtual string FormatOperRejestrujacy { get { return format_OperRejestrujacy; } }
    	/// <summary>
    	/// Ten-character string column; the Oper* columns that follow share this format and setter
    	/// pattern.
    	/// </summary>
    	public virtual string OperRejestrujacy
        {
            get { return field_OperRejestrujacy; }
            set
            {
                if (field_OperRejestrujacy != value.ZeroStr(format_OperRejestrujacy))
                {
	                field_OperRejestrujacy = value.ZeroStr(format_OperRejestrujacy);
	                isDirty_OperRejestrujacy = true;
                    if (eventUpdate_OperRejestrujacy != null)
                        eventUpdate_OperRejestrujacy(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_OperRejestrujacy;
        public bool isDirty_OperRejestrujacy;
        
        public virtual string FormatDowodDtrejestracji { get { return format_DowodDtrejestracji; } }
    	/// <summary>
    	/// Date column with the same exact-tick change check as the other datetime columns.
    	/// </summary>
    	public virtual DateTime DowodDtrejestracji
        {
            get { return field_DowodDtrejestracji; }
            set
            {
                if (field_DowodDtrejestracji != value)
                {
	                field_DowodDtrejestracji = value;
	                isDirty_DowodDtrejestracji = true;
                    if (eventUpdate_DowodDtrejestracji != null)
                        eventUpdate_DowodDtrejestracji(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodDtrejestracji;
        public virtual string DowodDtrejestracji_String
        {
            get { return DowodDtrejestracji.Str(format_DowodDtrejestracji); }
            set { DowodDtrejestracji = value.DVal(format_DowodDtrejestracji); }
        }
        public bool isDirty_DowodDtrejestracji;
        
        public virtual string FormatOperZatwierdzajacy { get { return format_OperZatwierdzajacy; } }
    	public virtual string OperZatwierdzajacy
        {
            get { return field_OperZatwierdzajacy; }
            set
            {
                if (field_OperZatwierdzajacy != value.ZeroStr(format_OperZatwierdzajacy))
                {
	                field_OperZatwierdzajacy = value.ZeroStr(format_OperZatwierdzajacy);
	                isDirty_OperZatwierdzajacy = true;
                    if (eventUpdate_OperZatwierdzajacy != null)
                        eventUpdate_OperZatwierdzajacy(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_OperZatwierdzajacy;
        public bool isDirty_OperZatwierdzajacy;
        
        public virtual string FormatDowodDtZatwierdzenia { get { return format_DowodDtZatwierdzenia; } }
    	public virtual DateTime DowodDtZatwierdzenia
        {
            get { return field_DowodDtZatwierdzenia; }
            set
            {
                if (field_DowodDtZatwierdzenia != value)
                {
	                field_DowodDtZatwierdzenia = value;
	                isDirty_DowodDtZatwierdzenia = true;
                    if (eventUpdate_DowodDtZatwierdzenia != null)
                        eventUpdate_DowodDtZatwierdzenia(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodDtZatwierdzenia;
        public virtual string DowodDtZatwierdzenia_String
        {
            get { return DowodDtZatwierdzenia.Str(format_DowodDtZatwierdzenia); }
            set { DowodDtZatwierdzenia = value.DVal(format_DowodDtZatwierdzenia); }
        }
        public bool isDirty_DowodDtZatwierdzenia;
        
        public virtual string FormatOperKsiegujacy { get { return format_OperKsiegujacy; } }
    	public virtual string OperKsiegujacy
        {
            get { return field_OperKsiegujacy; }
            set
            {
                if (field_OperKsiegujacy != value.ZeroStr(format_OperKsiegujacy))
                {
	                field_OperKsiegujacy = value.ZeroStr(format_OperKsiegujacy);
	                isDirty_OperKsiegujacy = true;
                    if (eventUpdate_OperKsiegujacy != null)
                        eventUpdate_OperKsiegujacy(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_OperKsiegujacy;
        public bool isDirty_OperKsiegujacy;
        
        public virtual string FormatDowodDtKsiegowania { get { return format_DowodDtKsiegowania; } }
    	public virtual DateTime DowodDtKsiegowania
        {
            get { return field_DowodDtKsiegowania; }
            set
            {
                if (field_DowodDtKsiegowania != value)
                {
	                field_DowodDtKsiegowania = value;
	                isDirty_DowodDtKsiegowania = true;
                    if (eventUpdate_DowodDtKsiegowania != null)
                        eventUpdate_DowodDtKsiegowania(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodDtKsiegowania;
        public virtual string DowodDtKsiegowania_String
        {
            get { return DowodDtKsiegowania.Str(format_DowodDtKsiegowania); }
            set { DowodDtKsiegowania = value.DVal(format_DowodDtKsiegowania); }
        }
        public bool isDirty_DowodDtKsiegowania;
        
        public virtual string FormatTrybEdycji { get { return format_TrybEdycji; } }
    	/// <summary>
    	/// The bool setter compares the raw value, there being nothing to normalize; text goes
    	/// through ValBool with the five-character format.
    	/// </summary>
    	public virtual bool TrybEdycji
        {
            get { return field_TrybEdycji; }
            set
            {
                if (field_TrybEdycji != value)
                {
	                field_TrybEdycji = value;
	                isDirty_TrybEdycji = true;
                    if (eventUpdate_TrybEdycji != null)
                        eventUpdate_TrybEdycji(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_TrybEdycji;
        public virtual string TrybEdycji_String
        {
            get { return TrybEdycji.Str(format_TrybEdycji); }
            set { TrybEdycji = value.ValBool(format_TrybEdycji); }
        }
        public bool isDirty_TrybEdycji;
        
        public virtual string FormatOperEdycji { get { return format_OperEdycji; } }
    	public virtual string OperEdycji
        {
            get { return field_OperEdycji; }
            set
            {
                if (field_OperEdycji != value.ZeroStr(format_OperEdycji))
                {
	                field_OperEdycji = value.ZeroStr(format_OperEdycji);
	                isDirty_OperEdycji = true;
                    if (eventUpdate_OperEdycji != null)
                        eventUpdate_OperEdycji(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_OperEdycji;
        public bool isDirty_OperEdycji;
        
        public virtual string FormatDowodDtEdycji { get { return format_DowodDtEdycji; } }
    	public virtual DateTime DowodDtEdycji
        {
            get { return field_DowodDtEdycji; }
            set
            {
                if (field_DowodDtEdycji != value)
                {
	                field_DowodDtEdycji = value;
	                isDirty_DowodDtEdycji = true;
                    if (eventUpdate_DowodDtEdycji != null)
                        eventUpdate_DowodDtEdycji(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodDtEdycji;
        public virtual string DowodDtEdycji_String
        {
            get { return DowodDtEdycji.Str(format_DowodDtEdycji); }
            set { DowodDtEdycji = value.DVal(format_DowodDtEdycji); }
        }
        public bool isDirty_DowodDtEdycji;
        
        public virtual string FormatKorekta { get { return format_Korekta; } }
    	/// <summary>
    	/// Korekta is a bit column with the same setter and text handling as TrybEdycji.
    	/// </summary>
    	public virtual bool Korekta
        {
            get { return field_Korekta; }
            set
            {
                if (field_Korekta != value)
                {
	                field_Korekta = value;
	                isDirty_Korekta = true;
                    if (eventUpdate_Korekta != null)
                        eventUpdate_Korekta(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Korekta;
        public virtual string Korekta_String
        {
            get { return Korekta.Str(format_Korekta); }
            set { Korekta = value.ValBool(format_Korekta); }
        }
        public bool isDirty_Korekta;
        
        public virtual string FormatDowKorOkresO { get { return format_DowKorOkresO; } }
    	/// <summary>
    	/// The four DowKor* columns repeat the key columns' types and formats (three smallints and
    	/// a fifteen-character string) but are ordinary columns: they take no part in HasIdentity,
    	/// in Update's WHERE clause or in Delete.
    	/// </summary>
    	public virtual int DowKorOkresO
        {
            get { return field_DowKorOkresO; }
            set
            {
                if (field_DowKorOkresO != value)
                {
	                field_DowKorOkresO = value;
	                isDirty_DowKorOkresO = true;
                    if (eventUpdate_DowKorOkresO != null)
                        eventUpdate_DowKorOkresO(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowKorOkresO;
        public virtual string DowKorOkresO_String
        {
            get { return DowKorOkresO.Str(format_DowKorOkresO); }
            set { DowKorOkresO = value.ValInt(format_DowKorOkresO, range_DowKorOkresO); }
        }
        public int field_DowKorOkresO;
        public bool isDirty_DowKorOkresO;
        
        public virtual string FormatDowKorMies { get { return format_DowKorMies; } }
    	public virtual int DowKorMies
        {
            get { return field_DowKorMies; }
            set
            {
                if (field_DowKorMies != value)
                {
	                field_DowKorMies = value;
	                isDirty_DowKorMies = true;
                    if (eventUpdate_DowKorMies != null)
                        eventUpdate_DowKorMies(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowKorMies;
        public virtual string DowKorMies_String
        {
            get { return DowKorMies.Str(format_DowKorMies); }
            set { DowKorMies = value.ValInt(format_DowKorMies, range_DowKorMies); }
        }
        public int field_DowKorMies;
        public bool isDirty_DowKorMies;
        
        public virtual string FormatDowKorRok { get { return format_DowKorRok; } }
    	public virtual int DowKorRok
        {
            get { return field_DowKorRok; }
            set
            {
                if (field_DowKorRok != value)
                {
	                field_DowKorRok = value;
	                isDirty_DowKorRok = true;
                    if (eventUpdate_DowKorRok != null)
                        eventUpdate_DowKorRok(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowKorRok;
        public virtual string DowKorRok_String
        {
            get { return DowKorRok.Str(format_DowKorRok); }
            set { DowKorRok = value.ValInt(format_DowKorRok, range_DowKorRok); }
        }
        public int field_DowKorRok;
        public bool isDirty_DowKorRok;
        
        public virtual string FormatDowKorDowodNr { get { return format_DowKorDowodNr; } }
    	/// <summary>
    	/// String column normalized with the fifteen-character format, like DowodNr, but outside
    	/// the key.
    	/// </summary>
    	public virtual string DowKorDowodNr
        {
            get { return field_DowKorDowodNr; }
            set
            {
                if (field_DowKorDowodNr != value.ZeroStr(format_DowKorDowodNr))
                {
	                field_DowKorDowodNr = value.ZeroStr(format_DowKorDowodNr);
	                isDirty_DowKorDowodNr = true;
                    if (eventUpdate_DowKorDowodNr != null)
                        eventUpdate_DowKorDowodNr(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowKorDowodNr;
        public bool isDirty_DowKorDowodNr;
        
        public virtual string FormatDowodNrStos { get { return format_DowodNrStos; } }
    	/// <summary>
    	/// Smallint column outside the key, bound through an Int16 cast like the others.
    	/// </summary>
    	public virtual int DowodNrStos
        {
            get { return field_DowodNrStos; }
            set
            {
                if (field_DowodNrStos != value)
                {
	                field_DowodNrStos = value;
	                isDirty_DowodNrStos = true;
                    if (eventUpdate_DowodNrStos != null)
                        eventUpdate_DowodNrStos(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DowodNrStos;
        public virtual string DowodNrStos_String
        {
            get { return DowodNrStos.Str(format_DowodNrStos); }
            set { DowodNrStos = value.ValInt(format_DowodNrStos, range_DowodNrStos); }
        }
        public int field_DowodNrStos;
        public bool isDirty_DowodNrStos;
        
        public virtual string FormatBzBo { get { return format_BzBo; } }
    	/// <summary>
    	/// Bit column handled like TrybEdycji and Korekta.
    	/// </summary>
    	public virtual bool BzBo
        {
            get { return field_BzBo; }
            set
            {
                if (field_BzBo != value)
                {
	                field_BzBo = value;
	                isDirty_BzBo = true;
                    if (eventUpdate_BzBo != null)
                        eventUpdate_BzBo(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_BzBo;
        public virtual string BzBo_String
        {
            get { return BzBo.Str(format_BzBo); }
            set { BzBo = value.ValBool(format_BzBo); }
        }
        public bool isDirty_BzBo;
        
        public virtual string FormatOper { get { return format_Oper; } }
    	/// <summary>
    	/// Ten-character string column normalized by ZeroStr like the other Oper* columns.
    	/// </summary>
    	public virtual string Oper
        {
            get { return field_Oper; }
            set
            {
                if (field_Oper != value.ZeroStr(format_Oper))
                {
	                field_Oper = value.ZeroStr(format_Oper);
	                isDirty_Oper = true;
                    if (eventUpdate_Oper != null)
                        eventUpdate_Oper(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_Oper;
        public bool isDirty_Oper;
        
        public virtual string FormatDataCzas { get { return format_DataCzas; } }
    	/// <summary>
    	/// Last date column; same exact-tick comparison and DVal parsing.
    	/// </summary>
    	public virtual DateTime DataCzas
        {
            get { return field_DataCzas; }
            set
            {
                if (field_DataCzas != value)
                {
	                field_DataCzas = value;
	                isDirty_DataCzas = true;
                    if (eventUpdate_DataCzas != null)
                        eventUpdate_DataCzas(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_DataCzas;
        public virtual string DataCzas_String
        {
            get { return DataCzas.Str(format_DataCzas); }
            set { DataCzas = value.DVal(format_DataCzas); }
        }
        public bool isDirty_DataCzas;
        
        public virtual string FormatErrorInfo { get { return format_ErrorInfo; } }
    	/// <summary>
    	/// Largest text column besides DowodOpis; the setter normalizes with format_ErrorInfo
    	/// before comparing.
    	/// </summary>
    	public virtual string ErrorInfo
        {
            get { return field_ErrorInfo; }
            set
            {
                if (field_ErrorInfo != value.ZeroStr(format_ErrorInfo))
                {
	                field_ErrorInfo = value.ZeroStr(format_ErrorInfo);
	                isDirty_ErrorInfo = true;
                    if (eventUpdate_ErrorInfo != null)
                        eventUpdate_ErrorInfo(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_ErrorInfo;
        public bool isDirty_ErrorInfo;
        /// <summary>
        /// Forgets the captured key and the linked row view. Afterwards HasIdentity returns true,
        /// so the next Write inserts a new row, and a direct Update returns without sending
        /// anything. Field values and dirty flags are left as they are.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identityOkresO = null;
            identityRok = null;
            identityMies = null;
            identityDowodNr = null;
        }
        /// <summary>
        /// Links this object to a row view and captures its four key values, which Update and
        /// Delete then use to find the row. It reads only the key columns; the other values are
        /// loaded through the Read* methods, and neither this method nor they clear any dirty flag.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            // The row view is kept so that Update can write each sent value back into it, keeping
            // the in-memory view in step with what was sent to the database.
            this.dataRowView = dataRowView;
            identityOkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
            identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
            identityMies = Storage.DbIntegerToInt(dataRowView["Mies"]);
            // The captured DowodNr is the converted database string without the ZeroStr
            // normalization that ReadDowodNr applies through the property.
            identityDowodNr = Storage.DbStringToString(dataRowView["DowodNr"]);
        }
        /// <summary>
        /// Re-captures the key from the current fields after an insert or update. Without it, an
        /// Update that changed a key column would leave the old key captured, and the next Update
        /// or Delete would look for the row under its old key.
        /// </summary>
        private void UpdateIdentity()
        {
            identityOkresO = field_OkresO;
            identityRok = field_Rok;
            identityMies = field_Mies;
            identityDowodNr = field_DowodNr;
        }
        /// <summary>
        /// Row view linked by ReadIdentity; null after ResetIdentity or when the object was never
        /// read from a view, in which case Update skips the write-back.
        /// </summary>
        private DataRowView dataRowView;
        /// <summary>
        /// Nullable so that null can mean no row is known; HasIdentity treats any of the four key
        /// values being null as no row.
        /// </summary>
        private int? identityOkresO;
        private int? identityRok;
        private int? identityMies;
        private string identityDowodNr;
        /// <summary>
        /// Each Read* method loads one column from the row view through its property setter, so a
        /// loaded value that differs from the current one sets that column's dirty flag and raises
        /// its event. To treat a freshly loaded row as clean, call ResetDirty after loading.
        /// </summary>
        public virtual void ReadOkresO(DataRowView dataRowView)
        {
            OkresO = Storage.DbIntegerToInt(dataRowView["OkresO"]);
        }
        public virtual void ReadRok(DataRowView dataRowView)
        {
            Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
        }
        public virtual void ReadMies(DataRowView dataRowView)
        {
            Mies = Storage.DbIntegerToInt(dataRowView["Mies"]);
        }
        public virtual void ReadDowodNr(DataRowView dataRowView)
        {
            // The setter's ZeroStr normalization applies here, so the DowodNr property can differ
            // in form from the raw database text that ReadIdentity keeps as the key.
            DowodNr = Storage.DbStringToString(dataRowView["DowodNr"]);
        }
        public virtual void ReadSyDanych(DataRowView dataRowView)
        {
            SyDanych = Storage.DbStringToString(dataRowView["SyDanych"]);
        }
        public virtual void ReadOkresStatusRej(DataRowView dataRowView)
        {
            OkresStatusRej = Storage.DbIntegerToInt(dataRowView["OkresStatusRej"]);
        }
        public virtual void ReadDowodStatus(DataRowView dataRowView)
        {
            DowodStatus = Storage.DbStringToString(dataRowView["DowodStatus"]);
        }
        public virtual void ReadSyRejestru(DataRowView dataRowView)
        {
            SyRejestru = Storage.DbStringToString(dataRowView["SyRejestru"]);
        }
        public virtual void ReadSyDokumentu(DataRowView dataRowView)
        {
            SyDokumentu = Storage.DbStringToString(dataRowView["SyDokumentu"]);
        }
        public virtual void ReadDowodLpDz(DataRowView dataRowView)
        {
            DowodLpDz = Storage.DbIntegerToInt(dataRowView["DowodLpDz"]);
        }
        public virtual void ReadDowodLpDzKolWpr(DataRowView dataRowView)
        {
            DowodLpDzKolWpr = Storage.DbIntegerToInt(dataRowView["DowodLpDzKolWpr"]);
        }
        public virtual void ReadDowodDtSporzadzenia(DataRowView dataRowView)
        {
            // Dates come through DbDateToDate and then the setter's exact DateTime comparison.
            DowodDtSporzadzenia = Storage.DbDateToDate(dataRowView["DowodDtSporzadzenia"]);
        }
        public virtual void ReadDowodDtOperacji(DataRowView dataRowView)
        {
            DowodDtOperacji = Storage.DbDateToDate(dataRowView["DowodDtOperacji"]);
        }
        public virtual void ReadDowodDtWpisuWKsiegach(DataRowView dataRowView)
        {
            DowodDtWpisuWKsiegach = Storage.DbDateToDate(dataRowView["DowodDtWpisuWKsiegach"]);
        }
        public virtual void ReadDowodTresc(DataRowView dataRowView)
        {
            DowodTresc = Storage.DbStringToString(dataRowView["DowodTresc"]);
        }
        public virtual void ReadDowodOpis(DataRowView dataRowView)
        {
            DowodOpis = Storage.DbStringToString(dataRowView["DowodOpis"]);
        }
        public virtual void ReadDowodObWN(DataRowView dataRowView)
        {
            // The setter rounds the loaded decimal to two places before storing it.
            DowodObWN = Storage.DbNumberToDecimal(dataRowView["DowodObWN"]);
        }
        public virtual void ReadDowodObMA(DataRowView dataRowView)
        {
            DowodObMA = Storage.DbNumberToDecimal(dataRowView["DowodObMA"]);
        }
        public virtual void ReadOperRejestrujacy(DataRowView dataRowView)
        {
            OperRejestrujacy = Storage.DbStringToString(dataRowView["OperRejestrujacy"]);
        }
        public virtual void ReadDowodDtrejestracji(DataRowView dataRowView)
        {
            DowodDtrejestracji = Storage.DbDateToDate(dataRowView["DowodDtrejestracji"]);
        }
        public virtual void ReadOperZatwierdzajacy(DataRowView dataRowView)
        {
            OperZatwierdzajacy = Storage.DbStringToString(dataRowView["OperZatwierdzajacy"]);
        }
        public virtual void ReadDowodDtZatwierdzenia(DataRowView dataRowView)
        {
            DowodDtZatwierdzenia = Storage.DbDateToDate(dataRowView["DowodDtZatwierdzenia"]);
        }
        public virtual void ReadOperKsiegujacy(DataRowView dataRowView)
        {
            OperKsiegujacy = Storage.DbStringToString(dataRowView["OperKsiegujacy"]);
        }
        public virtual void ReadDowodDtKsiegowania(DataRowView dataRowView)
        {
            DowodDtKsiegowania = Storage.DbDateToDate(dataRowView["DowodDtKsiegowania"]);
        }
        public virtual void ReadTrybEdycji(DataRowView dataRowView)
        {
            // Bit columns come through DbBoolToBoolean and the plain bool setter.
            TrybEdycji = Storage.DbBoolToBoolean(dataRowView["TrybEdycji"]);
        }
        public virtual void ReadOperEdycji(DataRowView dataRowView)
        {
            OperEdycji = Storage.DbStringToString(dataRowView["OperEdycji"]);
        }
        public virtual void ReadDowodDtEdycji(DataRowView dataRowView)
        {
            DowodDtEdycji = Storage.DbDateToDate(dataRowView["DowodDtEdycji"]);
        }
        public virtual void ReadKorekta(DataRowView dataRowView)
        {
            Korekta = Storage.DbBoolToBoolean(dataRowView["Korekta"]);
        }
        public virtual void ReadDowKorOkresO(DataRowView dataRowView)
        {
            DowKorOkresO = Storage.DbIntegerToInt(dataRowView["DowKorOkresO"]);
        }
        public virtual void ReadDowKorMies(DataRowView dataRowView)
        {
            DowKorMies = Storage.DbIntegerToInt(dataRowView["DowKorMies"]);
        }
        public virtual void ReadDowKorRok(DataRowView dataRowView)
        {
            DowKorRok = Storage.DbIntegerToInt(dataRowView["DowKorRok"]);
        }
        public virtual void ReadDowKorDowodNr(DataRowView dataRowView)
        {
            DowKorDowodNr = Storage.DbStringToString(dataRowView["DowKorDowodNr"]);
        }
        public virtual void ReadDowodNrStos(DataRowView dataRowView)
        {
            DowodNrStos = Storage.DbIntegerToInt(dataRowView["DowodNrStos"]);
        }
        public virtual void ReadBzBo(DataRowView dataRowView)
        {
            BzBo = Storage.DbBoolToBoolean(dataRowView["BzBo"]);
        }
        public virtual void ReadOper(DataRowView dataRowView)
        {
            Oper = Storage.DbStringToString(dataRowView["Oper"]);
        }
        public virtual void ReadDataCzas(DataRowView dataRowView)
        {
            DataCzas = Storage.DbDateToDate(dataRowView["DataCzas"]);
        }
        public virtual void ReadErrorInfo(DataRowView dataRowView)
        {
            ErrorInfo = Storage.DbStringToString(dataRowView["ErrorInfo"]);
        }
        /// <summary>
        /// Prepare* methods convert a value into the form bound for its column, matching the
        /// conversions Insert and Update use. For smallint columns the decimal is cast to Int16:
        /// the fraction is dropped toward zero (12.9 becomes 12, -3.7 becomes -3) and a value
        /// outside -32768..32767 throws OverflowException.
        /// </summary>
        public virtual object PrepareOkresO(decimal val) { return (Int16)val; }
        /// <summary>
        /// Null maps to null, so a missing value passes through unchanged; anything else is turned
        /// into a decimal with NumberToDecimal and then narrowed by the decimal overload above.
        /// </summary>
        public virtual object PrepareOkresO(object val) { return val == null ? null : PrepareOkresO(val.NumberToDecimal()); }
        public virtual object PrepareRok(decimal val) { return (Int16)val; }
        public virtual object PrepareRok(object val) { return val == null ? null : PrepareRok(val.NumberToDecimal()); }
        public virtual object PrepareMies(decimal val) { return (Int16)val; }
        public virtual object PrepareMies(object val) { return val == null ? null : PrepareMies(val.NumberToDecimal()); }
        /// <summary>
        /// String columns go through StringToDbString, as in Insert and Update. The object overload
        /// casts with (string), so a non-string argument throws InvalidCastException instead of
        /// being converted.
        /// </summary>
        public virtual object PrepareDowodNr(string val) { return val.StringToDbString(); }
        public virtual object PrepareDowodNr(object val) { return val == null ? null : PrepareDowodNr((string)val); }
        public virtual object PrepareSyDanych(string val) { return val.StringToDbString(); }
        public virtual object PrepareSyDanych(object val) { return val == null ? null : PrepareSyDanych((string)val); }
        public virtual object PrepareOkresStatusRej(decimal val) { return (Int16)val; }
        public virtual object PrepareOkresStatusRej(object val) { return val == null ? null : PrepareOkresStatusRej(val.NumberToDecimal()); }
        public virtual object PrepareDowodStatus(string val) { return val.StringToDbString(); }
        public virtual object PrepareDowodStatus(object val) { return val == null ? null : PrepareDowodStatus((string)val); }
        public virtual object PrepareSyRejestru(string val) { return val.StringToDbString(); }
        public virtual object PrepareSyRejestru(object val) { return val == null ? null : PrepareSyRejestru((string)val); }
        public virtual object PrepareSyDokumentu(string val) { return val.StringToDbString(); }
        public virtual object PrepareSyDokumentu(object val) { return val == null ? null : PrepareSyDokumentu((string)val); }
        public virtual object PrepareDowodLpDz(decimal val) { return (Int16)val; }
        public virtual object PrepareDowodLpDz(object val) { return val == null ? null : PrepareDowodLpDz(val.NumberToDecimal()); }
        public virtual object PrepareDowodLpDzKolWpr(decimal val) { return (Int16)val; }
        public virtual object PrepareDowodLpDzKolWpr(object val) { return val == null ? null : PrepareDowodLpDzKolWpr(val.NumberToDecimal()); }
        /// <summary>
        /// The object overload unboxes with (System.DateTime), which needs a boxed DateTime; a
        /// string or any other type throws InvalidCastException.
        /// </summary>
        public virtual object PrepareDowodDtSporzadzenia(System.DateTime val) { return val.DateToDbDate(); }
        public virtual object PrepareDowodDtSporzadzenia(object val) { return val == null ? null : PrepareDowodDtSporzadzenia((System.DateTime)val); }
        public virtual object PrepareDowodDtOperacji(System.DateTime val) { return val.DateToDbDate(); }
        public virtual object PrepareDowodDtOperacji(object val) { return val == null ? null : PrepareDowodDtOperacji((System.DateTime)val); }
        public virtual object PrepareDowodDtWpisuWKsiegach(System.DateTime val) { return val.DateToDbDate(); }
        public virtual object PrepareDowodDtWpisuWKsiegach(object val) { return val == null ? null : PrepareDowodDtWpisuWKsiegach((System.DateTime)val); }
        public virtual object PrepareDowodTresc(string val) { return val.StringToDbString(); }
        public virtual object PrepareDowodTresc(object val) { return val == null ? null : PrepareDowodTresc((string)val); }
        public virtual object PrepareDowodOpis(string val) { return val.StringToDbString(); }
        public virtual object PrepareDowodOpis(object val) { return val == null ? null : PrepareDowodOpis((string)val); }
        /// <summary>
        /// Decimal columns are returned unchanged: no rounding happens here, unlike in the
        /// DowodObWN setter, so the result keeps whatever scale the argument had.
        /// </summary>
        public virtual object PrepareDowodObWN(decimal val) { return val; }
        public virtual object PrepareDowodObWN(object val) { return val == null ? null : PrepareDowodObWN(val.NumberToDecimal()); }
        public virtual object PrepareDowodObMA(decimal val) { return val; }
        public virtual object PrepareDowodObMA(object val) { return val == null ? null : PrepareDowodObMA(val.NumberToDecimal()); }
        public virtual object PrepareOperRejestrujacy(string val) { return val.StringToDbString(); }
        public virtual object PrepareOperRejestrujacy(object val) { return val == null ? null : PrepareOperRejestrujacy((string)val); }
        public virtual object PrepareDowodDtrejestracji(System.DateTime val) { return val.DateToDbDate(); }
        public virtual object PrepareDowodDtrejestracji(object val) { return val == null ? null : PrepareDowodDtrejestracji((System.DateTime)val); }
        public virtual object PrepareOperZatwierdzajacy(string val) { return val.StringToDbString(); }
        public virtual object PrepareOperZatwierdzajacy(object val) { return val == null ? null : PrepareOperZatwierdzajacy((string)val); }
        public virtual object PrepareDowodDtZatwierdzenia(System.DateTime val) { return val.DateToDbDate(); }
        public virtual object PrepareDowodDtZatwierdzenia(object val) { return val == null ? null : PrepareDowodDtZatwierdzenia((System.DateTime)val); }
        public virtual object PrepareOperKsiegujacy(string val) { return val.StringToDbString(); }
        public virtual object PrepareOperKsiegujacy(object val) { return val == null ? null : PrepareOperKsiegujacy((string)val); }
        public virtual object PrepareDowodDtKsiegowania(System.DateTime val) { return val.DateToDbDate(); }
        public virtual object PrepareDowodDtKsiegowania(object val) { return val == null ? null : PrepareDowodDtKsiegowania((System.DateTime)val); }
        /// <summary>
        /// Bools become bit values through BooleanToDbBit; the object overload unboxes with (bool)
        /// and throws InvalidCastException for any other type, including a 0 or 1 integer.
        /// </summary>
        public virtual object PrepareTrybEdycji(bool val) { return val.BooleanToDbBit(); }
        public virtual object PrepareTrybEdycji(object val) { return val == null ? null : PrepareTrybEdycji((bool)val); }
        public virtual object PrepareOperEdycji(string val) { return val.StringToDbString(); }
        public virtual object PrepareOperEdycji(object val) { return val == null ? null : PrepareOperEdycji((string)val); }
        public virtual object PrepareDowodDtEdycji(System.DateTime val) { return val.DateToDbDate(); }
        public virtual object PrepareDowodDtEdycji(object val) { return val == null ? null : PrepareDowodDtEdycji((System.DateTime)val); }
        public virtual object PrepareKorekta(bool val) { return val.BooleanToDbBit(); }
        public virtual object PrepareKorekta(object val) { return val == null ? null : PrepareKorekta((bool)val); }
        public virtual object PrepareDowKorOkresO(decimal val) { return (Int16)val; }
        public virtual object PrepareDowKorOkresO(object val) { return val == null ? null : PrepareDowKorOkresO(val.NumberToDecimal()); }
        public virtual object PrepareDowKorMies(decimal val) { return (Int16)val; }
        public virtual object PrepareDowKorMies(object val) { return val == null ? null : PrepareDowKorMies(val.NumberToDecimal()); }
        public virtual object PrepareDowKorRok(decimal val) { return (Int16)val; }
        public virtual object PrepareDowKorRok(object val) { return val == null ? null : PrepareDowKorRok(val.NumberToDecimal()); }
        public virtual object PrepareDowKorDowodNr(string val) { return val.StringToDbString(); }
        public virtual object PrepareDowKorDowodNr(object val) { return val == null ? null : PrepareDowKorDowodNr((string)val); }
        public virtual object PrepareDowodNrStos(decimal val) { return (Int16)val; }
        public virtual object PrepareDowodNrStos(object val) { return val == null ? null : PrepareDowodNrStos(val.NumberToDecimal()); }
        public virtual object PrepareBzBo(bool val) { return val.BooleanToDbBit(); }
        public virtual object PrepareBzBo(object val) { return val == null ? null : PrepareBzBo((bool)val); }
        public virtual object PrepareOper(string val) { return val.StringToDbString(); }
        public virtual object PrepareOper(object val) { return val == null ? null : PrepareOper((string)val); }
        public virtual object PrepareDataCzas(System.DateTime val) { return val.DateToDbDate(); }
        public virtual object PrepareDataCzas(object val) { return val == null ? null : PrepareDataCzas((System.DateTime)val); }
        public virtual object PrepareErrorInfo(string val) { return val.StringToDbString(); }
        public virtual object PrepareErrorInfo(object val) { return val == null ? null : PrepareErrorInfo((string)val); }
        /// <summary>
        /// Registers OkresO with a FieldStack under its column name and the table name FKDowNagPom,
        /// passing the CLR type, a getter through the property, a setter through the property that
        /// runs the change check, dirty flag and event, a raw setter that writes field_OkresO with
        /// none of these, and a reader for the dirty flag.
        /// </summary>
        public virtual void RegisterOkresO(FieldStack reflect)
        {
            // Both setters unbox with (Int32), so the value handed in must be a boxed int exactly;
            // a boxed short from a smallint column, or a long, throws InvalidCastException.
            reflect.Register("OkresO", "FKDowNagPom",
                typeof(global::System.Int32),
                () => { return OkresO; },
                (object val) => { OkresO = (global::System.Int32)val; },
                (object val) => { field_OkresO = (global::System.Int32)val; },
                () => { return isDirty_OkresO; });
        }
        public virtual void RegisterRok(FieldStack reflect)
        {
            reflect.Register("Rok", "FKDowNagPom",
                typeof(global::System.Int32),
                () => { return Rok; },
                (object val) => { Rok = (global::System.Int32)val; },
                (object val) => { field_Rok = (global::System.Int32)val; },
                () => { return isDirty_Rok; });
        }
        public virtual void RegisterMies(FieldStack reflect)
        {
            reflect.Register("Mies", "FKDowNagPom",
                typeof(global::System.Int32),
                () => { return Mies; },
                (object val) => { Mies = (global::System.Int32)val; },
                (object val) => { field_Mies = (global::System.Int32)val; },
                () => { return isDirty_Mies; });
        }
        public virtual void RegisterDowodNr(FieldStack reflect)
        {
            // For strings the property setter applies ZeroStr while the raw setter stores the
            // string exactly as given, so the two paths can leave different text in the field for
            // the same input.
            reflect.Register("DowodNr", "FKDowNagPom",
                typeof(global::System.String),
                () => { return DowodNr; },
                (object val) => { DowodNr = (global::System.String)val; },
                (object val) => { field_DowodNr = (global::System.String)val; },
                () => { return isDirty_DowodNr; });
        }
        public virtual void RegisterSyDanych(FieldStack reflect)
        {
            reflect.Register("SyDanych", "FKDowNagPom",
                typeof(global::System.String),
                () => { return SyDanych; },
                (object val) => { SyDanych = (global::System.String)val; },
                (object val) => { field_SyDanych = (global::System.String)val; },
                () => { return isDirty_SyDanych; });
        }
        public virtual void RegisterOkresStatusRej(FieldStack reflect)
        {
            reflect.Register("OkresStatusRej", "FKDowNagPom",
                typeof(global::System.Int32),
                () => { return OkresStatusRej; },
                (object val) => { OkresStatusRej = (global::System.Int32)val; },
                (object val) => { field_OkresStatusRej = (global::System.Int32)val; },
                () => { return isDirty_OkresStatusRej; });
        }
        public virtual void RegisterDowodStatus(FieldStack reflect)
        {
            reflect.Register("DowodStatus", "FKDowNagPom",
                typeof(global::System.String),
                () => { return DowodStatus; },
                (object val) => { DowodStatus = (global::System.String)val; },
                (object val) => { field_DowodStatus = (global::System.String)val; },
                () => { return isDirty_DowodStatus; });
        }
        public virtual void RegisterSyRejestru(FieldStack reflect)
        {
            reflect.Register("SyRejestru", "FKDowNagPom",
                typeof(global::System.String),
                () => { return SyRejestru; },
                (object val) => { SyRejestru = (global::System.String)val; },
                (object val) => { field_SyRejestru = (global::System.String)val; },
                () => { return isDirty_SyRejestru; });
        }
        public virtual void RegisterSyDokumentu(FieldStack reflect)
        {
            reflect.Register("SyDokumentu", "FKDowNagPom",
                typeof(global::System.String),
                () => { return SyDokumentu; },
                (object val) => { SyDokumentu = (global::System.String)val; },
                (object val) => { field_SyDokumentu = (global::System.String)val; },
                () => { return isDirty_SyDokumentu; });
        }
        public virtual void RegisterDowodLpDz(FieldStack reflect)
        {
            reflect.Register("DowodLpDz", "FKDowNagPom",
                typeof(global::System.Int32),
                () => { return DowodLpDz; },
                (object val) => { DowodLpDz = (global::System.Int32)val; },
                (object val) => { field_DowodLpDz = (global::System.Int32)val; },
                () => { return isDirty_DowodLpDz; });
        }
        public virtual void RegisterDowodLpDzKolWpr(FieldStack reflect)
        {
            reflect.Register("DowodLpDzKolWpr", "FKDowNagPom",
                typeof(global::System.Int32),
                () => { return DowodLpDzKolWpr; },
                (object val) => { DowodLpDzKolWpr = (global::System.Int32)val; },
                (object val) => { field_DowodLpDzKolWpr = (global::System.Int32)val; },
                () => { return isDirty_DowodLpDzKolWpr; });
        }
        public virtual void RegisterDowodDtSporzadzenia(FieldStack reflect)
        {
            // DateTime columns register System.DateTime, and their unboxing casts require a boxed
            // DateTime.
            reflect.Register("DowodDtSporzadzenia", "FKDowNagPom",
                typeof(global::System.DateTime),
                () => { return DowodDtSporzadzenia; },
                (object val) => { DowodDtSporzadzenia = (global::System.DateTime)val; },
                (object val) => { field_DowodDtSporzadzenia = (global::System.DateTime)val; },
                () => { return isDirty_DowodDtSporzadzenia; });
        }
        public virtual void RegisterDowodDtOperacji(FieldStack reflect)
        {
            reflect.Register("DowodDtOperacji", "FKDowNagPom",
                typeof(global::System.DateTime),
                () => { return DowodDtOperacji; },
                (object val) => { DowodDtOperacji = (global::System.DateTime)val; },
                (object val) => { field_DowodDtOperacji = (global::System.DateTime)val; },
                () => { return isDirty_DowodDtOperacji; });
        }
        public virtual void RegisterDowodDtWpisuWKsiegach(FieldStack reflect)
        {
            reflect.Register("DowodDtWpisuWKsiegach", "FKDowNagPom",
                typeof(global::System.DateTime),
                () => { return DowodDtWpisuWKsiegach; },
                (object val) => { DowodDtWpisuWKsiegach = (global::System.DateTime)val; },
                (object val) => { field_DowodDtWpisuWKsiegach = (global::System.DateTime)val; },
                () => { return isDirty_DowodDtWpisuWKsiegach; });
        }
        public virtual void RegisterDowodTresc(FieldStack reflect)
        {
            reflect.Register("DowodTresc", "FKDowNagPom",
                typeof(global::System.String),
                () => { return DowodTresc; },
                (object val) => { DowodTresc = (global::System.String)val; },
                (object val) => { field_DowodTresc = (global::System.String)val; },
                () => { return isDirty_DowodTresc; });
        }
        public virtual void RegisterDowodOpis(FieldStack reflect)
        {
            reflect.Register("DowodOpis", "FKDowNagPom",
                typeof(global::System.String),
                () => { return DowodOpis; },
                (object val) => { DowodOpis = (global::System.String)val; },
                (object val) => { field_DowodOpis = (global::System.String)val; },
                () => { return isDirty_DowodOpis; });
        }
        public virtual void RegisterDowodObWN(FieldStack reflect)
        {
            // The property setter rounds to two places; the raw setter stores the decimal
            // unrounded.
            reflect.Register("DowodObWN", "FKDowNagPom",
                typeof(global::System.Decimal),
                () => { return DowodObWN; },
                (object val) => { DowodObWN = (global::System.Decimal)val; },
                (object val) => { field_DowodObWN = (global::System.Decimal)val; },
                () => { return isDirty_DowodObWN; });
        }
        public virtual void RegisterDowodObMA(FieldStack reflect)
        {
            reflect.Register("DowodObMA", "FKDowNagPom",
                typeof(global::System.Decimal),
                () => { return DowodObMA; },
                (object val) => { DowodObMA = (global::System.Decimal)val; },
                (object val) => { field_DowodObMA = (global::System.Decimal)val; },
                () => { return isDirty_DowodObMA; });
        }
        public virtual void RegisterOperRejestrujacy(FieldStack reflect)
        {
            reflect.Register("OperRejestrujacy", "FKDowNagPom",
                typeof(global::System.String),
                () => { return OperRejestrujacy; },
                (object val) => { OperRejestrujacy = (global::System.String)val; },
                (object val) => { field_OperRejestrujacy = (global::System.String)val; },
                () => { return isDirty_OperRejestrujacy; });
        }
        public virtual void RegisterDowodDtrejestracji(FieldStack reflect)
        {
            reflect.Register("DowodDtrejestracji", "FKDowNagPom",
                typeof(global::System.DateTime),
                () => { return DowodDtrejestracji; },
                (object val) => { DowodDtrejestracji = (global::System.DateTime)val; },
                (object val) => { field_DowodDtrejestracji = (global::System.DateTime)val; },
                () => { return isDirty_DowodDtrejestracji; });
        }
        public virtual void RegisterOperZatwierdzajacy(FieldStack reflect)
        {
            reflect.Register("OperZatwierdzajacy", "FKDowNagPom",
                typeof(global::System.String),
                () => { return OperZatwierdzajacy; },
                (object val) => { OperZatwierdzajacy = (global::System.String)val; },
                (object val) => { field_OperZatwierdzajacy = (global::System.String)val; },
                () => { return isDirty_OperZatwierdzajacy; });
        }
        public virtual void RegisterDowodDtZatwierdzenia(FieldStack reflect)
        {
            reflect.Register("DowodDtZatwierdzenia", "FKDowNagPom",
                typeof(global::System.DateTime),
                () => { return DowodDtZatwierdzenia; },
                (object val) => { DowodDtZatwierdzenia = (global::System.DateTime)val; },
                (object val) => { field_DowodDtZatwierdzenia = (global::System.DateTime)val; },
                () => { return isDirty_DowodDtZatwierdzenia; });
        }
        public virtual void RegisterOperKsiegujacy(FieldStack reflect)
        {
            reflect.Register("OperKsiegujacy", "FKDowNagPom",
                typeof(global::System.String),
                () => { return OperKsiegujacy; },
                (object val) => { OperKsiegujacy = (global::System.String)val; },
                (object val) => { field_OperKsiegujacy = (global::System.String)val; },
                () => { return isDirty_OperKsiegujacy; });
        }
        public virtual void RegisterDowodDtKsiegowania(FieldStack reflect)
        {
            reflect.Register("DowodDtKsiegowania", "FKDowNagPom",
                typeof(global::System.DateTime),
                () => { return DowodDtKsiegowania; },
                (object val) => { DowodDtKsiegowania = (global::System.DateTime)val; },
                (object val) => { field_DowodDtKsiegowania = (global::System.DateTime)val; },
                () => { return isDirty_DowodDtKsiegowania; });
        }
        public virtual void RegisterTrybEdycji(FieldStack reflect)
        {
            // Bool registration; both setters unbox with (Boolean).
            reflect.Register("TrybEdycji", "FKDowNagPom",
                typeof(global::System.Boolean),
                () => { return TrybEdycji; },
                (object val) => { TrybEdycji = (global::System.Boolean)val; },
                (object val) => { field_TrybEdycji = (global::System.Boolean)val; },
                () => { return isDirty_TrybEdycji; });
        }
        public virtual void RegisterOperEdycji(FieldStack reflect)
        {
            reflect.Register("OperEdycji", "FKDowNagPom",
                typeof(global::System.String),
                () => { return OperEdycji; },
                (object val) => { OperEdycji = (global::System.String)val; },
                (object val) => { field_OperEdycji = (global::System.String)val; },
                () => { return isDirty_OperEdycji; });
        }
        public virtual void RegisterDowodDtEdycji(FieldStack reflect)
        {
            reflect.Register("DowodDtEdycji", "FKDowNagPom",
                typeof(global::System.DateTime),
                () => { return DowodDtEdycji; },
                (object val) => { DowodDtEdycji = (global::System.DateTime)val; },
                (object val) => { field_DowodDtEdycji = (global::System.DateTime)val; },
                () => { return isDirty_DowodDtEdycji; });
        }
        public virtual void RegisterKorekta(FieldStack reflect)
        {
            reflect.Register("Korekta", "FKDowNagPom",
                typeof(global::System.Boolean),
                () => { return Korekta; },
                (object val) => { Korekta = (global::System.Boolean)val; },
                (object val) => { field_Korekta = (global::System.Boolean)val; },
                () => { return isDirty_Korekta; });
        }
        public virtual void RegisterDowKorOkresO(FieldStack reflect)
        {
            reflect.Register("DowKorOkresO", "FKDowNagPom",
                typeof(global::System.Int32),
                () => { return DowKorOkresO; },
                (object val) => { DowKorOkresO = (global::System.Int32)val; },
                (object val) => { field_DowKorOkresO = (global::System.Int32)val; },
                () => { return isDirty_DowKorOkresO; });
        }
        public virtual void RegisterDowKorMies(FieldStack reflect)
        {
            reflect.Register("DowKorMies", "FKDowNagPom",
                typeof(global::System.Int32),
                () => { return DowKorMies; },
                (object val) => { DowKorMies = (global::System.Int32)val; },
                (object val) => { field_DowKorMies = (global::System.Int32)val; },
                () => { return isDirty_DowKorMies; });
        }
        public virtual void RegisterDowKorRok(FieldStack reflect)
        {
            reflect.Register("DowKorRok", "FKDowNagPom",
                typeof(global::System.Int32),
                () => { return DowKorRok; },
                (object val) => { DowKorRok = (global::System.Int32)val; },
                (object val) => { field_DowKorRok = (global::System.Int32)val; },
                () => { return isDirty_DowKorRok; });
        }
        public virtual void RegisterDowKorDowodNr(FieldStack reflect)
        {
            reflect.Register("DowKorDowodNr", "FKDowNagPom",
                typeof(global::System.String),
                () => { return DowKorDowodNr; },
                (object val) => { DowKorDowodNr = (global::System.String)val; },
                (object val) => { field_DowKorDowodNr = (global::System.String)val; },
                () => { return isDirty_DowKorDowodNr; });
        }
        public virtual void RegisterDowodNrStos(FieldStack reflect)
        {
            reflect.Register("DowodNrStos", "FKDowNagPom",
                typeof(global::System.Int32),
                () => { return DowodNrStos; },
                (object val) => { DowodNrStos = (global::System.Int32)val; },
                (object val) => { field_DowodNrStos = (global::System.Int32)val; },
                () => { return isDirty_DowodNrStos; });
        }
        public virtual void RegisterBzBo(FieldStack reflect)
        {
            reflect.Register("BzBo", "FKDowNagPom",
                typeof(global::System.Boolean),
                () => { return BzBo; },
                (object val) => { BzBo = (global::System.Boolean)val; },
                (object val) => { field_BzBo = (global::System.Boolean)val; },
                () => { return isDirty_BzBo; });
        }
        public virtual void RegisterOper(FieldStack reflect)
        {
            reflect.Register("Oper", "FKDowNagPom",
                typeof(global::System.String),
                () => { return Oper; },
                (object val) => { Oper = (global::System.String)val; },
                (object val) => { field_Oper = (global::System.String)val; },
                () => { return isDirty_Oper; });
        }
        public virtual void RegisterDataCzas(FieldStack reflect)
        {
            reflect.Register("DataCzas", "FKDowNagPom",
                typeof(global::System.DateTime),
                () => { return DataCzas; },
                (object val) => { DataCzas = (global::System.DateTime)val; },
                (object val) => { field_DataCzas = (global::System.DateTime)val; },
                () => { return isDirty_DataCzas; });
        }
        public virtual void RegisterErrorInfo(FieldStack reflect)
        {
            // Every Register* method uses the same table name string FKDowNagPom, which differs
            // from origSourceName, so a FieldStack sees that name whatever table the SQL targets.
            reflect.Register("ErrorInfo", "FKDowNagPom",
                typeof(global::System.String),
                () => { return ErrorInfo; },
                (object val) => { ErrorInfo = (global::System.String)val; },
                (object val) => { field_ErrorInfo = (global::System.String)val; },
                () => { return isDirty_ErrorInfo; });
        }
        /// <summary>
        /// Database name handed to every DataEngine this class builds.
        /// </summary>
        static string databaseName = "FKSQL";
        /// <summary>
        /// Base table name, used whenever no temporary source has been pushed; GetName returns it
        /// even while a pushed source is in effect.
        /// </summary>
        static string origSourceName = "MagicDowNag";
        /// <summary>
        /// The last entry is the top of the stack. Pushes and pops must pair up, as ResetSource
        /// removes whatever entry is last regardless of which caller pushed it.
        /// </summary>
        static List<string> tempSourceName = new List<string>();
        /// <summary>
        /// Returns the base name, not the name the statements currently target while a source is
        /// pushed.
        /// </summary>
        public virtual string GetName() { return origSourceName; }
        public virtual string GetDatabase() { return databaseName; }
        /// <summary>
        /// Builds a fresh list describing all 37 columns in table order, each with its name, SQL
        /// type and a third argument equal to the column name. The order and types match the CREATE
        /// TABLE text in CreateTable and the column list in Insert, so a new column has to be added
        /// in all three places.
        /// </summary>
        public virtual List<SqlColumn> GetStructure()
        {
            List<SqlColumn> sqlStructure = new List<SqlColumn>();
            // OkresO, Rok, Mies and DowodNr come first: the same four columns GetKey orders by and
            // Update and Delete match on.
            sqlStructure.Add(new SqlColumn("OkresO", "smallint not null", "OkresO"));
            sqlStructure.Add(new SqlColumn("Rok", "smallint not null", "Rok"));
            sqlStructure.Add(new SqlColumn("Mies", "smallint not null", "Mies"));
            sqlStructure.Add(new SqlColumn("DowodNr", "varchar(15) not null", "DowodNr"));
            sqlStructure.Add(new SqlColumn("SyDanych", "varchar(6) not null", "SyDanych"));
            sqlStructure.Add(new SqlColumn("OkresStatusRej", "smallint not null", "OkresStatusRej"));
            sqlStructure.Add(new SqlColumn("DowodStatus", "varchar(2) not null", "DowodStatus"));
            sqlStructure.Add(new SqlColumn("SyRejestru", "varchar(6) not null", "SyRejestru"));
            sqlStructure.Add(new SqlColumn("SyDokumentu", "varchar(6) not null", "SyDokumentu"));
            sqlStructure.Add(new SqlColumn("DowodLpDz", "smallint not null", "DowodLpDz"));
            sqlStructure.Add(new SqlColumn("DowodLpDzKolWpr", "smallint not null", "DowodLpDzKolWpr"));
            sqlStructure.Add(new SqlColumn("DowodDtSporzadzenia", "datetime not null", "DowodDtSporzadzenia"));
            sqlStructure.Add(new SqlColumn("DowodDtOperacji", "datetime not null", "DowodDtOperacji"));
            sqlStructure.Add(new SqlColumn("DowodDtWpisuWKsiegach", "datetime not null", "DowodDtWpisuWKsiegach"));
            sqlStructure.Add(new SqlColumn("DowodTresc", "varchar(40) not null", "DowodTresc"));
            sqlStructure.Add(new SqlColumn("DowodOpis", "varchar(255) not null", "DowodOpis"));
            sqlStructure.Add(new SqlColumn("DowodObWN", "decimal(12,2) not null", "DowodObWN"));
            sqlStructure.Add(new SqlColumn("DowodObMA", "decimal(12,2) not null", "DowodObMA"));
            sqlStructure.Add(new SqlColumn("OperRejestrujacy", "varchar(10) not null", "OperRejestrujacy"));
            sqlStructure.Add(new SqlColumn("DowodDtrejestracji", "datetime not null", "DowodDtrejestracji"));
            sqlStructure.Add(new SqlColumn("OperZatwierdzajacy", "varchar(10) not null", "OperZatwierdzajacy"));
            sqlStructure.Add(new SqlColumn("DowodDtZatwierdzenia", "datetime not null", "DowodDtZatwierdzenia"));
            sqlStructure.Add(new SqlColumn("OperKsiegujacy", "varchar(10) not null", "OperKsiegujacy"));
            sqlStructure.Add(new SqlColumn("DowodDtKsiegowania", "datetime not null", "DowodDtKsiegowania"));
            sqlStructure.Add(new SqlColumn("TrybEdycji", "bit not null", "TrybEdycji"));
            sqlStructure.Add(new SqlColumn("OperEdycji", "varchar(10) not null", "OperEdycji"));
            sqlStructure.Add(new SqlColumn("DowodDtEdycji", "datetime not null", "DowodDtEdycji"));
            sqlStructure.Add(new SqlColumn("Korekta", "bit not null", "Korekta"));
            sqlStructure.Add(new SqlColumn("DowKorOkresO", "smallint not null", "DowKorOkresO"));
            sqlStructure.Add(new SqlColumn("DowKorMies", "smallint not null", "DowKorMies"));
            sqlStructure.Add(new SqlColumn("DowKorRok", "smallint not null", "DowKorRok"));
            sqlStructure.Add(new SqlColumn("DowKorDowodNr", "varchar(15) not null", "DowKorDowodNr"));
            sqlStructure.Add(new SqlColumn("DowodNrStos", "smallint not null", "DowodNrStos"));
            sqlStructure.Add(new SqlColumn("BzBo", "bit not null", "BzBo"));
            sqlStructure.Add(new SqlColumn("Oper", "varchar(10) not null", "Oper"));
            sqlStructure.Add(new SqlColumn("DataCzas", "datetime not null", "DataCzas"));
            sqlStructure.Add(new SqlColumn("ErrorInfo", "varchar(250) not null", "ErrorInfo"));
            return sqlStructure;             
        }
        /// <summary>
        /// Returns true when at least one of the 37 column flags is set. Because || short-circuits,
        /// once a set flag is found the remaining lines just carry true through.
        /// </summary>
        public virtual bool IsDirty()
        {
            bool isDirty = false;
            isDirty = isDirty || this.isDirty_OkresO;
            isDirty = isDirty || this.isDirty_Rok;
            isDirty = isDirty || this.isDirty_Mies;
            isDirty = isDirty || this.isDirty_DowodNr;
            isDirty = isDirty || this.isDirty_SyDanych;
            isDirty = isDirty || this.isDirty_OkresStatusRej;
            isDirty = isDirty || this.isDirty_DowodStatus;
            isDirty = isDirty || this.isDirty_SyRejestru;
            isDirty = isDirty || this.isDirty_SyDokumentu;
            isDirty = isDirty || this.isDirty_DowodLpDz;
            isDirty = isDirty || this.isDirty_DowodLpDzKolWpr;
            isDirty = isDirty || this.isDirty_DowodDtSporzadzenia;
            isDirty = isDirty || this.isDirty_DowodDtOperacji;
            isDirty = isDirty || this.isDirty_DowodDtWpisuWKsiegach;
            isDirty = isDirty || this.isDirty_DowodTresc;
            isDirty = isDirty || this.isDirty_DowodOpis;
            isDirty = isDirty || this.isDirty_DowodObWN;
            isDirty = isDirty || this.isDirty_DowodObMA;
            isDirty = isDirty || this.isDirty_OperRejestrujacy;
            isDirty = isDirty || this.isDirty_DowodDtrejestracji;
            isDirty = isDirty || this.isDirty_OperZatwierdzajacy;
            isDirty = isDirty || this.isDirty_DowodDtZatwierdzenia;
            isDirty = isDirty || this.isDirty_OperKsiegujacy;
            isDirty = isDirty || this.isDirty_DowodDtKsiegowania;
            isDirty = isDirty || this.isDirty_TrybEdycji;
            isDirty = isDirty || this.isDirty_OperEdycji;
            isDirty = isDirty || this.isDirty_DowodDtEdycji;
            isDirty = isDirty || this.isDirty_Korekta;
            isDirty = isDirty || this.isDirty_DowKorOkresO;
            isDirty = isDirty || this.isDirty_DowKorMies;
            isDirty = isDirty || this.isDirty_DowKorRok;
            isDirty = isDirty || this.isDirty_DowKorDowodNr;
            isDirty = isDirty || this.isDirty_DowodNrStos;
            isDirty = isDirty || this.isDirty_BzBo;
            isDirty = isDirty || this.isDirty_Oper;
            isDirty = isDirty || this.isDirty_DataCzas;
            isDirty = isDirty || this.isDirty_ErrorInfo;
            return isDirty;
        }
        /// <summary>
        /// Clears all 37 flags without touching values, the captured key or the row view. Neither
        /// Insert nor Update calls it, so after a write the flags stay set until a caller clears
        /// them, and a second Update before that sends the same columns again.
        /// </summary>
        public virtual void ResetDirty()
        {
            this.isDirty_OkresO = false;
            this.isDirty_Rok = false;
            this.isDirty_Mies = false;
            this.isDirty_DowodNr = false;
            this.isDirty_SyDanych = false;
            this.isDirty_OkresStatusRej = false;
            this.isDirty_DowodStatus = false;
            this.isDirty_SyRejestru = false;
            this.isDirty_SyDokumentu = false;
            this.isDirty_DowodLpDz = false;
            this.isDirty_DowodLpDzKolWpr = false;
            this.isDirty_DowodDtSporzadzenia = false;
            this.isDirty_DowodDtOperacji = false;
            this.isDirty_DowodDtWpisuWKsiegach = false;
            this.isDirty_DowodTresc = false;
            this.isDirty_DowodOpis = false;
            this.isDirty_DowodObWN = false;
            this.isDirty_DowodObMA = false;
            this.isDirty_OperRejestrujacy = false;
            this.isDirty_DowodDtrejestracji = false;
            this.isDirty_OperZatwierdzajacy = false;
            this.isDirty_DowodDtZatwierdzenia = false;
            this.isDirty_OperKsiegujacy = false;
            this.isDirty_DowodDtKsiegowania = false;
            this.isDirty_TrybEdycji = false;
            this.isDirty_OperEdycji = false;
            this.isDirty_DowodDtEdycji = false;
            this.isDirty_Korekta = false;
            this.isDirty_DowKorOkresO = false;
            this.isDirty_DowKorMies = false;
            this.isDirty_DowKorRok = false;
            this.isDirty_DowKorDowodNr = false;
            this.isDirty_DowodNrStos = false;
            this.isDirty_BzBo = false;
            this.isDirty_Oper = false;
            this.isDirty_DataCzas = false;
            this.isDirty_ErrorInfo = false;
        }
        /// <summary>
        /// Pushes a temporary table name; every statement built afterwards, by any instance, uses
        /// it until the matching ResetSource.
        /// </summary>
        public static void SetSource(string source) { tempSourceName.Add(source); }
        /// <summary>
        /// Pops the most recent push. With nothing pushed, RemoveAt(-1) throws
        /// ArgumentOutOfRangeException, so each call must follow a SetSource.
        /// </summary>
        public static void ResetSource() { tempSourceName.RemoveAt(tempSourceName.Count - 1); }
        /// <summary>
        /// SetFields, SetOrder and SetWhereFilter only store text for later GetSource calls;
        /// Insert, Update, Delete and CreateTable ignore them.
        /// </summary>
        public virtual void SetFields(string fields) { this.fields = fields; }
        public virtual void SetOrder(string order) { this.order = order; }
        public virtual void SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }
        /// <summary>
        /// All three start null and are passed to DataEngine as they stand, so an unset value
        /// reaches it as null.
        /// </summary>
        private string whereFilter;
        private string fields;
        private string order;
        /// <summary>
        /// Creates a new DataEngine from the database name, the stored column list, the current
        /// source name in its MakeSafeName form, the filter and the order. Each call builds a
        /// separate engine, so later changes to the settings apply only to engines created
        /// afterwards.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine result = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return result;
        }
        /// <summary>
        /// Reports one key: the four-column key whose ordering GetKey returns.
        /// </summary>
        public virtual int KeyCount() { return 1; }
        /// <summary>
        /// Returns ORDER BY text for the key: ascending on all four columns when normalOrder is
        /// true, each column DESC otherwise. Example: GetKey(1, false) gives OkresO DESC, Rok DESC,
        /// Mies DESC, DowodNr DESC.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                    return "OkresO, Rok, Mies, DowodNr";
                else
                    return "OkresO DESC, Rok DESC, Mies DESC, DowodNr DESC";
            }
            // Any other key number falls through to the same text as key 1, so no key number
            // yields an empty order.
            if (normalOrder)
                return "OkresO, Rok, Mies, DowodNr";
            else
                return "OkresO DESC, Rok DESC, Mies DESC, DowodNr DESC";
        }
        public virtual void CreateTable()
        {
            DataEngine createTable = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (OkresO smallint not null, Rok smallint not null, Mies smallint not null, DowodNr varchar(15) not null, SyDanych varchar(6) not null, OkresStatusRej smallint not null, DowodStatus varchar(2) not null, SyRejestru varchar(6) not null, SyDokumentu varchar(6) not null, DowodLpDz smallint not null, DowodLpDzKolWpr smallint not null, DowodDtSporzadzenia datetime not null, DowodDtOperacji datetime not null, DowodDtWpisuWKsiegach datetime not null, DowodTresc varchar(40) not null, DowodOpis varchar(255) not null, DowodObWN decimal(12,2) not null, DowodObMA decimal(12,2) not null, OperRejestrujacy varchar(10) not null, DowodDtrejestracji datetime not null, OperZatwierdzajacy varchar(10) not null, DowodDtZatwierdzenia datetime not null, OperKsiegujacy varchar(10) not null, DowodDtKsiegowania datetime not null, TrybEdycji bit not null, OperEdycji varchar(10) not null, DowodDtEdycji datetime not null, Korekta bit not null, DowKorOkresO smallint not null, DowKorMies smallint not null, DowKorRok smallint not null, DowKorDowodNr varchar(15) not null, DowodNrStos smallint not null, BzBo bit not null, Oper varchar(10) not null, DataCzas datetime not null, ErrorInfo varchar(250) not null)");
            // The existence check binds SourceName as given, while the CREATE TABLE text uses the
            // MakeSafeName form of the same name.
            createTable.AddKnown("TableName", SourceName);
            createTable.Execute();
        }
        /// <summary>
        /// Returns true when the captured key is incomplete, that is when any of the four values is
        /// null, and Write reads true as meaning no row exists yet. Example: after ResetIdentity
        /// all four are null and it returns true; after ReadIdentity on a row with values it
        /// returns false.
        /// </summary>
        public virtual bool HasIdentity() 
        {
            if (identityOkresO == null || identityRok == null || identityMies == null || identityDowodNr == null)
                return true;
            return false;
        }
        /// <summary>
        /// Picks the statement from the captured key alone, not from the dirty flags: an object
        /// with no captured key is inserted with every column, one with a key is updated with only
        /// its dirty columns.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
                this.Insert();
            else
                this.Update();
        }
        /// <summary>
        /// Inserts one row with all 37 columns bound as parameters, whatever their dirty flags,
        /// then captures the current key so the next Write updates this row instead of inserting
        /// again. Dirty flags and the linked row view are left untouched.
        /// </summary>
        public virtual void Insert()
        {
            // Only the table name is spliced into the text; every value goes through a named
            // parameter added with AddKnown below.
            DataEngine insert = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (OkresO, Rok, Mies, DowodNr, SyDanych, OkresStatusRej, DowodStatus, SyRejestru, SyDokumentu, DowodLpDz, DowodLpDzKolWpr, DowodDtSporzadzenia, DowodDtOperacji, DowodDtWpisuWKsiegach, DowodTresc, DowodOpis, DowodObWN, DowodObMA, OperRejestrujacy, DowodDtrejestracji, OperZatwierdzajacy, DowodDtZatwierdzenia, OperKsiegujacy, DowodDtKsiegowania, TrybEdycji, OperEdycji, DowodDtEdycji, Korekta, DowKorOkresO, DowKorMies, DowKorRok, DowKorDowodNr, DowodNrStos, BzBo, Oper, DataCzas, ErrorInfo) VALUES (@OkresO, @Rok, @Mies, @DowodNr, @SyDanych, @OkresStatusRej, @DowodStatus, @SyRejestru, @SyDokumentu, @DowodLpDz, @DowodLpDzKolWpr, @DowodDtSporzadzenia, @DowodDtOperacji, @DowodDtWpisuWKsiegach, @DowodTresc, @DowodOpis, @DowodObWN, @DowodObMA, @OperRejestrujacy, @DowodDtrejestracji, @OperZatwierdzajacy, @DowodDtZatwierdzenia, @OperKsiegujacy, @DowodDtKsiegowania, @TrybEdycji, @OperEdycji, @DowodDtEdycji, @Korekta, @DowKorOkresO, @DowKorMies, @DowKorRok, @DowKorDowodNr, @DowodNrStos, @BzBo, @Oper, @DataCzas, @ErrorInfo); SELECT SCOPE_IDENTITY();");
            // Int properties are cast to Int16 for the smallint columns. This is an int-to-short
            // conversion: in an unchecked context an out-of-range value keeps its low 16 bits, so
            // 40000 becomes -25536 instead of being rejected.
            insert.AddKnown("OkresO", (Int16)this.OkresO);
            insert.AddKnown("Rok", (Int16)this.Rok);
            insert.AddKnown("Mies", (Int16)this.Mies);
            insert.AddKnown("DowodNr", this.DowodNr.StringToDbString());
            insert.AddKnown("SyDanych", this.SyDanych.StringToDbString());
            insert.AddKnown("OkresStatusRej", (Int16)this.OkresStatusRej);
            insert.AddKnown("DowodStatus", this.DowodStatus.StringToDbString());
            insert.AddKnown("SyRejestru", this.SyRejestru.StringToDbString());
            insert.AddKnown("SyDokumentu", this.SyDokumentu.StringToDbString());
            insert.AddKnown("DowodLpDz", (Int16)this.DowodLpDz);
            insert.AddKnown("DowodLpDzKolWpr", (Int16)this.DowodLpDzKolWpr);
            insert.AddKnown("DowodDtSporzadzenia", this.DowodDtSporzadzenia.DateToDbDate());
            insert.AddKnown("DowodDtOperacji", this.DowodDtOperacji.DateToDbDate());
            insert.AddKnown("DowodDtWpisuWKsiegach", this.DowodDtWpisuWKsiegach.DateToDbDate());
            insert.AddKnown("DowodTresc", this.DowodTresc.StringToDbString());
            insert.AddKnown("DowodOpis", this.DowodOpis.StringToDbString());
            // Decimals are bound as held, already rounded to two places if they were assigned
            // through the property.
            insert.AddKnown("DowodObWN", this.DowodObWN);
            insert.AddKnown("DowodObMA", this.DowodObMA);
            insert.AddKnown("OperRejestrujacy", this.OperRejestrujacy.StringToDbString());
            insert.AddKnown("DowodDtrejestracji", this.DowodDtrejestracji.DateToDbDate());
            insert.AddKnown("OperZatwierdzajacy", this.OperZatwierdzajacy.StringToDbString());
            insert.AddKnown("DowodDtZatwierdzenia", this.DowodDtZatwierdzenia.DateToDbDate());
            insert.AddKnown("OperKsiegujacy", this.OperKsiegujacy.StringToDbString());
            insert.AddKnown("DowodDtKsiegowania", this.DowodDtKsiegowania.DateToDbDate());
            // Bool columns are converted with BooleanToDbBit for their bit columns.
            insert.AddKnown("TrybEdycji", this.TrybEdycji.BooleanToDbBit());
            insert.AddKnown("OperEdycji", this.OperEdycji.StringToDbString());
            insert.AddKnown("DowodDtEdycji", this.DowodDtEdycji.DateToDbDate());
            insert.AddKnown("Korekta", this.Korekta.BooleanToDbBit());
            insert.AddKnown("DowKorOkresO", (Int16)this.DowKorOkresO);
            insert.AddKnown("DowKorMies", (Int16)this.DowKorMies);
            insert.AddKnown("DowKorRok", (Int16)this.DowKorRok);
            insert.AddKnown("DowKorDowodNr", this.DowKorDowodNr.StringToDbString());
            insert.AddKnown("DowodNrStos", (Int16)this.DowodNrStos);
            insert.AddKnown("BzBo", this.BzBo.BooleanToDbBit());
            insert.AddKnown("Oper", this.Oper.StringToDbString());
            insert.AddKnown("DataCzas", this.DataCzas.DateToDbDate());
            insert.AddKnown("ErrorInfo", this.ErrorInfo.StringToDbString());
            // The key is captured only after this call returns; if it throws, the captured key
            // stays as it was, and when Write chose Insert a later Write tries the insert again.
            insert.InitSource();
            // Copies the four key fields into the captured key, so from then on Write routes to
            // Update.
            UpdateIdentity();
        }
        /// <summary>
        /// Sends an UPDATE for the dirty columns only, locating the row by the captured key, and
        /// mirrors each sent value into the linked row view. Nothing is sent when the key is
        /// incomplete or no column is dirty.
        /// </summary>
        public virtual void Update()
        {
            // The engine is created before the checks and simply dropped when the method returns
            // early.
            DataEngine update = new DataEngine(databaseName);
            // Without a complete captured key there is no row to target, so the method returns
            // without error and without sending anything; Write never reaches this case because it
            // inserts instead.
            if (identityOkresO == null || identityRok == null || identityMies == null || identityDowodNr == null)
                return;
            // Collects the SET assignments. Example: with only Rok and DowodOpis dirty the text
            // becomes Rok=@Rok, DowodOpis=@DowodOpis, and only those two value parameters are
            // added besides the four key parameters.
            StringBuilder updateSQL = new StringBuilder();
            // Each block converts the value as Insert does, binds it under the column name,
            // appends the assignment and writes the same converted object into the row view. The
            // key columns are handled like any other, so a changed key is written as a new value.
            if (this.isDirty_OkresO)
            {
                object val = (Int16)this.OkresO;
                update.AddKnown("OkresO", val);
                // A comma goes before every assignment except the first, using the builder's
                // length as the sign that something was already appended.
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("OkresO=@OkresO");
                // The row view receives the converted object, here an Int16 rather than the int
                // property. It is written before Execute runs, so if the statement fails the view
                // already shows values the database does not hold.
                if (this.dataRowView != null) this.dataRowView["OkresO"] = val;
            }
            if (this.isDirty_Rok)
            {
                object val = (Int16)this.Rok;
                update.AddKnown("Rok", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("Rok=@Rok");
                if (this.dataRowView != null) this.dataRowView["Rok"] = val;
            }
            if (this.isDirty_Mies)
            {
                object val = (Int16)this.Mies;
                update.AddKnown("Mies", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("Mies=@Mies");
                if (this.dataRowView != null) this.dataRowView["Mies"] = val;
            }
            // In the SET list DowodNr carries the new key text; the old text stays in
            // identityDowodNr for the WHERE clause.
            if (this.isDirty_DowodNr)
            {
                object val = this.DowodNr.StringToDbString();
                update.AddKnown("DowodNr", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodNr=@DowodNr");
                if (this.dataRowView != null) this.dataRowView["DowodNr"] = val;
            }
            if (this.isDirty_SyDanych)
            {
                object val = this.SyDanych.StringToDbString();
                update.AddKnown("SyDanych", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("SyDanych=@SyDanych");
                if (this.dataRowView != null) this.dataRowView["SyDanych"] = val;
            }
            if (this.isDirty_OkresStatusRej)
            {
                object val = (Int16)this.OkresStatusRej;
                update.AddKnown("OkresStatusRej", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("OkresStatusRej=@OkresStatusRej");
                if (this.dataRowView != null) this.dataRowView["OkresStatusRej"] = val;
            }
            if (this.isDirty_DowodStatus)
            {
                object val = this.DowodStatus.StringToDbString();
                update.AddKnown("DowodStatus", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodStatus=@DowodStatus");
                if (this.dataRowView != null) this.dataRowView["DowodStatus"] = val;
            }
            if (this.isDirty_SyRejestru)
            {
                object val = this.SyRejestru.StringToDbString();
                update.AddKnown("SyRejestru", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("SyRejestru=@SyRejestru");
                if (this.dataRowView != null) this.dataRowView["SyRejestru"] = val;
            }
            if (this.isDirty_SyDokumentu)
            {
                object val = this.SyDokumentu.StringToDbString();
                update.AddKnown("SyDokumentu", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("SyDokumentu=@SyDokumentu");
                if (this.dataRowView != null) this.dataRowView["SyDokumentu"] = val;
            }
            if (this.isDirty_DowodLpDz)
            {
                object val = (Int16)this.DowodLpDz;
                update.AddKnown("DowodLpDz", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodLpDz=@DowodLpDz");
                if (this.dataRowView != null) this.dataRowView["DowodLpDz"] = val;
            }
            if (this.isDirty_DowodLpDzKolWpr)
            {
                object val = (Int16)this.DowodLpDzKolWpr;
                update.AddKnown("DowodLpDzKolWpr", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodLpDzKolWpr=@DowodLpDzKolWpr");
                if (this.dataRowView != null) this.dataRowView["DowodLpDzKolWpr"] = val;
            }
            if (this.isDirty_DowodDtSporzadzenia)
            {
                object val = this.DowodDtSporzadzenia.DateToDbDate();
                update.AddKnown("DowodDtSporzadzenia", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodDtSporzadzenia=@DowodDtSporzadzenia");
                if (this.dataRowView != null) this.dataRowView["DowodDtSporzadzenia"] = val;
            }
            if (this.isDirty_DowodDtOperacji)
            {
                object val = this.DowodDtOperacji.DateToDbDate();
                update.AddKnown("DowodDtOperacji", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodDtOperacji=@DowodDtOperacji");
                if (this.dataRowView != null) this.dataRowView["DowodDtOperacji"] = val;
            }
            if (this.isDirty_DowodDtWpisuWKsiegach)
            {
                object val = this.DowodDtWpisuWKsiegach.DateToDbDate();
                update.AddKnown("DowodDtWpisuWKsiegach", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodDtWpisuWKsiegach=@DowodDtWpisuWKsiegach");
                if (this.dataRowView != null) this.dataRowView["DowodDtWpisuWKsiegach"] = val;
            }
            if (this.isDirty_DowodTresc)
            {
                object val = this.DowodTresc.StringToDbString();
                update.AddKnown("DowodTresc", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodTresc=@DowodTresc");
                if (this.dataRowView != null) this.dataRowView["DowodTresc"] = val;
            }
            if (this.isDirty_DowodOpis)
            {
                object val = this.DowodOpis.StringToDbString();
                update.AddKnown("DowodOpis", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodOpis=@DowodOpis");
                if (this.dataRowView != null) this.dataRowView["DowodOpis"] = val;
            }
            // Decimals are bound and mirrored as held, with no conversion.
            if (this.isDirty_DowodObWN)
            {
                object val = this.DowodObWN;
                update.AddKnown("DowodObWN", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodObWN=@DowodObWN");
                if (this.dataRowView != null) this.dataRowView["DowodObWN"] = val;
            }
            if (this.isDirty_DowodObMA)
            {
                object val = this.DowodObMA;
                update.AddKnown("DowodObMA", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodObMA=@DowodObMA");
                if (this.dataRowView != null) this.dataRowView["DowodObMA"] = val;
            }
            if (this.isDirty_OperRejestrujacy)
            {
                object val = this.OperRejestrujacy.StringToDbString();
                update.AddKnown("OperRejestrujacy", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("OperRejestrujacy=@OperRejestrujacy");
                if (this.dataRowView != null) this.dataRowView["OperRejestrujacy"] = val;
            }
            if (this.isDirty_DowodDtrejestracji)
            {
                object val = this.DowodDtrejestracji.DateToDbDate();
                update.AddKnown("DowodDtrejestracji", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodDtrejestracji=@DowodDtrejestracji");
                if (this.dataRowView != null) this.dataRowView["DowodDtrejestracji"] = val;
            }
            if (this.isDirty_OperZatwierdzajacy)
            {
                object val = this.OperZatwierdzajacy.StringToDbString();
                update.AddKnown("OperZatwierdzajacy", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("OperZatwierdzajacy=@OperZatwierdzajacy");
                if (this.dataRowView != null) this.dataRowView["OperZatwierdzajacy"] = val;
            }
            if (this.isDirty_DowodDtZatwierdzenia)
            {
                object val = this.DowodDtZatwierdzenia.DateToDbDate();
                update.AddKnown("DowodDtZatwierdzenia", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodDtZatwierdzenia=@DowodDtZatwierdzenia");
                if (this.dataRowView != null) this.dataRowView["DowodDtZatwierdzenia"] = val;
            }
            if (this.isDirty_OperKsiegujacy)
            {
                object val = this.OperKsiegujacy.StringToDbString();
                update.AddKnown("OperKsiegujacy", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("OperKsiegujacy=@OperKsiegujacy");
                if (this.dataRowView != null) this.dataRowView["OperKsiegujacy"] = val;
            }
            if (this.isDirty_DowodDtKsiegowania)
            {
                object val = this.DowodDtKsiegowania.DateToDbDate();
                update.AddKnown("DowodDtKsiegowania", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodDtKsiegowania=@DowodDtKsiegowania");
                if (this.dataRowView != null) this.dataRowView["DowodDtKsiegowania"] = val;
            }
            // The row view receives the BooleanToDbBit result, the same object bound as the
            // parameter.
            if (this.isDirty_TrybEdycji)
            {
                object val = this.TrybEdycji.BooleanToDbBit();
                update.AddKnown("TrybEdycji", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("TrybEdycji=@TrybEdycji");
                if (this.dataRowView != null) this.dataRowView["TrybEdycji"] = val;
            }
            if (this.isDirty_OperEdycji)
            {
                object val = this.OperEdycji.StringToDbString();
                update.AddKnown("OperEdycji", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("OperEdycji=@OperEdycji");
                if (this.dataRowView != null) this.dataRowView["OperEdycji"] = val;
            }
            if (this.isDirty_DowodDtEdycji)
            {
                object val = this.DowodDtEdycji.DateToDbDate();
                update.AddKnown("DowodDtEdycji", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodDtEdycji=@DowodDtEdycji");
                if (this.dataRowView != null) this.dataRowView["DowodDtEdycji"] = val;
            }
            if (this.isDirty_Korekta)
            {
                object val = this.Korekta.BooleanToDbBit();
                update.AddKnown("Korekta", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("Korekta=@Korekta");
                if (this.dataRowView != null) this.dataRowView["Korekta"] = val;
            }
            if (this.isDirty_DowKorOkresO)
            {
                object val = (Int16)this.DowKorOkresO;
                update.AddKnown("DowKorOkresO", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowKorOkresO=@DowKorOkresO");
                if (this.dataRowView != null) this.dataRowView["DowKorOkresO"] = val;
            }
            if (this.isDirty_DowKorMies)
            {
                object val = (Int16)this.DowKorMies;
                update.AddKnown("DowKorMies", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowKorMies=@DowKorMies");
                if (this.dataRowView != null) this.dataRowView["DowKorMies"] = val;
            }
            if (this.isDirty_DowKorRok)
            {
                object val = (Int16)this.DowKorRok;
                update.AddKnown("DowKorRok", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowKorRok=@DowKorRok");
                if (this.dataRowView != null) this.dataRowView["DowKorRok"] = val;
            }
            if (this.isDirty_DowKorDowodNr)
            {
                object val = this.DowKorDowodNr.StringToDbString();
                update.AddKnown("DowKorDowodNr", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowKorDowodNr=@DowKorDowodNr");
                if (this.dataRowView != null) this.dataRowView["DowKorDowodNr"] = val;
            }
            if (this.isDirty_DowodNrStos)
            {
                object val = (Int16)this.DowodNrStos;
                update.AddKnown("DowodNrStos", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DowodNrStos=@DowodNrStos");
                if (this.dataRowView != null) this.dataRowView["DowodNrStos"] = val;
            }
            if (this.isDirty_BzBo)
            {
                object val = this.BzBo.BooleanToDbBit();
                update.AddKnown("BzBo", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("BzBo=@BzBo");
                if (this.dataRowView != null) this.dataRowView["BzBo"] = val;
            }
            if (this.isDirty_Oper)
            {
                object val = this.Oper.StringToDbString();
                update.AddKnown("Oper", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("Oper=@Oper");
                if (this.dataRowView != null) this.dataRowView["Oper"] = val;
            }
            if (this.isDirty_DataCzas)
            {
                object val = this.DataCzas.DateToDbDate();
                update.AddKnown("DataCzas", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("DataCzas=@DataCzas");
                if (this.dataRowView != null) this.dataRowView["DataCzas"] = val;
            }
            // Last of the 37 column blocks; the order of the blocks sets the order of assignments
            // in the SET text but not the outcome.
            if (this.isDirty_ErrorInfo)
            {
                object val = this.ErrorInfo.StringToDbString();
                update.AddKnown("ErrorInfo", val);
                if (updateSQL.Length > 0) updateSQL.Append(", ");
                updateSQL.Append("ErrorInfo=@ErrorInfo");
                if (this.dataRowView != null) this.dataRowView["ErrorInfo"] = val;
            }
            // The WHERE clause uses the identity values captured at read, insert or update, not the
            // current properties. A dirty key column can therefore be changed: the row is found by
            // its old key and its key is rewritten to the new values.
            if (updateSQL.Length > 0)
            {
                // The nullable values cannot be null here because of the early return, so the
                // casts to Int16 yield the captured values.
                update.AddKnown("KeyOkresO", (Int16)identityOkresO);
                update.AddKnown("KeyRok", (Int16)identityRok);
                update.AddKnown("KeyMies", (Int16)identityMies);
                // The captured DowodNr goes through the same StringToDbString conversion used for
                // written string values.
                update.AddKnown("KeyDowodNr", identityDowodNr.StringToDbString());
                // The key parameters carry a Key prefix so they cannot clash with the SET
                // parameters of the same columns; that is what lets a key column be matched on its
                // old value and set to its new one in one statement.
                update.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateSQL + " WHERE OkresO=@KeyOkresO AND Rok=@KeyRok AND Mies=@KeyMies AND DowodNr=@KeyDowodNr");
                update.Execute();
                // Captures the now-current key so the next Update or Delete finds the row under
                // any key values just written. It runs only when something was sent, and the dirty
                // flags remain set.
                UpdateIdentity();
            }
        }
        /// <summary>
        /// Deletes the row matching the captured key. A complete key is required: a null captured
        /// integer makes its Int16 cast throw InvalidOperationException before any SQL runs.
        /// Afterwards the captured key, row view and field values are left as they were, so a
        /// following Write would issue an Update for the removed row.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine delete = new DataEngine(databaseName);
            delete.AddKnown("KeyOkresO", (Int16)identityOkresO);
            delete.AddKnown("KeyRok", (Int16)identityRok);
            delete.AddKnown("KeyMies", (Int16)identityMies);
            delete.AddKnown("KeyDowodNr", identityDowodNr.StringToDbString());
            // Matches on the same four columns and Key-prefixed parameters as Update.
            delete.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE OkresO=@KeyOkresO AND Rok=@KeyRok AND Mies=@KeyMies AND DowodNr=@KeyDowodNr");
            delete.Execute();
        }
    }
}
