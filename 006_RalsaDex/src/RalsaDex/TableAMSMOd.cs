/*
 * Maps one row of the AMSMOd table in the FKSQL database onto an object with eight typed columns,
 * each kept as a public raw field with a dirty flag, a change event and a formatted string form.
 * Rows come in through ReadIdentity, which remembers the source DataRowView and the four-part key
 * Rok, SyZak, SyStan, SyMOd, and through the per-column Read methods. Write then either inserts or
 * sends an UPDATE of only the dirty columns, matched on the remembered key, and afterwards the
 * remembered key takes the current column values. A static stack of source names, shared by every
 * instance, sends all generated SQL to another table until it is popped again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public	class	TableAMSMOd: ISqlTable
		{
			/// <summary>
			/// Database name handed to every DataEngine built here, so all statements run against
			/// this one database.
			/// </summary>
			private static	string	databaseName="FKSQL";
			private static	string	origSourceName="AMSMOd";
			/// <summary>
			/// Static, so a name pushed by SetSource affects every instance at once; pushes and
			/// pops must be balanced by the caller.
			/// </summary>
			private	static	List<string>	tempSourceName=new List<string>();
			/// <summary>
			/// Format patterns used by the _String properties, and by ZeroStr when normalizing the
			/// string columns; the field initializers further down repeat the NaMOd and Opis
			/// patterns as literals, so those must stay equal.
			/// </summary>
			private	const	string	format_Rok="N##########";
			private	const	string	format_SyZak="N##########";
			private	const	string	format_SyStan="N##########";
			private	const	string	format_SyMOd="N##########";
			private	const	string	format_NaMOd="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			private	const	string	format_Opis="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			private	const	string	format_Oper="XXXXXXXXXX";
			private	const	string	format_DataCzas="##/##/####";
			/// <summary>
			/// The name pushed last by SetSource wins while any are pushed. Otherwise the fixed
			/// table name is used.
			/// </summary>
			private	string	SourceName
								{
								get
								{
								if (tempSourceName.Count>0)
									return tempSourceName[tempSourceName.Count-1];
								else
									return origSourceName;
								}
								}

			private	string	SQLSafeSourceName
								{
								get
								{
								return	DataEngine.MakeSafeName(SourceName);
								}
								}

			/// <summary>
			/// Query parts set by SetFields, SetWhereFilter and SetOrder and read only when
			/// GetSource builds a DataEngine; they stay null until set.
			/// </summary>
			private	string	whereFilter;
			private	string	fields;
			private	string	order;
			/// <summary>
			/// Row the identity was read from; Update copies each written value back into it so the
			/// bound view matches the database.
			/// </summary>
			private	DataRowView	dataRowView;
			/// <summary>
			/// Key values as last read or written, kept apart from the live fields so the WHERE
			/// clause still finds the stored row after a key column is edited; null means no row is
			/// known yet.
			/// </summary>
			private	long?	identityRok;
			private	long?	identitySyZak;
			private	long?	identitySyStan;
			private	long?	identitySyMOd;
			/// <summary>
			/// Range passed to Language.ValLong when text is parsed into Rok; its bounds are those
			/// of the int column the value is stored in.
			/// </summary>
			public	string[]	range_Rok=new string[] {"-2147483648-2147483647"};
			public	long	field_Rok;
			public	bool	isDirty_Rok;
			public	virtual	string	FormatRok
								{
								get
								{
								return	format_Rok;
								}
								}

			/// <summary>
			/// The setter does nothing when the value is unchanged, so the dirty flag and the
			/// updateRok event fire only on a real change; the other numeric and date columns
			/// follow the same pattern.
			/// </summary>
			public	virtual	long	Rok
								{
								get
								{
								return	field_Rok;
								}
								set
								{
								if (field_Rok!=value)
									{
									field_Rok=value;
									isDirty_Rok=true;
									if (updateRok!=null)
										updateRok(this,null);
									}
								}
								}

			/// <summary>
			/// Text round trip for Rok using format_Rok; the set side goes through the Rok
			/// property, so parsed text marks the column dirty like a direct assignment.
			/// </summary>
			public	virtual	string	Rok_String
								{
								get
								{
								return	Language.Str(Rok,format_Rok);
								}
								set
								{
								Rok=Language.ValLong(value,format_Rok,range_Rok,0);
								}
								}

			public	string[]	range_SyZak=new string[] {"-2147483648-2147483647"};
			public	long	field_SyZak;
			public	bool	isDirty_SyZak;
			public	virtual	string	FormatSyZak
								{
								get
								{
								return	format_SyZak;
								}
								}

			public	virtual	long	SyZak
								{
								get
								{
								return	field_SyZak;
								}
								set
								{
								if (field_SyZak!=value)
									{
									field_SyZak=value;
									isDirty_SyZak=true;
									if (updateSyZak!=null)
										updateSyZak(this,null);
									}
								}
								}

			public	virtual	string	SyZak_String
								{
								get
								{
								return	Language.Str(SyZak,format_SyZak);
								}
								set
								{
								SyZak=Language.ValLong(value,format_SyZak,range_SyZak,0);
								}
								}

			public	string[]	range_SyStan=new string[] {"-2147483648-2147483647"};
			public	long	field_SyStan;
			public	bool	isDirty_SyStan;
			public	virtual	string	FormatSyStan
								{
								get
								{
								return	format_SyStan;
								}
								}

			public	virtual	long	SyStan
								{
								get
								{
								return	field_SyStan;
								}
								set
								{
								if (field_SyStan!=value)
									{
									field_SyStan=value;
									isDirty_SyStan=true;
									if (updateSyStan!=null)
										updateSyStan(this,null);
									}
								}
								}

			public	virtual	string	SyStan_String
								{
								get
								{
								return	Language.Str(SyStan,format_SyStan);
								}
								set
								{
								SyStan=Language.ValLong(value,format_SyStan,range_SyStan,0);
								}
								}

			public	string[]	range_SyMOd=new string[] {"-2147483648-2147483647"};
			public	long	field_SyMOd;
			public	bool	isDirty_SyMOd;
			public	virtual	string	FormatSyMOd
								{
								get
								{
								return	format_SyMOd;
								}
								}

			public	virtual	long	SyMOd
								{
								get
								{
								return	field_SyMOd;
								}
								set
								{
								if (field_SyMOd!=value)
									{
									field_SyMOd=value;
									isDirty_SyMOd=true;
									if (updateSyMOd!=null)
										updateSyMOd(this,null);
									}
								}
								}

			public	virtual	string	SyMOd_String
								{
								get
								{
								return	Language.Str(SyMOd,format_SyMOd);
								}
								set
								{
								SyMOd=Language.ValLong(value,format_SyMOd,range_SyMOd,0);
								}
								}

			/// <summary>
			/// Starts as an empty string run through ZeroStr, so a new object already holds the
			/// normalized form the setter would produce.
			/// </summary>
			public	string	field_NaMOd=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			public	bool	isDirty_NaMOd;
			public	virtual	string	FormatNaMOd
								{
								get
								{
								return	format_NaMOd;
								}
								}

			public	virtual	string	NaMOd
								{
								get
								{
								return	field_NaMOd;
								}
								set
								{
								// The incoming value is normalized with ZeroStr before the
								// comparison, so two inputs that normalize alike count as no
								// change and leave the flag and event untouched.
								if (field_NaMOd!=Language.ZeroStr(value,format_NaMOd))
									{
									field_NaMOd=Language.ZeroStr(value,format_NaMOd);
									isDirty_NaMOd=true;
									if (updateNaMOd!=null)
										updateNaMOd(this,null);
									}
								}
								}

			public	string	field_Opis=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
			public	bool	isDirty_Opis;
			public	virtual	string	FormatOpis
								{
								get
								{
								return	format_Opis;
								}
								}

			public	virtual	string	Opis
								{
								get
								{
								return	field_Opis;
								}
								set
								{
								if (field_Opis!=Language.ZeroStr(value,format_Opis))
									{
									field_Opis=Language.ZeroStr(value,format_Opis);
									isDirty_Opis=true;
									if (updateOpis!=null)
										updateOpis(this,null);
									}
								}
								}

			/// <summary>
			/// Oper starts with a fixed non-empty value, normalized the same way as any value later
			/// assigned.
			/// </summary>
			public	string	field_Oper=Language.ZeroStr("AMOR","XXXXXXXXXX");
			public	bool	isDirty_Oper;
			public	virtual	string	FormatOper
								{
								get
								{
								return	format_Oper;
								}
								}

			public	virtual	string	Oper
								{
								get
								{
								return	field_Oper;
								}
								set
								{
								if (field_Oper!=Language.ZeroStr(value,format_Oper))
									{
									field_Oper=Language.ZeroStr(value,format_Oper);
									isDirty_Oper=true;
									if (updateOper!=null)
										updateOper(this,null);
									}
								}
								}

			/// <summary>
			/// DataCzas starts at Dates.InitialDate rather than at DateTime's default value.
			/// </summary>
			public	DateTime	field_DataCzas=Dates.InitialDate;
			public	bool	isDirty_DataCzas;
			public	virtual	string	FormatDataCzas
								{
								get
								{
								return	format_DataCzas;
								}
								}

			public	virtual	DateTime	DataCzas
								{
								get
								{
								return	field_DataCzas;
								}
								set
								{
								if (field_DataCzas!=value)
									{
									field_DataCzas=value;
									isDirty_DataCzas=true;
									if (updateDataCzas!=null)
										updateDataCzas(this,null);
									}
								}
								}

			public	virtual	string	DataCzas_String
								{
								get
								{
								return	Language.Str(DataCzas,format_DataCzas);
								}
								set
								{
								DataCzas=Language.DVal(value,format_DataCzas);
								}
								}

			/// <summary>
			/// Forgets the loaded row and all four key parts, so the next Write takes the Insert
			/// path.
			/// </summary>
			public	virtual	void	ResetIdentity()
			{
			dataRowView=null;
			identityRok=null;
			identitySyZak=null;
			identitySyStan=null;
			identitySyMOd=null;
			}

			/// <summary>
			/// Captures the key of the loaded row only; column values are loaded separately through
			/// the Read methods.
			/// </summary>
			public	virtual	void	ReadIdentity(DataRowView dataRowView)
			{
			this.dataRowView=dataRowView;
			identityRok=Storage.DbIntegerToLong(dataRowView["Rok"]);
			identitySyZak=Storage.DbIntegerToLong(dataRowView["SyZak"]);
			identitySyStan=Storage.DbIntegerToLong(dataRowView["SyStan"]);
			identitySyMOd=Storage.DbIntegerToLong(dataRowView["SyMOd"]);
			}

			/// <summary>
			/// Copies the live key fields into the identity after a successful Insert or Update, so
			/// later updates match the row as it now is.
			/// </summary>
			private	void	UpdateIdentity()
			{
			identityRok=field_Rok;
			identitySyZak=field_SyZak;
			identitySyStan=field_SyStan;
			identitySyMOd=field_SyMOd;
			}

			/// <summary>
			/// Goes through the Rok setter, so a loaded value that differs from the current one
			/// sets isDirty_Rok and raises the event; ResetDirty clears the flags after a load. The
			/// other Read methods behave the same way.
			/// </summary>
			public	virtual	void	ReadRok(DataRowView dataRowView)
			{
			Rok=Storage.DbIntegerToLong(dataRowView["Rok"]);
			}

			public	virtual	void	ReadSyZak(DataRowView dataRowView)
			{
			SyZak=Storage.DbIntegerToLong(dataRowView["SyZak"]);
			}

			public	virtual	void	ReadSyStan(DataRowView dataRowView)
			{
			SyStan=Storage.DbIntegerToLong(dataRowView["SyStan"]);
			}

			public	virtual	void	ReadSyMOd(DataRowView dataRowView)
			{
			SyMOd=Storage.DbIntegerToLong(dataRowView["SyMOd"]);
			}

			public	virtual	void	ReadNaMOd(DataRowView dataRowView)
			{
			NaMOd=Storage.DbStringToString(dataRowView["NaMOd"]);
			}

			public	virtual	void	ReadOpis(DataRowView dataRowView)
			{
			Opis=Storage.DbStringToString(dataRowView["Opis"]);
			}

			public	virtual	void	ReadOper(DataRowView dataRowView)
			{
			Oper=Storage.DbStringToString(dataRowView["Oper"]);
			}

			public	virtual	void	ReadDataCzas(DataRowView dataRowView)
			{
			DataCzas=Storage.DbDateToDate(dataRowView["DataCzas"]);
			}

			/// <summary>
			/// The explicit decimal-to-int conversion drops the fraction, so 12.9m becomes 12, and
			/// it throws OverflowException for values outside the int range.
			/// </summary>
			public	virtual	object	PrepareRok(decimal val)
			{
			return	(int)val;
			}

			/// <summary>
			/// Null passes through as null; any other value is first turned into a decimal by
			/// Storage.NumberToDecimal and then narrowed by the decimal overload.
			/// </summary>
			public	virtual	object	PrepareRok(object val)
			{
			if (val==null)
				return	null;
			return	PrepareRok(Storage.NumberToDecimal(val));
			}

			public	virtual	object	PrepareSyZak(decimal val)
			{
			return	(int)val;
			}

			public	virtual	object	PrepareSyZak(object val)
			{
			if (val==null)
				return	null;
			return	PrepareSyZak(Storage.NumberToDecimal(val));
			}

			public	virtual	object	PrepareSyStan(decimal val)
			{
			return	(int)val;
			}

			public	virtual	object	PrepareSyStan(object val)
			{
			if (val==null)
				return	null;
			return	PrepareSyStan(Storage.NumberToDecimal(val));
			}

			public	virtual	object	PrepareSyMOd(decimal val)
			{
			return	(int)val;
			}

			public	virtual	object	PrepareSyMOd(object val)
			{
			if (val==null)
				return	null;
			return	PrepareSyMOd(Storage.NumberToDecimal(val));
			}

			public	virtual	object	PrepareNaMOd(string val)
			{
			return	Storage.StringToDbString(val);
			}

			/// <summary>
			/// The cast throws InvalidCastException if the object is not a string; null never
			/// reaches it because it returns earlier.
			/// </summary>
			public	virtual	object	PrepareNaMOd(object val)
			{
			if (val==null)
				return	null;
			return	PrepareNaMOd((string)val);
			}

			public	virtual	object	PrepareOpis(string val)
			{
			return	Storage.StringToDbString(val);
			}

			public	virtual	object	PrepareOpis(object val)
			{
			if (val==null)
				return	null;
			return	PrepareOpis((string)val);
			}

			public	virtual	object	PrepareOper(string val)
			{
			return	Storage.StringToDbString(val);
			}

			public	virtual	object	PrepareOper(object val)
			{
			if (val==null)
				return	null;
			return	PrepareOper((string)val);
			}

			public	virtual	object	PrepareDataCzas(DateTime val)
			{
			return	Storage.DateToDbDate(val);
			}

			/// <summary>
			/// Unboxing requires a boxed DateTime; any other type throws InvalidCastException.
			/// </summary>
			public	virtual	object	PrepareDataCzas(object val)
			{
			if (val==null)
				return	null;
			return	PrepareDataCzas((DateTime)val);
			}

			/// <summary>
			/// Custom accessors store handlers in the private delegate that the Rok setter invokes,
			/// with this as sender and null event arguments.
			/// </summary>
			public	event	EventHandler eventUpdate_Rok
					{
					add
					{
					updateRok+=value;
					}
					remove
					{
					updateRok-=value;
					}
					}

			private	EventHandler updateRok;
			public	event	EventHandler eventUpdate_SyZak
					{
					add
					{
					updateSyZak+=value;
					}
					remove
					{
					updateSyZak-=value;
					}
					}

			private	EventHandler updateSyZak;
			public	event	EventHandler eventUpdate_SyStan
					{
					add
					{
					updateSyStan+=value;
					}
					remove
					{
					updateSyStan-=value;
					}
					}

			private	EventHandler updateSyStan;
			public	event	EventHandler eventUpdate_SyMOd
					{
					add
					{
					updateSyMOd+=value;
					}
					remove
					{
					updateSyMOd-=value;
					}
					}

			private	EventHandler updateSyMOd;
			public	event	EventHandler eventUpdate_NaMOd
					{
					add
					{
					updateNaMOd+=value;
					}
					remove
					{
					updateNaMOd-=value;
					}
					}

			private	EventHandler updateNaMOd;
			public	event	EventHandler eventUpdate_Opis
					{
					add
					{
					updateOpis+=value;
					}
					remove
					{
					updateOpis-=value;
					}
					}

			private	EventHandler updateOpis;
			public	event	EventHandler eventUpdate_Oper
					{
					add
					{
					updateOper+=value;
					}
					remove
					{
					updateOper-=value;
					}
					}

			private	EventHandler updateOper;
			public	event	EventHandler eventUpdate_DataCzas
					{
					add
					{
					updateDataCzas+=value;
					}
					remove
					{
					updateDataCzas-=value;
					}
					}

			private	EventHandler updateDataCzas;
			/// <summary>
			/// Registers four delegates under the column name and the fixed table name: a getter, a
			/// setter through the property, a raw setter, and a dirty-flag query.
			/// </summary>
			public	virtual	void	RegisterRok(FieldStack reflect)
			{
			reflect.Register("Rok",origSourceName,typeof(long),
						delegate
						{
						return Rok;
						},
						delegate(object val)
						{
						// Goes through the property, so this path marks the column dirty and
						// raises its event.
						Rok=(long)val;
						},
						delegate(object val)
						{
						// Writes the backing field directly, skipping both the dirty flag and the
						// event; the unboxing needs a boxed long, so a boxed int throws
						// InvalidCastException.
						field_Rok=(long)val;
						},
						delegate
						{
						return isDirty_Rok;
						});
			}

			public	virtual	void	RegisterSyZak(FieldStack reflect)
			{
			reflect.Register("SyZak",origSourceName,typeof(long),
						delegate
						{
						return SyZak;
						},
						delegate(object val)
						{
						SyZak=(long)val;
						},
						delegate(object val)
						{
						field_SyZak=(long)val;
						},
						delegate
						{
						return isDirty_SyZak;
						});
			}

			public	virtual	void	RegisterSyStan(FieldStack reflect)
			{
			reflect.Register("SyStan",origSourceName,typeof(long),
						delegate
						{
						return SyStan;
						},
						delegate(object val)
						{
						SyStan=(long)val;
						},
						delegate(object val)
						{
						field_SyStan=(long)val;
						},
						delegate
						{
						return isDirty_SyStan;
						});
			}

			public	virtual	void	RegisterSyMOd(FieldStack reflect)
			{
			reflect.Register("SyMOd",origSourceName,typeof(long),
						delegate
						{
						return SyMOd;
						},
						delegate(object val)
						{
						SyMOd=(long)val;
						},
						delegate(object val)
						{
						field_SyMOd=(long)val;
						},
						delegate
						{
						return isDirty_SyMOd;
						});
			}

			public	virtual	void	RegisterNaMOd(FieldStack reflect)
			{
			reflect.Register("NaMOd",origSourceName,typeof(string),
						delegate
						{
						return NaMOd;
						},
						delegate(object val)
						{
						NaMOd=(string)val;
						},
						delegate(object val)
						{
						field_NaMOd=(string)val;
						},
						delegate
						{
						return isDirty_NaMOd;
						});
			}

			public	virtual	void	RegisterOpis(FieldStack reflect)
			{
			reflect.Register("Opis",origSourceName,typeof(string),
						delegate
						{
						return Opis;
						},
						delegate(object val)
						{
						Opis=(string)val;
						},
						delegate(object val)
						{
						field_Opis=(string)val;
						},
						delegate
						{
						return isDirty_Opis;
						});
			}

			public	virtual	void	RegisterOper(FieldStack reflect)
			{
			reflect.Register("Oper",origSourceName,typeof(string),
						delegate
						{
						return Oper;
						},
						delegate(object val)
						{
						Oper=(string)val;
						},
						delegate(object val)
						{
						field_Oper=(string)val;
						},
						delegate
						{
						return isDirty_Oper;
						});
			}

			public	virtual	void	RegisterDataCzas(FieldStack reflect)
			{
			reflect.Register("DataCzas",origSourceName,typeof(DateTime),
						delegate
						{
						return DataCzas;
						},
						delegate(object val)
						{
						DataCzas=(DateTime)val;
						},
						delegate(object val)
						{
						field_DataCzas=(DateTime)val;
						},
						delegate
						{
						return isDirty_DataCzas;
						});
			}

			/// <summary>
			/// Always returns the fixed table name, even while SetSource has pushed another one.
			/// </summary>
			public	virtual	string	GetName()
			{
			return	origSourceName;
			}

			public	virtual	string	GetDatabase()
			{
			return	databaseName;
			}

			/// <summary>
			/// Describes the same eight columns and types that CreateTable spells out in SQL, so a
			/// change to one must be made in the other.
			/// </summary>
			public	virtual	List<SqlColumn>	GetStructure()
			{
			List<SqlColumn>		columns=new List<SqlColumn>();
			columns.Add(new SqlColumn("Rok",@"int not null","Rok"));
			columns.Add(new SqlColumn("SyZak",@"int not null","SyZak"));
			columns.Add(new SqlColumn("SyStan",@"int not null","SyStan"));
			columns.Add(new SqlColumn("SyMOd",@"int not null","SyMOd"));
			columns.Add(new SqlColumn("NaMOd",@"varchar(30) not null","NaMOd"));
			columns.Add(new SqlColumn("Opis",@"varchar(60) not null","Opis"));
			columns.Add(new SqlColumn("Oper",@"varchar(10) not null","Oper"));
			columns.Add(new SqlColumn("DataCzas",@"datetime not null","DataCzas"));
			return	columns;
			}

			/// <summary>
			/// True if at least one of the eight column flags is set.
			/// </summary>
			public	virtual	bool	IsDirty()
			{
			bool	res=false;
			res=res||isDirty_Rok;
			res=res||isDirty_SyZak;
			res=res||isDirty_SyStan;
			res=res||isDirty_SyMOd;
			res=res||isDirty_NaMOd;
			res=res||isDirty_Opis;
			res=res||isDirty_Oper;
			res=res||isDirty_DataCzas;
			return	res;
			}

			/// <summary>
			/// Nothing in Write, Insert or Update calls this, so flags stay set after a save until
			/// the caller clears them.
			/// </summary>
			public	virtual	void	ResetDirty()
			{
			isDirty_Rok=false;
			isDirty_SyZak=false;
			isDirty_SyStan=false;
			isDirty_SyMOd=false;
			isDirty_NaMOd=false;
			isDirty_Opis=false;
			isDirty_Oper=false;
			isDirty_DataCzas=false;
			}

			/// <summary>
			/// Pushes a table name; it stays in effect for every instance until a matching
			/// ResetSource.
			/// </summary>
			public	static	void	SetSource(string source)
			{
			tempSourceName.Add(source);
			}

			/// <summary>
			/// Pops the latest name; called with nothing pushed, RemoveAt(-1) throws
			/// ArgumentOutOfRangeException.
			/// </summary>
			public	static	void	ResetSource()
			{
			tempSourceName.RemoveAt(tempSourceName.Count-1);
			}

			public	virtual	void	SetFields(string fields)
			{
			this.fields=fields;
			}

			public	virtual	void	SetOrder(string order)
			{
			this.order=order;
			}

			public	virtual	void	SetWhereFilter(string whereFilter)
			{
			this.whereFilter=whereFilter;
			}

			/// <summary>
			/// Builds a new DataEngine from the current fields, filter and order and the quoted
			/// active source name; nothing is cached between calls.
			/// </summary>
			public	virtual	DataEngine	GetSource()
			{
			DataEngine	source=new DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
			return	source;
			}

			/// <summary>
			/// Matches the three key numbers that GetKey handles explicitly.
			/// </summary>
			public	virtual	int	KeyCount()
			{
			return	3;
			}

			/// <summary>
			/// Returns an ORDER BY list. With normalOrder false, DESC is added to every column, so
			/// GetKey(2, false) gives "Rok DESC, NaMOd DESC".
			/// </summary>
			public	virtual	string	GetKey(int keyNumber, bool normalOrder = true)
			{
			if (keyNumber==1)
				{
				if (normalOrder)
					return	"Rok, SyZak, SyStan, SyMOd";
				return	"Rok DESC, SyZak DESC, SyStan DESC, SyMOd DESC";
				}
			if (keyNumber==2)
				{
				if (normalOrder)
					return	"Rok, NaMOd";
				return	"Rok DESC, NaMOd DESC";
				}
			if (keyNumber==3)
				{
				if (normalOrder)
					return	"Rok, SyZak, SyStan, NaMOd";
				return	"Rok DESC, SyZak DESC, SyStan DESC, NaMOd DESC";
				}
			// Any key number other than 1 to 3, including 0 or a negative one, falls back to the
			// primary key order.
			if (normalOrder)
				return	"Rok, SyZak, SyStan, SyMOd";
			return	"Rok DESC, SyZak DESC, SyStan DESC, SyMOd DESC";
			}

			public	virtual	void	CreateTable()
			{
			// The existence test compares the raw SourceName against INFORMATION_SCHEMA, while
			// CREATE TABLE uses the MakeSafeName form, so the table is created only when no table
			// of that plain name exists.
			DataEngine	newData=new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName+"') CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, SyZak int not null, SyStan int not null, SyMOd int not null, NaMOd varchar(30) not null, Opis varchar(60) not null, Oper varchar(10) not null, DataCzas datetime not null)");
			newData.Execute();
			}

			/// <summary>
			/// Despite its name, this returns true when any key part is still null, which means no
			/// stored row is known yet.
			/// </summary>
			public	virtual	bool	HasIdentity()
			{
			return	identityRok==null||identitySyZak==null||identitySyStan==null||identitySyMOd==null;
			}

			/// <summary>
			/// With no complete identity the row is inserted; otherwise only its dirty columns are
			/// updated.
			/// </summary>
			public	virtual	void	Write()
			{
			if (HasIdentity())
				Insert();
			else
				Update();
			}

			/// <summary>
			/// Sends every column whether dirty or not, and narrows the four long key fields to int
			/// to match the int columns.
			/// </summary>
			public	virtual	void	Insert()
			{
			DataEngine	data=new DataEngine(databaseName,"INSERT INTO "+SQLSafeSourceName+" (Rok, SyZak, SyStan, SyMOd, NaMOd, Opis, Oper, DataCzas) VALUES (@Rok, @SyZak, @SyStan, @SyMOd, @NaMOd, @Opis, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			data.AddKnown("Rok",(int)Rok);
			data.AddKnown("SyZak",(int)SyZak);
			data.AddKnown("SyStan",(int)SyStan);
			data.AddKnown("SyMOd",(int)SyMOd);
			data.AddKnown("NaMOd",Storage.StringToDbString(NaMOd));
			data.AddKnown("Opis",Storage.StringToDbString(Opis));
			data.AddKnown("Oper",Storage.StringToDbString(Oper));
			data.AddKnown("DataCzas",Storage.DateToDbDate(DataCzas));
			data.InitSource();
			// After the insert, the identity becomes the inserted key, so the next Write on this
			// object updates that row.
			UpdateIdentity();
			}

			public	virtual	void	Update()
			{
			DataEngine	data=new DataEngine(databaseName);
			// Without a complete identity there is no row to match, so the method returns quietly
			// without running any SQL.
			if (identityRok==null||identitySyZak==null||identitySyStan==null||identitySyMOd==null)
				return;
			// Collects "Column=@Column" pairs for dirty columns only. For example, if only SyZak
			// and Opis are dirty it ends as "SyZak=@SyZak, Opis=@Opis".
			System.Text.StringBuilder	setter=new System.Text.StringBuilder();
			if (isDirty_Rok)
				{
				object	valRok=(int)Rok;
				data.AddKnown("Rok",valRok);
				if (setter.Length>0)
					setter.Append(", ");
				setter.Append("Rok=@Rok");
				// Keeps the cached view row in step with the value just queued for the database.
				if (dataRowView!=null)
					dataRowView["Rok"]=valRok;
				}
			if (isDirty_SyZak)
				{
				object	valSyZak=(int)SyZak;
				data.AddKnown("SyZak",valSyZak);
				if (setter.Length>0)
					setter.Append(", ");
				setter.Append("SyZak=@SyZak");
				if (dataRowView!=null)
					dataRowView["SyZak"]=valSyZak;
				}
			if (isDirty_SyStan)
				{
				object	valSyStan=(int)SyStan;
				data.AddKnown("SyStan",valSyStan);
				if (setter.Length>0)
					setter.Append(", ");
				setter.Append("SyStan=@SyStan");
				if (dataRowView!=null)
					dataRowView["SyStan"]=valSyStan;
				}
			if (isDirty_SyMOd)
				{
				object	valSyMOd=(int)SyMOd;
				data.AddKnown("SyMOd",valSyMOd);
				if (setter.Length>0)
					setter.Append(", ");
				setter.Append("SyMOd=@SyMOd");
				if (dataRowView!=null)
					dataRowView["SyMOd"]=valSyMOd;
				}
			if (isDirty_NaMOd)
				{
				object	valNaMOd=Storage.StringToDbString(NaMOd);
				data.AddKnown("NaMOd",valNaMOd);
				if (setter.Length>0)
					setter.Append(", ");
				setter.Append("NaMOd=@NaMOd");
				if (dataRowView!=null)
					dataRowView["NaMOd"]=valNaMOd;
				}
			if (isDirty_Opis)
				{
				object	valOpis=Storage.StringToDbString(Opis);
				data.AddKnown("Opis",valOpis);
				if (setter.Length>0)
					setter.Append(", ");
				setter.Append("Opis=@Opis");
				if (dataRowView!=null)
					dataRowView["Opis"]=valOpis;
				}
			if (isDirty_Oper)
				{
				object	valOper=Storage.StringToDbString(Oper);
				data.AddKnown("Oper",valOper);
				if (setter.Length>0)
					setter.Append(", ");
				setter.Append("Oper=@Oper");
				if (dataRowView!=null)
					dataRowView["Oper"]=valOper;
				}
			if (isDirty_DataCzas)
				{
				object	valDataCzas=Storage.DateToDbDate(DataCzas);
				data.AddKnown("DataCzas",valDataCzas);
				if (setter.Length>0)
					setter.Append(", ");
				setter.Append("DataCzas=@DataCzas");
				if (dataRowView!=null)
					dataRowView["DataCzas"]=valDataCzas;
				}
			// With no dirty column the SET clause would be empty, so nothing is sent.
			if (setter.Length==0)
				return;
			// The key parameters come from the stored identity, not the live fields. If SyZak was
			// read as 5 and then set to 7, the SET clause writes 7 while the WHERE clause still
			// matches the row with SyZak 5.
			data.AddKnown("KeyRok",(int)identityRok);
			data.AddKnown("KeySyZak",(int)identitySyZak);
			data.AddKnown("KeySyStan",(int)identitySyStan);
			data.AddKnown("KeySyMOd",(int)identitySyMOd);
			data.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+setter+" WHERE Rok=@KeyRok AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND SyMOd=@KeySyMOd");
			data.Execute();
			// Moves the identity to the new key values, so a second Update finds the row under its
			// changed key.
			UpdateIdentity();
			}

			/// <summary>
			/// Removes the row matched by the stored identity; the live field values play no part.
			/// </summary>
			public	virtual	void	Delete()
			{
			DataEngine	data=new DataEngine(databaseName);
			// Converting a null long? to int throws InvalidOperationException, so with no identity
			// the method fails before any SQL is sent.
			data.AddKnown("KeyRok",(int)identityRok);
			data.AddKnown("KeySyZak",(int)identitySyZak);
			data.AddKnown("KeySyStan",(int)identitySyStan);
			data.AddKnown("KeySyMOd",(int)identitySyMOd);
			data.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE Rok=@KeyRok AND SyZak=@KeySyZak AND SyStan=@KeySyStan AND SyMOd=@KeySyMOd");
			data.Execute();
			}
		}
}
