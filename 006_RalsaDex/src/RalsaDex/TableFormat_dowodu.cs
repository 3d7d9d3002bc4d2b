/*
 * Holds one row of the formdow table in the INFRA database as a plain object and moves it to and
 * from SQL Server. Property setters normalize the value, set a per-column dirty flag and raise a
 * per-column event only when the stored value actually changes. Grouped values live in Tak_Nie_P,
 * DataData and DataObroty holder objects, which carry their own flags. Read* methods load columns
 * from a DataRowView, Register* methods expose each column to a FieldStack, and Insert, Update and
 * Delete send parameterized SQL keyed on id_num. The table name comes from a static stack shared
 * by every instance, so SetSource and ResetSource calls must come in pairs.
 */
namespace RalsaDex {
	/// <summary>
	/// Implements the ISqlTable contract. One instance stands for one row: identity is its id_num
	/// key and dataRowView is the cached grid row it was read from. Write picks between Insert and
	/// Update based on identity, and the per-column dirty flags limit Update to the columns that
	/// changed since the last ResetDirty.
	/// </summary>
	public class TableFormat_dowodu: KMPRuntime.Database.ISqlTable
	{

		/// <summary>
		/// Optional WHERE text for GetSource. It stays null until SetWhereFilter is called and is
		/// passed to the DataEngine unchanged; this class never builds or inspects it.
		/// </summary>
		private string whereFilter;
		
		/// <summary>
		/// Column list for GetSource, stored by SetFields and passed on unchanged. It is null on a
		/// new instance, and the DataEngine decides what a null list means.
		/// </summary>
		private string fields;
		
		/// <summary>
		/// ORDER BY text for GetSource, set through SetOrder. GetKey produces strings such as
		/// "Symbol DESC" that fit here.
		/// </summary>
		private string order;
		
		/// <summary>
		/// The grid row this object was loaded from, kept by ReadIdentity and cleared by
		/// ResetIdentity. Update writes every value it sends to the database back into this row as
		/// well, so a bound view shows the saved values without a re-query. While it is null, that
		/// mirroring step is skipped.
		/// </summary>
		private System.Data.DataRowView dataRowView;
		
		/// <summary>
		/// id_num of the stored row, or 0 while this object has no row in the table. CreateTable
		/// declares id_num as IDENTITY(1,1), so generated keys start at 1 and 0 can mark "not yet
		/// inserted". Insert fills it from SCOPE_IDENTITY; ReadIdentity fills it from a loaded row.
		/// </summary>
		private int identity;
		
		/// <summary>
		/// Public dirty flag for Symbol. Only the Symbol setter sets it, only ResetDirty clears it,
		/// and IsDirty and Update read it. Writing field_Symbol directly, as the raw delegate in
		/// RegisterSymbol does, leaves it untouched.
		/// </summary>
		public bool isDirty_Symbol;
		
		/// <summary>
		/// Format mask handed to ZeroStr on every Symbol assignment. It is six characters long, the
		/// same width as the varchar(6) Symbol column in GetStructure and CreateTable.
		/// </summary>
		private const string format_Symbol = "XXXXXX";
		
		public virtual string FormatSymbol 
		{ get{ 
			 return format_Symbol; 
		}}
		
		/// <summary>
		/// Starts from ZeroStr of an empty string with the same mask the setter uses. As a result,
		/// assigning "" to Symbol on a fresh instance compares equal, so it sets no dirty flag and
		/// raises no event.
		/// </summary>
		public string field_Symbol = KMPRuntime.Lang.Language.ZeroStr("","XXXXXX");
		
		public virtual string Symbol
		{ 
			get 
			{
				return field_Symbol;
			}
			set
			{
				// Compares the stored value with the normalized new value rather than with the raw
				// input. A value that ZeroStr maps onto the current one therefore counts as no
				// change. ZeroStr runs twice on a real change, once for the comparison and once
				// for the assignment.
				if (field_Symbol !=KMPRuntime.Lang.Language.ZeroStr(value,format_Symbol))
				{
					field_Symbol =KMPRuntime.Lang.Language.ZeroStr(value,format_Symbol);
					// Set before the event fires, so a handler that calls IsDirty already sees
					// this column as changed.
					isDirty_Symbol = true;
					// Fires after the new value is stored, with this object as sender and null
					// event args. Handlers must not read properties of the args. A handler that
					// assigns Symbol again re-enters this setter, and that inner call only fires
					// the event again if the value differs once more.
					if (eventUpdate_Symbol != null)
						eventUpdate_Symbol(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for Wzor_formatu. Update maps it to the Wzorformatu column: the property name
		/// has an underscore, the column name does not.
		/// </summary>
		public bool isDirty_Wzor_formatu;
		
		/// <summary>
		/// Mask passed to ZeroStr for Wzor_formatu. It is paired with the varchar(10) Wzorformatu
		/// column.
		/// </summary>
		private const string format_Wzor_formatu = "UUUUUUUUUU";
		
		public virtual string FormatWzor_formatu 
		{ get{ 
			 return format_Wzor_formatu; 
		}}
		
		/// <summary>
		/// Initialized with the setter's own normalization of "", so assigning an empty pattern
		/// right after construction is a no-op.
		/// </summary>
		public string field_Wzor_formatu = KMPRuntime.Lang.Language.ZeroStr("","UUUUUUUUUU");
		
		public virtual string Wzor_formatu
		{ 
			get 
			{
				return field_Wzor_formatu;
			}
			set
			{
				// Same change test as Symbol: the comparison is made against the ZeroStr result,
				// never against the raw value.
				if (field_Wzor_formatu !=KMPRuntime.Lang.Language.ZeroStr(value,format_Wzor_formatu))
				{
					field_Wzor_formatu =KMPRuntime.Lang.Language.ZeroStr(value,format_Wzor_formatu);
					// Dirty flag is raised before subscribers are notified, matching every other
					// setter in this class.
					isDirty_Wzor_formatu = true;
					if (eventUpdate_Wzor_formatu != null)
						eventUpdate_Wzor_formatu(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Public backing int for column Cz1, defaulting to 0. Writing it directly bypasses the
		/// dirty flag and the event.
		/// </summary>
		public int field_Cz_1;
		
		public bool isDirty_Cz_1;
		
		/// <summary>
		/// Mask used only for string conversion in Cz_1_String. The int setter itself never applies
		/// it.
		/// </summary>
		private const string format_Cz_1 = "N#####";
		
		public virtual string FormatCz_1 
		{ get{ 
			 return format_Cz_1; 
		}}
		
		public virtual int Cz_1
		{ 
			get 
			{
				return field_Cz_1;
			}
			set
			{
				// Plain int comparison, with no normalization. Setting 0 on a fresh instance
				// changes nothing, while setting 5 marks Cz_1 dirty and raises eventUpdate_Cz_1
				// once.
				if (field_Cz_1 !=value)
				{
					field_Cz_1 =value;
					isDirty_Cz_1 = true;
					if (eventUpdate_Cz_1 != null)
						eventUpdate_Cz_1(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// String view of Cz_1 for text-based editors. Both directions go through the same mask, so
		/// the text a user edits and the text it is parsed from use one format.
		/// </summary>
		public virtual string Cz_1_String
		{ 
			get 
			{
				// Formats the current int with the column's mask on every read. Nothing is cached,
				// so the text always reflects the latest Cz_1.
				return KMPRuntime.Lang.Language.Str(Cz_1,format_Cz_1);
			}
			set
			{
				// Parses through ValInt and then assigns Cz_1 rather than the field. Text entry
				// therefore still sets isDirty_Cz_1 and fires the event when the parsed number
				// differs.
				Cz_1 = KMPRuntime.Lang.Language.ValInt(value,format_Cz_1, null,0);
			}
		} 
		
		/// <summary>
		/// Backing int for column Cz2. Property, string view, dirty flag and event follow the Cz_1
		/// pattern exactly.
		/// </summary>
		public int field_Cz_2;
		
		public bool isDirty_Cz_2;
		
		private const string format_Cz_2 = "N#####";
		
		public virtual string FormatCz_2 
		{ get{ 
			 return format_Cz_2; 
		}}
		
		public virtual int Cz_2
		{ 
			get 
			{
				return field_Cz_2;
			}
			set
			{
				if (field_Cz_2 !=value)
				{
					// Only a real change reaches this point: assigning the current value again
					// leaves the flag false and raises no event.
					field_Cz_2 =value;
					isDirty_Cz_2 = true;
					if (eventUpdate_Cz_2 != null)
						eventUpdate_Cz_2(this,null);
				} 
			}
		} 
		
		public virtual string Cz_2_String
		{ 
			get 
			{
				return KMPRuntime.Lang.Language.Str(Cz_2,format_Cz_2);
			}
			set
			{
				Cz_2 = KMPRuntime.Lang.Language.ValInt(value,format_Cz_2, null,0);
			}
		} 
		
		/// <summary>
		/// Backing int for column Cz3, handled exactly like Cz_1.
		/// </summary>
		public int field_Cz_3;
		
		public bool isDirty_Cz_3;
		
		private const string format_Cz_3 = "N#####";
		
		public virtual string FormatCz_3 
		{ get{ 
			 return format_Cz_3; 
		}}
		
		public virtual int Cz_3
		{ 
			get 
			{
				return field_Cz_3;
			}
			set
			{
				if (field_Cz_3 !=value)
				{
					field_Cz_3 =value;
					isDirty_Cz_3 = true;
					if (eventUpdate_Cz_3 != null)
						eventUpdate_Cz_3(this,null);
				} 
			}
		} 
		
		public virtual string Cz_3_String
		{ 
			get 
			{
				return KMPRuntime.Lang.Language.Str(Cz_3,format_Cz_3);
			}
			set
			{
				Cz_3 = KMPRuntime.Lang.Language.ValInt(value,format_Cz_3, null,0);
			}
		} 
		
		/// <summary>
		/// Backing int for column Cz4, handled exactly like Cz_1.
		/// </summary>
		public int field_Cz_4;
		
		public bool isDirty_Cz_4;
		
		private const string format_Cz_4 = "N#####";
		
		public virtual string FormatCz_4 
		{ get{ 
			 return format_Cz_4; 
		}}
		
		public virtual int Cz_4
		{ 
			get 
			{
				return field_Cz_4;
			}
			set
			{
				if (field_Cz_4 !=value)
				{
					field_Cz_4 =value;
					isDirty_Cz_4 = true;
					if (eventUpdate_Cz_4 != null)
						eventUpdate_Cz_4(this,null);
				} 
			}
		} 
		
		public virtual string Cz_4_String
		{ 
			get 
			{
				return KMPRuntime.Lang.Language.Str(Cz_4,format_Cz_4);
			}
			set
			{
				Cz_4 = KMPRuntime.Lang.Language.ValInt(value,format_Cz_4, null,0);
			}
		} 
		
		/// <summary>
		/// Backing int for column Cz5, handled exactly like Cz_1.
		/// </summary>
		public int field_Cz_5;
		
		public bool isDirty_Cz_5;
		
		private const string format_Cz_5 = "N#####";
		
		public virtual string FormatCz_5 
		{ get{ 
			 return format_Cz_5; 
		}}
		
		public virtual int Cz_5
		{ 
			get 
			{
				return field_Cz_5;
			}
			set
			{
				if (field_Cz_5 !=value)
				{
					field_Cz_5 =value;
					isDirty_Cz_5 = true;
					if (eventUpdate_Cz_5 != null)
						eventUpdate_Cz_5(this,null);
				} 
			}
		} 
		
		public virtual string Cz_5_String
		{ 
			get 
			{
				return KMPRuntime.Lang.Language.Str(Cz_5,format_Cz_5);
			}
			set
			{
				Cz_5 = KMPRuntime.Lang.Language.ValInt(value,format_Cz_5, null,0);
			}
		} 
		
		/// <summary>
		/// Backing int for column Cz6, handled exactly like Cz_1.
		/// </summary>
		public int field_Cz_6;
		
		public bool isDirty_Cz_6;
		
		private const string format_Cz_6 = "N#####";
		
		public virtual string FormatCz_6 
		{ get{ 
			 return format_Cz_6; 
		}}
		
		public virtual int Cz_6
		{ 
			get 
			{
				return field_Cz_6;
			}
			set
			{
				if (field_Cz_6 !=value)
				{
					field_Cz_6 =value;
					isDirty_Cz_6 = true;
					if (eventUpdate_Cz_6 != null)
						eventUpdate_Cz_6(this,null);
				} 
			}
		} 
		
		public virtual string Cz_6_String
		{ 
			get 
			{
				return KMPRuntime.Lang.Language.Str(Cz_6,format_Cz_6);
			}
			set
			{
				Cz_6 = KMPRuntime.Lang.Language.ValInt(value,format_Cz_6, null,0);
			}
		} 
		
		/// <summary>
		/// Backing int for column Cz7, handled exactly like Cz_1.
		/// </summary>
		public int field_Cz_7;
		
		public bool isDirty_Cz_7;
		
		private const string format_Cz_7 = "N#####";
		
		public virtual string FormatCz_7 
		{ get{ 
			 return format_Cz_7; 
		}}
		
		public virtual int Cz_7
		{ 
			get 
			{
				return field_Cz_7;
			}
			set
			{
				if (field_Cz_7 !=value)
				{
					field_Cz_7 =value;
					isDirty_Cz_7 = true;
					if (eventUpdate_Cz_7 != null)
						eventUpdate_Cz_7(this,null);
				} 
			}
		} 
		
		public virtual string Cz_7_String
		{ 
			get 
			{
				return KMPRuntime.Lang.Language.Str(Cz_7,format_Cz_7);
			}
			set
			{
				Cz_7 = KMPRuntime.Lang.Language.ValInt(value,format_Cz_7, null,0);
			}
		} 
		
		/// <summary>
		/// Backing int for column Cz8, handled exactly like Cz_1.
		/// </summary>
		public int field_Cz_8;
		
		public bool isDirty_Cz_8;
		
		private const string format_Cz_8 = "N#####";
		
		public virtual string FormatCz_8 
		{ get{ 
			 return format_Cz_8; 
		}}
		
		public virtual int Cz_8
		{ 
			get 
			{
				return field_Cz_8;
			}
			set
			{
				if (field_Cz_8 !=value)
				{
					field_Cz_8 =value;
					isDirty_Cz_8 = true;
					if (eventUpdate_Cz_8 != null)
						eventUpdate_Cz_8(this,null);
				} 
			}
		} 
		
		public virtual string Cz_8_String
		{ 
			get 
			{
				return KMPRuntime.Lang.Language.Str(Cz_8,format_Cz_8);
			}
			set
			{
				Cz_8 = KMPRuntime.Lang.Language.ValInt(value,format_Cz_8, null,0);
			}
		} 
		
		/// <summary>
		/// Backing int for column Cz9, handled exactly like Cz_1.
		/// </summary>
		public int field_Cz_9;
		
		public bool isDirty_Cz_9;
		
		private const string format_Cz_9 = "N#####";
		
		public virtual string FormatCz_9 
		{ get{ 
			 return format_Cz_9; 
		}}
		
		public virtual int Cz_9
		{ 
			get 
			{
				return field_Cz_9;
			}
			set
			{
				if (field_Cz_9 !=value)
				{
					field_Cz_9 =value;
					isDirty_Cz_9 = true;
					if (eventUpdate_Cz_9 != null)
						eventUpdate_Cz_9(this,null);
				} 
			}
		} 
		
		public virtual string Cz_9_String
		{ 
			get 
			{
				return KMPRuntime.Lang.Language.Str(Cz_9,format_Cz_9);
			}
			set
			{
				Cz_9 = KMPRuntime.Lang.Language.ValInt(value,format_Cz_9, null,0);
			}
		} 
		
		/// <summary>
		/// Backing int for column Cz10. Its FieldStack label is "Cz.10", without the space that the
		/// other nine labels have.
		/// </summary>
		public int field_Cz_10;
		
		public bool isDirty_Cz_10;
		
		private const string format_Cz_10 = "N#####";
		
		public virtual string FormatCz_10 
		{ get{ 
			 return format_Cz_10; 
		}}
		
		public virtual int Cz_10
		{ 
			get 
			{
				return field_Cz_10;
			}
			set
			{
				if (field_Cz_10 !=value)
				{
					field_Cz_10 =value;
					isDirty_Cz_10 = true;
					if (eventUpdate_Cz_10 != null)
						eventUpdate_Cz_10(this,null);
				} 
			}
		} 
		
		public virtual string Cz_10_String
		{ 
			get 
			{
				return KMPRuntime.Lang.Language.Str(Cz_10,format_Cz_10);
			}
			set
			{
				Cz_10 = KMPRuntime.Lang.Language.ValInt(value,format_Cz_10, null,0);
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name, the first of five varchar(1) string columns.
		/// Empty_Name through Empty_Name_4 share the one-character mask.
		/// </summary>
		public bool isDirty_Empty_Name;
		
		/// <summary>
		/// One-character mask, matching the varchar(1) width declared for Empty_Name.
		/// </summary>
		private const string format_Empty_Name = "X";
		
		public virtual string FormatEmpty_Name 
		{ get{ 
			 return format_Empty_Name; 
		}}
		
		/// <summary>
		/// Pre-normalized empty value, so the initial state equals what the setter would store for
		/// "".
		/// </summary>
		public string field_Empty_Name = KMPRuntime.Lang.Language.ZeroStr("","X");
		
		public virtual string Empty_Name
		{ 
			get 
			{
				return field_Empty_Name;
			}
			set
			{
				// Same normalized comparison as Symbol. Only a value that ZeroStr turns into
				// something different counts as a change.
				if (field_Empty_Name !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name))
				{
					field_Empty_Name =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name);
					isDirty_Empty_Name = true;
					if (eventUpdate_Empty_Name != null)
						eventUpdate_Empty_Name(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_1, a varchar(1) column handled like Empty_Name.
		/// </summary>
		public bool isDirty_Empty_Name_1;
		
		private const string format_Empty_Name_1 = "X";
		
		public virtual string FormatEmpty_Name_1 
		{ get{ 
			 return format_Empty_Name_1; 
		}}
		
		public string field_Empty_Name_1 = KMPRuntime.Lang.Language.ZeroStr("","X");
		
		public virtual string Empty_Name_1
		{ 
			get 
			{
				return field_Empty_Name_1;
			}
			set
			{
				if (field_Empty_Name_1 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_1))
				{
					field_Empty_Name_1 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_1);
					isDirty_Empty_Name_1 = true;
					if (eventUpdate_Empty_Name_1 != null)
						eventUpdate_Empty_Name_1(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_2, a varchar(1) column handled like Empty_Name.
		/// </summary>
		public bool isDirty_Empty_Name_2;
		
		private const string format_Empty_Name_2 = "X";
		
		public virtual string FormatEmpty_Name_2 
		{ get{ 
			 return format_Empty_Name_2; 
		}}
		
		public string field_Empty_Name_2 = KMPRuntime.Lang.Language.ZeroStr("","X");
		
		public virtual string Empty_Name_2
		{ 
			get 
			{
				return field_Empty_Name_2;
			}
			set
			{
				if (field_Empty_Name_2 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_2))
				{
					field_Empty_Name_2 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_2);
					isDirty_Empty_Name_2 = true;
					if (eventUpdate_Empty_Name_2 != null)
						eventUpdate_Empty_Name_2(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_3, a varchar(1) column handled like Empty_Name.
		/// </summary>
		public bool isDirty_Empty_Name_3;
		
		private const string format_Empty_Name_3 = "X";
		
		public virtual string FormatEmpty_Name_3 
		{ get{ 
			 return format_Empty_Name_3; 
		}}
		
		public string field_Empty_Name_3 = KMPRuntime.Lang.Language.ZeroStr("","X");
		
		public virtual string Empty_Name_3
		{ 
			get 
			{
				return field_Empty_Name_3;
			}
			set
			{
				if (field_Empty_Name_3 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_3))
				{
					field_Empty_Name_3 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_3);
					isDirty_Empty_Name_3 = true;
					if (eventUpdate_Empty_Name_3 != null)
						eventUpdate_Empty_Name_3(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_4, the last of the varchar(1) group.
		/// </summary>
		public bool isDirty_Empty_Name_4;
		
		private const string format_Empty_Name_4 = "X";
		
		public virtual string FormatEmpty_Name_4 
		{ get{ 
			 return format_Empty_Name_4; 
		}}
		
		public string field_Empty_Name_4 = KMPRuntime.Lang.Language.ZeroStr("","X");
		
		public virtual string Empty_Name_4
		{ 
			get 
			{
				return field_Empty_Name_4;
			}
			set
			{
				if (field_Empty_Name_4 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_4))
				{
					field_Empty_Name_4 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_4);
					isDirty_Empty_Name_4 = true;
					if (eventUpdate_Empty_Name_4 != null)
						eventUpdate_Empty_Name_4(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_5. Empty_Name_5 through Empty_Name_9 use a
		/// five-character mask and varchar(5) columns.
		/// </summary>
		public bool isDirty_Empty_Name_5;
		
		private const string format_Empty_Name_5 = "XXXXX";
		
		public virtual string FormatEmpty_Name_5 
		{ get{ 
			 return format_Empty_Name_5; 
		}}
		
		public string field_Empty_Name_5 = KMPRuntime.Lang.Language.ZeroStr("","XXXXX");
		
		public virtual string Empty_Name_5
		{ 
			get 
			{
				return field_Empty_Name_5;
			}
			set
			{
				if (field_Empty_Name_5 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_5))
				{
					field_Empty_Name_5 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_5);
					isDirty_Empty_Name_5 = true;
					if (eventUpdate_Empty_Name_5 != null)
						eventUpdate_Empty_Name_5(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_6, in the varchar(5) group.
		/// </summary>
		public bool isDirty_Empty_Name_6;
		
		private const string format_Empty_Name_6 = "XXXXX";
		
		public virtual string FormatEmpty_Name_6 
		{ get{ 
			 return format_Empty_Name_6; 
		}}
		
		public string field_Empty_Name_6 = KMPRuntime.Lang.Language.ZeroStr("","XXXXX");
		
		public virtual string Empty_Name_6
		{ 
			get 
			{
				return field_Empty_Name_6;
			}
			set
			{
				if (field_Empty_Name_6 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_6))
				{
					field_Empty_Name_6 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_6);
					isDirty_Empty_Name_6 = true;
					if (eventUpdate_Empty_Name_6 != null)
						eventUpdate_Empty_Name_6(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_7, in the varchar(5) group.
		/// </summary>
		public bool isDirty_Empty_Name_7;
		
		private const string format_Empty_Name_7 = "XXXXX";
		
		public virtual string FormatEmpty_Name_7 
		{ get{ 
			 return format_Empty_Name_7; 
		}}
		
		public string field_Empty_Name_7 = KMPRuntime.Lang.Language.ZeroStr("","XXXXX");
		
		public virtual string Empty_Name_7
		{ 
			get 
			{
				return field_Empty_Name_7;
			}
			set
			{
				if (field_Empty_Name_7 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_7))
				{
					field_Empty_Name_7 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_7);
					isDirty_Empty_Name_7 = true;
					if (eventUpdate_Empty_Name_7 != null)
						eventUpdate_Empty_Name_7(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_8, in the varchar(5) group.
		/// </summary>
		public bool isDirty_Empty_Name_8;
		
		private const string format_Empty_Name_8 = "XXXXX";
		
		public virtual string FormatEmpty_Name_8 
		{ get{ 
			 return format_Empty_Name_8; 
		}}
		
		public string field_Empty_Name_8 = KMPRuntime.Lang.Language.ZeroStr("","XXXXX");
		
		public virtual string Empty_Name_8
		{ 
			get 
			{
				return field_Empty_Name_8;
			}
			set
			{
				if (field_Empty_Name_8 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_8))
				{
					field_Empty_Name_8 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_8);
					isDirty_Empty_Name_8 = true;
					if (eventUpdate_Empty_Name_8 != null)
						eventUpdate_Empty_Name_8(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_9, the last of the varchar(5) group.
		/// </summary>
		public bool isDirty_Empty_Name_9;
		
		private const string format_Empty_Name_9 = "XXXXX";
		
		public virtual string FormatEmpty_Name_9 
		{ get{ 
			 return format_Empty_Name_9; 
		}}
		
		public string field_Empty_Name_9 = KMPRuntime.Lang.Language.ZeroStr("","XXXXX");
		
		public virtual string Empty_Name_9
		{ 
			get 
			{
				return field_Empty_Name_9;
			}
			set
			{
				if (field_Empty_Name_9 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_9))
				{
					field_Empty_Name_9 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_9);
					isDirty_Empty_Name_9 = true;
					if (eventUpdate_Empty_Name_9 != null)
						eventUpdate_Empty_Name_9(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_10. Empty_Name_10 through Empty_Name_14 share one mask
		/// and are stored in varchar(20) columns.
		/// </summary>
		public bool isDirty_Empty_Name_10;
		
		/// <summary>
		/// Mask shared by the varchar(20) group. The setter and the initial value both pass it to
		/// ZeroStr.
		/// </summary>
		private const string format_Empty_Name_10 = "XXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatEmpty_Name_10 
		{ get{ 
			 return format_Empty_Name_10; 
		}}
		
		public string field_Empty_Name_10 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
		
		public virtual string Empty_Name_10
		{ 
			get 
			{
				return field_Empty_Name_10;
			}
			set
			{
				if (field_Empty_Name_10 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_10))
				{
					field_Empty_Name_10 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_10);
					isDirty_Empty_Name_10 = true;
					if (eventUpdate_Empty_Name_10 != null)
						eventUpdate_Empty_Name_10(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_11, in the varchar(20) group.
		/// </summary>
		public bool isDirty_Empty_Name_11;
		
		private const string format_Empty_Name_11 = "XXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatEmpty_Name_11 
		{ get{ 
			 return format_Empty_Name_11; 
		}}
		
		public string field_Empty_Name_11 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
		
		public virtual string Empty_Name_11
		{ 
			get 
			{
				return field_Empty_Name_11;
			}
			set
			{
				if (field_Empty_Name_11 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_11))
				{
					field_Empty_Name_11 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_11);
					isDirty_Empty_Name_11 = true;
					if (eventUpdate_Empty_Name_11 != null)
						eventUpdate_Empty_Name_11(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_12, in the varchar(20) group.
		/// </summary>
		public bool isDirty_Empty_Name_12;
		
		private const string format_Empty_Name_12 = "XXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatEmpty_Name_12 
		{ get{ 
			 return format_Empty_Name_12; 
		}}
		
		public string field_Empty_Name_12 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
		
		public virtual string Empty_Name_12
		{ 
			get 
			{
				return field_Empty_Name_12;
			}
			set
			{
				if (field_Empty_Name_12 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_12))
				{
					field_Empty_Name_12 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_12);
					isDirty_Empty_Name_12 = true;
					if (eventUpdate_Empty_Name_12 != null)
						eventUpdate_Empty_Name_12(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_13, in the varchar(20) group.
		/// </summary>
		public bool isDirty_Empty_Name_13;
		
		private const string format_Empty_Name_13 = "XXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatEmpty_Name_13 
		{ get{ 
			 return format_Empty_Name_13; 
		}}
		
		public string field_Empty_Name_13 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
		
		public virtual string Empty_Name_13
		{ 
			get 
			{
				return field_Empty_Name_13;
			}
			set
			{
				if (field_Empty_Name_13 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_13))
				{
					field_Empty_Name_13 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_13);
					isDirty_Empty_Name_13 = true;
					if (eventUpdate_Empty_Name_13 != null)
						eventUpdate_Empty_Name_13(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_14, the last of the varchar(20) group.
		/// </summary>
		public bool isDirty_Empty_Name_14;
		
		private const string format_Empty_Name_14 = "XXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatEmpty_Name_14 
		{ get{ 
			 return format_Empty_Name_14; 
		}}
		
		public string field_Empty_Name_14 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
		
		public virtual string Empty_Name_14
		{ 
			get 
			{
				return field_Empty_Name_14;
			}
			set
			{
				if (field_Empty_Name_14 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_14))
				{
					field_Empty_Name_14 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_14);
					isDirty_Empty_Name_14 = true;
					if (eventUpdate_Empty_Name_14 != null)
						eventUpdate_Empty_Name_14(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_15. Empty_Name_15 through Empty_Name_19 use the longest
		/// mask and varchar(100) columns.
		/// </summary>
		public bool isDirty_Empty_Name_15;
		
		private const string format_Empty_Name_15 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatEmpty_Name_15 
		{ get{ 
			 return format_Empty_Name_15; 
		}}
		
		public string field_Empty_Name_15 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		
		public virtual string Empty_Name_15
		{ 
			get 
			{
				return field_Empty_Name_15;
			}
			set
			{
				if (field_Empty_Name_15 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_15))
				{
					field_Empty_Name_15 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_15);
					isDirty_Empty_Name_15 = true;
					if (eventUpdate_Empty_Name_15 != null)
						eventUpdate_Empty_Name_15(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_16, in the varchar(100) group.
		/// </summary>
		public bool isDirty_Empty_Name_16;
		
		private const string format_Empty_Name_16 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatEmpty_Name_16 
		{ get{ 
			 return format_Empty_Name_16; 
		}}
		
		public string field_Empty_Name_16 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		
		public virtual string Empty_Name_16
		{ 
			get 
			{
				return field_Empty_Name_16;
			}
			set
			{
				if (field_Empty_Name_16 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_16))
				{
					field_Empty_Name_16 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_16);
					isDirty_Empty_Name_16 = true;
					if (eventUpdate_Empty_Name_16 != null)
						eventUpdate_Empty_Name_16(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_17, in the varchar(100) group.
		/// </summary>
		public bool isDirty_Empty_Name_17;
		
		private const string format_Empty_Name_17 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatEmpty_Name_17 
		{ get{ 
			 return format_Empty_Name_17; 
		}}
		
		public string field_Empty_Name_17 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		
		public virtual string Empty_Name_17
		{ 
			get 
			{
				return field_Empty_Name_17;
			}
			set
			{
				if (field_Empty_Name_17 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_17))
				{
					field_Empty_Name_17 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_17);
					isDirty_Empty_Name_17 = true;
					if (eventUpdate_Empty_Name_17 != null)
						eventUpdate_Empty_Name_17(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_18, in the varchar(100) group.
		/// </summary>
		public bool isDirty_Empty_Name_18;
		
		private const string format_Empty_Name_18 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatEmpty_Name_18 
		{ get{ 
			 return format_Empty_Name_18; 
		}}
		
		public string field_Empty_Name_18 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		
		public virtual string Empty_Name_18
		{ 
			get 
			{
				return field_Empty_Name_18;
			}
			set
			{
				if (field_Empty_Name_18 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_18))
				{
					field_Empty_Name_18 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_18);
					isDirty_Empty_Name_18 = true;
					if (eventUpdate_Empty_Name_18 != null)
						eventUpdate_Empty_Name_18(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Dirty flag for column Empty_Name_19, the last plain string column. Everything after it
		/// is held in holder objects.
		/// </summary>
		public bool isDirty_Empty_Name_19;
		
		private const string format_Empty_Name_19 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		
		public virtual string FormatEmpty_Name_19 
		{ get{ 
			 return format_Empty_Name_19; 
		}}
		
		public string field_Empty_Name_19 = KMPRuntime.Lang.Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		
		public virtual string Empty_Name_19
		{ 
			get 
			{
				return field_Empty_Name_19;
			}
			set
			{
				if (field_Empty_Name_19 !=KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_19))
				{
					field_Empty_Name_19 =KMPRuntime.Lang.Language.ZeroStr(value,format_Empty_Name_19);
					isDirty_Empty_Name_19 = true;
					if (eventUpdate_Empty_Name_19 != null)
						eventUpdate_Empty_Name_19(this,null);
				} 
			}
		} 
		
		/// <summary>
		/// Get-only access to the holder behind column TakNieP. The holder is created with the
		/// instance and never replaced, so references handed out earlier stay valid. Its value, raw
		/// field and dirty flag are reached as Tak_Nie_P.Tak_Nie_P, field_Tak_Nie_P and
		/// isDirty_Tak_Nie_P.
		/// </summary>
		public virtual DataTak_Nie_P Tak_Nie_P 
		{ 
			get
			{
				return data_Tak_Nie_P;
			}
		}
		
		/// <summary>
		/// One holder per column: the five Tak_Nie_P properties each own a separate DataTak_Nie_P,
		/// so their flags never affect each other.
		/// </summary>
		private DataTak_Nie_P data_Tak_Nie_P = new DataTak_Nie_P();
		
		/// <summary>
		/// Holder for column TakNieP_1, the same type and usage as Tak_Nie_P.
		/// </summary>
		public virtual DataTak_Nie_P Tak_Nie_P_1 
		{ 
			get
			{
				return data_Tak_Nie_P_1;
			}
		}
		
		private DataTak_Nie_P data_Tak_Nie_P_1 = new DataTak_Nie_P();
		
		/// <summary>
		/// Holder for column TakNieP_2.
		/// </summary>
		public virtual DataTak_Nie_P Tak_Nie_P_2 
		{ 
			get
			{
				return data_Tak_Nie_P_2;
			}
		}
		
		private DataTak_Nie_P data_Tak_Nie_P_2 = new DataTak_Nie_P();
		
		/// <summary>
		/// Holder for column TakNieP_3.
		/// </summary>
		public virtual DataTak_Nie_P Tak_Nie_P_3 
		{ 
			get
			{
				return data_Tak_Nie_P_3;
			}
		}
		
		private DataTak_Nie_P data_Tak_Nie_P_3 = new DataTak_Nie_P();
		
		/// <summary>
		/// Holder for column TakNieP_4.
		/// </summary>
		public virtual DataTak_Nie_P Tak_Nie_P_4 
		{ 
			get
			{
				return data_Tak_Nie_P_4;
			}
		}
		
		private DataTak_Nie_P data_Tak_Nie_P_4 = new DataTak_Nie_P();
		
		/// <summary>
		/// Holder for column Empty_Name_20. It keeps a DateTime in Data, which is stored as an int
		/// column through DateToDbInt and read back through DbIntToDate. Empty_Name_21 and
		/// Empty_Name_22 follow the same scheme.
		/// </summary>
		public virtual DataData Empty_Name_20 
		{ 
			get
			{
				return data_Empty_Name_20;
			}
		}
		
		private DataData data_Empty_Name_20 = new DataData();
		
		/// <summary>
		/// Holder for the date stored in column Empty_Name_21.
		/// </summary>
		public virtual DataData Empty_Name_21 
		{ 
			get
			{
				return data_Empty_Name_21;
			}
		}
		
		private DataData data_Empty_Name_21 = new DataData();
		
		/// <summary>
		/// Holder for the date stored in column Empty_Name_22.
		/// </summary>
		public virtual DataData Empty_Name_22 
		{ 
			get
			{
				return data_Empty_Name_22;
			}
		}
		
		private DataData data_Empty_Name_22 = new DataData();
		
		/// <summary>
		/// Holder for column Empty_Name_23. It keeps a decimal in Obroty, stored in a decimal(18,2)
		/// column with no conversion in this class. Empty_Name_24 through Empty_Name_27 work the
		/// same way.
		/// </summary>
		public virtual DataObroty Empty_Name_23 
		{ 
			get
			{
				return data_Empty_Name_23;
			}
		}
		
		private DataObroty data_Empty_Name_23 = new DataObroty();
		
		/// <summary>
		/// Holder for the decimal in column Empty_Name_24.
		/// </summary>
		public virtual DataObroty Empty_Name_24 
		{ 
			get
			{
				return data_Empty_Name_24;
			}
		}
		
		private DataObroty data_Empty_Name_24 = new DataObroty();
		
		/// <summary>
		/// Holder for the decimal in column Empty_Name_25.
		/// </summary>
		public virtual DataObroty Empty_Name_25 
		{ 
			get
			{
				return data_Empty_Name_25;
			}
		}
		
		private DataObroty data_Empty_Name_25 = new DataObroty();
		
		/// <summary>
		/// Holder for the decimal in column Empty_Name_26.
		/// </summary>
		public virtual DataObroty Empty_Name_26 
		{ 
			get
			{
				return data_Empty_Name_26;
			}
		}
		
		private DataObroty data_Empty_Name_26 = new DataObroty();
		
		/// <summary>
		/// Holder for the decimal in column Empty_Name_27.
		/// </summary>
		public virtual DataObroty Empty_Name_27 
		{ 
			get
			{
				return data_Empty_Name_27;
			}
		}
		
		private DataObroty data_Empty_Name_27 = new DataObroty();
		
		/// <summary>
		/// Per-column change events, one for each of the 32 plain properties. Each is raised only
		/// from that property's setter after a real change. The holder-based values have no event
		/// here.
		/// </summary>
		public event System.EventHandler eventUpdate_Symbol;
		
		public event System.EventHandler eventUpdate_Wzor_formatu;
		
		public event System.EventHandler eventUpdate_Cz_1;
		
		public event System.EventHandler eventUpdate_Cz_2;
		
		public event System.EventHandler eventUpdate_Cz_3;
		
		public event System.EventHandler eventUpdate_Cz_4;
		
		public event System.EventHandler eventUpdate_Cz_5;
		
		public event System.EventHandler eventUpdate_Cz_6;
		
		public event System.EventHandler eventUpdate_Cz_7;
		
		public event System.EventHandler eventUpdate_Cz_8;
		
		public event System.EventHandler eventUpdate_Cz_9;
		
		public event System.EventHandler eventUpdate_Cz_10;
		
		/// <summary>
		/// Events for the Empty_Name string columns follow the same rule: raised after the flag is
		/// set, with null args.
		/// </summary>
		public event System.EventHandler eventUpdate_Empty_Name;
		
		public event System.EventHandler eventUpdate_Empty_Name_1;
		
		public event System.EventHandler eventUpdate_Empty_Name_2;
		
		public event System.EventHandler eventUpdate_Empty_Name_3;
		
		public event System.EventHandler eventUpdate_Empty_Name_4;
		
		public event System.EventHandler eventUpdate_Empty_Name_5;
		
		public event System.EventHandler eventUpdate_Empty_Name_6;
		
		public event System.EventHandler eventUpdate_Empty_Name_7;
		
		public event System.EventHandler eventUpdate_Empty_Name_8;
		
		public event System.EventHandler eventUpdate_Empty_Name_9;
		
		public event System.EventHandler eventUpdate_Empty_Name_10;
		
		public event System.EventHandler eventUpdate_Empty_Name_11;
		
		public event System.EventHandler eventUpdate_Empty_Name_12;
		
		public event System.EventHandler eventUpdate_Empty_Name_13;
		
		public event System.EventHandler eventUpdate_Empty_Name_14;
		
		public event System.EventHandler eventUpdate_Empty_Name_15;
		
		public event System.EventHandler eventUpdate_Empty_Name_16;
		
		public event System.EventHandler eventUpdate_Empty_Name_17;
		
		public event System.EventHandler eventUpdate_Empty_Name_18;
		
		public event System.EventHandler eventUpdate_Empty_Name_19;
		
		/// <summary>
		/// Database name given to every DataEngine this class creates. Being static, it is the same
		/// for every instance.
		/// </summary>
		private static string databaseName = "INFRA";
		
		/// <summary>
		/// Built-in table name. GetName always returns it, and SourceName falls back to it when no
		/// temporary name has been pushed.
		/// </summary>
		private static string origSourceName = "formdow";
		
		/// <summary>
		/// Static stack of temporary table names, shared by all instances. A push from one caller
		/// redirects every Insert, Update, Delete, CreateTable and GetSource in the process until
		/// the matching pop. The list has no locking.
		/// </summary>
		private static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();
		
		/// <summary>
		/// While any name has been pushed, the most recently pushed one is used. The built-in table
		/// name is used only when the list is empty.
		/// </summary>
		private string SourceName
		{
			get
			{
				// Example: after SetSource("a") then SetSource("b"), queries use "b"; one
				// ResetSource returns to "a"; a second one returns to origSourceName.
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				return origSourceName;
			}
		}
		
		/// <summary>
		/// Escaped form of the current name for splicing into SQL text. Each call re-reads
		/// SourceName, so a push or pop between two statements changes which table the second one
		/// targets.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				return KMPRuntime.Database.DataEngine.MakeSafeName(SourceName);
			}
		}
        
		/// <summary>
		/// Forgets both the key and the cached row. The next Write then inserts a new row, and
		/// Update stops mirroring values into any grid row.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identity = 0;
		}
		
		/// <summary>
		/// Takes the key from column 0 of the row, so the view's first column must be id_num
		/// holding a boxed int; any other type makes the cast throw. The row is also kept so that
		/// later Update calls can write values back into it.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identity = (int)dataRowView[0];
		}
		
		/// <summary>
		/// Assigns through the Symbol property, not the field. Loading a value different from the
		/// current one therefore sets isDirty_Symbol and raises the event, and IsDirty reports true
		/// until ResetDirty is called.
		/// </summary>
		public virtual void ReadSymbol(System.Data.DataRowView dataRowView)
		{
			Symbol = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Symbol"]);
		}
		
		/// <summary>
		/// Reads column Wzorformatu into Wzor_formatu through DbStringToString, with the same
		/// dirty-flag effect as ReadSymbol.
		/// </summary>
		public virtual void ReadWzor_formatu(System.Data.DataRowView dataRowView)
		{
			Wzor_formatu = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Wzorformatu"]);
		}
		
		public virtual void ReadCz_1(System.Data.DataRowView dataRowView)
		{
			// Converts through DbIntegerToInt before assigning. Like every Read* method, it goes
			// through the property, so a changed value is marked dirty.
			Cz_1 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Cz1"]);
		}
		
		public virtual void ReadCz_2(System.Data.DataRowView dataRowView)
		{
			Cz_2 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Cz2"]);
		}
		
		public virtual void ReadCz_3(System.Data.DataRowView dataRowView)
		{
			Cz_3 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Cz3"]);
		}
		
		public virtual void ReadCz_4(System.Data.DataRowView dataRowView)
		{
			Cz_4 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Cz4"]);
		}
		
		public virtual void ReadCz_5(System.Data.DataRowView dataRowView)
		{
			Cz_5 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Cz5"]);
		}
		
		public virtual void ReadCz_6(System.Data.DataRowView dataRowView)
		{
			Cz_6 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Cz6"]);
		}
		
		public virtual void ReadCz_7(System.Data.DataRowView dataRowView)
		{
			Cz_7 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Cz7"]);
		}
		
		public virtual void ReadCz_8(System.Data.DataRowView dataRowView)
		{
			Cz_8 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Cz8"]);
		}
		
		public virtual void ReadCz_9(System.Data.DataRowView dataRowView)
		{
			Cz_9 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Cz9"]);
		}
		
		public virtual void ReadCz_10(System.Data.DataRowView dataRowView)
		{
			Cz_10 = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Cz10"]);
		}
		
		/// <summary>
		/// String columns are all read the same way. The column name in the indexer must match the
		/// names used in Insert, Update and CreateTable.
		/// </summary>
		public virtual void ReadEmpty_Name(System.Data.DataRowView dataRowView)
		{
			Empty_Name = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name"]);
		}
		
		public virtual void ReadEmpty_Name_1(System.Data.DataRowView dataRowView)
		{
			Empty_Name_1 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_1"]);
		}
		
		public virtual void ReadEmpty_Name_2(System.Data.DataRowView dataRowView)
		{
			Empty_Name_2 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_2"]);
		}
		
		public virtual void ReadEmpty_Name_3(System.Data.DataRowView dataRowView)
		{
			Empty_Name_3 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_3"]);
		}
		
		public virtual void ReadEmpty_Name_4(System.Data.DataRowView dataRowView)
		{
			Empty_Name_4 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_4"]);
		}
		
		public virtual void ReadEmpty_Name_5(System.Data.DataRowView dataRowView)
		{
			Empty_Name_5 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_5"]);
		}
		
		public virtual void ReadEmpty_Name_6(System.Data.DataRowView dataRowView)
		{
			Empty_Name_6 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_6"]);
		}
		
		public virtual void ReadEmpty_Name_7(System.Data.DataRowView dataRowView)
		{
			Empty_Name_7 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_7"]);
		}
		
		public virtual void ReadEmpty_Name_8(System.Data.DataRowView dataRowView)
		{
			Empty_Name_8 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_8"]);
		}
		
		public virtual void ReadEmpty_Name_9(System.Data.DataRowView dataRowView)
		{
			Empty_Name_9 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_9"]);
		}
		
		public virtual void ReadEmpty_Name_10(System.Data.DataRowView dataRowView)
		{
			Empty_Name_10 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_10"]);
		}
		
		public virtual void ReadEmpty_Name_11(System.Data.DataRowView dataRowView)
		{
			Empty_Name_11 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_11"]);
		}
		
		public virtual void ReadEmpty_Name_12(System.Data.DataRowView dataRowView)
		{
			Empty_Name_12 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_12"]);
		}
		
		public virtual void ReadEmpty_Name_13(System.Data.DataRowView dataRowView)
		{
			Empty_Name_13 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_13"]);
		}
		
		public virtual void ReadEmpty_Name_14(System.Data.DataRowView dataRowView)
		{
			Empty_Name_14 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_14"]);
		}
		
		public virtual void ReadEmpty_Name_15(System.Data.DataRowView dataRowView)
		{
			Empty_Name_15 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_15"]);
		}
		
		public virtual void ReadEmpty_Name_16(System.Data.DataRowView dataRowView)
		{
			Empty_Name_16 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_16"]);
		}
		
		public virtual void ReadEmpty_Name_17(System.Data.DataRowView dataRowView)
		{
			Empty_Name_17 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_17"]);
		}
		
		public virtual void ReadEmpty_Name_18(System.Data.DataRowView dataRowView)
		{
			Empty_Name_18 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_18"]);
		}
		
		public virtual void ReadEmpty_Name_19(System.Data.DataRowView dataRowView)
		{
			Empty_Name_19 = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Empty_Name_19"]);
		}
		
		public virtual void ReadTak_Nie_P(System.Data.DataRowView dataRowView)
		{
			// Writes through the holder's own property, so any change tracking happens inside
			// DataTak_Nie_P rather than in this class.
			Tak_Nie_P.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["TakNieP"]);
		}
		
		public virtual void ReadTak_Nie_P_1(System.Data.DataRowView dataRowView)
		{
			Tak_Nie_P_1.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["TakNieP_1"]);
		}
		
		public virtual void ReadTak_Nie_P_2(System.Data.DataRowView dataRowView)
		{
			Tak_Nie_P_2.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["TakNieP_2"]);
		}
		
		public virtual void ReadTak_Nie_P_3(System.Data.DataRowView dataRowView)
		{
			Tak_Nie_P_3.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["TakNieP_3"]);
		}
		
		public virtual void ReadTak_Nie_P_4(System.Data.DataRowView dataRowView)
		{
			Tak_Nie_P_4.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["TakNieP_4"]);
		}
		
		public virtual void ReadEmpty_Name_20(System.Data.DataRowView dataRowView)
		{
			// Casts the raw cell straight to int before DbIntToDate. A DBNull or non-int cell
			// throws InvalidCastException; the not-null int schema from CreateTable is what
			// prevents that.
			Empty_Name_20.Data = KMPRuntime.Database.Storage.DbIntToDate((int)dataRowView["Empty_Name_20"]);
		}
		
		public virtual void ReadEmpty_Name_21(System.Data.DataRowView dataRowView)
		{
			Empty_Name_21.Data = KMPRuntime.Database.Storage.DbIntToDate((int)dataRowView["Empty_Name_21"]);
		}
		
		public virtual void ReadEmpty_Name_22(System.Data.DataRowView dataRowView)
		{
			Empty_Name_22.Data = KMPRuntime.Database.Storage.DbIntToDate((int)dataRowView["Empty_Name_22"]);
		}
		
		public virtual void ReadEmpty_Name_23(System.Data.DataRowView dataRowView)
		{
			// Direct unboxing to decimal, with no Storage helper. The cell must hold a boxed
			// decimal exactly, which a decimal(18,2) column provides.
			Empty_Name_23.Obroty = (decimal)dataRowView["Empty_Name_23"];
		}
		
		public virtual void ReadEmpty_Name_24(System.Data.DataRowView dataRowView)
		{
			Empty_Name_24.Obroty = (decimal)dataRowView["Empty_Name_24"];
		}
		
		public virtual void ReadEmpty_Name_25(System.Data.DataRowView dataRowView)
		{
			Empty_Name_25.Obroty = (decimal)dataRowView["Empty_Name_25"];
		}
		
		public virtual void ReadEmpty_Name_26(System.Data.DataRowView dataRowView)
		{
			Empty_Name_26.Obroty = (decimal)dataRowView["Empty_Name_26"];
		}
		
		public virtual void ReadEmpty_Name_27(System.Data.DataRowView dataRowView)
		{
			Empty_Name_27.Obroty = (decimal)dataRowView["Empty_Name_27"];
		}
		
		/// <summary>
		/// Converts a string to its database form with the same StringToDbString call that Insert
		/// and Update use, so prepared values match stored ones.
		/// </summary>
		public virtual object PrepareSymbol(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		/// <summary>
		/// Untyped entry point: null passes through as null, and any non-string input throws
		/// InvalidCastException at the cast.
		/// </summary>
		public virtual object PrepareSymbol(object val)
		{
			if (val == null)
				return null;
			return PrepareSymbol((string)val);
		}
		
		public virtual object PrepareWzor_formatu(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareWzor_formatu(object val)
		{
			if (val == null)
				return null;
			return PrepareWzor_formatu((string)val);
		}
		
		/// <summary>
		/// Explicit decimal-to-int conversion truncates toward zero: 3.99 gives 3 and -3.99 gives
		/// -3. A value outside the int range throws OverflowException, in checked or unchecked code
		/// alike.
		/// </summary>
		public virtual object PrepareCz_1(decimal val)
		{
			return (int)val;
		}
		
		/// <summary>
		/// Accepts any numeric object through NumberToDecimal, then applies the truncating decimal
		/// overload. Null returns null before any conversion.
		/// </summary>
		public virtual object PrepareCz_1(object val)
		{
			if (val == null)
				return null;
			return PrepareCz_1(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// The Prepare pairs for Cz_2 through Cz_10 repeat Cz_1: null passes through, other values
		/// are truncated to int.
		/// </summary>
		public virtual object PrepareCz_2(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareCz_2(object val)
		{
			if (val == null)
				return null;
			return PrepareCz_2(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareCz_3(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareCz_3(object val)
		{
			if (val == null)
				return null;
			return PrepareCz_3(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareCz_4(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareCz_4(object val)
		{
			if (val == null)
				return null;
			return PrepareCz_4(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareCz_5(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareCz_5(object val)
		{
			if (val == null)
				return null;
			return PrepareCz_5(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareCz_6(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareCz_6(object val)
		{
			if (val == null)
				return null;
			return PrepareCz_6(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareCz_7(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareCz_7(object val)
		{
			if (val == null)
				return null;
			return PrepareCz_7(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareCz_8(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareCz_8(object val)
		{
			if (val == null)
				return null;
			return PrepareCz_8(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareCz_9(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareCz_9(object val)
		{
			if (val == null)
				return null;
			return PrepareCz_9(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareCz_10(decimal val)
		{
			return (int)val;
		}
		
		public virtual object PrepareCz_10(object val)
		{
			if (val == null)
				return null;
			return PrepareCz_10(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// Prepare methods for the Empty_Name string columns match PrepareSymbol; the column's
		/// width plays no part here.
		/// </summary>
		public virtual object PrepareEmpty_Name(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name((string)val);
		}
		
		public virtual object PrepareEmpty_Name_1(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_1(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_1((string)val);
		}
		
		public virtual object PrepareEmpty_Name_2(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_2(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_2((string)val);
		}
		
		public virtual object PrepareEmpty_Name_3(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_3(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_3((string)val);
		}
		
		public virtual object PrepareEmpty_Name_4(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_4(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_4((string)val);
		}
		
		public virtual object PrepareEmpty_Name_5(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_5(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_5((string)val);
		}
		
		public virtual object PrepareEmpty_Name_6(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_6(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_6((string)val);
		}
		
		public virtual object PrepareEmpty_Name_7(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_7(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_7((string)val);
		}
		
		public virtual object PrepareEmpty_Name_8(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_8(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_8((string)val);
		}
		
		public virtual object PrepareEmpty_Name_9(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_9(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_9((string)val);
		}
		
		public virtual object PrepareEmpty_Name_10(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_10(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_10((string)val);
		}
		
		public virtual object PrepareEmpty_Name_11(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_11(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_11((string)val);
		}
		
		public virtual object PrepareEmpty_Name_12(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_12(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_12((string)val);
		}
		
		public virtual object PrepareEmpty_Name_13(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_13(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_13((string)val);
		}
		
		public virtual object PrepareEmpty_Name_14(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_14(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_14((string)val);
		}
		
		public virtual object PrepareEmpty_Name_15(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_15(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_15((string)val);
		}
		
		public virtual object PrepareEmpty_Name_16(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_16(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_16((string)val);
		}
		
		public virtual object PrepareEmpty_Name_17(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_17(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_17((string)val);
		}
		
		public virtual object PrepareEmpty_Name_18(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_18(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_18((string)val);
		}
		
		public virtual object PrepareEmpty_Name_19(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		
		public virtual object PrepareEmpty_Name_19(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_19((string)val);
		}
		
		/// <summary>
		/// Maps a bool through BooleanToDbBit for the bit column, the same conversion Insert and
		/// Update apply to Tak_Nie_P.
		/// </summary>
		public virtual object PrepareTak_Nie_P(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		
		/// <summary>
		/// Unboxes to bool, so only a boxed bool is accepted; a boxed int such as 1 throws
		/// InvalidCastException.
		/// </summary>
		public virtual object PrepareTak_Nie_P(object val)
		{
			if (val == null)
				return null;
			return PrepareTak_Nie_P((bool)val);
		}
		
		public virtual object PrepareTak_Nie_P_1(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareTak_Nie_P_1(object val)
		{
			if (val == null)
				return null;
			return PrepareTak_Nie_P_1((bool)val);
		}
		
		public virtual object PrepareTak_Nie_P_2(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareTak_Nie_P_2(object val)
		{
			if (val == null)
				return null;
			return PrepareTak_Nie_P_2((bool)val);
		}
		
		public virtual object PrepareTak_Nie_P_3(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareTak_Nie_P_3(object val)
		{
			if (val == null)
				return null;
			return PrepareTak_Nie_P_3((bool)val);
		}
		
		public virtual object PrepareTak_Nie_P_4(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		
		public virtual object PrepareTak_Nie_P_4(object val)
		{
			if (val == null)
				return null;
			return PrepareTak_Nie_P_4((bool)val);
		}
		
		/// <summary>
		/// Turns a DateTime into the int stored in column Empty_Name_20 through the same
		/// DateToDbInt call used by Insert and Update.
		/// </summary>
		public virtual object PrepareEmpty_Name_20(System.DateTime val)
		{
			return KMPRuntime.Database.Storage.DateToDbInt(val);
		}
		
		/// <summary>
		/// Needs a boxed DateTime; null short-circuits to null, and any other type throws at the
		/// unboxing cast.
		/// </summary>
		public virtual object PrepareEmpty_Name_20(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_20((System.DateTime)val);
		}
		
		public virtual object PrepareEmpty_Name_21(System.DateTime val)
		{
			return KMPRuntime.Database.Storage.DateToDbInt(val);
		}
		
		public virtual object PrepareEmpty_Name_21(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_21((System.DateTime)val);
		}
		
		public virtual object PrepareEmpty_Name_22(System.DateTime val)
		{
			return KMPRuntime.Database.Storage.DateToDbInt(val);
		}
		
		public virtual object PrepareEmpty_Name_22(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_22((System.DateTime)val);
		}
		
		/// <summary>
		/// Returns the decimal unchanged and boxed. Any rounding to the column's two decimal places
		/// is left to the database.
		/// </summary>
		public virtual object PrepareEmpty_Name_23(decimal val)
		{
			return val;
		}
		
		/// <summary>
		/// Normalizes any numeric object to decimal first, so an int or a double can be prepared
		/// for a decimal column.
		/// </summary>
		public virtual object PrepareEmpty_Name_23(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_23(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareEmpty_Name_24(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareEmpty_Name_24(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_24(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareEmpty_Name_25(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareEmpty_Name_25(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_25(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareEmpty_Name_26(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareEmpty_Name_26(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_26(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		public virtual object PrepareEmpty_Name_27(decimal val)
		{
			return val;
		}
		
		public virtual object PrepareEmpty_Name_27(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_27(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		
		/// <summary>
		/// Registers Symbol with a FieldStack under label "Symbol" and group "Format dowodu". The
		/// delegates give, in order: a getter, a setter through the property that marks dirty and
		/// raises the event, a raw setter that writes field_Symbol with neither effect, and a
		/// dirty-flag reader.
		/// </summary>
		public virtual void RegisterSymbol(KMPRuntime.Lang.FieldStack reflect)
		{
			// The third delegate writes the raw field and skips ZeroStr normalization, so a value
			// stored this way may differ from what the property setter would have stored.
			reflect.Register("Symbol","Format dowodu",typeof(string),
							 delegate() { return Symbol; },
							 delegate(object val) { Symbol = (string)val; },
							 delegate(object val) { field_Symbol = (string)val; },
							 delegate() { return isDirty_Symbol; });
		}
		
		public virtual void RegisterWzor_formatu(KMPRuntime.Lang.FieldStack reflect)
		{
			// Label "Wzor formatu" keeps the space that the column name Wzorformatu drops;
			// GetStructure uses the same label text.
			reflect.Register("Wzor formatu","Format dowodu",typeof(string),
							 delegate() { return Wzor_formatu; },
							 delegate(object val) { Wzor_formatu = (string)val; },
							 delegate(object val) { field_Wzor_formatu = (string)val; },
							 delegate() { return isDirty_Wzor_formatu; });
		}
		
		public virtual void RegisterCz_1(KMPRuntime.Lang.FieldStack reflect)
		{
			// The int setter delegates unbox with (int)val, so the FieldStack must supply a boxed
			// int; a boxed long or decimal throws InvalidCastException.
			reflect.Register("Cz. 1","Format dowodu",typeof(int),
							 delegate() { return Cz_1; },
							 delegate(object val) { Cz_1 = (int)val; },
							 delegate(object val) { field_Cz_1 = (int)val; },
							 delegate() { return isDirty_Cz_1; });
		}
		
		public virtual void RegisterCz_2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Cz. 2","Format dowodu",typeof(int),
							 delegate() { return Cz_2; },
							 delegate(object val) { Cz_2 = (int)val; },
							 delegate(object val) { field_Cz_2 = (int)val; },
							 delegate() { return isDirty_Cz_2; });
		}
		
		public virtual void RegisterCz_3(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Cz. 3","Format dowodu",typeof(int),
							 delegate() { return Cz_3; },
							 delegate(object val) { Cz_3 = (int)val; },
							 delegate(object val) { field_Cz_3 = (int)val; },
							 delegate() { return isDirty_Cz_3; });
		}
		
		public virtual void RegisterCz_4(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Cz. 4","Format dowodu",typeof(int),
							 delegate() { return Cz_4; },
							 delegate(object val) { Cz_4 = (int)val; },
							 delegate(object val) { field_Cz_4 = (int)val; },
							 delegate() { return isDirty_Cz_4; });
		}
		
		public virtual void RegisterCz_5(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Cz. 5","Format dowodu",typeof(int),
							 delegate() { return Cz_5; },
							 delegate(object val) { Cz_5 = (int)val; },
							 delegate(object val) { field_Cz_5 = (int)val; },
							 delegate() { return isDirty_Cz_5; });
		}
		
		public virtual void RegisterCz_6(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Cz. 6","Format dowodu",typeof(int),
							 delegate() { return Cz_6; },
							 delegate(object val) { Cz_6 = (int)val; },
							 delegate(object val) { field_Cz_6 = (int)val; },
							 delegate() { return isDirty_Cz_6; });
		}
		
		public virtual void RegisterCz_7(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Cz. 7","Format dowodu",typeof(int),
							 delegate() { return Cz_7; },
							 delegate(object val) { Cz_7 = (int)val; },
							 delegate(object val) { field_Cz_7 = (int)val; },
							 delegate() { return isDirty_Cz_7; });
		}
		
		public virtual void RegisterCz_8(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Cz. 8","Format dowodu",typeof(int),
							 delegate() { return Cz_8; },
							 delegate(object val) { Cz_8 = (int)val; },
							 delegate(object val) { field_Cz_8 = (int)val; },
							 delegate() { return isDirty_Cz_8; });
		}
		
		public virtual void RegisterCz_9(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Cz. 9","Format dowodu",typeof(int),
							 delegate() { return Cz_9; },
							 delegate(object val) { Cz_9 = (int)val; },
							 delegate(object val) { field_Cz_9 = (int)val; },
							 delegate() { return isDirty_Cz_9; });
		}
		
		public virtual void RegisterCz_10(KMPRuntime.Lang.FieldStack reflect)
		{
			// Label "Cz.10" has no space after the dot, unlike "Cz. 1" to "Cz. 9"; it matches the
			// label given to Cz10 in GetStructure.
			reflect.Register("Cz.10","Format dowodu",typeof(int),
							 delegate() { return Cz_10; },
							 delegate(object val) { Cz_10 = (int)val; },
							 delegate(object val) { field_Cz_10 = (int)val; },
							 delegate() { return isDirty_Cz_10; });
		}
		
		public virtual void RegisterEmpty_Name(KMPRuntime.Lang.FieldStack reflect)
		{
			// Registered with a null label, as are all Empty_Name fields, matching the null label
			// in their SqlColumn entries. They can only be told apart by the delegates they carry.
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name; },
							 delegate(object val) { Empty_Name = (string)val; },
							 delegate(object val) { field_Empty_Name = (string)val; },
							 delegate() { return isDirty_Empty_Name; });
		}
		
		public virtual void RegisterEmpty_Name_1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_1; },
							 delegate(object val) { Empty_Name_1 = (string)val; },
							 delegate(object val) { field_Empty_Name_1 = (string)val; },
							 delegate() { return isDirty_Empty_Name_1; });
		}
		
		public virtual void RegisterEmpty_Name_2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_2; },
							 delegate(object val) { Empty_Name_2 = (string)val; },
							 delegate(object val) { field_Empty_Name_2 = (string)val; },
							 delegate() { return isDirty_Empty_Name_2; });
		}
		
		public virtual void RegisterEmpty_Name_3(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_3; },
							 delegate(object val) { Empty_Name_3 = (string)val; },
							 delegate(object val) { field_Empty_Name_3 = (string)val; },
							 delegate() { return isDirty_Empty_Name_3; });
		}
		
		public virtual void RegisterEmpty_Name_4(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_4; },
							 delegate(object val) { Empty_Name_4 = (string)val; },
							 delegate(object val) { field_Empty_Name_4 = (string)val; },
							 delegate() { return isDirty_Empty_Name_4; });
		}
		
		public virtual void RegisterEmpty_Name_5(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_5; },
							 delegate(object val) { Empty_Name_5 = (string)val; },
							 delegate(object val) { field_Empty_Name_5 = (string)val; },
							 delegate() { return isDirty_Empty_Name_5; });
		}
		
		public virtual void RegisterEmpty_Name_6(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_6; },
							 delegate(object val) { Empty_Name_6 = (string)val; },
							 delegate(object val) { field_Empty_Name_6 = (string)val; },
							 delegate() { return isDirty_Empty_Name_6; });
		}
		
		public virtual void RegisterEmpty_Name_7(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_7; },
							 delegate(object val) { Empty_Name_7 = (string)val; },
							 delegate(object val) { field_Empty_Name_7 = (string)val; },
							 delegate() { return isDirty_Empty_Name_7; });
		}
		
		public virtual void RegisterEmpty_Name_8(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_8; },
							 delegate(object val) { Empty_Name_8 = (string)val; },
							 delegate(object val) { field_Empty_Name_8 = (string)val; },
							 delegate() { return isDirty_Empty_Name_8; });
		}
		
		public virtual void RegisterEmpty_Name_9(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_9; },
							 delegate(object val) { Empty_Name_9 = (string)val; },
							 delegate(object val) { field_Empty_Name_9 = (string)val; },
							 delegate() { return isDirty_Empty_Name_9; });
		}
		
		public virtual void RegisterEmpty_Name_10(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_10; },
							 delegate(object val) { Empty_Name_10 = (string)val; },
							 delegate(object val) { field_Empty_Name_10 = (string)val; },
							 delegate() { return isDirty_Empty_Name_10; });
		}
		
		public virtual void RegisterEmpty_Name_11(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_11; },
							 delegate(object val) { Empty_Name_11 = (string)val; },
							 delegate(object val) { field_Empty_Name_11 = (string)val; },
							 delegate() { return isDirty_Empty_Name_11; });
		}
		
		public virtual void RegisterEmpty_Name_12(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_12; },
							 delegate(object val) { Empty_Name_12 = (string)val; },
							 delegate(object val) { field_Empty_Name_12 = (string)val; },
							 delegate() { return isDirty_Empty_Name_12; });
		}
		
		public virtual void RegisterEmpty_Name_13(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_13; },
							 delegate(object val) { Empty_Name_13 = (string)val; },
							 delegate(object val) { field_Empty_Name_13 = (string)val; },
							 delegate() { return isDirty_Empty_Name_13; });
		}
		
		public virtual void RegisterEmpty_Name_14(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_14; },
							 delegate(object val) { Empty_Name_14 = (string)val; },
							 delegate(object val) { field_Empty_Name_14 = (string)val; },
							 delegate() { return isDirty_Empty_Name_14; });
		}
		
		public virtual void RegisterEmpty_Name_15(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_15; },
							 delegate(object val) { Empty_Name_15 = (string)val; },
							 delegate(object val) { field_Empty_Name_15 = (string)val; },
							 delegate() { return isDirty_Empty_Name_15; });
		}
		
		public virtual void RegisterEmpty_Name_16(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_16; },
							 delegate(object val) { Empty_Name_16 = (string)val; },
							 delegate(object val) { field_Empty_Name_16 = (string)val; },
							 delegate() { return isDirty_Empty_Name_16; });
		}
		
		public virtual void RegisterEmpty_Name_17(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_17; },
							 delegate(object val) { Empty_Name_17 = (string)val; },
							 delegate(object val) { field_Empty_Name_17 = (string)val; },
							 delegate() { return isDirty_Empty_Name_17; });
		}
		
		public virtual void RegisterEmpty_Name_18(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_18; },
							 delegate(object val) { Empty_Name_18 = (string)val; },
							 delegate(object val) { field_Empty_Name_18 = (string)val; },
							 delegate() { return isDirty_Empty_Name_18; });
		}
		
		public virtual void RegisterEmpty_Name_19(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(string),
							 delegate() { return Empty_Name_19; },
							 delegate(object val) { Empty_Name_19 = (string)val; },
							 delegate(object val) { field_Empty_Name_19 = (string)val; },
							 delegate() { return isDirty_Empty_Name_19; });
		}
		
		public virtual void RegisterTak_Nie_P(KMPRuntime.Lang.FieldStack reflect)
		{
			// All five TakNieP columns share this same label, so the label does not identify which
			// holder a FieldStack entry belongs to.
			reflect.Register("Tak-Nie            P","Format dowodu",typeof(bool),
							 delegate() { return Tak_Nie_P.Tak_Nie_P; },
							 delegate(object val) { Tak_Nie_P.Tak_Nie_P = (bool)val; },
							 delegate(object val) { Tak_Nie_P.field_Tak_Nie_P = (bool)val; },
							 delegate() { return Tak_Nie_P.isDirty_Tak_Nie_P; });
		}
		
		public virtual void RegisterTak_Nie_P_1(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Tak-Nie            P","Format dowodu",typeof(bool),
							 delegate() { return Tak_Nie_P_1.Tak_Nie_P; },
							 delegate(object val) { Tak_Nie_P_1.Tak_Nie_P = (bool)val; },
							 delegate(object val) { Tak_Nie_P_1.field_Tak_Nie_P = (bool)val; },
							 delegate() { return Tak_Nie_P_1.isDirty_Tak_Nie_P; });
		}
		
		public virtual void RegisterTak_Nie_P_2(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Tak-Nie            P","Format dowodu",typeof(bool),
							 delegate() { return Tak_Nie_P_2.Tak_Nie_P; },
							 delegate(object val) { Tak_Nie_P_2.Tak_Nie_P = (bool)val; },
							 delegate(object val) { Tak_Nie_P_2.field_Tak_Nie_P = (bool)val; },
							 delegate() { return Tak_Nie_P_2.isDirty_Tak_Nie_P; });
		}
		
		public virtual void RegisterTak_Nie_P_3(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Tak-Nie            P","Format dowodu",typeof(bool),
							 delegate() { return Tak_Nie_P_3.Tak_Nie_P; },
							 delegate(object val) { Tak_Nie_P_3.Tak_Nie_P = (bool)val; },
							 delegate(object val) { Tak_Nie_P_3.field_Tak_Nie_P = (bool)val; },
							 delegate() { return Tak_Nie_P_3.isDirty_Tak_Nie_P; });
		}
		
		public virtual void RegisterTak_Nie_P_4(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register("Tak-Nie            P","Format dowodu",typeof(bool),
							 delegate() { return Tak_Nie_P_4.Tak_Nie_P; },
							 delegate(object val) { Tak_Nie_P_4.Tak_Nie_P = (bool)val; },
							 delegate(object val) { Tak_Nie_P_4.field_Tak_Nie_P = (bool)val; },
							 delegate() { return Tak_Nie_P_4.isDirty_Tak_Nie_P; });
		}
		
		public virtual void RegisterEmpty_Name_20(KMPRuntime.Lang.FieldStack reflect)
		{
			// Date columns are registered as DateTime, the holder's type, not as the int stored in
			// the table; the int conversion happens only at Insert, Update and Read time.
			reflect.Register(null,"Format dowodu",typeof(System.DateTime),
							 delegate() { return Empty_Name_20.Data; },
							 delegate(object val) { Empty_Name_20.Data = (System.DateTime)val; },
							 delegate(object val) { Empty_Name_20.field_Data = (System.DateTime)val; },
							 delegate() { return Empty_Name_20.isDirty_Data; });
		}
		
		public virtual void RegisterEmpty_Name_21(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(System.DateTime),
							 delegate() { return Empty_Name_21.Data; },
							 delegate(object val) { Empty_Name_21.Data = (System.DateTime)val; },
							 delegate(object val) { Empty_Name_21.field_Data = (System.DateTime)val; },
							 delegate() { return Empty_Name_21.isDirty_Data; });
		}
		
		public virtual void RegisterEmpty_Name_22(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(System.DateTime),
							 delegate() { return Empty_Name_22.Data; },
							 delegate(object val) { Empty_Name_22.Data = (System.DateTime)val; },
							 delegate(object val) { Empty_Name_22.field_Data = (System.DateTime)val; },
							 delegate() { return Empty_Name_22.isDirty_Data; });
		}
		
		public virtual void RegisterEmpty_Name_23(KMPRuntime.Lang.FieldStack reflect)
		{
			// Decimal holders register Obroty directly, reaching into the holder's public field
			// and dirty flag for the raw setter and the dirty reader.
			reflect.Register(null,"Format dowodu",typeof(decimal),
							 delegate() { return Empty_Name_23.Obroty; },
							 delegate(object val) { Empty_Name_23.Obroty = (decimal)val; },
							 delegate(object val) { Empty_Name_23.field_Obroty = (decimal)val; },
							 delegate() { return Empty_Name_23.isDirty_Obroty; });
		}
		
		public virtual void RegisterEmpty_Name_24(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(decimal),
							 delegate() { return Empty_Name_24.Obroty; },
							 delegate(object val) { Empty_Name_24.Obroty = (decimal)val; },
							 delegate(object val) { Empty_Name_24.field_Obroty = (decimal)val; },
							 delegate() { return Empty_Name_24.isDirty_Obroty; });
		}
		
		public virtual void RegisterEmpty_Name_25(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(decimal),
							 delegate() { return Empty_Name_25.Obroty; },
							 delegate(object val) { Empty_Name_25.Obroty = (decimal)val; },
							 delegate(object val) { Empty_Name_25.field_Obroty = (decimal)val; },
							 delegate() { return Empty_Name_25.isDirty_Obroty; });
		}
		
		public virtual void RegisterEmpty_Name_26(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(decimal),
							 delegate() { return Empty_Name_26.Obroty; },
							 delegate(object val) { Empty_Name_26.Obroty = (decimal)val; },
							 delegate(object val) { Empty_Name_26.field_Obroty = (decimal)val; },
							 delegate() { return Empty_Name_26.isDirty_Obroty; });
		}
		
		public virtual void RegisterEmpty_Name_27(KMPRuntime.Lang.FieldStack reflect)
		{
			reflect.Register(null,"Format dowodu",typeof(decimal),
							 delegate() { return Empty_Name_27.Obroty; },
							 delegate(object val) { Empty_Name_27.Obroty = (decimal)val; },
							 delegate(object val) { Empty_Name_27.field_Obroty = (decimal)val; },
							 delegate() { return Empty_Name_27.isDirty_Obroty; });
		}
		
		/// <summary>
		/// Returns origSourceName even while a temporary name is pushed, so callers see the
		/// built-in table name, not the one currently queried.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}
		
		public virtual string GetDatabase()
		{
			return databaseName;
		}
		
		/// <summary>
		/// Describes every column for the runtime: name, SQL type and, where present, a display
		/// label. The list has 46 entries, id_num first and then the 45 data columns in the order
		/// CreateTable and Insert use.
		/// </summary>
		public virtual System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> GetStructure()
		{
			System.Collections.Generic.List<KMPRuntime.Database.SqlColumn> str = new System.Collections.Generic.List<KMPRuntime.Database.SqlColumn>();
			
			// Declared here as a plain not-null int with no label; only CreateTable adds
			// IDENTITY(1,1).
			str.Add(new KMPRuntime.Database.SqlColumn("id_num","int not null"));
			
			// Third argument is the display label; it matches the label passed to RegisterSymbol.
			str.Add(new KMPRuntime.Database.SqlColumn("Symbol","varchar(6) not null","Symbol"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Wzorformatu","varchar(10) not null","Wzor formatu"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Cz1","int not null","Cz. 1"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Cz2","int not null","Cz. 2"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Cz3","int not null","Cz. 3"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Cz4","int not null","Cz. 4"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Cz5","int not null","Cz. 5"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Cz6","int not null","Cz. 6"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Cz7","int not null","Cz. 7"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Cz8","int not null","Cz. 8"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Cz9","int not null","Cz. 9"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Cz10","int not null","Cz.10"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name","varchar(1) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_1","varchar(1) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_2","varchar(1) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_3","varchar(1) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_4","varchar(1) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_5","varchar(5) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_6","varchar(5) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_7","varchar(5) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_8","varchar(5) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_9","varchar(5) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_10","varchar(20) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_11","varchar(20) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_12","varchar(20) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_13","varchar(20) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_14","varchar(20) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_15","varchar(100) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_16","varchar(100) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_17","varchar(100) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_18","varchar(100) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_19","varchar(100) not null",null));
			
			// Bit columns that carry the five Tak_Nie_P holder values.
			str.Add(new KMPRuntime.Database.SqlColumn("TakNieP","bit not null","Tak-Nie            P"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("TakNieP_1","bit not null","Tak-Nie            P"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("TakNieP_2","bit not null","Tak-Nie            P"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("TakNieP_3","bit not null","Tak-Nie            P"));
			
			str.Add(new KMPRuntime.Database.SqlColumn("TakNieP_4","bit not null","Tak-Nie            P"));
			
			// Dates are kept as int columns; DateToDbInt and DbIntToDate convert at the boundary.
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_20","int not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_21","int not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_22","int not null",null));
			
			// Two-decimal money-style columns holding the DataObroty Obroty values.
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_23","decimal(18,2) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_24","decimal(18,2) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_25","decimal(18,2) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_26","decimal(18,2) not null",null));
			
			str.Add(new KMPRuntime.Database.SqlColumn("Empty_Name_27","decimal(18,2) not null",null));
			
			return str;
		}
		
		/// <summary>
		/// Combines all 45 per-column flags, including those inside the holders, with |=. Every
		/// flag is read, and one true flag makes the result true.
		/// </summary>
		public virtual bool IsDirty()
		{
			bool anyIsDirty = false;
			
			anyIsDirty |= isDirty_Symbol;
			
			anyIsDirty |= isDirty_Wzor_formatu;
			
			anyIsDirty |= isDirty_Cz_1;
			
			anyIsDirty |= isDirty_Cz_2;
			
			anyIsDirty |= isDirty_Cz_3;
			
			anyIsDirty |= isDirty_Cz_4;
			
			anyIsDirty |= isDirty_Cz_5;
			
			anyIsDirty |= isDirty_Cz_6;
			
			anyIsDirty |= isDirty_Cz_7;
			
			anyIsDirty |= isDirty_Cz_8;
			
			anyIsDirty |= isDirty_Cz_9;
			
			anyIsDirty |= isDirty_Cz_10;
			
			anyIsDirty |= isDirty_Empty_Name;
			
			anyIsDirty |= isDirty_Empty_Name_1;
			
			anyIsDirty |= isDirty_Empty_Name_2;
			
			anyIsDirty |= isDirty_Empty_Name_3;
			
			anyIsDirty |= isDirty_Empty_Name_4;
			
			anyIsDirty |= isDirty_Empty_Name_5;
			
			anyIsDirty |= isDirty_Empty_Name_6;
			
			anyIsDirty |= isDirty_Empty_Name_7;
			
			anyIsDirty |= isDirty_Empty_Name_8;
			
			anyIsDirty |= isDirty_Empty_Name_9;
			
			anyIsDirty |= isDirty_Empty_Name_10;
			
			anyIsDirty |= isDirty_Empty_Name_11;
			
			anyIsDirty |= isDirty_Empty_Name_12;
			
			anyIsDirty |= isDirty_Empty_Name_13;
			
			anyIsDirty |= isDirty_Empty_Name_14;
			
			anyIsDirty |= isDirty_Empty_Name_15;
			
			anyIsDirty |= isDirty_Empty_Name_16;
			
			anyIsDirty |= isDirty_Empty_Name_17;
			
			anyIsDirty |= isDirty_Empty_Name_18;
			
			anyIsDirty |= isDirty_Empty_Name_19;
			
			// Holder flags are read directly from their public fields, so any change a holder
			// marks counts here.
			anyIsDirty |= Tak_Nie_P.isDirty_Tak_Nie_P;
			
			anyIsDirty |= Tak_Nie_P_1.isDirty_Tak_Nie_P;
			
			anyIsDirty |= Tak_Nie_P_2.isDirty_Tak_Nie_P;
			
			anyIsDirty |= Tak_Nie_P_3.isDirty_Tak_Nie_P;
			
			anyIsDirty |= Tak_Nie_P_4.isDirty_Tak_Nie_P;
			
			anyIsDirty |= Empty_Name_20.isDirty_Data;
			
			anyIsDirty |= Empty_Name_21.isDirty_Data;
			
			anyIsDirty |= Empty_Name_22.isDirty_Data;
			
			anyIsDirty |= Empty_Name_23.isDirty_Obroty;
			
			anyIsDirty |= Empty_Name_24.isDirty_Obroty;
			
			anyIsDirty |= Empty_Name_25.isDirty_Obroty;
			
			anyIsDirty |= Empty_Name_26.isDirty_Obroty;
			
			anyIsDirty |= Empty_Name_27.isDirty_Obroty;
			
			return anyIsDirty;
		}
		
		/// <summary>
		/// Clears the same 45 flags that IsDirty reads. Values, events and identity are not
		/// touched. Update does not call this, so flags stay set after a save until a caller resets
		/// them.
		/// </summary>
		public virtual void ResetDirty()
		{
			isDirty_Symbol = false;
			isDirty_Wzor_formatu = false;
			isDirty_Cz_1 = false;
			isDirty_Cz_2 = false;
			isDirty_Cz_3 = false;
			isDirty_Cz_4 = false;
			isDirty_Cz_5 = false;
			isDirty_Cz_6 = false;
			isDirty_Cz_7 = false;
			isDirty_Cz_8 = false;
			isDirty_Cz_9 = false;
			isDirty_Cz_10 = false;
			isDirty_Empty_Name = false;
			isDirty_Empty_Name_1 = false;
			isDirty_Empty_Name_2 = false;
			isDirty_Empty_Name_3 = false;
			isDirty_Empty_Name_4 = false;
			isDirty_Empty_Name_5 = false;
			isDirty_Empty_Name_6 = false;
			isDirty_Empty_Name_7 = false;
			isDirty_Empty_Name_8 = false;
			isDirty_Empty_Name_9 = false;
			isDirty_Empty_Name_10 = false;
			isDirty_Empty_Name_11 = false;
			isDirty_Empty_Name_12 = false;
			isDirty_Empty_Name_13 = false;
			isDirty_Empty_Name_14 = false;
			isDirty_Empty_Name_15 = false;
			isDirty_Empty_Name_16 = false;
			isDirty_Empty_Name_17 = false;
			isDirty_Empty_Name_18 = false;
			isDirty_Empty_Name_19 = false;
			Tak_Nie_P.isDirty_Tak_Nie_P = false;
			Tak_Nie_P_1.isDirty_Tak_Nie_P = false;
			Tak_Nie_P_2.isDirty_Tak_Nie_P = false;
			Tak_Nie_P_3.isDirty_Tak_Nie_P = false;
			Tak_Nie_P_4.isDirty_Tak_Nie_P = false;
			Empty_Name_20.isDirty_Data = false;
			Empty_Name_21.isDirty_Data = false;
			Empty_Name_22.isDirty_Data = false;
			Empty_Name_23.isDirty_Obroty = false;
			Empty_Name_24.isDirty_Obroty = false;
			Empty_Name_25.isDirty_Obroty = false;
			Empty_Name_26.isDirty_Obroty = false;
			Empty_Name_27.isDirty_Obroty = false;
		}
        
		/// <summary>
		/// Pushes a temporary table name onto the static stack. From then on, every instance in the
		/// process targets it until the matching ResetSource.
		/// </summary>
		public static void SetSource(string source)
		{
			tempSourceName.Add(source);
		}
		
		public static void ResetSource()
		{
			// Pops the most recent name. On an empty stack, RemoveAt(-1) throws
			// ArgumentOutOfRangeException, so each call must follow a SetSource.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		/// <summary>
		/// Stores the column list for later GetSource calls; it has no effect on Insert, Update or
		/// Delete.
		/// </summary>
		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}
		
		public virtual void SetOrder(string order)
		{
			this.order = order;
		}
		
		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}
		
		/// <summary>
		/// Builds a new query engine on each call from the current fields, table name, filter and
		/// order. The table name is resolved at call time, so a pushed source applies.
		/// </summary>
		public virtual KMPRuntime.Database.DataEngine GetSource()
		{
			 KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(databaseName,fields,SQLSafeSourceName,whereFilter,order);
			 return engine;
		}
		
		/// <summary>
		/// This table exposes a single sort key.
		/// </summary>
		public virtual int KeyCount()
		{
			return 1;
		}
		
		/// <summary>
		/// Every keyNumber gives the Symbol ordering. Example: GetKey(1,false) and GetKey(7,false)
		/// both return "Symbol DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber,bool normalOrder)
		{
			if (keyNumber == 1)
			{
				if (normalOrder)
					return "Symbol";
				else
					return "Symbol DESC";
			}
			
			if (normalOrder)
				return "Symbol";
			else
				return "Symbol DESC";
		}
		
		/// <summary>
		/// Creates the table only if INFORMATION_SCHEMA has no table with the current name. An
		/// existing table is left as it is, even if its columns differ from this list.
		/// </summary>
		public virtual void CreateTable()
		{
			 // The existence check receives SourceName as a bound parameter, while the CREATE
			 // statement embeds the escaped SQLSafeSourceName. IDENTITY(1,1) makes the first
			 // inserted row get id_num 1, which keeps 0 free as the unsaved marker.
			 KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(databaseName,"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@SourceName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Symbol varchar(6) not null, Wzorformatu varchar(10) not null, Cz1 int not null, Cz2 int not null, Cz3 int not null, Cz4 int not null, Cz5 int not null, Cz6 int not null, Cz7 int not null, Cz8 int not null, Cz9 int not null, Cz10 int not null, Empty_Name varchar(1) not null, Empty_Name_1 varchar(1) not null, Empty_Name_2 varchar(1) not null, Empty_Name_3 varchar(1) not null, Empty_Name_4 varchar(1) not null, Empty_Name_5 varchar(5) not null, Empty_Name_6 varchar(5) not null, Empty_Name_7 varchar(5) not null, Empty_Name_8 varchar(5) not null, Empty_Name_9 varchar(5) not null, Empty_Name_10 varchar(20) not null, Empty_Name_11 varchar(20) not null, Empty_Name_12 varchar(20) not null, Empty_Name_13 varchar(20) not null, Empty_Name_14 varchar(20) not null, Empty_Name_15 varchar(100) not null, Empty_Name_16 varchar(100) not null, Empty_Name_17 varchar(100) not null, Empty_Name_18 varchar(100) not null, Empty_Name_19 varchar(100) not null, TakNieP bit not null, TakNieP_1 bit not null, TakNieP_2 bit not null, TakNieP_3 bit not null, TakNieP_4 bit not null, Empty_Name_20 int not null, Empty_Name_21 int not null, Empty_Name_22 int not null, Empty_Name_23 decimal(18,2) not null, Empty_Name_24 decimal(18,2) not null, Empty_Name_25 decimal(18,2) not null, Empty_Name_26 decimal(18,2) not null, Empty_Name_27 decimal(18,2) not null)");
			 engine.Add("SourceName",SourceName);
			 engine.Execute();
		}
		
		/// <summary>
		/// Returns true when identity is 0, meaning no row has been inserted or read for this
		/// object; Write inserts in that case.
		/// </summary>
		public virtual bool HasIdentity()
		{
			return identity == 0;
		}
		
		/// <summary>
		/// Single save entry point. Example: a fresh object (identity 0) runs Insert, which stores
		/// the new key, so a second Write on the same object runs Update.
		/// </summary>
		public virtual void Write()
		{
			if (HasIdentity())
				Insert();
			else
				Update();
		}
		
		/// <summary>
		/// Inserts every column regardless of dirty flags, then reads the generated key. The
		/// statement ends with SELECT SCOPE_IDENTITY() so the new id_num comes back in the same
		/// batch.
		/// </summary>
		public virtual void Insert()
		{
			 KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(databaseName,"INSERT INTO " + SQLSafeSourceName + " (Symbol, Wzorformatu, Cz1, Cz2, Cz3, Cz4, Cz5, Cz6, Cz7, Cz8, Cz9, Cz10, Empty_Name, Empty_Name_1, Empty_Name_2, Empty_Name_3, Empty_Name_4, Empty_Name_5, Empty_Name_6, Empty_Name_7, Empty_Name_8, Empty_Name_9, Empty_Name_10, Empty_Name_11, Empty_Name_12, Empty_Name_13, Empty_Name_14, Empty_Name_15, Empty_Name_16, Empty_Name_17, Empty_Name_18, Empty_Name_19, TakNieP, TakNieP_1, TakNieP_2, TakNieP_3, TakNieP_4, Empty_Name_20, Empty_Name_21, Empty_Name_22, Empty_Name_23, Empty_Name_24, Empty_Name_25, Empty_Name_26, Empty_Name_27) VALUES (@Symbol, @Wzorformatu, @Cz1, @Cz2, @Cz3, @Cz4, @Cz5, @Cz6, @Cz7, @Cz8, @Cz9, @Cz10, @Empty_Name, @Empty_Name_1, @Empty_Name_2, @Empty_Name_3, @Empty_Name_4, @Empty_Name_5, @Empty_Name_6, @Empty_Name_7, @Empty_Name_8, @Empty_Name_9, @Empty_Name_10, @Empty_Name_11, @Empty_Name_12, @Empty_Name_13, @Empty_Name_14, @Empty_Name_15, @Empty_Name_16, @Empty_Name_17, @Empty_Name_18, @Empty_Name_19, @TakNieP, @TakNieP_1, @TakNieP_2, @TakNieP_3, @TakNieP_4, @Empty_Name_20, @Empty_Name_21, @Empty_Name_22, @Empty_Name_23, @Empty_Name_24, @Empty_Name_25, @Empty_Name_26, @Empty_Name_27); SELECT SCOPE_IDENTITY();");
			 
			 // Values are converted exactly as in Update, so an inserted row and an updated row
			 // store identical representations.
			 engine.AddKnown("Symbol",KMPRuntime.Database.Storage.StringToDbString(Symbol));
			 
			 engine.AddKnown("Wzorformatu",KMPRuntime.Database.Storage.StringToDbString(Wzor_formatu));
			 
			 // Int columns are bound directly, with no conversion helper.
			 engine.AddKnown("Cz1",Cz_1);
			 
			 engine.AddKnown("Cz2",Cz_2);
			 
			 engine.AddKnown("Cz3",Cz_3);
			 
			 engine.AddKnown("Cz4",Cz_4);
			 
			 engine.AddKnown("Cz5",Cz_5);
			 
			 engine.AddKnown("Cz6",Cz_6);
			 
			 engine.AddKnown("Cz7",Cz_7);
			 
			 engine.AddKnown("Cz8",Cz_8);
			 
			 engine.AddKnown("Cz9",Cz_9);
			 
			 engine.AddKnown("Cz10",Cz_10);
			 
			 engine.AddKnown("Empty_Name",KMPRuntime.Database.Storage.StringToDbString(Empty_Name));
			 
			 engine.AddKnown("Empty_Name_1",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_1));
			 
			 engine.AddKnown("Empty_Name_2",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_2));
			 
			 engine.AddKnown("Empty_Name_3",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_3));
			 
			 engine.AddKnown("Empty_Name_4",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_4));
			 
			 engine.AddKnown("Empty_Name_5",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_5));
			 
			 engine.AddKnown("Empty_Name_6",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_6));
			 
			 engine.AddKnown("Empty_Name_7",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_7));
			 
			 engine.AddKnown("Empty_Name_8",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_8));
			 
			 engine.AddKnown("Empty_Name_9",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_9));
			 
			 engine.AddKnown("Empty_Name_10",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_10));
			 
			 engine.AddKnown("Empty_Name_11",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_11));
			 
			 engine.AddKnown("Empty_Name_12",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_12));
			 
			 engine.AddKnown("Empty_Name_13",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_13));
			 
			 engine.AddKnown("Empty_Name_14",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_14));
			 
			 engine.AddKnown("Empty_Name_15",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_15));
			 
			 engine.AddKnown("Empty_Name_16",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_16));
			 
			 engine.AddKnown("Empty_Name_17",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_17));
			 
			 engine.AddKnown("Empty_Name_18",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_18));
			 
			 engine.AddKnown("Empty_Name_19",KMPRuntime.Database.Storage.StringToDbString(Empty_Name_19));
			 
			 // Holder values are read through their properties and converted to the bit form.
			 engine.AddKnown("TakNieP",KMPRuntime.Database.Storage.BooleanToDbBit(Tak_Nie_P.Tak_Nie_P));
			 
			 engine.AddKnown("TakNieP_1",KMPRuntime.Database.Storage.BooleanToDbBit(Tak_Nie_P_1.Tak_Nie_P));
			 
			 engine.AddKnown("TakNieP_2",KMPRuntime.Database.Storage.BooleanToDbBit(Tak_Nie_P_2.Tak_Nie_P));
			 
			 engine.AddKnown("TakNieP_3",KMPRuntime.Database.Storage.BooleanToDbBit(Tak_Nie_P_3.Tak_Nie_P));
			 
			 engine.AddKnown("TakNieP_4",KMPRuntime.Database.Storage.BooleanToDbBit(Tak_Nie_P_4.Tak_Nie_P));
			 
			 engine.AddKnown("Empty_Name_20",KMPRuntime.Database.Storage.DateToDbInt(Empty_Name_20.Data));
			 
			 engine.AddKnown("Empty_Name_21",KMPRuntime.Database.Storage.DateToDbInt(Empty_Name_21.Data));
			 
			 engine.AddKnown("Empty_Name_22",KMPRuntime.Database.Storage.DateToDbInt(Empty_Name_22.Data));
			 
			 engine.AddKnown("Empty_Name_23",Empty_Name_23.Obroty);
			 
			 engine.AddKnown("Empty_Name_24",Empty_Name_24.Obroty);
			 
			 engine.AddKnown("Empty_Name_25",Empty_Name_25.Obroty);
			 
			 engine.AddKnown("Empty_Name_26",Empty_Name_26.Obroty);
			 
			 engine.AddKnown("Empty_Name_27",Empty_Name_27.Obroty);
			 
			 // All 45 parameters must be bound before InitSource runs the statement, and
			 // ReadIdentity can only follow it. Dirty flags are not cleared here, and dataRowView
			 // is not updated.
			 engine.InitSource();
			 
			 // Storing the new key makes HasIdentity false, so the next Write goes to Update.
			 identity = engine.ReadIdentity();
		}
		
		public virtual void Update()
		{
			 // Created without SQL text; the statement is known only after every flag has been
			 // checked and is attached with SetSQL at the end.
			 KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(databaseName);
			 
			 System.Text.StringBuilder setSQL = new System.Text.StringBuilder();
			
			// Each block follows the same four steps: convert, bind parameter, append
			// "column=@column" to the SET list, and mirror into the cached row.
			if (isDirty_Symbol)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Symbol);
				engine.AddKnown("Symbol", knownValue);
				// A comma is added only when the SET list already has text, so the first dirty
				// column has no leading separator.
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Symbol="  + "@" + "Symbol");
				// Writes the same converted value into the grid row, so the row matches what the
				// database will hold after Execute.
				if (dataRowView != null)
					dataRowView["Symbol"] = knownValue;
			}
			
			if (isDirty_Wzor_formatu)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Wzor_formatu);
				engine.AddKnown("Wzorformatu", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Wzorformatu="  + "@" + "Wzorformatu");
				if (dataRowView != null)
					dataRowView["Wzorformatu"] = knownValue;
			}
			
			// Int columns are boxed as-is for both the parameter and the cached row.
			if (isDirty_Cz_1)
			{
				object knownValue = Cz_1;
				engine.AddKnown("Cz1", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Cz1="  + "@" + "Cz1");
				if (dataRowView != null)
					dataRowView["Cz1"] = knownValue;
			}
			
			if (isDirty_Cz_2)
			{
				object knownValue = Cz_2;
				engine.AddKnown("Cz2", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Cz2="  + "@" + "Cz2");
				if (dataRowView != null)
					dataRowView["Cz2"] = knownValue;
			}
			
			if (isDirty_Cz_3)
			{
				object knownValue = Cz_3;
				engine.AddKnown("Cz3", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Cz3="  + "@" + "Cz3");
				if (dataRowView != null)
					dataRowView["Cz3"] = knownValue;
			}
			
			if (isDirty_Cz_4)
			{
				object knownValue = Cz_4;
				engine.AddKnown("Cz4", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Cz4="  + "@" + "Cz4");
				if (dataRowView != null)
					dataRowView["Cz4"] = knownValue;
			}
			
			if (isDirty_Cz_5)
			{
				object knownValue = Cz_5;
				engine.AddKnown("Cz5", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Cz5="  + "@" + "Cz5");
				if (dataRowView != null)
					dataRowView["Cz5"] = knownValue;
			}
			
			if (isDirty_Cz_6)
			{
				object knownValue = Cz_6;
				engine.AddKnown("Cz6", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Cz6="  + "@" + "Cz6");
				if (dataRowView != null)
					dataRowView["Cz6"] = knownValue;
			}
			
			if (isDirty_Cz_7)
			{
				object knownValue = Cz_7;
				engine.AddKnown("Cz7", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Cz7="  + "@" + "Cz7");
				if (dataRowView != null)
					dataRowView["Cz7"] = knownValue;
			}
			
			if (isDirty_Cz_8)
			{
				object knownValue = Cz_8;
				engine.AddKnown("Cz8", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Cz8="  + "@" + "Cz8");
				if (dataRowView != null)
					dataRowView["Cz8"] = knownValue;
			}
			
			if (isDirty_Cz_9)
			{
				object knownValue = Cz_9;
				engine.AddKnown("Cz9", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Cz9="  + "@" + "Cz9");
				if (dataRowView != null)
					dataRowView["Cz9"] = knownValue;
			}
			
			if (isDirty_Cz_10)
			{
				object knownValue = Cz_10;
				engine.AddKnown("Cz10", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Cz10="  + "@" + "Cz10");
				if (dataRowView != null)
					dataRowView["Cz10"] = knownValue;
			}
			
			// String columns use StringToDbString for both the parameter and the cached row, as
			// Insert does.
			if (isDirty_Empty_Name)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name);
				engine.AddKnown("Empty_Name", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name="  + "@" + "Empty_Name");
				if (dataRowView != null)
					dataRowView["Empty_Name"] = knownValue;
			}
			
			if (isDirty_Empty_Name_1)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_1);
				engine.AddKnown("Empty_Name_1", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_1="  + "@" + "Empty_Name_1");
				if (dataRowView != null)
					dataRowView["Empty_Name_1"] = knownValue;
			}
			
			if (isDirty_Empty_Name_2)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_2);
				engine.AddKnown("Empty_Name_2", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_2="  + "@" + "Empty_Name_2");
				if (dataRowView != null)
					dataRowView["Empty_Name_2"] = knownValue;
			}
			
			if (isDirty_Empty_Name_3)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_3);
				engine.AddKnown("Empty_Name_3", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_3="  + "@" + "Empty_Name_3");
				if (dataRowView != null)
					dataRowView["Empty_Name_3"] = knownValue;
			}
			
			if (isDirty_Empty_Name_4)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_4);
				engine.AddKnown("Empty_Name_4", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_4="  + "@" + "Empty_Name_4");
				if (dataRowView != null)
					dataRowView["Empty_Name_4"] = knownValue;
			}
			
			if (isDirty_Empty_Name_5)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_5);
				engine.AddKnown("Empty_Name_5", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_5="  + "@" + "Empty_Name_5");
				if (dataRowView != null)
					dataRowView["Empty_Name_5"] = knownValue;
			}
			
			if (isDirty_Empty_Name_6)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_6);
				engine.AddKnown("Empty_Name_6", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_6="  + "@" + "Empty_Name_6");
				if (dataRowView != null)
					dataRowView["Empty_Name_6"] = knownValue;
			}
			
			if (isDirty_Empty_Name_7)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_7);
				engine.AddKnown("Empty_Name_7", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_7="  + "@" + "Empty_Name_7");
				if (dataRowView != null)
					dataRowView["Empty_Name_7"] = knownValue;
			}
			
			if (isDirty_Empty_Name_8)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_8);
				engine.AddKnown("Empty_Name_8", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_8="  + "@" + "Empty_Name_8");
				if (dataRowView != null)
					dataRowView["Empty_Name_8"] = knownValue;
			}
			
			if (isDirty_Empty_Name_9)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_9);
				engine.AddKnown("Empty_Name_9", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_9="  + "@" + "Empty_Name_9");
				if (dataRowView != null)
					dataRowView["Empty_Name_9"] = knownValue;
			}
			
			if (isDirty_Empty_Name_10)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_10);
				engine.AddKnown("Empty_Name_10", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_10="  + "@" + "Empty_Name_10");
				if (dataRowView != null)
					dataRowView["Empty_Name_10"] = knownValue;
			}
			
			if (isDirty_Empty_Name_11)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_11);
				engine.AddKnown("Empty_Name_11", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_11="  + "@" + "Empty_Name_11");
				if (dataRowView != null)
					dataRowView["Empty_Name_11"] = knownValue;
			}
			
			if (isDirty_Empty_Name_12)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_12);
				engine.AddKnown("Empty_Name_12", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_12="  + "@" + "Empty_Name_12");
				if (dataRowView != null)
					dataRowView["Empty_Name_12"] = knownValue;
			}
			
			if (isDirty_Empty_Name_13)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_13);
				engine.AddKnown("Empty_Name_13", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_13="  + "@" + "Empty_Name_13");
				if (dataRowView != null)
					dataRowView["Empty_Name_13"] = knownValue;
			}
			
			if (isDirty_Empty_Name_14)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_14);
				engine.AddKnown("Empty_Name_14", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_14="  + "@" + "Empty_Name_14");
				if (dataRowView != null)
					dataRowView["Empty_Name_14"] = knownValue;
			}
			
			if (isDirty_Empty_Name_15)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_15);
				engine.AddKnown("Empty_Name_15", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_15="  + "@" + "Empty_Name_15");
				if (dataRowView != null)
					dataRowView["Empty_Name_15"] = knownValue;
			}
			
			if (isDirty_Empty_Name_16)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_16);
				engine.AddKnown("Empty_Name_16", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_16="  + "@" + "Empty_Name_16");
				if (dataRowView != null)
					dataRowView["Empty_Name_16"] = knownValue;
			}
			
			if (isDirty_Empty_Name_17)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_17);
				engine.AddKnown("Empty_Name_17", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_17="  + "@" + "Empty_Name_17");
				if (dataRowView != null)
					dataRowView["Empty_Name_17"] = knownValue;
			}
			
			if (isDirty_Empty_Name_18)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_18);
				engine.AddKnown("Empty_Name_18", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_18="  + "@" + "Empty_Name_18");
				if (dataRowView != null)
					dataRowView["Empty_Name_18"] = knownValue;
			}
			
			if (isDirty_Empty_Name_19)
			{
				object knownValue = KMPRuntime.Database.Storage.StringToDbString(Empty_Name_19);
				engine.AddKnown("Empty_Name_19", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_19="  + "@" + "Empty_Name_19");
				if (dataRowView != null)
					dataRowView["Empty_Name_19"] = knownValue;
			}
			
			// Holder flags are checked in place and are not cleared after the update.
			if (Tak_Nie_P.isDirty_Tak_Nie_P)
			{
				object knownValue = KMPRuntime.Database.Storage.BooleanToDbBit(Tak_Nie_P.Tak_Nie_P);
				engine.AddKnown("TakNieP", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("TakNieP="  + "@" + "TakNieP");
				if (dataRowView != null)
					dataRowView["TakNieP"] = knownValue;
			}
			
			if (Tak_Nie_P_1.isDirty_Tak_Nie_P)
			{
				object knownValue = KMPRuntime.Database.Storage.BooleanToDbBit(Tak_Nie_P_1.Tak_Nie_P);
				engine.AddKnown("TakNieP_1", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("TakNieP_1="  + "@" + "TakNieP_1");
				if (dataRowView != null)
					dataRowView["TakNieP_1"] = knownValue;
			}
			
			if (Tak_Nie_P_2.isDirty_Tak_Nie_P)
			{
				object knownValue = KMPRuntime.Database.Storage.BooleanToDbBit(Tak_Nie_P_2.Tak_Nie_P);
				engine.AddKnown("TakNieP_2", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("TakNieP_2="  + "@" + "TakNieP_2");
				if (dataRowView != null)
					dataRowView["TakNieP_2"] = knownValue;
			}
			
			if (Tak_Nie_P_3.isDirty_Tak_Nie_P)
			{
				object knownValue = KMPRuntime.Database.Storage.BooleanToDbBit(Tak_Nie_P_3.Tak_Nie_P);
				engine.AddKnown("TakNieP_3", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("TakNieP_3="  + "@" + "TakNieP_3");
				if (dataRowView != null)
					dataRowView["TakNieP_3"] = knownValue;
			}
			
			if (Tak_Nie_P_4.isDirty_Tak_Nie_P)
			{
				object knownValue = KMPRuntime.Database.Storage.BooleanToDbBit(Tak_Nie_P_4.Tak_Nie_P);
				engine.AddKnown("TakNieP_4", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("TakNieP_4="  + "@" + "TakNieP_4");
				if (dataRowView != null)
					dataRowView["TakNieP_4"] = knownValue;
			}
			
			// Dates go to the int column and into the cached row in their DateToDbInt form, not as
			// DateTime.
			if (Empty_Name_20.isDirty_Data)
			{
				object knownValue = KMPRuntime.Database.Storage.DateToDbInt(Empty_Name_20.Data);
				engine.AddKnown("Empty_Name_20", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_20="  + "@" + "Empty_Name_20");
				if (dataRowView != null)
					dataRowView["Empty_Name_20"] = knownValue;
			}
			
			if (Empty_Name_21.isDirty_Data)
			{
				object knownValue = KMPRuntime.Database.Storage.DateToDbInt(Empty_Name_21.Data);
				engine.AddKnown("Empty_Name_21", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_21="  + "@" + "Empty_Name_21");
				if (dataRowView != null)
					dataRowView["Empty_Name_21"] = knownValue;
			}
			
			if (Empty_Name_22.isDirty_Data)
			{
				object knownValue = KMPRuntime.Database.Storage.DateToDbInt(Empty_Name_22.Data);
				engine.AddKnown("Empty_Name_22", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_22="  + "@" + "Empty_Name_22");
				if (dataRowView != null)
					dataRowView["Empty_Name_22"] = knownValue;
			}
			
			// Decimals are stored unconverted in both places.
			if (Empty_Name_23.isDirty_Obroty)
			{
				object knownValue = Empty_Name_23.Obroty;
				engine.AddKnown("Empty_Name_23", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_23="  + "@" + "Empty_Name_23");
				if (dataRowView != null)
					dataRowView["Empty_Name_23"] = knownValue;
			}
			
			if (Empty_Name_24.isDirty_Obroty)
			{
				object knownValue = Empty_Name_24.Obroty;
				engine.AddKnown("Empty_Name_24", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_24="  + "@" + "Empty_Name_24");
				if (dataRowView != null)
					dataRowView["Empty_Name_24"] = knownValue;
			}
			
			if (Empty_Name_25.isDirty_Obroty)
			{
				object knownValue = Empty_Name_25.Obroty;
				engine.AddKnown("Empty_Name_25", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_25="  + "@" + "Empty_Name_25");
				if (dataRowView != null)
					dataRowView["Empty_Name_25"] = knownValue;
			}
			
			if (Empty_Name_26.isDirty_Obroty)
			{
				object knownValue = Empty_Name_26.Obroty;
				engine.AddKnown("Empty_Name_26", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_26="  + "@" + "Empty_Name_26");
				if (dataRowView != null)
					dataRowView["Empty_Name_26"] = knownValue;
			}
			
			if (Empty_Name_27.isDirty_Obroty)
			{
				object knownValue = Empty_Name_27.Obroty;
				engine.AddKnown("Empty_Name_27", knownValue);
				if (setSQL.Length > 0)
					setSQL.Append(", ");
				setSQL.Append("Empty_Name_27="  + "@" + "Empty_Name_27");
				if (dataRowView != null)
					dataRowView["Empty_Name_27"] = knownValue;
			}

			// With no dirty column the SET list is empty, so no statement runs and nothing reaches
			// the database.
			if (setSQL.Length > 0)
			{
				// The key parameter is bound last, only when an UPDATE is really sent. With
				// identity still 0, the WHERE clause matches no id_num generated by the identity
				// column.
				engine.Add("KeyIdentity",identity);
				engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + setSQL + " WHERE id_num=@KeyIdentity");
				engine.Execute();
			}
		}
		
		/// <summary>
		/// Deletes the row whose id_num equals identity in the current table. The in-memory values,
		/// flags and identity are left unchanged afterwards.
		/// </summary>
		public virtual void Delete()
		{
			 KMPRuntime.Database.DataEngine engine = new KMPRuntime.Database.DataEngine(databaseName);
			
			// Bound as a parameter, while the table name is spliced in through SQLSafeSourceName.
			engine.Add("KeyIdentity",identity);
			engine.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
			engine.Execute();
		}
	}
}
