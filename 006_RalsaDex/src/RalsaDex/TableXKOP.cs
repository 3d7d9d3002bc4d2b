namespace RalsaDex
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Runtime.CompilerServices;

    public class TableXKOP : KMPRuntime.Database.ISqlTable
    {
        // static variables
        private static string databaseName = "FKSQL";
        private static string origSourceName = "XKOP";
        /// <summary>
        /// This is shared by all instances and threads without locking. Its state persists until
        /// ResetSource removes each entry added by SetSource.
        /// </summary>
        private static List<string> tempSourceName = new List<string>();

        // field formats
        private const string format_SySlow = "XXX";
        /// <summary>
        /// The numeric formats carry a width of digits, but nothing here checks the stored value
        /// against it. The range arrays and column types set the real limits.
        /// </summary>
        private const string format_NrEwid = "N#########";
        private const string format_Status = "XXX";
        private const string format_Nazwisko = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_Imie1 = "XXXXXXXXXXXXXXX";
        private const string format_Imie2 = "XXXXXXXXXXXXXXX";
        private const string format_NazwaSkr = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_PESEL = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_NIP = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_Plec = "X";
        private const string format_AdStKraj = "XX";
        private const string format_AdStNrMiasta = "N#####";
        private const string format_AdStNrPoczta = "N#####";
        private const string format_AdStKod = "XXXXXXXXXXXXXXX";
        private const string format_AdStUlica = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_AdStNrDomu = "XXXXXXXXXX";
        private const string format_AdStNrMiesz = "XXXXXXXXXX";
        private const string format_AdTKraj = "XX";
        private const string format_AdTNrMiasta = "N#####";
        private const string format_AdTNrPoczta = "N#####";
        private const string format_AdTKod = "XXXXXXXXXXXXXXX";
        private const string format_AdTUlica = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_AdTNrDomu = "XXXXXXXXXX";
        private const string format_AdTNrMiesz = "XXXXXXXXXX";
        private const string format_AdKKraj = "XX";
        private const string format_AdKNrMiasta = "N#####";
        private const string format_AdNrKPoczta = "N#####";
        private const string format_AdKKod = "XXXXXXXXXXXXXXX";
        private const string format_AdKUlica = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_AdKNrDomu = "XXXXXXXXXX";
        private const string format_AdKNrMiesz = "XXXXXXXXXX";
        private const string format_NrUS = "XXX";
        /// <summary>
        /// The three date fields share this day-first pattern for text conversion. It has no time
        /// part, so a DataCzas set from text carries no time of day.
        /// </summary>
        private const string format_DataUrodz = "DD/MM/YYYY";
        private const string format_NrAkt = "XXXXXXXXXX";
        private const string format_ZrodloInfor = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_DataZaloz = "DD/MM/YYYY";
        private const string format_OperZaloz = "XXXXXXXXXX";
        private const string format_ZgodaNaPrzetw = "X";
        private const string format_Oper = "XXXXXXXXXX";
        private const string format_DataCzas = "DD/MM/YYYY";

        // non static variables
        private string whereFilter;
        /// <summary>
        /// A null value here is passed on to the DataEngine as it is.
        /// </summary>
        private string fields;
        private string order;

        // non static variables for update
        private System.Data.DataRowView dataRowView;

        // Identity
        private Nullable<long> identityNrEwid;
        /// <summary>
        /// The null state means no identity. Together with identityNrEwid this pair decides between
        /// insert and update.
        /// </summary>
        private string identitySySlow;
        
        // Variables containing actual field information.
        // Use as: someVar = instance.field
        /// <summary>
        /// Unikalne oznaczenie operatora z bankomatu
        /// </summary>
        public string field_SySlow = KMPRuntime.Lang.Language.ZeroStr("", "XXX");

        /// <summary>
        /// Identyfikator z bazy DBT0002
        /// </summary>
        public long field_NrEwid;

        /// <summary>
        /// Range: -2147483648-2147483647
        /// </summary>
        public string[] range_NrEwid = new string[] { "-2147483648-2147483647" };

        /// <summary>
        /// X-uaktywniony, -nieaktywniony
        /// </summary>
        public string field_Status = KMPRuntime.Lang.Language.ZeroStr("", "XXX");

        public string field_Nazwisko = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        public string field_Imie1 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXX");

        public string field_Imie2 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXX");

        /// <summary>
        /// Skrócona nazwa operatora
        /// </summary>
        public string field_NazwaSkr = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        public string field_PESEL = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

        public string field_NIP = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

        public string field_Plec = KMPRuntime.Lang.Language.ZeroStr("", "X");

        public string field_AdStKraj = KMPRuntime.Lang.Language.ZeroStr("", "XX");

        public int field_AdStNrMiasta;

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public string[] range_AdStNrMiasta = new string[] { "-32768-32767" };

        public int field_AdStNrPoczta;

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public string[] range_AdStNrPoczta = new string[] { "-32768-32767" };

        public string field_AdStKod = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXX");

        public string field_AdStUlica = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        public string field_AdStNrDomu = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

        public string field_AdStNrMiesz = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

        /// <summary>
        /// Adres do terminala
        /// </summary>
        public string field_AdTKraj = KMPRuntime.Lang.Language.ZeroStr("", "XX");

        public int field_AdTNrMiasta;

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public string[] range_AdTNrMiasta = new string[] { "-32768-32767" };

        public int field_AdTNrPoczta;

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public string[] range_AdTNrPoczta = new string[] { "-32768-32767" };

        public string field_AdTKod = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXX");

        public string field_AdTUlica = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        public string field_AdTNrDomu = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

        public string field_AdTNrMiesz = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

        /// <summary>
        /// Adres korespondencyjny
        /// </summary>
        public string field_AdKKraj = KMPRuntime.Lang.Language.ZeroStr("", "XX");

        public int field_AdKNrMiasta;

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public string[] range_AdKNrMiasta = new string[] { "-32768-32767" };

        public int field_AdNrKPoczta;

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public string[] range_AdNrKPoczta = new string[] { "-32768-32767" };

        public string field_AdKKod = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXX");

        public string field_AdKUlica = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        public string field_AdKNrDomu = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

        public string field_AdKNrMiesz = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

        public string field_NrUS = KMPRuntime.Lang.Language.ZeroStr("", "XXX");

        public DateTime field_DataUrodz = KMPRuntime.Lang.Dates.InitialDate;

        public string field_NrAkt = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

        public string field_ZrodloInfor = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        public DateTime field_DataZaloz = KMPRuntime.Lang.Dates.InitialDate;

        public string field_OperZaloz = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

        public string field_ZgodaNaPrzetw = KMPRuntime.Lang.Language.ZeroStr("", "X");

        public string field_Oper = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXX");

        public DateTime field_DataCzas = KMPRuntime.Lang.Dates.InitialDate;

        // Variables that determine if a certain field has changed.
        /// <summary>
        /// Unikalne oznaczenie operatora z bankomatu
        /// </summary>
        public bool isDirty_SySlow;

        /// <summary>
        /// Identyfikator z bazy DBT0002
        /// </summary>
        public bool isDirty_NrEwid;

        /// <summary>
        /// X-uaktywniony, -nieaktywniony
        /// </summary>
        public bool isDirty_Status;

        public bool isDirty_Nazwisko;

        public bool isDirty_Imie1;

        public bool isDirty_Imie2;

        /// <summary>
        /// Skrócona nazwa operatora
        /// </summary>
        public bool isDirty_NazwaSkr;

        public bool isDirty_PESEL;

        public bool isDirty_NIP;

        public bool isDirty_Plec;

        public bool isDirty_AdStKraj;

        public bool isDirty_AdStNrMiasta;

        public bool isDirty_AdStNrPoczta;

        public bool isDirty_AdStKod;

        public bool isDirty_AdStUlica;

        public bool isDirty_AdStNrDomu;

        public bool isDirty_AdStNrMiesz;

        /// <summary>
        /// Adres do terminala
        /// </summary>
        public bool isDirty_AdTKraj;

        public bool isDirty_AdTNrMiasta;

        public bool isDirty_AdTNrPoczta;

        public bool isDirty_AdTKod;

        public bool isDirty_AdTUlica;

        public bool isDirty_AdTNrDomu;

        public bool isDirty_AdTNrMiesz;

        /// <summary>
        /// Adres korespondencyjny
        /// </summary>
        public bool isDirty_AdKKraj;

        public bool isDirty_AdKNrMiasta;

        public bool isDirty_AdNrKPoczta;

        public bool isDirty_AdKKod;

        public bool isDirty_AdKUlica;

        public bool isDirty_AdKNrDomu;

        public bool isDirty_AdKNrMiesz;

        public bool isDirty_NrUS;

        public bool isDirty_DataUrodz;

        public bool isDirty_NrAkt;

        public bool isDirty_ZrodloInfor;

        public bool isDirty_DataZaloz;

        public bool isDirty_OperZaloz;

        public bool isDirty_ZgodaNaPrzetw;

        public bool isDirty_Oper;

        public bool isDirty_DataCzas;

        // Variables containing events that fire to signal a change.
        // Use as: instance.eventUpdate_field += someFunction
        /// <summary>
        /// Unikalne oznaczenie operatora z bankomatu
        /// </summary>
        public event EventHandler eventUpdate_SySlow;
        
        /// <summary>
        /// Identyfikator z bazy DBT0002
        /// </summary>
        public event EventHandler eventUpdate_NrEwid;
        
        /// <summary>
        /// X-uaktywniony, -nieaktywniony
        /// </summary>
        public event EventHandler eventUpdate_Status;
        
        public event EventHandler eventUpdate_Nazwisko;
        
        public event EventHandler eventUpdate_Imie1;
        
        public event EventHandler eventUpdate_Imie2;
        
        /// <summary>
        /// Skrócona nazwa operatora
        /// </summary>
        public event EventHandler eventUpdate_NazwaSkr;
        
        public event EventHandler eventUpdate_PESEL;
        
        public event EventHandler eventUpdate_NIP;
        
        public event EventHandler eventUpdate_Plec;
        
        public event EventHandler eventUpdate_AdStKraj;
        
        public event EventHandler eventUpdate_AdStNrMiasta;
        
        public event EventHandler eventUpdate_AdStNrPoczta;
        
        public event EventHandler eventUpdate_AdStKod;
        
        public event EventHandler eventUpdate_AdStUlica;
        
        public event EventHandler eventUpdate_AdStNrDomu;
        
        public event EventHandler eventUpdate_AdStNrMiesz;
        
        /// <summary>
        /// Adres do terminala
        /// </summary>
        public event EventHandler eventUpdate_AdTKraj;
        
        public event EventHandler eventUpdate_AdTNrMiasta;
        
        public event EventHandler eventUpdate_AdTNrPoczta;
        
        public event EventHandler eventUpdate_AdTKod;
        
        public event EventHandler eventUpdate_AdTUlica;
        
        public event EventHandler eventUpdate_AdTNrDomu;
        
        public event EventHandler eventUpdate_AdTNrMiesz;
        
        /// <summary>
        /// Adres korespondencyjny
        /// </summary>
        public event EventHandler eventUpdate_AdKKraj;
        
        public event EventHandler eventUpdate_AdKNrMiasta;
        
        public event EventHandler eventUpdate_AdNrKPoczta;
        
        public event EventHandler eventUpdate_AdKKod;
        
        public event EventHandler eventUpdate_AdKUlica;
        
        public event EventHandler eventUpdate_AdKNrDomu;
        
        public event EventHandler eventUpdate_AdKNrMiesz;
        
        public event EventHandler eventUpdate_NrUS;
        
        public event EventHandler eventUpdate_DataUrodz;
        
        public event EventHandler eventUpdate_NrAkt;
        
        public event EventHandler eventUpdate_ZrodloInfor;
        
        public event EventHandler eventUpdate_DataZaloz;
        
        public event EventHandler eventUpdate_OperZaloz;
        
        public event EventHandler eventUpdate_ZgodaNaPrzetw;
        
        public event EventHandler eventUpdate_Oper;
        
        public event EventHandler eventUpdate_DataCzas;
        
        // Properties that act as the interface for accessing all fields.
        // Use as: someVar = instance.property
        private string SourceName
        {
            get
            {
                // The list acts as a shared, static override for every instance in the process,
                // not per object. Only the last entry is ever used. So after several SetSource
                // calls, the latest one that has not been removed stays in effect.
                if (tempSourceName.Count > 0)
                {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                else
                {
                    // With no override pushed, the original table name is used.
                    return origSourceName;
                }
            }
        }
        
        private string SQLSafeSourceName
        {
            get
            {
                // Each use of the name in SQL goes through this escaped form, so a SetSource value
                // cannot break the statement text.
                return KMPRuntime.Database.DataEngine.MakeSafeName(this.SourceName);
            }
        }
        
        public virtual string FormatSySlow
        {
            get
            {
                return format_SySlow;
            }
        }

        /// <summary>
        /// Unikalne oznaczenie operatora z bankomatu
        /// </summary>
        public virtual string SySlow
        {
            get
            {
                return field_SySlow;
            }
            set
            {
                // The incoming value is normalized to the field's format before comparing.
                // Assigning a value that only differs in a way ZeroStr removes therefore does not
                // mark the field dirty or fire the event.
                if (field_SySlow != KMPRuntime.Lang.Language.ZeroStr(value, format_SySlow))
                {
                    // The stored value is always the normalized form, so reading the property back
                    // may not return exactly what was assigned.
                    field_SySlow = KMPRuntime.Lang.Language.ZeroStr(value, format_SySlow);
                    // The flag is set before the event fires, so handlers already see the field as
                    // dirty. It is never cleared here; only ResetDirty clears it.
                    isDirty_SySlow = true;
                    if (eventUpdate_SySlow != null)
                    {
                        // Handlers receive null as the EventArgs rather than EventArgs.Empty, so a
                        // handler that reads the arguments must allow for null.
                        eventUpdate_SySlow(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Format: N#########
        /// </summary>
        public virtual string FormatNrEwid
        {
            get
            {
                return format_NrEwid;
            }
        }

        /// <summary>
        /// Identyfikator z bazy DBT0002
        /// </summary>
        public virtual long NrEwid
        {
            get
            {
                return field_NrEwid;
            }
            set
            {
                // Numeric setters store any long without range checks. Only the _String setter
                // applies range_NrEwid. Values outside that range reach the database through the
                // unchecked int cast in Insert and Update.
                if (field_NrEwid != value)
                {
                    field_NrEwid = value;
                    isDirty_NrEwid = true;
                    if (eventUpdate_NrEwid != null)
                    {
                        eventUpdate_NrEwid(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Range: -2147483648-2147483647
        /// </summary>
        public virtual string NrEwid_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(NrEwid, format_NrEwid);
            }
            set
            {
                // On parsing, the range array and a default of 0 are passed. Text that does not
                // fit the format or range can therefore end up as 0. Assigning 0 only marks the
                // field dirty if the current value differs.
                NrEwid = KMPRuntime.Lang.Language.ValLong(value, format_NrEwid, range_NrEwid, 0);
            }
        }

        public virtual string FormatStatus
        {
            get
            {
                return format_Status;
            }
        }

        /// <summary>
        /// X-uaktywniony, -nieaktywniony
        /// </summary>
        public virtual string Status
        {
            get
            {
                return field_Status;
            }
            set
            {
                if (field_Status != KMPRuntime.Lang.Language.ZeroStr(value, format_Status))
                {
                    field_Status = KMPRuntime.Lang.Language.ZeroStr(value, format_Status);
                    isDirty_Status = true;
                    if (eventUpdate_Status != null)
                    {
                        eventUpdate_Status(this, null);
                    }
                }
            }
        }

        public virtual string FormatNazwisko
        {
            get
            {
                return format_Nazwisko;
            }
        }

        public virtual string Nazwisko
        {
            get
            {
                return field_Nazwisko;
            }
            set
            {
                if (field_Nazwisko != KMPRuntime.Lang.Language.ZeroStr(value, format_Nazwisko))
                {
                    field_Nazwisko = KMPRuntime.Lang.Language.ZeroStr(value, format_Nazwisko);
                    isDirty_Nazwisko = true;
                    if (eventUpdate_Nazwisko != null)
                    {
                        eventUpdate_Nazwisko(this, null);
                    }
                }
            }
        }

        public virtual string FormatImie1
        {
            get
            {
                return format_Imie1;
            }
        }

        public virtual string Imie1
        {
            get
            {
                return field_Imie1;
            }
            set
            {
                if (field_Imie1 != KMPRuntime.Lang.Language.ZeroStr(value, format_Imie1))
                {
                    field_Imie1 = KMPRuntime.Lang.Language.ZeroStr(value, format_Imie1);
                    isDirty_Imie1 = true;
                    if (eventUpdate_Imie1 != null)
                    {
                        eventUpdate_Imie1(this, null);
                    }
                }
            }
        }

        public virtual string FormatImie2
        {
            get
            {
                return format_Imie2;
            }
        }

        public virtual string Imie2
        {
            get
            {
                return field_Imie2;
            }
            set
            {
                if (field_Imie2 != KMPRuntime.Lang.Language.ZeroStr(value, format_Imie2))
                {
                    field_Imie2 = KMPRuntime.Lang.Language.ZeroStr(value, format_Imie2);
                    isDirty_Imie2 = true;
                    if (eventUpdate_Imie2 != null)
                    {
                        eventUpdate_Imie2(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Skrócona nazwa operatora
        /// </summary>
        public virtual string FormatNazwaSkr
        {
            get
            {
                return format_NazwaSkr;
            }
        }

        /// <summary>
        /// Skrócona nazwa operatora
        /// </summary>
        public virtual string NazwaSkr
        {
            get
            {
                return field_NazwaSkr;
            }
            set
            {
                if (field_NazwaSkr != KMPRuntime.Lang.Language.ZeroStr(value, format_NazwaSkr))
                {
                    field_NazwaSkr = KMPRuntime.Lang.Language.ZeroStr(value, format_NazwaSkr);
                    isDirty_NazwaSkr = true;
                    if (eventUpdate_NazwaSkr != null)
                    {
                        eventUpdate_NazwaSkr(this, null);
                    }
                }
            }
        }

        public virtual string FormatPESEL
        {
            get
            {
                return format_PESEL;
            }
        }

        public virtual string PESEL
        {
            get
            {
                return field_PESEL;
            }
            set
            {
                if (field_PESEL != KMPRuntime.Lang.Language.ZeroStr(value, format_PESEL))
                {
                    field_PESEL = KMPRuntime.Lang.Language.ZeroStr(value, format_PESEL);
                    isDirty_PESEL = true;
                    if (eventUpdate_PESEL != null)
                    {
                        eventUpdate_PESEL(this, null);
                    }
                }
            }
        }

        public virtual string FormatNIP
        {
            get
            {
                return format_NIP;
            }
        }

        public virtual string NIP
        {
            get
            {
                return field_NIP;
            }
            set
            {
                if (field_NIP != KMPRuntime.Lang.Language.ZeroStr(value, format_NIP))
                {
                    field_NIP = KMPRuntime.Lang.Language.ZeroStr(value, format_NIP);
                    isDirty_NIP = true;
                    if (eventUpdate_NIP != null)
                    {
                        eventUpdate_NIP(this, null);
                    }
                }
            }
        }

        public virtual string FormatPlec
        {
            get
            {
                return format_Plec;
            }
        }

        public virtual string Plec
        {
            get
            {
                return field_Plec;
            }
            set
            {
                if (field_Plec != KMPRuntime.Lang.Language.ZeroStr(value, format_Plec))
                {
                    field_Plec = KMPRuntime.Lang.Language.ZeroStr(value, format_Plec);
                    isDirty_Plec = true;
                    if (eventUpdate_Plec != null)
                    {
                        eventUpdate_Plec(this, null);
                    }
                }
            }
        }

        public virtual string FormatAdStKraj
        {
            get
            {
                return format_AdStKraj;
            }
        }

        public virtual string AdStKraj
        {
            get
            {
                return field_AdStKraj;
            }
            set
            {
                if (field_AdStKraj != KMPRuntime.Lang.Language.ZeroStr(value, format_AdStKraj))
                {
                    field_AdStKraj = KMPRuntime.Lang.Language.ZeroStr(value, format_AdStKraj);
                    isDirty_AdStKraj = true;
                    if (eventUpdate_AdStKraj != null)
                    {
                        eventUpdate_AdStKraj(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Format: N#####
        /// </summary>
        public virtual string FormatAdStNrMiasta
        {
            get
            {
                return format_AdStNrMiasta;
            }
        }

        public virtual int AdStNrMiasta
        {
            get
            {
                return field_AdStNrMiasta;
            }
            set
            {
                // Direct assignment accepts any int. The smallint limits in range_AdStNrMiasta are
                // enforced only through AdStNrMiasta_String.
                if (field_AdStNrMiasta != value)
                {
                    field_AdStNrMiasta = value;
                    isDirty_AdStNrMiasta = true;
                    if (eventUpdate_AdStNrMiasta != null)
                    {
                        eventUpdate_AdStNrMiasta(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public virtual string AdStNrMiasta_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(AdStNrMiasta, format_AdStNrMiasta);
            }
            set
            {
                // Parsing goes through the range -32768..32767, matching the smallint column. The
                // fallback value 0 is passed for input that cannot be accepted.
                AdStNrMiasta = KMPRuntime.Lang.Language.ValInt(value, format_AdStNrMiasta, range_AdStNrMiasta, 0);
            }
        }

        /// <summary>
        /// Format: N#####
        /// </summary>
        public virtual string FormatAdStNrPoczta
        {
            get
            {
                return format_AdStNrPoczta;
            }
        }

        public virtual int AdStNrPoczta
        {
            get
            {
                return field_AdStNrPoczta;
            }
            set
            {
                if (field_AdStNrPoczta != value)
                {
                    field_AdStNrPoczta = value;
                    isDirty_AdStNrPoczta = true;
                    if (eventUpdate_AdStNrPoczta != null)
                    {
                        eventUpdate_AdStNrPoczta(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public virtual string AdStNrPoczta_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(AdStNrPoczta, format_AdStNrPoczta);
            }
            set
            {
                AdStNrPoczta = KMPRuntime.Lang.Language.ValInt(value, format_AdStNrPoczta, range_AdStNrPoczta, 0);
            }
        }

        public virtual string FormatAdStKod
        {
            get
            {
                return format_AdStKod;
            }
        }

        public virtual string AdStKod
        {
            get
            {
                return field_AdStKod;
            }
            set
            {
                if (field_AdStKod != KMPRuntime.Lang.Language.ZeroStr(value, format_AdStKod))
                {
                    field_AdStKod = KMPRuntime.Lang.Language.ZeroStr(value, format_AdStKod);
                    isDirty_AdStKod = true;
                    if (eventUpdate_AdStKod != null)
                    {
                        eventUpdate_AdStKod(this, null);
                    }
                }
            }
        }

        public virtual string FormatAdStUlica
        {
            get
            {
                return format_AdStUlica;
            }
        }

        public virtual string AdStUlica
        {
            get
            {
                return field_AdStUlica;
            }
            set
            {
                if (field_AdStUlica != KMPRuntime.Lang.Language.ZeroStr(value, format_AdStUlica))
                {
                    field_AdStUlica = KMPRuntime.Lang.Language.ZeroStr(value, format_AdStUlica);
                    isDirty_AdStUlica = true;
                    if (eventUpdate_AdStUlica != null)
                    {
                        eventUpdate_AdStUlica(this, null);
                    }
                }
            }
        }

        public virtual string FormatAdStNrDomu
        {
            get
            {
                return format_AdStNrDomu;
            }
        }

        public virtual string AdStNrDomu
        {
            get
            {
                return field_AdStNrDomu;
            }
            set
            {
                if (field_AdStNrDomu != KMPRuntime.Lang.Language.ZeroStr(value, format_AdStNrDomu))
                {
                    field_AdStNrDomu = KMPRuntime.Lang.Language.ZeroStr(value, format_AdStNrDomu);
                    isDirty_AdStNrDomu = true;
                    if (eventUpdate_AdStNrDomu != null)
                    {
                        eventUpdate_AdStNrDomu(this, null);
                    }
                }
            }
        }

        public virtual string FormatAdStNrMiesz
        {
            get
            {
                return format_AdStNrMiesz;
            }
        }

        public virtual string AdStNrMiesz
        {
            get
            {
                return field_AdStNrMiesz;
            }
            set
            {
                if (field_AdStNrMiesz != KMPRuntime.Lang.Language.ZeroStr(value, format_AdStNrMiesz))
                {
                    field_AdStNrMiesz = KMPRuntime.Lang.Language.ZeroStr(value, format_AdStNrMiesz);
                    isDirty_AdStNrMiesz = true;
                    if (eventUpdate_AdStNrMiesz != null)
                    {
                        eventUpdate_AdStNrMiesz(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Adres do terminala
        /// </summary>
        public virtual string FormatAdTKraj
        {
            get
            {
                return format_AdTKraj;
            }
        }

        /// <summary>
        /// Adres do terminala
        /// </summary>
        public virtual string AdTKraj
        {
            get
            {
                return field_AdTKraj;
            }
            set
            {
                if (field_AdTKraj != KMPRuntime.Lang.Language.ZeroStr(value, format_AdTKraj))
                {
                    field_AdTKraj = KMPRuntime.Lang.Language.ZeroStr(value, format_AdTKraj);
                    isDirty_AdTKraj = true;
                    if (eventUpdate_AdTKraj != null)
                    {
                        eventUpdate_AdTKraj(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Format: N#####
        /// </summary>
        public virtual string FormatAdTNrMiasta
        {
            get
            {
                return format_AdTNrMiasta;
            }
        }

        public virtual int AdTNrMiasta
        {
            get
            {
                return field_AdTNrMiasta;
            }
            set
            {
                if (field_AdTNrMiasta != value)
                {
                    field_AdTNrMiasta = value;
                    isDirty_AdTNrMiasta = true;
                    if (eventUpdate_AdTNrMiasta != null)
                    {
                        eventUpdate_AdTNrMiasta(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public virtual string AdTNrMiasta_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(AdTNrMiasta, format_AdTNrMiasta);
            }
            set
            {
                AdTNrMiasta = KMPRuntime.Lang.Language.ValInt(value, format_AdTNrMiasta, range_AdTNrMiasta, 0);
            }
        }

        /// <summary>
        /// Format: N#####
        /// </summary>
        public virtual string FormatAdTNrPoczta
        {
            get
            {
                return format_AdTNrPoczta;
            }
        }

        public virtual int AdTNrPoczta
        {
            get
            {
                return field_AdTNrPoczta;
            }
            set
            {
                if (field_AdTNrPoczta != value)
                {
                    field_AdTNrPoczta = value;
                    isDirty_AdTNrPoczta = true;
                    if (eventUpdate_AdTNrPoczta != null)
                    {
                        eventUpdate_AdTNrPoczta(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public virtual string AdTNrPoczta_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(AdTNrPoczta, format_AdTNrPoczta);
            }
            set
            {
                AdTNrPoczta = KMPRuntime.Lang.Language.ValInt(value, format_AdTNrPoczta, range_AdTNrPoczta, 0);
            }
        }

        public virtual string FormatAdTKod
        {
            get
            {
                return format_AdTKod;
            }
        }

        public virtual string AdTKod
        {
            get
            {
                return field_AdTKod;
            }
            set
            {
                if (field_AdTKod != KMPRuntime.Lang.Language.ZeroStr(value, format_AdTKod))
                {
                    field_AdTKod = KMPRuntime.Lang.Language.ZeroStr(value, format_AdTKod);
                    isDirty_AdTKod = true;
                    if (eventUpdate_AdTKod != null)
                    {
                        eventUpdate_AdTKod(this, null);
                    }
                }
            }
        }

        public virtual string FormatAdTUlica
        {
            get
            {
                return format_AdTUlica;
            }
        }

        public virtual string AdTUlica
        {
            get
            {
                return field_AdTUlica;
            }
            set
            {
                if (field_AdTUlica != KMPRuntime.Lang.Language.ZeroStr(value, format_AdTUlica))
                {
                    field_AdTUlica = KMPRuntime.Lang.Language.ZeroStr(value, format_AdTUlica);
                    isDirty_AdTUlica = true;
                    if (eventUpdate_AdTUlica != null)
                    {
                        eventUpdate_AdTUlica(this, null);
                    }
                }
            }
        }

        public virtual string FormatAdTNrDomu
        {
            get
            {
                return format_AdTNrDomu;
            }
        }

        public virtual string AdTNrDomu
        {
            get
            {
                return field_AdTNrDomu;
            }
            set
            {
                if (field_AdTNrDomu != KMPRuntime.Lang.Language.ZeroStr(value, format_AdTNrDomu))
                {
                    field_AdTNrDomu = KMPRuntime.Lang.Language.ZeroStr(value, format_AdTNrDomu);
                    isDirty_AdTNrDomu = true;
                    if (eventUpdate_AdTNrDomu != null)
                    {
                        eventUpdate_AdTNrDomu(this, null);
                    }
                }
            }
        }

        public virtual string FormatAdTNrMiesz
        {
            get
            {
                return format_AdTNrMiesz;
            }
        }

        public virtual string AdTNrMiesz
        {
            get
            {
                return field_AdTNrMiesz;
            }
            set
            {
                if (field_AdTNrMiesz != KMPRuntime.Lang.Language.ZeroStr(value, format_AdTNrMiesz))
                {
                    field_AdTNrMiesz = KMPRuntime.Lang.Language.ZeroStr(value, format_AdTNrMiesz);
                    isDirty_AdTNrMiesz = true;
                    if (eventUpdate_AdTNrMiesz != null)
                    {
                        eventUpdate_AdTNrMiesz(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Adres korespondencyjny
        /// </summary>
        public virtual string FormatAdKKraj
        {
            get
            {
                return format_AdKKraj;
            }
        }

        /// <summary>
        /// Adres korespondencyjny
        /// </summary>
        public virtual string AdKKraj
        {
            get
            {
                return field_AdKKraj;
            }
            set
            {
                if (field_AdKKraj != KMPRuntime.Lang.Language.ZeroStr(value, format_AdKKraj))
                {
                    field_AdKKraj = KMPRuntime.Lang.Language.ZeroStr(value, format_AdKKraj);
                    isDirty_AdKKraj = true;
                    if (eventUpdate_AdKKraj != null)
                    {
                        eventUpdate_AdKKraj(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Format: N#####
        /// </summary>
        public virtual string FormatAdKNrMiasta
        {
            get
            {
                return format_AdKNrMiasta;
            }
        }

        public virtual int AdKNrMiasta
        {
            get
            {
                return field_AdKNrMiasta;
            }
            set
            {
                if (field_AdKNrMiasta != value)
                {
                    field_AdKNrMiasta = value;
                    isDirty_AdKNrMiasta = true;
                    if (eventUpdate_AdKNrMiasta != null)
                    {
                        eventUpdate_AdKNrMiasta(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public virtual string AdKNrMiasta_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(AdKNrMiasta, format_AdKNrMiasta);
            }
            set
            {
                AdKNrMiasta = KMPRuntime.Lang.Language.ValInt(value, format_AdKNrMiasta, range_AdKNrMiasta, 0);
            }
        }

        /// <summary>
        /// Format: N#####
        /// </summary>
        public virtual string FormatAdNrKPoczta
        {
            get
            {
                return format_AdNrKPoczta;
            }
        }

        public virtual int AdNrKPoczta
        {
            get
            {
                return field_AdNrKPoczta;
            }
            set
            {
                if (field_AdNrKPoczta != value)
                {
                    field_AdNrKPoczta = value;
                    isDirty_AdNrKPoczta = true;
                    if (eventUpdate_AdNrKPoczta != null)
                    {
                        eventUpdate_AdNrKPoczta(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Range: -32768-32767
        /// </summary>
        public virtual string AdNrKPoczta_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(AdNrKPoczta, format_AdNrKPoczta);
            }
            set
            {
                AdNrKPoczta = KMPRuntime.Lang.Language.ValInt(value, format_AdNrKPoczta, range_AdNrKPoczta, 0);
            }
        }

        public virtual string FormatAdKKod
        {
            get
            {
                return format_AdKKod;
            }
        }

        public virtual string AdKKod
        {
            get
            {
                return field_AdKKod;
            }
            set
            {
                if (field_AdKKod != KMPRuntime.Lang.Language.ZeroStr(value, format_AdKKod))
                {
                    field_AdKKod = KMPRuntime.Lang.Language.ZeroStr(value, format_AdKKod);
                    isDirty_AdKKod = true;
                    if (eventUpdate_AdKKod != null)
                    {
                        eventUpdate_AdKKod(this, null);
                    }
                }
            }
        }

        public virtual string FormatAdKUlica
        {
            get
            {
                return format_AdKUlica;
            }
        }

        public virtual string AdKUlica
        {
            get
            {
                return field_AdKUlica;
            }
            set
            {
                if (field_AdKUlica != KMPRuntime.Lang.Language.ZeroStr(value, format_AdKUlica))
                {
                    field_AdKUlica = KMPRuntime.Lang.Language.ZeroStr(value, format_AdKUlica);
                    isDirty_AdKUlica = true;
                    if (eventUpdate_AdKUlica != null)
                    {
                        eventUpdate_AdKUlica(this, null);
                    }
                }
            }
        }

        public virtual string FormatAdKNrDomu
        {
            get
            {
                return format_AdKNrDomu;
            }
        }

        public virtual string AdKNrDomu
        {
            get
            {
                return field_AdKNrDomu;
            }
            set
            {
                if (field_AdKNrDomu != KMPRuntime.Lang.Language.ZeroStr(value, format_AdKNrDomu))
                {
                    field_AdKNrDomu = KMPRuntime.Lang.Language.ZeroStr(value, format_AdKNrDomu);
                    isDirty_AdKNrDomu = true;
                    if (eventUpdate_AdKNrDomu != null)
                    {
                        eventUpdate_AdKNrDomu(this, null);
                    }
                }
            }
        }

        public virtual string FormatAdKNrMiesz
        {
            get
            {
                return format_AdKNrMiesz;
            }
        }

        public virtual string AdKNrMiesz
        {
            get
            {
                return field_AdKNrMiesz;
            }
            set
            {
                if (field_AdKNrMiesz != KMPRuntime.Lang.Language.ZeroStr(value, format_AdKNrMiesz))
                {
                    field_AdKNrMiesz = KMPRuntime.Lang.Language.ZeroStr(value, format_AdKNrMiesz);
                    isDirty_AdKNrMiesz = true;
                    if (eventUpdate_AdKNrMiesz != null)
                    {
                        eventUpdate_AdKNrMiesz(this, null);
                    }
                }
            }
        }

        public virtual string FormatNrUS
        {
            get
            {
                return format_NrUS;
            }
        }

        public virtual string NrUS
        {
            get
            {
                return field_NrUS;
            }
            set
            {
                if (field_NrUS != KMPRuntime.Lang.Language.ZeroStr(value, format_NrUS))
                {
                    field_NrUS = KMPRuntime.Lang.Language.ZeroStr(value, format_NrUS);
                    isDirty_NrUS = true;
                    if (eventUpdate_NrUS != null)
                    {
                        eventUpdate_NrUS(this, null);
                    }
                }
            }
        }

        public virtual string FormatDataUrodz
        {
            get
            {
                return format_DataUrodz;
            }
        }

        public virtual DateTime DataUrodz
        {
            get
            {
                return field_DataUrodz;
            }
            set
            {
                // The comparison uses DateTime equality, which compares ticks only and ignores
                // Kind. So a value differing only in Kind does not count as a change.
                if (field_DataUrodz != value)
                {
                    field_DataUrodz = value;
                    isDirty_DataUrodz = true;
                    if (eventUpdate_DataUrodz != null)
                    {
                        eventUpdate_DataUrodz(this, null);
                    }
                }
            }
        }

        public virtual string DataUrodz_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(DataUrodz, format_DataUrodz);
            }
            set
            {
                // The text is parsed with the day/month/year format. A string in month-first order
                // is read differently, for example "03/04/2020" as 3 April.
                DataUrodz = KMPRuntime.Lang.Language.DVal(value, format_DataUrodz);
            }
        }

        public virtual string FormatNrAkt
        {
            get
            {
                return format_NrAkt;
            }
        }

        public virtual string NrAkt
        {
            get
            {
                return field_NrAkt;
            }
            set
            {
                if (field_NrAkt != KMPRuntime.Lang.Language.ZeroStr(value, format_NrAkt))
                {
                    field_NrAkt = KMPRuntime.Lang.Language.ZeroStr(value, format_NrAkt);
                    isDirty_NrAkt = true;
                    if (eventUpdate_NrAkt != null)
                    {
                        eventUpdate_NrAkt(this, null);
                    }
                }
            }
        }

        public virtual string FormatZrodloInfor
        {
            get
            {
                return format_ZrodloInfor;
            }
        }

        public virtual string ZrodloInfor
        {
            get
            {
                return field_ZrodloInfor;
            }
            set
            {
                if (field_ZrodloInfor != KMPRuntime.Lang.Language.ZeroStr(value, format_ZrodloInfor))
                {
                    field_ZrodloInfor = KMPRuntime.Lang.Language.ZeroStr(value, format_ZrodloInfor);
                    isDirty_ZrodloInfor = true;
                    if (eventUpdate_ZrodloInfor != null)
                    {
                        eventUpdate_ZrodloInfor(this, null);
                    }
                }
            }
        }

        public virtual string FormatDataZaloz
        {
            get
            {
                return format_DataZaloz;
            }
        }

        public virtual DateTime DataZaloz
        {
            get
            {
                return field_DataZaloz;
            }
            set
            {
                if (field_DataZaloz != value)
                {
                    field_DataZaloz = value;
                    isDirty_DataZaloz = true;
                    if (eventUpdate_DataZaloz != null)
                    {
                        eventUpdate_DataZaloz(this, null);
                    }
                }
            }
        }

        public virtual string DataZaloz_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(DataZaloz, format_DataZaloz);
            }
            set
            {
                DataZaloz = KMPRuntime.Lang.Language.DVal(value, format_DataZaloz);
            }
        }

        public virtual string FormatOperZaloz
        {
            get
            {
                return format_OperZaloz;
            }
        }

        public virtual string OperZaloz
        {
            get
            {
                return field_OperZaloz;
            }
            set
            {
                if (field_OperZaloz != KMPRuntime.Lang.Language.ZeroStr(value, format_OperZaloz))
                {
                    field_OperZaloz = KMPRuntime.Lang.Language.ZeroStr(value, format_OperZaloz);
                    isDirty_OperZaloz = true;
                    if (eventUpdate_OperZaloz != null)
                    {
                        eventUpdate_OperZaloz(this, null);
                    }
                }
            }
        }

        public virtual string FormatZgodaNaPrzetw
        {
            get
            {
                return format_ZgodaNaPrzetw;
            }
        }

        public virtual string ZgodaNaPrzetw
        {
            get
            {
                return field_ZgodaNaPrzetw;
            }
            set
            {
                if (field_ZgodaNaPrzetw != KMPRuntime.Lang.Language.ZeroStr(value, format_ZgodaNaPrzetw))
                {
                    field_ZgodaNaPrzetw = KMPRuntime.Lang.Language.ZeroStr(value, format_ZgodaNaPrzetw);
                    isDirty_ZgodaNaPrzetw = true;
                    if (eventUpdate_ZgodaNaPrzetw != null)
                    {
                        eventUpdate_ZgodaNaPrzetw(this, null);
                    }
                }
            }
        }

        public virtual string FormatOper
        {
            get
            {
                return format_Oper;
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
                if (field_Oper != KMPRuntime.Lang.Language.ZeroStr(value, format_Oper))
                {
                    field_Oper = KMPRuntime.Lang.Language.ZeroStr(value, format_Oper);
                    isDirty_Oper = true;
                    if (eventUpdate_Oper != null)
                    {
                        eventUpdate_Oper(this, null);
                    }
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

        public virtual DateTime DataCzas
        {
            get
            {
                return field_DataCzas;
            }
            set
            {
                if (field_DataCzas != value)
                {
                    field_DataCzas = value;
                    isDirty_DataCzas = true;
                    if (eventUpdate_DataCzas != null)
                    {
                        eventUpdate_DataCzas(this, null);
                    }
                }
            }
        }

        public virtual string DataCzas_String
        {
            get
            {
                return KMPRuntime.Lang.Language.Str(DataCzas, format_DataCzas);
            }
            set
            {
                DataCzas = KMPRuntime.Lang.Language.DVal(value, format_DataCzas);
            }
        }
        
        /// <summary>
        /// Used to reset the identity keys.
        /// </summary>
        public virtual void ResetIdentity()
        {
            // After a reset the instance counts as new, so the next Write inserts a row with the
            // current fields instead of updating. The bound row is also dropped, so later updates
            // no longer mirror into it.
            dataRowView = null;
            identityNrEwid = null;
            identitySySlow = null;
        }
        
        /// <summary>
        /// Reads the key identity fields (NrEwid, SySlow) from a DataRow.
        /// The fields will subsequently be used to identity and update records.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the identity information.</param>
        public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
        {
            // The row is kept so that Update can copy each written value back into it. The
            // identity comes from the row's current values, not from this instance's fields.
            this.dataRowView = dataRowView;
            // Both key parts are read from the row as it stands. If the row was already edited in
            // memory, the edited key is used as the database key.
            identityNrEwid = KMPRuntime.Database.Storage.DbIntegerToLong(dataRowView["NrEwid"]);
            identitySySlow = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SySlow"]);
        }
        
        private void UpdateIdentity()
        {
            // This copies the current key fields, so the key written by Insert or Update becomes the
            // key for later Update and Delete calls.
            identityNrEwid = field_NrEwid;
            identitySySlow = field_SySlow;
        }
        
        /// <summary>
        /// Reads the value of "SySlow" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadSySlow(System.Data.DataRowView dataRowView)
        {
            // The value is assigned through the property, so reading a row into an instance marks
            // every differing field dirty and fires its event. Call ResetDirty after loading if
            // only later edits should be written.
            this.SySlow = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SySlow"]);
        }
        
        /// <summary>
        /// Reads the value of "NrEwid" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadNrEwid(System.Data.DataRowView dataRowView)
        {
            // A row value that cannot be read as an integer is converted by the storage helper
            // before the property's change check runs.
            this.NrEwid = KMPRuntime.Database.Storage.DbIntegerToLong(dataRowView["NrEwid"]);
        }
        
        /// <summary>
        /// Reads the value of "Status" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadStatus(System.Data.DataRowView dataRowView)
        {
            this.Status = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Status"]);
        }
        
        /// <summary>
        /// Reads the value of "Nazwisko" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadNazwisko(System.Data.DataRowView dataRowView)
        {
            this.Nazwisko = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Nazwisko"]);
        }
        
        /// <summary>
        /// Reads the value of "Imie1" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadImie1(System.Data.DataRowView dataRowView)
        {
            this.Imie1 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Imie1"]);
        }
        
        /// <summary>
        /// Reads the value of "Imie2" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadImie2(System.Data.DataRowView dataRowView)
        {
            this.Imie2 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Imie2"]);
        }
        
        /// <summary>
        /// Reads the value of "NazwaSkr" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadNazwaSkr(System.Data.DataRowView dataRowView)
        {
            this.NazwaSkr = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NazwaSkr"]);
        }
        
        /// <summary>
        /// Reads the value of "PESEL" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadPESEL(System.Data.DataRowView dataRowView)
        {
            this.PESEL = KMPRuntime.Database.Storage.DbStringToString(dataRowView["PESEL"]);
        }
        
        /// <summary>
        /// Reads the value of "NIP" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadNIP(System.Data.DataRowView dataRowView)
        {
            this.NIP = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NIP"]);
        }
        
        /// <summary>
        /// Reads the value of "Plec" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadPlec(System.Data.DataRowView dataRowView)
        {
            this.Plec = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Plec"]);
        }
        
        /// <summary>
        /// Reads the value of "AdStKraj" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdStKraj(System.Data.DataRowView dataRowView)
        {
            this.AdStKraj = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdStKraj"]);
        }
        
        /// <summary>
        /// Reads the value of "AdStNrMiasta" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdStNrMiasta(System.Data.DataRowView dataRowView)
        {
            this.AdStNrMiasta = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["AdStNrMiasta"]);
        }
        
        /// <summary>
        /// Reads the value of "AdStNrPoczta" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdStNrPoczta(System.Data.DataRowView dataRowView)
        {
            this.AdStNrPoczta = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["AdStNrPoczta"]);
        }
        
        /// <summary>
        /// Reads the value of "AdStKod" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdStKod(System.Data.DataRowView dataRowView)
        {
            this.AdStKod = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdStKod"]);
        }
        
        /// <summary>
        /// Reads the value of "AdStUlica" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdStUlica(System.Data.DataRowView dataRowView)
        {
            this.AdStUlica = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdStUlica"]);
        }
        
        /// <summary>
        /// Reads the value of "AdStNrDomu" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdStNrDomu(System.Data.DataRowView dataRowView)
        {
            this.AdStNrDomu = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdStNrDomu"]);
        }
        
        /// <summary>
        /// Reads the value of "AdStNrMiesz" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdStNrMiesz(System.Data.DataRowView dataRowView)
        {
            this.AdStNrMiesz = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdStNrMiesz"]);
        }
        
        /// <summary>
        /// Reads the value of "AdTKraj" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdTKraj(System.Data.DataRowView dataRowView)
        {
            this.AdTKraj = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdTKraj"]);
        }
        
        /// <summary>
        /// Reads the value of "AdTNrMiasta" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdTNrMiasta(System.Data.DataRowView dataRowView)
        {
            this.AdTNrMiasta = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["AdTNrMiasta"]);
        }
        
        /// <summary>
        /// Reads the value of "AdTNrPoczta" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdTNrPoczta(System.Data.DataRowView dataRowView)
        {
            this.AdTNrPoczta = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["AdTNrPoczta"]);
        }
        
        /// <summary>
        /// Reads the value of "AdTKod" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdTKod(System.Data.DataRowView dataRowView)
        {
            this.AdTKod = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdTKod"]);
        }
        
        /// <summary>
        /// Reads the value of "AdTUlica" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdTUlica(System.Data.DataRowView dataRowView)
        {
            this.AdTUlica = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdTUlica"]);
        }
        
        /// <summary>
        /// Reads the value of "AdTNrDomu" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdTNrDomu(System.Data.DataRowView dataRowView)
        {
            this.AdTNrDomu = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdTNrDomu"]);
        }
        
        /// <summary>
        /// Reads the value of "AdTNrMiesz" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdTNrMiesz(System.Data.DataRowView dataRowView)
        {
            this.AdTNrMiesz = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdTNrMiesz"]);
        }
        
        /// <summary>
        /// Reads the value of "AdKKraj" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdKKraj(System.Data.DataRowView dataRowView)
        {
            this.AdKKraj = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdKKraj"]);
        }
        
        /// <summary>
        /// Reads the value of "AdKNrMiasta" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdKNrMiasta(System.Data.DataRowView dataRowView)
        {
            this.AdKNrMiasta = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["AdKNrMiasta"]);
        }
        
        /// <summary>
        /// Reads the value of "AdNrKPoczta" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdNrKPoczta(System.Data.DataRowView dataRowView)
        {
            this.AdNrKPoczta = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["AdNrKPoczta"]);
        }
        
        /// <summary>
        /// Reads the value of "AdKKod" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdKKod(System.Data.DataRowView dataRowView)
        {
            this.AdKKod = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdKKod"]);
        }
        
        /// <summary>
        /// Reads the value of "AdKUlica" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdKUlica(System.Data.DataRowView dataRowView)
        {
            this.AdKUlica = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdKUlica"]);
        }
        
        /// <summary>
        /// Reads the value of "AdKNrDomu" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdKNrDomu(System.Data.DataRowView dataRowView)
        {
            this.AdKNrDomu = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdKNrDomu"]);
        }
        
        /// <summary>
        /// Reads the value of "AdKNrMiesz" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadAdKNrMiesz(System.Data.DataRowView dataRowView)
        {
            this.AdKNrMiesz = KMPRuntime.Database.Storage.DbStringToString(dataRowView["AdKNrMiesz"]);
        }
        
        /// <summary>
        /// Reads the value of "NrUS" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadNrUS(System.Data.DataRowView dataRowView)
        {
            this.NrUS = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrUS"]);
        }
        
        /// <summary>
        /// Reads the value of "DataUrodz" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadDataUrodz(System.Data.DataRowView dataRowView)
        {
            this.DataUrodz = KMPRuntime.Database.Storage.DbDateToDate(dataRowView["DataUrodz"]);
        }
        
        /// <summary>
        /// Reads the value of "NrAkt" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadNrAkt(System.Data.DataRowView dataRowView)
        {
            this.NrAkt = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrAkt"]);
        }
        
        /// <summary>
        /// Reads the value of "ZrodloInfor" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadZrodloInfor(System.Data.DataRowView dataRowView)
        {
            this.ZrodloInfor = KMPRuntime.Database.Storage.DbStringToString(dataRowView["ZrodloInfor"]);
        }
        
        /// <summary>
        /// Reads the value of "DataZaloz" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadDataZaloz(System.Data.DataRowView dataRowView)
        {
            this.DataZaloz = KMPRuntime.Database.Storage.DbDateToDate(dataRowView["DataZaloz"]);
        }
        
        /// <summary>
        /// Reads the value of "OperZaloz" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadOperZaloz(System.Data.DataRowView dataRowView)
        {
            this.OperZaloz = KMPRuntime.Database.Storage.DbStringToString(dataRowView["OperZaloz"]);
        }
        
        /// <summary>
        /// Reads the value of "ZgodaNaPrzetw" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadZgodaNaPrzetw(System.Data.DataRowView dataRowView)
        {
            this.ZgodaNaPrzetw = KMPRuntime.Database.Storage.DbStringToString(dataRowView["ZgodaNaPrzetw"]);
        }
        
        /// <summary>
        /// Reads the value of "Oper" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadOper(System.Data.DataRowView dataRowView)
        {
            this.Oper = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Oper"]);
        }
        
        /// <summary>
        /// Reads the value of "DataCzas" from a DataRow and assigns it to a member.
        /// </summary>
        /// <param name="dataRowView">The DataRowView that contains the field data.</param>
        public virtual void ReadDataCzas(System.Data.DataRowView dataRowView)
        {
            this.DataCzas = KMPRuntime.Database.Storage.DbDateToDate(dataRowView["DataCzas"]);
        }
        
        /// <summary>
        /// Prepares SySlow for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareSySlow(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares SySlow for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareSySlow(object val)
        {
            // A null passes through as null instead of being converted, so the row cell gets a
            // .NET null rather than a value from the string helper.
            if (val == null)
            {
                return null;
            }
            
            // Any non-null value must already be a string. Another type, such as a number, throws
            // InvalidCastException here.
            return PrepareSySlow((string)val);
        }
        
        /// <summary>
        /// Prepares NrEwid for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNrEwid(decimal val)
        {
            // The conversion from decimal to int truncates the fraction, so 12.7 becomes 12.
            // Unlike the int casts elsewhere, it throws OverflowException outside
            // -2147483648..2147483647 rather than wrapping.
            return (int)val;
        }
        
        /// <summary>
        /// Prepares NrEwid for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNrEwid(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            // The object is first turned into a decimal by the storage helper, so any numeric type
            // is accepted. The overflow behaviour then follows the decimal cast above.
            return PrepareNrEwid(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        
        /// <summary>
        /// Prepares Status for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareStatus(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares Status for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareStatus(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareStatus((string)val);
        }
        
        /// <summary>
        /// Prepares Nazwisko for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNazwisko(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares Nazwisko for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNazwisko(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareNazwisko((string)val);
        }
        
        /// <summary>
        /// Prepares Imie1 for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareImie1(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares Imie1 for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareImie1(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareImie1((string)val);
        }
        
        /// <summary>
        /// Prepares Imie2 for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareImie2(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares Imie2 for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareImie2(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareImie2((string)val);
        }
        
        /// <summary>
        /// Prepares NazwaSkr for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNazwaSkr(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares NazwaSkr for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNazwaSkr(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareNazwaSkr((string)val);
        }
        
        /// <summary>
        /// Prepares PESEL for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PreparePESEL(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares PESEL for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PreparePESEL(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PreparePESEL((string)val);
        }
        
        /// <summary>
        /// Prepares NIP for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNIP(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares NIP for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNIP(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareNIP((string)val);
        }
        
        /// <summary>
        /// Prepares Plec for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PreparePlec(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares Plec for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PreparePlec(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PreparePlec((string)val);
        }
        
        /// <summary>
        /// Prepares AdStKraj for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStKraj(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdStKraj for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStKraj(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdStKraj((string)val);
        }
        
        /// <summary>
        /// Prepares AdStNrMiasta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStNrMiasta(decimal val)
        {
            // The conversion from decimal to short truncates toward zero, so -5.9 becomes -5. It
            // throws OverflowException outside -32768..32767, unlike the silent wrap of the
            // int-to-short casts in Insert and Update.
            return (short)val;
        }
        
        /// <summary>
        /// Prepares AdStNrMiasta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStNrMiasta(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdStNrMiasta(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        
        /// <summary>
        /// Prepares AdStNrPoczta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStNrPoczta(decimal val)
        {
            return (short)val;
        }
        
        /// <summary>
        /// Prepares AdStNrPoczta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStNrPoczta(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdStNrPoczta(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        
        /// <summary>
        /// Prepares AdStKod for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStKod(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdStKod for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStKod(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdStKod((string)val);
        }
        
        /// <summary>
        /// Prepares AdStUlica for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStUlica(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdStUlica for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStUlica(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdStUlica((string)val);
        }
        
        /// <summary>
        /// Prepares AdStNrDomu for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStNrDomu(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdStNrDomu for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStNrDomu(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdStNrDomu((string)val);
        }
        
        /// <summary>
        /// Prepares AdStNrMiesz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStNrMiesz(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdStNrMiesz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdStNrMiesz(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdStNrMiesz((string)val);
        }
        
        /// <summary>
        /// Prepares AdTKraj for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTKraj(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdTKraj for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTKraj(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdTKraj((string)val);
        }
        
        /// <summary>
        /// Prepares AdTNrMiasta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTNrMiasta(decimal val)
        {
            return (short)val;
        }
        
        /// <summary>
        /// Prepares AdTNrMiasta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTNrMiasta(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdTNrMiasta(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        
        /// <summary>
        /// Prepares AdTNrPoczta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTNrPoczta(decimal val)
        {
            return (short)val;
        }
        
        /// <summary>
        /// Prepares AdTNrPoczta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTNrPoczta(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdTNrPoczta(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        
        /// <summary>
        /// Prepares AdTKod for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTKod(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdTKod for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTKod(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdTKod((string)val);
        }
        
        /// <summary>
        /// Prepares AdTUlica for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTUlica(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdTUlica for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTUlica(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdTUlica((string)val);
        }
        
        /// <summary>
        /// Prepares AdTNrDomu for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTNrDomu(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdTNrDomu for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTNrDomu(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdTNrDomu((string)val);
        }
        
        /// <summary>
        /// Prepares AdTNrMiesz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTNrMiesz(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdTNrMiesz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdTNrMiesz(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdTNrMiesz((string)val);
        }
        
        /// <summary>
        /// Prepares AdKKraj for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKKraj(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdKKraj for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKKraj(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdKKraj((string)val);
        }
        
        /// <summary>
        /// Prepares AdKNrMiasta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKNrMiasta(decimal val)
        {
            return (short)val;
        }
        
        /// <summary>
        /// Prepares AdKNrMiasta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKNrMiasta(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdKNrMiasta(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        
        /// <summary>
        /// Prepares AdNrKPoczta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdNrKPoczta(decimal val)
        {
            return (short)val;
        }
        
        /// <summary>
        /// Prepares AdNrKPoczta for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdNrKPoczta(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdNrKPoczta(KMPRuntime.Database.Storage.NumberToDecimal(val));
        }
        
        /// <summary>
        /// Prepares AdKKod for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKKod(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdKKod for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKKod(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdKKod((string)val);
        }
        
        /// <summary>
        /// Prepares AdKUlica for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKUlica(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdKUlica for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKUlica(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdKUlica((string)val);
        }
        
        /// <summary>
        /// Prepares AdKNrDomu for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKNrDomu(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdKNrDomu for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKNrDomu(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdKNrDomu((string)val);
        }
        
        /// <summary>
        /// Prepares AdKNrMiesz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKNrMiesz(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares AdKNrMiesz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareAdKNrMiesz(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareAdKNrMiesz((string)val);
        }
        
        /// <summary>
        /// Prepares NrUS for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNrUS(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares NrUS for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNrUS(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareNrUS((string)val);
        }
        
        /// <summary>
        /// Prepares DataUrodz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareDataUrodz(DateTime val)
        {
            return KMPRuntime.Database.Storage.DateToDbDate(val);
        }
        
        /// <summary>
        /// Prepares DataUrodz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareDataUrodz(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            // Only a boxed DateTime is accepted. A date held as a string throws
            // InvalidCastException, and null passes through unchanged.
            return PrepareDataUrodz((DateTime)val);
        }
        
        /// <summary>
        /// Prepares NrAkt for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNrAkt(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares NrAkt for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareNrAkt(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareNrAkt((string)val);
        }
        
        /// <summary>
        /// Prepares ZrodloInfor for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareZrodloInfor(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares ZrodloInfor for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareZrodloInfor(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareZrodloInfor((string)val);
        }
        
        /// <summary>
        /// Prepares DataZaloz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareDataZaloz(DateTime val)
        {
            return KMPRuntime.Database.Storage.DateToDbDate(val);
        }
        
        /// <summary>
        /// Prepares DataZaloz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareDataZaloz(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareDataZaloz((DateTime)val);
        }
        
        /// <summary>
        /// Prepares OperZaloz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareOperZaloz(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares OperZaloz for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareOperZaloz(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareOperZaloz((string)val);
        }
        
        /// <summary>
        /// Prepares ZgodaNaPrzetw for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareZgodaNaPrzetw(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares ZgodaNaPrzetw for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareZgodaNaPrzetw(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareZgodaNaPrzetw((string)val);
        }
        
        /// <summary>
        /// Prepares Oper for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareOper(string val)
        {
            return KMPRuntime.Database.Storage.StringToDbString(val);
        }
        
        /// <summary>
        /// Prepares Oper for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareOper(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareOper((string)val);
        }
        
        /// <summary>
        /// Prepares DataCzas for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareDataCzas(DateTime val)
        {
            return KMPRuntime.Database.Storage.DateToDbDate(val);
        }
        
        /// <summary>
        /// Prepares DataCzas for assignment to a DataRow.
        /// </summary>
        /// <param name="val">The value being assigned.</param>
        /// <returns>The value being assigned.</returns>
        public virtual object PrepareDataCzas(object val)
        {
            if (val == null)
            {
                return null;
            }
            
            return PrepareDataCzas((DateTime)val);
        }
        
        /// <summary>
        /// Register access to the field SySlow.
        /// </summary>
        public virtual void RegisterSySlow(KMPRuntime.Lang.FieldStack reflect)
        {
            // The four delegates are: a getter, a setter through the property, a raw setter and a
            // dirty check. The raw setter writes the field directly, skipping normalization, the
            // dirty flag and the change event. The string "XKOP" is fixed and does not follow a
            // SetSource override.
            reflect.Register("SySlow", "XKOP", typeof(string), 
                delegate() { return this.SySlow; },
                delegate(object val) { this.SySlow = (string)val; },
                delegate(object val) { this.field_SySlow = (string)val; },
                delegate() { return isDirty_SySlow; }
                );
        }

        /// <summary>
        /// Register access to the field NrEwid.
        /// </summary>
        public virtual void RegisterNrEwid(KMPRuntime.Lang.FieldStack reflect)
        {
            // The registered type is long, matching the field, not the int column. Callers must
            // box a long, because unboxing a boxed int as long throws.
            reflect.Register("NrEwid", "XKOP", typeof(long), 
                delegate() { return this.NrEwid; },
                delegate(object val) { this.NrEwid = (long)val; },
                delegate(object val) { this.field_NrEwid = (long)val; },
                delegate() { return isDirty_NrEwid; }
                );
        }

        /// <summary>
        /// Register access to the field Status.
        /// </summary>
        public virtual void RegisterStatus(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("Status", "XKOP", typeof(string), 
                delegate() { return this.Status; },
                delegate(object val) { this.Status = (string)val; },
                delegate(object val) { this.field_Status = (string)val; },
                delegate() { return isDirty_Status; }
                );
        }

        /// <summary>
        /// Register access to the field Nazwisko.
        /// </summary>
        public virtual void RegisterNazwisko(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("Nazwisko", "XKOP", typeof(string), 
                delegate() { return this.Nazwisko; },
                delegate(object val) { this.Nazwisko = (string)val; },
                delegate(object val) { this.field_Nazwisko = (string)val; },
                delegate() { return isDirty_Nazwisko; }
                );
        }

        /// <summary>
        /// Register access to the field Imie1.
        /// </summary>
        public virtual void RegisterImie1(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("Imie1", "XKOP", typeof(string), 
                delegate() { return this.Imie1; },
                delegate(object val) { this.Imie1 = (string)val; },
                delegate(object val) { this.field_Imie1 = (string)val; },
                delegate() { return isDirty_Imie1; }
                );
        }

        /// <summary>
        /// Register access to the field Imie2.
        /// </summary>
        public virtual void RegisterImie2(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("Imie2", "XKOP", typeof(string), 
                delegate() { return this.Imie2; },
                delegate(object val) { this.Imie2 = (string)val; },
                delegate(object val) { this.field_Imie2 = (string)val; },
                delegate() { return isDirty_Imie2; }
                );
        }

        /// <summary>
        /// Register access to the field NazwaSkr.
        /// </summary>
        public virtual void RegisterNazwaSkr(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("NazwaSkr", "XKOP", typeof(string), 
                delegate() { return this.NazwaSkr; },
                delegate(object val) { this.NazwaSkr = (string)val; },
                delegate(object val) { this.field_NazwaSkr = (string)val; },
                delegate() { return isDirty_NazwaSkr; }
                );
        }

        /// <summary>
        /// Register access to the field PESEL.
        /// </summary>
        public virtual void RegisterPESEL(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("PESEL", "XKOP", typeof(string), 
                delegate() { return this.PESEL; },
                delegate(object val) { this.PESEL = (string)val; },
                delegate(object val) { this.field_PESEL = (string)val; },
                delegate() { return isDirty_PESEL; }
                );
        }

        /// <summary>
        /// Register access to the field NIP.
        /// </summary>
        public virtual void RegisterNIP(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("NIP", "XKOP", typeof(string), 
                delegate() { return this.NIP; },
                delegate(object val) { this.NIP = (string)val; },
                delegate(object val) { this.field_NIP = (string)val; },
                delegate() { return isDirty_NIP; }
                );
        }

        /// <summary>
        /// Register access to the field Plec.
        /// </summary>
        public virtual void RegisterPlec(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("Plec", "XKOP", typeof(string), 
                delegate() { return this.Plec; },
                delegate(object val) { this.Plec = (string)val; },
                delegate(object val) { this.field_Plec = (string)val; },
                delegate() { return isDirty_Plec; }
                );
        }

        /// <summary>
        /// Register access to the field AdStKraj.
        /// </summary>
        public virtual void RegisterAdStKraj(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdStKraj", "XKOP", typeof(string), 
                delegate() { return this.AdStKraj; },
                delegate(object val) { this.AdStKraj = (string)val; },
                delegate(object val) { this.field_AdStKraj = (string)val; },
                delegate() { return isDirty_AdStKraj; }
                );
        }

        /// <summary>
        /// Register access to the field AdStNrMiasta.
        /// </summary>
        public virtual void RegisterAdStNrMiasta(KMPRuntime.Lang.FieldStack reflect)
        {
            // The field is registered as int, although the column is smallint. A value outside
            // -32768..32767 set through here wraps when written.
            reflect.Register("AdStNrMiasta", "XKOP", typeof(int), 
                delegate() { return this.AdStNrMiasta; },
                delegate(object val) { this.AdStNrMiasta = (int)val; },
                delegate(object val) { this.field_AdStNrMiasta = (int)val; },
                delegate() { return isDirty_AdStNrMiasta; }
                );
        }

        /// <summary>
        /// Register access to the field AdStNrPoczta.
        /// </summary>
        public virtual void RegisterAdStNrPoczta(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdStNrPoczta", "XKOP", typeof(int), 
                delegate() { return this.AdStNrPoczta; },
                delegate(object val) { this.AdStNrPoczta = (int)val; },
                delegate(object val) { this.field_AdStNrPoczta = (int)val; },
                delegate() { return isDirty_AdStNrPoczta; }
                );
        }

        /// <summary>
        /// Register access to the field AdStKod.
        /// </summary>
        public virtual void RegisterAdStKod(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdStKod", "XKOP", typeof(string), 
                delegate() { return this.AdStKod; },
                delegate(object val) { this.AdStKod = (string)val; },
                delegate(object val) { this.field_AdStKod = (string)val; },
                delegate() { return isDirty_AdStKod; }
                );
        }

        /// <summary>
        /// Register access to the field AdStUlica.
        /// </summary>
        public virtual void RegisterAdStUlica(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdStUlica", "XKOP", typeof(string), 
                delegate() { return this.AdStUlica; },
                delegate(object val) { this.AdStUlica = (string)val; },
                delegate(object val) { this.field_AdStUlica = (string)val; },
                delegate() { return isDirty_AdStUlica; }
                );
        }

        /// <summary>
        /// Register access to the field AdStNrDomu.
        /// </summary>
        public virtual void RegisterAdStNrDomu(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdStNrDomu", "XKOP", typeof(string), 
                delegate() { return this.AdStNrDomu; },
                delegate(object val) { this.AdStNrDomu = (string)val; },
                delegate(object val) { this.field_AdStNrDomu = (string)val; },
                delegate() { return isDirty_AdStNrDomu; }
                );
        }

        /// <summary>
        /// Register access to the field AdStNrMiesz.
        /// </summary>
        public virtual void RegisterAdStNrMiesz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdStNrMiesz", "XKOP", typeof(string), 
                delegate() { return this.AdStNrMiesz; },
                delegate(object val) { this.AdStNrMiesz = (string)val; },
                delegate(object val) { this.field_AdStNrMiesz = (string)val; },
                delegate() { return isDirty_AdStNrMiesz; }
                );
        }

        /// <summary>
        /// Register access to the field AdTKraj.
        /// </summary>
        public virtual void RegisterAdTKraj(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdTKraj", "XKOP", typeof(string), 
                delegate() { return this.AdTKraj; },
                delegate(object val) { this.AdTKraj = (string)val; },
                delegate(object val) { this.field_AdTKraj = (string)val; },
                delegate() { return isDirty_AdTKraj; }
                );
        }

        /// <summary>
        /// Register access to the field AdTNrMiasta.
        /// </summary>
        public virtual void RegisterAdTNrMiasta(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdTNrMiasta", "XKOP", typeof(int), 
                delegate() { return this.AdTNrMiasta; },
                delegate(object val) { this.AdTNrMiasta = (int)val; },
                delegate(object val) { this.field_AdTNrMiasta = (int)val; },
                delegate() { return isDirty_AdTNrMiasta; }
                );
        }

        /// <summary>
        /// Register access to the field AdTNrPoczta.
        /// </summary>
        public virtual void RegisterAdTNrPoczta(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdTNrPoczta", "XKOP", typeof(int), 
                delegate() { return this.AdTNrPoczta; },
                delegate(object val) { this.AdTNrPoczta = (int)val; },
                delegate(object val) { this.field_AdTNrPoczta = (int)val; },
                delegate() { return isDirty_AdTNrPoczta; }
                );
        }

        /// <summary>
        /// Register access to the field AdTKod.
        /// </summary>
        public virtual void RegisterAdTKod(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdTKod", "XKOP", typeof(string), 
                delegate() { return this.AdTKod; },
                delegate(object val) { this.AdTKod = (string)val; },
                delegate(object val) { this.field_AdTKod = (string)val; },
                delegate() { return isDirty_AdTKod; }
                );
        }

        /// <summary>
        /// Register access to the field AdTUlica.
        /// </summary>
        public virtual void RegisterAdTUlica(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdTUlica", "XKOP", typeof(string), 
                delegate() { return this.AdTUlica; },
                delegate(object val) { this.AdTUlica = (string)val; },
                delegate(object val) { this.field_AdTUlica = (string)val; },
                delegate() { return isDirty_AdTUlica; }
                );
        }

        /// <summary>
        /// Register access to the field AdTNrDomu.
        /// </summary>
        public virtual void RegisterAdTNrDomu(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdTNrDomu", "XKOP", typeof(string), 
                delegate() { return this.AdTNrDomu; },
                delegate(object val) { this.AdTNrDomu = (string)val; },
                delegate(object val) { this.field_AdTNrDomu = (string)val; },
                delegate() { return isDirty_AdTNrDomu; }
                );
        }

        /// <summary>
        /// Register access to the field AdTNrMiesz.
        /// </summary>
        public virtual void RegisterAdTNrMiesz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdTNrMiesz", "XKOP", typeof(string), 
                delegate() { return this.AdTNrMiesz; },
                delegate(object val) { this.AdTNrMiesz = (string)val; },
                delegate(object val) { this.field_AdTNrMiesz = (string)val; },
                delegate() { return isDirty_AdTNrMiesz; }
                );
        }

        /// <summary>
        /// Register access to the field AdKKraj.
        /// </summary>
        public virtual void RegisterAdKKraj(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdKKraj", "XKOP", typeof(string), 
                delegate() { return this.AdKKraj; },
                delegate(object val) { this.AdKKraj = (string)val; },
                delegate(object val) { this.field_AdKKraj = (string)val; },
                delegate() { return isDirty_AdKKraj; }
                );
        }

        /// <summary>
        /// Register access to the field AdKNrMiasta.
        /// </summary>
        public virtual void RegisterAdKNrMiasta(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdKNrMiasta", "XKOP", typeof(int), 
                delegate() { return this.AdKNrMiasta; },
                delegate(object val) { this.AdKNrMiasta = (int)val; },
                delegate(object val) { this.field_AdKNrMiasta = (int)val; },
                delegate() { return isDirty_AdKNrMiasta; }
                );
        }

        /// <summary>
        /// Register access to the field AdNrKPoczta.
        /// </summary>
        public virtual void RegisterAdNrKPoczta(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdNrKPoczta", "XKOP", typeof(int), 
                delegate() { return this.AdNrKPoczta; },
                delegate(object val) { this.AdNrKPoczta = (int)val; },
                delegate(object val) { this.field_AdNrKPoczta = (int)val; },
                delegate() { return isDirty_AdNrKPoczta; }
                );
        }

        /// <summary>
        /// Register access to the field AdKKod.
        /// </summary>
        public virtual void RegisterAdKKod(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdKKod", "XKOP", typeof(string), 
                delegate() { return this.AdKKod; },
                delegate(object val) { this.AdKKod = (string)val; },
                delegate(object val) { this.field_AdKKod = (string)val; },
                delegate() { return isDirty_AdKKod; }
                );
        }

        /// <summary>
        /// Register access to the field AdKUlica.
        /// </summary>
        public virtual void RegisterAdKUlica(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdKUlica", "XKOP", typeof(string), 
                delegate() { return this.AdKUlica; },
                delegate(object val) { this.AdKUlica = (string)val; },
                delegate(object val) { this.field_AdKUlica = (string)val; },
                delegate() { return isDirty_AdKUlica; }
                );
        }

        /// <summary>
        /// Register access to the field AdKNrDomu.
        /// </summary>
        public virtual void RegisterAdKNrDomu(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdKNrDomu", "XKOP", typeof(string), 
                delegate() { return this.AdKNrDomu; },
                delegate(object val) { this.AdKNrDomu = (string)val; },
                delegate(object val) { this.field_AdKNrDomu = (string)val; },
                delegate() { return isDirty_AdKNrDomu; }
                );
        }

        /// <summary>
        /// Register access to the field AdKNrMiesz.
        /// </summary>
        public virtual void RegisterAdKNrMiesz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("AdKNrMiesz", "XKOP", typeof(string), 
                delegate() { return this.AdKNrMiesz; },
                delegate(object val) { this.AdKNrMiesz = (string)val; },
                delegate(object val) { this.field_AdKNrMiesz = (string)val; },
                delegate() { return isDirty_AdKNrMiesz; }
                );
        }

        /// <summary>
        /// Register access to the field NrUS.
        /// </summary>
        public virtual void RegisterNrUS(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("NrUS", "XKOP", typeof(string), 
                delegate() { return this.NrUS; },
                delegate(object val) { this.NrUS = (string)val; },
                delegate(object val) { this.field_NrUS = (string)val; },
                delegate() { return isDirty_NrUS; }
                );
        }

        /// <summary>
        /// Register access to the field DataUrodz.
        /// </summary>
        public virtual void RegisterDataUrodz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("DataUrodz", "XKOP", typeof(DateTime), 
                delegate() { return this.DataUrodz; },
                delegate(object val) { this.DataUrodz = (DateTime)val; },
                delegate(object val) { this.field_DataUrodz = (DateTime)val; },
                delegate() { return isDirty_DataUrodz; }
                );
        }

        /// <summary>
        /// Register access to the field NrAkt.
        /// </summary>
        public virtual void RegisterNrAkt(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("NrAkt", "XKOP", typeof(string), 
                delegate() { return this.NrAkt; },
                delegate(object val) { this.NrAkt = (string)val; },
                delegate(object val) { this.field_NrAkt = (string)val; },
                delegate() { return isDirty_NrAkt; }
                );
        }

        /// <summary>
        /// Register access to the field ZrodloInfor.
        /// </summary>
        public virtual void RegisterZrodloInfor(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("ZrodloInfor", "XKOP", typeof(string), 
                delegate() { return this.ZrodloInfor; },
                delegate(object val) { this.ZrodloInfor = (string)val; },
                delegate(object val) { this.field_ZrodloInfor = (string)val; },
                delegate() { return isDirty_ZrodloInfor; }
                );
        }

        /// <summary>
        /// Register access to the field DataZaloz.
        /// </summary>
        public virtual void RegisterDataZaloz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("DataZaloz", "XKOP", typeof(DateTime), 
                delegate() { return this.DataZaloz; },
                delegate(object val) { this.DataZaloz = (DateTime)val; },
                delegate(object val) { this.field_DataZaloz = (DateTime)val; },
                delegate() { return isDirty_DataZaloz; }
                );
        }

        /// <summary>
        /// Register access to the field OperZaloz.
        /// </summary>
        public virtual void RegisterOperZaloz(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("OperZaloz", "XKOP", typeof(string), 
                delegate() { return this.OperZaloz; },
                delegate(object val) { this.OperZaloz = (string)val; },
                delegate(object val) { this.field_OperZaloz = (string)val; },
                delegate() { return isDirty_OperZaloz; }
                );
        }

        /// <summary>
        /// Register access to the field ZgodaNaPrzetw.
        /// </summary>
        public virtual void RegisterZgodaNaPrzetw(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("ZgodaNaPrzetw", "XKOP", typeof(string), 
                delegate() { return this.ZgodaNaPrzetw; },
                delegate(object val) { this.ZgodaNaPrzetw = (string)val; },
                delegate(object val) { this.field_ZgodaNaPrzetw = (string)val; },
                delegate() { return isDirty_ZgodaNaPrzetw; }
                );
        }

        /// <summary>
        /// Register access to the field Oper.
        /// </summary>
        public virtual void RegisterOper(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("Oper", "XKOP", typeof(string), 
                delegate() { return this.Oper; },
                delegate(object val) { this.Oper = (string)val; },
                delegate(object val) { this.field_Oper = (string)val; },
                delegate() { return isDirty_Oper; }
                );
        }

        /// <summary>
        /// Register access to the field DataCzas.
        /// </summary>
        public virtual void RegisterDataCzas(KMPRuntime.Lang.FieldStack reflect)
        {
            reflect.Register("DataCzas", "XKOP", typeof(DateTime), 
                delegate() { return this.DataCzas; },
                delegate(object val) { this.DataCzas = (DateTime)val; },
                delegate(object val) { this.field_DataCzas = (DateTime)val; },
                delegate() { return isDirty_DataCzas; }
                );
        }
        
        /// <summary>
        /// Gets the canonical source name from the object.
        /// </summary>
        /// <returns>The canonical name of the source.</returns>
        public virtual string GetName()
        {
            // This always returns the original table name, ignoring any active SetSource override.
            // SQL statements, in contrast, use the override.
            return origSourceName;
        }
        
        /// <summary>
        /// Gets the canonical database name from the object.
        /// </summary>
        /// <returns>The canonical name of the database.</returns>
        public virtual string GetDatabase()
        {
            return databaseName;
        }
        
        /// <summary>
        /// Gets the canonical structure (field names and qualifiers) from the object.
        /// </summary>
        /// <returns>The canonical structure as SqlColumns.</returns>
        public virtual List<KMPRuntime.Database.SqlColumn> GetStructure()
        {
            // The order and types must match the CREATE TABLE text and the Insert column list.
            // Each column is declared not null, so every parameter must carry a value.
            List<KMPRuntime.Database.SqlColumn> list = new List<KMPRuntime.Database.SqlColumn>();
            list.Add(new KMPRuntime.Database.SqlColumn("SySlow", "varchar(3) not null", "SySlow"));
            list.Add(new KMPRuntime.Database.SqlColumn("NrEwid", "int not null", "NrEwid"));
            list.Add(new KMPRuntime.Database.SqlColumn("Status", "varchar(3) not null", "Status"));
            list.Add(new KMPRuntime.Database.SqlColumn("Nazwisko", "varchar(50) not null", "Nazwisko"));
            list.Add(new KMPRuntime.Database.SqlColumn("Imie1", "varchar(15) not null", "Imie1"));
            list.Add(new KMPRuntime.Database.SqlColumn("Imie2", "varchar(15) not null", "Imie2"));
            list.Add(new KMPRuntime.Database.SqlColumn("NazwaSkr", "varchar(35) not null", "NazwaSkr"));
            list.Add(new KMPRuntime.Database.SqlColumn("PESEL", "varchar(20) not null", "PESEL"));
            list.Add(new KMPRuntime.Database.SqlColumn("NIP", "varchar(20) not null", "NIP"));
            // The column is fixed-width char(1), so SQL Server pads shorter values with a space.
            // This is unlike the varchar columns around it.
            list.Add(new KMPRuntime.Database.SqlColumn("Plec", "char(1) not null", "Plec"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdStKraj", "varchar(2) not null", "AdStKraj"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdStNrMiasta", "smallint not null", "AdStNrMiasta"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdStNrPoczta", "smallint not null", "AdStNrPoczta"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdStKod", "varchar(15) not null", "AdStKod"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdStUlica", "varchar(50) not null", "AdStUlica"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdStNrDomu", "varchar(10) not null", "AdStNrDomu"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdStNrMiesz", "varchar(10) not null", "AdStNrMiesz"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdTKraj", "varchar(2) not null", "AdTKraj"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdTNrMiasta", "smallint not null", "AdTNrMiasta"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdTNrPoczta", "smallint not null", "AdTNrPoczta"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdTKod", "varchar(15) not null", "AdTKod"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdTUlica", "varchar(50) not null", "AdTUlica"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdTNrDomu", "varchar(10) not null", "AdTNrDomu"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdTNrMiesz", "varchar(10) not null", "AdTNrMiesz"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdKKraj", "varchar(2) not null", "AdKKraj"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdKNrMiasta", "smallint not null", "AdKNrMiasta"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdNrKPoczta", "smallint not null", "AdNrKPoczta"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdKKod", "varchar(15) not null", "AdKKod"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdKUlica", "varchar(50) not null", "AdKUlica"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdKNrDomu", "varchar(10) not null", "AdKNrDomu"));
            list.Add(new KMPRuntime.Database.SqlColumn("AdKNrMiesz", "varchar(10) not null", "AdKNrMiesz"));
            list.Add(new KMPRuntime.Database.SqlColumn("NrUS", "varchar(3) not null", "NrUS"));
            // The datetime columns are not null. The fields start at Dates.InitialDate, so an
            // insert without an explicit date stores that initial value instead of failing.
            list.Add(new KMPRuntime.Database.SqlColumn("DataUrodz", "datetime not null", "DataUrodz"));
            list.Add(new KMPRuntime.Database.SqlColumn("NrAkt", "varchar(10) not null", "NrAkt"));
            list.Add(new KMPRuntime.Database.SqlColumn("ZrodloInfor", "varchar(60) not null", "ZrodloInfor"));
            list.Add(new KMPRuntime.Database.SqlColumn("DataZaloz", "datetime not null", "DataZaloz"));
            list.Add(new KMPRuntime.Database.SqlColumn("OperZaloz", "varchar(10) not null", "OperZaloz"));
            list.Add(new KMPRuntime.Database.SqlColumn("ZgodaNaPrzetw", "char(1) not null", "ZgodaNaPrzetw"));
            list.Add(new KMPRuntime.Database.SqlColumn("Oper", "varchar(10) not null", "Oper"));
            list.Add(new KMPRuntime.Database.SqlColumn("DataCzas", "datetime not null", "DataCzas"));
            return list;
        }

        /// <summary>
        /// Checks whether a given object is dirty or not.
        /// </summary>
        /// <value>True if the object has at least one dirty member.</value>
        public virtual bool IsDirty()
        {
            // The result is true if any single field was changed through its property since the
            // last ResetDirty. Changes made through the raw setter registered in RegisterX are not
            // counted.
            bool ret = false;
            ret = ret || isDirty_SySlow;
            ret = ret || isDirty_NrEwid;
            ret = ret || isDirty_Status;
            ret = ret || isDirty_Nazwisko;
            ret = ret || isDirty_Imie1;
            ret = ret || isDirty_Imie2;
            ret = ret || isDirty_NazwaSkr;
            ret = ret || isDirty_PESEL;
            ret = ret || isDirty_NIP;
            ret = ret || isDirty_Plec;
            ret = ret || isDirty_AdStKraj;
            ret = ret || isDirty_AdStNrMiasta;
            ret = ret || isDirty_AdStNrPoczta;
            ret = ret || isDirty_AdStKod;
            ret = ret || isDirty_AdStUlica;
            ret = ret || isDirty_AdStNrDomu;
            ret = ret || isDirty_AdStNrMiesz;
            ret = ret || isDirty_AdTKraj;
            ret = ret || isDirty_AdTNrMiasta;
            ret = ret || isDirty_AdTNrPoczta;
            ret = ret || isDirty_AdTKod;
            ret = ret || isDirty_AdTUlica;
            ret = ret || isDirty_AdTNrDomu;
            ret = ret || isDirty_AdTNrMiesz;
            ret = ret || isDirty_AdKKraj;
            ret = ret || isDirty_AdKNrMiasta;
            ret = ret || isDirty_AdNrKPoczta;
            ret = ret || isDirty_AdKKod;
            ret = ret || isDirty_AdKUlica;
            ret = ret || isDirty_AdKNrDomu;
            ret = ret || isDirty_AdKNrMiesz;
            ret = ret || isDirty_NrUS;
            ret = ret || isDirty_DataUrodz;
            ret = ret || isDirty_NrAkt;
            ret = ret || isDirty_ZrodloInfor;
            ret = ret || isDirty_DataZaloz;
            ret = ret || isDirty_OperZaloz;
            ret = ret || isDirty_ZgodaNaPrzetw;
            ret = ret || isDirty_Oper;
            ret = ret || isDirty_DataCzas;
            return ret;
        }

        /// <summary>
        /// Sets all dirty values to false.
        /// </summary>
        public virtual void ResetDirty()
        {
            // Nothing calls this from Insert or Update, so the caller must clear the flags after a
            // successful write. The stored values and the identity are left untouched.
            isDirty_SySlow = false;
            isDirty_NrEwid = false;
            isDirty_Status = false;
            isDirty_Nazwisko = false;
            isDirty_Imie1 = false;
            isDirty_Imie2 = false;
            isDirty_NazwaSkr = false;
            isDirty_PESEL = false;
            isDirty_NIP = false;
            isDirty_Plec = false;
            isDirty_AdStKraj = false;
            isDirty_AdStNrMiasta = false;
            isDirty_AdStNrPoczta = false;
            isDirty_AdStKod = false;
            isDirty_AdStUlica = false;
            isDirty_AdStNrDomu = false;
            isDirty_AdStNrMiesz = false;
            isDirty_AdTKraj = false;
            isDirty_AdTNrMiasta = false;
            isDirty_AdTNrPoczta = false;
            isDirty_AdTKod = false;
            isDirty_AdTUlica = false;
            isDirty_AdTNrDomu = false;
            isDirty_AdTNrMiesz = false;
            isDirty_AdKKraj = false;
            isDirty_AdKNrMiasta = false;
            isDirty_AdNrKPoczta = false;
            isDirty_AdKKod = false;
            isDirty_AdKUlica = false;
            isDirty_AdKNrDomu = false;
            isDirty_AdKNrMiesz = false;
            isDirty_NrUS = false;
            isDirty_DataUrodz = false;
            isDirty_NrAkt = false;
            isDirty_ZrodloInfor = false;
            isDirty_DataZaloz = false;
            isDirty_OperZaloz = false;
            isDirty_ZgodaNaPrzetw = false;
            isDirty_Oper = false;
            isDirty_DataCzas = false;
        }

        /// <summary>
        /// Sets the value of a temporary alternative string containing the name of the table
        /// for data engine access.
        /// </summary>
        public static void SetSource(string source)
        {
            // Entries are appended at the end of the shared list. Because SourceName reads the
            // last entry, a second SetSource made before ResetSource takes over table naming.
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Resets the string containing the alternative table name for data engine access.
        /// The next time a data engine is accessed, it will be from the
        /// original source.
        /// </summary>
        public static void ResetSource()
        {
            // This removes the most recently added entry, which SourceName reads. With two
            // pushes, "A" then "B", ResetSource removes "B" and "A" is used again. Calling this
            // when the list is empty throws ArgumentOutOfRangeException from RemoveAt(-1).
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Sets a string used to limit the fields being accessed in a single instance
        /// of an object.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            // The value is stored as given and passed unchanged to the DataEngine in GetSource. It
            // affects only reads through that engine, not Insert, Update or Delete.
            this.fields = fields;
        }

        /// <summary>
        /// Sets a string used to limit and sort the records being accessed in a single instance
        /// of a database DataEngine target.
        /// </summary>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Sets a string used to limit the records being accessed in a single instance
        /// of an object.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter)
        {
            // As with the field list and order, this applies only to engines made by GetSource,
            // not to the key-based writes.
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Gets a DataEngine which retrieves records from the program's database for this type of table.
        /// The DataEngine only features the program's database, while the table used in the query is
        /// determined by the last called static method.
        /// This means that the DataEngine cannot be trusted to be a member of this table or a sub-table of this database.
        /// </summary>
        /// <returns>A DataEngine which can be used to retrieve records.</returns>
        public virtual KMPRuntime.Database.DataEngine GetSource()
        {
            // The table is resolved when this is called, from the shared source list. An engine
            // created while an override is active keeps that override's table even after
            // ResetSource.
            KMPRuntime.Database.DataEngine data = new KMPRuntime.Database.DataEngine(databaseName, fields, this.SQLSafeSourceName, whereFilter, order);
            return data;
        }

        /// <summary>
        /// Returns the number of keys.
        /// </summary>
        public virtual int KeyCount()
        {
            // This must match the number of branches in GetKey that give distinct orderings. Key 1
            // is the compound primary ordering and key 2 is NazwaSkr.
            return 2;
        }

        /// <summary>
        /// Returns a string of the order by from the requested key.
        /// </summary>
        /// <param name="keyNumber">The key index number to read from.</param>
        /// <param name="normalOrder">If false, the key order is given by decreasing
        /// natural values.</param>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    // The identity key is compound and ordered NrEwid first, then SySlow. It is
                    // the same pair that Update and Delete match in their WHERE clauses.
                    return "NrEwid, SySlow";
                }
                else
                {
                    // In descending order both parts are reversed, not just the leading one.
                    return "NrEwid DESC, SySlow DESC";
                }
            }
            if (keyNumber == 2)
            {
                if (normalOrder)
                {
                    return "NazwaSkr";
                }
                else
                {
                    return "NazwaSkr DESC";
                }
            }
            // Any key number other than 1 or 2, including 0 and negative numbers, falls back to
            // the ordering of key 1.
            if (normalOrder)
            {
                return "NrEwid, SySlow";
            }
            else
            {
                return "NrEwid DESC, SySlow DESC";
            }
        }

        /// <summary>
        /// Creates the table.
        /// </summary>
        public virtual void CreateTable()
        {
            // The existence check compares TABLE_NAME with the raw source name passed as a
            // parameter, while CREATE TABLE uses the escaped name. The check matches a table of
            // that name in any schema of the database. If such a table exists, nothing is created
            // or altered, even when its columns differ from this list.
            KMPRuntime.Database.DataEngine data = new KMPRuntime.Database.DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + this.SQLSafeSourceName + " (SySlow varchar(3) not null, NrEwid int not null, Status varchar(3) not null, Nazwisko varchar(50) not null, Imie1 varchar(15) not null, Imie2 varchar(15) not null, NazwaSkr varchar(35) not null, PESEL varchar(20) not null, NIP varchar(20) not null, Plec char(1) not null, AdStKraj varchar(2) not null, AdStNrMiasta smallint not null, AdStNrPoczta smallint not null, AdStKod varchar(15) not null, AdStUlica varchar(50) not null, AdStNrDomu varchar(10) not null, AdStNrMiesz varchar(10) not null, AdTKraj varchar(2) not null, AdTNrMiasta smallint not null, AdTNrPoczta smallint not null, AdTKod varchar(15) not null, AdTUlica varchar(50) not null, AdTNrDomu varchar(10) not null, AdTNrMiesz varchar(10) not null, AdKKraj varchar(2) not null, AdKNrMiasta smallint not null, AdNrKPoczta smallint not null, AdKKod varchar(15) not null, AdKUlica varchar(50) not null, AdKNrDomu varchar(10) not null, AdKNrMiesz varchar(10) not null, NrUS varchar(3) not null, DataUrodz datetime not null, NrAkt varchar(10) not null, ZrodloInfor varchar(60) not null, DataZaloz datetime not null, OperZaloz varchar(10) not null, ZgodaNaPrzetw char(1) not null, Oper varchar(10) not null, DataCzas datetime not null)");
            // The parameter carries the unescaped name, because INFORMATION_SCHEMA stores plain
            // names without brackets or quotes.
            data.AddKnown("TableName", this.SourceName);
            data.Execute();
        }

        /// <summary>
        /// Checks whether the identity keys of the instance are missing.
        /// </summary>
        /// <value>True if the object has no complete identity.</value>
        public virtual bool HasIdentity()
        {
            // This is true when either key part is absent. For example, a NrEwid read from a row
            // with no SySlow still counts as having no identity. The same test appears inside
            // Update, where its negation guards the statement.
            return !(identityNrEwid.HasValue && identitySySlow != null);
        }

        /// <summary>
        /// If an instance has no identity data, an instance will be inserted.
        /// Otherwise, the instance will be written to the table by an update query,
        /// where only the updated fields (not identity) will be written.
        /// </summary>
        public virtual void Write()
        {
            // HasIdentity returns true when the identity is missing, despite its name. So a true
            // result means this instance has no stored key and must be inserted. A false result
            // means it was read or inserted earlier and gets an update.
            if (HasIdentity())
            {
                Insert();
            }
            else
            {
                // Only dirty fields are written, including key fields if they were changed.
                Update();
            }
        }

        /// <summary>
        /// Performs an insert of a new instance.
        /// </summary>
        public virtual void Insert()
        {
            // The batch ends with SELECT SCOPE_IDENTITY(), but the created table has no identity
            // column and the result is never read. The key of the new row comes from the SySlow
            // and NrEwid fields themselves, through UpdateIdentity below.
            KMPRuntime.Database.DataEngine data = new KMPRuntime.Database.DataEngine(databaseName, "INSERT INTO " + this.SQLSafeSourceName + " (SySlow, NrEwid, Status, Nazwisko, Imie1, Imie2, NazwaSkr, PESEL, NIP, Plec, AdStKraj, AdStNrMiasta, AdStNrPoczta, AdStKod, AdStUlica, AdStNrDomu, AdStNrMiesz, AdTKraj, AdTNrMiasta, AdTNrPoczta, AdTKod, AdTUlica, AdTNrDomu, AdTNrMiesz, AdKKraj, AdKNrMiasta, AdNrKPoczta, AdKKod, AdKUlica, AdKNrDomu, AdKNrMiesz, NrUS, DataUrodz, NrAkt, ZrodloInfor, DataZaloz, OperZaloz, ZgodaNaPrzetw, Oper, DataCzas) VALUES (@SySlow, @NrEwid, @Status, @Nazwisko, @Imie1, @Imie2, @NazwaSkr, @PESEL, @NIP, @Plec, @AdStKraj, @AdStNrMiasta, @AdStNrPoczta, @AdStKod, @AdStUlica, @AdStNrDomu, @AdStNrMiesz, @AdTKraj, @AdTNrMiasta, @AdTNrPoczta, @AdTKod, @AdTUlica, @AdTNrDomu, @AdTNrMiesz, @AdKKraj, @AdKNrMiasta, @AdNrKPoczta, @AdKKod, @AdKUlica, @AdKNrDomu, @AdKNrMiesz, @NrUS, @DataUrodz, @NrAkt, @ZrodloInfor, @DataZaloz, @OperZaloz, @ZgodaNaPrzetw, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
            data.AddKnown("SySlow", KMPRuntime.Database.Storage.StringToDbString(SySlow));
            // NrEwid is narrowed from long to int to match the "int not null" column. Values
            // outside the int range wrap without an error.
            data.AddKnown("NrEwid", (int)NrEwid);
            data.AddKnown("Status", KMPRuntime.Database.Storage.StringToDbString(Status));
            data.AddKnown("Nazwisko", KMPRuntime.Database.Storage.StringToDbString(Nazwisko));
            data.AddKnown("Imie1", KMPRuntime.Database.Storage.StringToDbString(Imie1));
            data.AddKnown("Imie2", KMPRuntime.Database.Storage.StringToDbString(Imie2));
            data.AddKnown("NazwaSkr", KMPRuntime.Database.Storage.StringToDbString(NazwaSkr));
            data.AddKnown("PESEL", KMPRuntime.Database.Storage.StringToDbString(PESEL));
            data.AddKnown("NIP", KMPRuntime.Database.Storage.StringToDbString(NIP));
            data.AddKnown("Plec", KMPRuntime.Database.Storage.StringToDbString(Plec));
            data.AddKnown("AdStKraj", KMPRuntime.Database.Storage.StringToDbString(AdStKraj));
            // Each number for a smallint column is narrowed to short the same way as in Update.
            // Out-of-range ints wrap instead of raising an error.
            data.AddKnown("AdStNrMiasta", (short)AdStNrMiasta);
            data.AddKnown("AdStNrPoczta", (short)AdStNrPoczta);
            data.AddKnown("AdStKod", KMPRuntime.Database.Storage.StringToDbString(AdStKod));
            data.AddKnown("AdStUlica", KMPRuntime.Database.Storage.StringToDbString(AdStUlica));
            data.AddKnown("AdStNrDomu", KMPRuntime.Database.Storage.StringToDbString(AdStNrDomu));
            data.AddKnown("AdStNrMiesz", KMPRuntime.Database.Storage.StringToDbString(AdStNrMiesz));
            data.AddKnown("AdTKraj", KMPRuntime.Database.Storage.StringToDbString(AdTKraj));
            data.AddKnown("AdTNrMiasta", (short)AdTNrMiasta);
            data.AddKnown("AdTNrPoczta", (short)AdTNrPoczta);
            data.AddKnown("AdTKod", KMPRuntime.Database.Storage.StringToDbString(AdTKod));
            data.AddKnown("AdTUlica", KMPRuntime.Database.Storage.StringToDbString(AdTUlica));
            data.AddKnown("AdTNrDomu", KMPRuntime.Database.Storage.StringToDbString(AdTNrDomu));
            data.AddKnown("AdTNrMiesz", KMPRuntime.Database.Storage.StringToDbString(AdTNrMiesz));
            data.AddKnown("AdKKraj", KMPRuntime.Database.Storage.StringToDbString(AdKKraj));
            data.AddKnown("AdKNrMiasta", (short)AdKNrMiasta);
            data.AddKnown("AdNrKPoczta", (short)AdNrKPoczta);
            data.AddKnown("AdKKod", KMPRuntime.Database.Storage.StringToDbString(AdKKod));
            data.AddKnown("AdKUlica", KMPRuntime.Database.Storage.StringToDbString(AdKUlica));
            data.AddKnown("AdKNrDomu", KMPRuntime.Database.Storage.StringToDbString(AdKNrDomu));
            data.AddKnown("AdKNrMiesz", KMPRuntime.Database.Storage.StringToDbString(AdKNrMiesz));
            data.AddKnown("NrUS", KMPRuntime.Database.Storage.StringToDbString(NrUS));
            data.AddKnown("DataUrodz", KMPRuntime.Database.Storage.DateToDbDate(DataUrodz));
            data.AddKnown("NrAkt", KMPRuntime.Database.Storage.StringToDbString(NrAkt));
            data.AddKnown("ZrodloInfor", KMPRuntime.Database.Storage.StringToDbString(ZrodloInfor));
            data.AddKnown("DataZaloz", KMPRuntime.Database.Storage.DateToDbDate(DataZaloz));
            data.AddKnown("OperZaloz", KMPRuntime.Database.Storage.StringToDbString(OperZaloz));
            data.AddKnown("ZgodaNaPrzetw", KMPRuntime.Database.Storage.StringToDbString(ZgodaNaPrzetw));
            data.AddKnown("Oper", KMPRuntime.Database.Storage.StringToDbString(Oper));
            data.AddKnown("DataCzas", KMPRuntime.Database.Storage.DateToDbDate(DataCzas));
            // InitSource runs the insert. Any database error, such as a duplicate key or a value
            // too long for its varchar column, surfaces here, before the identity is recorded.
            data.InitSource();
            
            // The identity is taken only after the insert has run, so a failed insert leaves the
            // instance keyless and the next Write tries an insert again. The dirty flags are left
            // as they were.
            UpdateIdentity();
        }

        /// <summary>
        /// Performs an update of an existing instance.
        /// </summary>
        public virtual void Update()
        {
            // This engine is created before the identity check, so it also exists, unused, when
            // the method returns early.
            KMPRuntime.Database.DataEngine data = new KMPRuntime.Database.DataEngine(databaseName);
            // Without both key parts there is no row to target, so Update returns silently.
            // Nothing is written, no exception is raised and the dirty flags stay set. Write never
            // reaches this case because it inserts instead.
            if (!(identityNrEwid.HasValue && identitySySlow != null))
            {
                return;
            }
            // SET fragments are collected only for dirty fields, each separated by ", " after the
            // first. Two dirty fields give "Status=@Status, Oper=@Oper".
            StringBuilder buildSet = new StringBuilder();
            if (isDirty_SySlow)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(SySlow);
                data.AddKnown("SySlow", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("SySlow=@SySlow");
                // If this instance was loaded through ReadIdentity, the bound row is given the
                // same converted value that goes to the database. This keeps a grid or view in
                // step without a re-read. It happens before the statement runs, so a failed update
                // still leaves the row changed in memory.
                if (dataRowView != null)
                {
                    dataRowView["SySlow"] = dbVal;
                }
            }
            if (isDirty_NrEwid)
            {
                // The cast from long to int is unchecked by default in C#. An NrEwid above
                // 2147483647 wraps: for example, 2147483648 becomes -2147483648. The column is
                // "int not null", so the field's long range is wider than what can be stored.
                object dbVal = (int)NrEwid;
                data.AddKnown("NrEwid", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("NrEwid=@NrEwid");
                if (dataRowView != null)
                {
                    dataRowView["NrEwid"] = dbVal;
                }
            }
            if (isDirty_Status)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(Status);
                data.AddKnown("Status", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("Status=@Status");
                if (dataRowView != null)
                {
                    dataRowView["Status"] = dbVal;
                }
            }
            if (isDirty_Nazwisko)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(Nazwisko);
                data.AddKnown("Nazwisko", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("Nazwisko=@Nazwisko");
                if (dataRowView != null)
                {
                    dataRowView["Nazwisko"] = dbVal;
                }
            }
            if (isDirty_Imie1)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(Imie1);
                data.AddKnown("Imie1", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("Imie1=@Imie1");
                if (dataRowView != null)
                {
                    dataRowView["Imie1"] = dbVal;
                }
            }
            if (isDirty_Imie2)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(Imie2);
                data.AddKnown("Imie2", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("Imie2=@Imie2");
                if (dataRowView != null)
                {
                    dataRowView["Imie2"] = dbVal;
                }
            }
            if (isDirty_NazwaSkr)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(NazwaSkr);
                data.AddKnown("NazwaSkr", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("NazwaSkr=@NazwaSkr");
                if (dataRowView != null)
                {
                    dataRowView["NazwaSkr"] = dbVal;
                }
            }
            if (isDirty_PESEL)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(PESEL);
                data.AddKnown("PESEL", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("PESEL=@PESEL");
                if (dataRowView != null)
                {
                    dataRowView["PESEL"] = dbVal;
                }
            }
            if (isDirty_NIP)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(NIP);
                data.AddKnown("NIP", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("NIP=@NIP");
                if (dataRowView != null)
                {
                    dataRowView["NIP"] = dbVal;
                }
            }
            if (isDirty_Plec)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(Plec);
                data.AddKnown("Plec", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("Plec=@Plec");
                if (dataRowView != null)
                {
                    dataRowView["Plec"] = dbVal;
                }
            }
            if (isDirty_AdStKraj)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdStKraj);
                data.AddKnown("AdStKraj", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdStKraj=@AdStKraj");
                if (dataRowView != null)
                {
                    dataRowView["AdStKraj"] = dbVal;
                }
            }
            if (isDirty_AdStNrMiasta)
            {
                // The conversion from int to short wraps silently rather than failing. For
                // example, 40000 is stored as -25536, because 40000 - 65536 = -25536. Only values
                // in -32768..32767, as given in the matching range array, round-trip unchanged.
                object dbVal = (short)AdStNrMiasta;
                data.AddKnown("AdStNrMiasta", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdStNrMiasta=@AdStNrMiasta");
                if (dataRowView != null)
                {
                    dataRowView["AdStNrMiasta"] = dbVal;
                }
            }
            if (isDirty_AdStNrPoczta)
            {
                object dbVal = (short)AdStNrPoczta;
                data.AddKnown("AdStNrPoczta", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdStNrPoczta=@AdStNrPoczta");
                if (dataRowView != null)
                {
                    dataRowView["AdStNrPoczta"] = dbVal;
                }
            }
            if (isDirty_AdStKod)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdStKod);
                data.AddKnown("AdStKod", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdStKod=@AdStKod");
                if (dataRowView != null)
                {
                    dataRowView["AdStKod"] = dbVal;
                }
            }
            if (isDirty_AdStUlica)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdStUlica);
                data.AddKnown("AdStUlica", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdStUlica=@AdStUlica");
                if (dataRowView != null)
                {
                    dataRowView["AdStUlica"] = dbVal;
                }
            }
            if (isDirty_AdStNrDomu)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdStNrDomu);
                data.AddKnown("AdStNrDomu", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdStNrDomu=@AdStNrDomu");
                if (dataRowView != null)
                {
                    dataRowView["AdStNrDomu"] = dbVal;
                }
            }
            if (isDirty_AdStNrMiesz)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdStNrMiesz);
                data.AddKnown("AdStNrMiesz", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdStNrMiesz=@AdStNrMiesz");
                if (dataRowView != null)
                {
                    dataRowView["AdStNrMiesz"] = dbVal;
                }
            }
            if (isDirty_AdTKraj)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdTKraj);
                data.AddKnown("AdTKraj", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdTKraj=@AdTKraj");
                if (dataRowView != null)
                {
                    dataRowView["AdTKraj"] = dbVal;
                }
            }
            if (isDirty_AdTNrMiasta)
            {
                object dbVal = (short)AdTNrMiasta;
                data.AddKnown("AdTNrMiasta", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdTNrMiasta=@AdTNrMiasta");
                if (dataRowView != null)
                {
                    dataRowView["AdTNrMiasta"] = dbVal;
                }
            }
            if (isDirty_AdTNrPoczta)
            {
                object dbVal = (short)AdTNrPoczta;
                data.AddKnown("AdTNrPoczta", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdTNrPoczta=@AdTNrPoczta");
                if (dataRowView != null)
                {
                    dataRowView["AdTNrPoczta"] = dbVal;
                }
            }
            if (isDirty_AdTKod)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdTKod);
                data.AddKnown("AdTKod", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdTKod=@AdTKod");
                if (dataRowView != null)
                {
                    dataRowView["AdTKod"] = dbVal;
                }
            }
            if (isDirty_AdTUlica)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdTUlica);
                data.AddKnown("AdTUlica", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdTUlica=@AdTUlica");
                if (dataRowView != null)
                {
                    dataRowView["AdTUlica"] = dbVal;
                }
            }
            if (isDirty_AdTNrDomu)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdTNrDomu);
                data.AddKnown("AdTNrDomu", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdTNrDomu=@AdTNrDomu");
                if (dataRowView != null)
                {
                    dataRowView["AdTNrDomu"] = dbVal;
                }
            }
            if (isDirty_AdTNrMiesz)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdTNrMiesz);
                data.AddKnown("AdTNrMiesz", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdTNrMiesz=@AdTNrMiesz");
                if (dataRowView != null)
                {
                    dataRowView["AdTNrMiesz"] = dbVal;
                }
            }
            if (isDirty_AdKKraj)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdKKraj);
                data.AddKnown("AdKKraj", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdKKraj=@AdKKraj");
                if (dataRowView != null)
                {
                    dataRowView["AdKKraj"] = dbVal;
                }
            }
            if (isDirty_AdKNrMiasta)
            {
                object dbVal = (short)AdKNrMiasta;
                data.AddKnown("AdKNrMiasta", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdKNrMiasta=@AdKNrMiasta");
                if (dataRowView != null)
                {
                    dataRowView["AdKNrMiasta"] = dbVal;
                }
            }
            if (isDirty_AdNrKPoczta)
            {
                object dbVal = (short)AdNrKPoczta;
                data.AddKnown("AdNrKPoczta", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdNrKPoczta=@AdNrKPoczta");
                if (dataRowView != null)
                {
                    dataRowView["AdNrKPoczta"] = dbVal;
                }
            }
            if (isDirty_AdKKod)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdKKod);
                data.AddKnown("AdKKod", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdKKod=@AdKKod");
                if (dataRowView != null)
                {
                    dataRowView["AdKKod"] = dbVal;
                }
            }
            if (isDirty_AdKUlica)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdKUlica);
                data.AddKnown("AdKUlica", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdKUlica=@AdKUlica");
                if (dataRowView != null)
                {
                    dataRowView["AdKUlica"] = dbVal;
                }
            }
            if (isDirty_AdKNrDomu)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdKNrDomu);
                data.AddKnown("AdKNrDomu", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdKNrDomu=@AdKNrDomu");
                if (dataRowView != null)
                {
                    dataRowView["AdKNrDomu"] = dbVal;
                }
            }
            if (isDirty_AdKNrMiesz)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(AdKNrMiesz);
                data.AddKnown("AdKNrMiesz", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("AdKNrMiesz=@AdKNrMiesz");
                if (dataRowView != null)
                {
                    dataRowView["AdKNrMiesz"] = dbVal;
                }
            }
            if (isDirty_NrUS)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(NrUS);
                data.AddKnown("NrUS", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("NrUS=@NrUS");
                if (dataRowView != null)
                {
                    dataRowView["NrUS"] = dbVal;
                }
            }
            if (isDirty_DataUrodz)
            {
                object dbVal = KMPRuntime.Database.Storage.DateToDbDate(DataUrodz);
                data.AddKnown("DataUrodz", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("DataUrodz=@DataUrodz");
                if (dataRowView != null)
                {
                    dataRowView["DataUrodz"] = dbVal;
                }
            }
            if (isDirty_NrAkt)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(NrAkt);
                data.AddKnown("NrAkt", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("NrAkt=@NrAkt");
                if (dataRowView != null)
                {
                    dataRowView["NrAkt"] = dbVal;
                }
            }
            if (isDirty_ZrodloInfor)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(ZrodloInfor);
                data.AddKnown("ZrodloInfor", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("ZrodloInfor=@ZrodloInfor");
                if (dataRowView != null)
                {
                    dataRowView["ZrodloInfor"] = dbVal;
                }
            }
            if (isDirty_DataZaloz)
            {
                object dbVal = KMPRuntime.Database.Storage.DateToDbDate(DataZaloz);
                data.AddKnown("DataZaloz", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("DataZaloz=@DataZaloz");
                if (dataRowView != null)
                {
                    dataRowView["DataZaloz"] = dbVal;
                }
            }
            if (isDirty_OperZaloz)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(OperZaloz);
                data.AddKnown("OperZaloz", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("OperZaloz=@OperZaloz");
                if (dataRowView != null)
                {
                    dataRowView["OperZaloz"] = dbVal;
                }
            }
            if (isDirty_ZgodaNaPrzetw)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(ZgodaNaPrzetw);
                data.AddKnown("ZgodaNaPrzetw", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("ZgodaNaPrzetw=@ZgodaNaPrzetw");
                if (dataRowView != null)
                {
                    dataRowView["ZgodaNaPrzetw"] = dbVal;
                }
            }
            if (isDirty_Oper)
            {
                object dbVal = KMPRuntime.Database.Storage.StringToDbString(Oper);
                data.AddKnown("Oper", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("Oper=@Oper");
                if (dataRowView != null)
                {
                    dataRowView["Oper"] = dbVal;
                }
            }
            if (isDirty_DataCzas)
            {
                object dbVal = KMPRuntime.Database.Storage.DateToDbDate(DataCzas);
                data.AddKnown("DataCzas", dbVal);
                if (buildSet.Length > 0)
                {
                    buildSet.Append(", ");
                }
                buildSet.Append("DataCzas=@DataCzas");
                if (dataRowView != null)
                {
                    dataRowView["DataCzas"] = dbVal;
                }
            }
            // When no field is dirty, no statement is built or executed. Parameters added above
            // would be discarded, but none exist in that case. The dirty flags are not cleared
            // here, so call ResetDirty after a successful write, or the same columns are sent
            // again next time.
            if (buildSet.Length > 0)
            {
                // The key parameters use a Key prefix so they do not clash with @NrEwid and
                // @SySlow in the SET list when a key column itself is dirty.
                data.AddKnown("KeyNrEwid", (int)identityNrEwid);
                data.AddKnown("KeySySlow", KMPRuntime.Database.Storage.StringToDbString(identitySySlow));
                // The WHERE clause uses the stored identity, not the current field values. If
                // SySlow or NrEwid were changed and marked dirty, the row found by the old key
                // receives the new key values in its SET list. The stored identity then takes the
                // new key, so a later Update on this instance finds the moved row.
                data.SetSQL("UPDATE " + this.SQLSafeSourceName + " SET " + buildSet + " WHERE NrEwid=@KeyNrEwid AND SySlow=@KeySySlow");
                data.Execute();
                UpdateIdentity();
            }
        }

        /// <summary>
        /// Performs a delete of the instance.
        /// </summary>
        public virtual void Delete()
        {
            KMPRuntime.Database.DataEngine data = new KMPRuntime.Database.DataEngine(databaseName);
            // If the instance has no identity, the cast of the empty Nullable<long> throws
            // InvalidOperationException before any SQL is sent. Unlike Update, Delete does not
            // silently skip in that case.
            data.AddKnown("KeyNrEwid", (int)identityNrEwid);
            data.AddKnown("KeySySlow", KMPRuntime.Database.Storage.StringToDbString(identitySySlow));
            // Rows are deleted by the stored key, not by the current field values. Changing SySlow
            // or NrEwid after loading does not change which row is removed. The identity and the
            // bound row are not cleared afterwards.
            data.SetSQL("DELETE FROM " + this.SQLSafeSourceName + " WHERE NrEwid=@KeyNrEwid AND SySlow=@KeySySlow");
            data.Execute();
        }
    }

}
