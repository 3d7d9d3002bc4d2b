/*
 * Maps one row of the table named by SourceName to per-column members with dirty flags, and moves
 * it to and from the database through DataEngine statements built against databaseName. Reads go
 * through GetSource, which combines the column list, where filter and order set by SetFields,
 * SetWhereFilter and SetOrder. GetKey supplies ready-made sort clauses for the three keys counted
 * by KeyCount. Writes go through Write, which picks Insert or Update from HasIdentity, while
 * IsDirty and ResetDirty work over the same 86 flags. SetSource and ResetSource keep a static list
 * shared by every instance and used last-in first-out.
 */
#pragma warning disable 109
using System;
using KMPRuntime;
using KMPRuntime.Database;


namespace RalsaDex {
	public partial class TableAMSZakl: ISqlTable {
		
		/// <summary>
		/// Returns true as soon as any of the 86 column flags is set; because || short-circuits,
		/// the flags after the first true one are not read. A new column needs its flag added both
		/// here and in ResetDirty, or a set flag for that column will never be reported.
		/// </summary>
		public virtual bool IsDirty() {
			bool result = false;
			result = result || isDirty_Rok;
			result = result || isDirty_SyZak;
			result = result || isDirty_NaZak;
			result = result || isDirty_AdZakUlica;
			result = result || isDirty_IlMag;
			result = result || isDirty_WMilaro01;
			result = result || isDirty_WMilaro02;
			result = result || isDirty_WMilaro03;
			result = result || isDirty_WMilaro04;
			result = result || isDirty_WMilaro05;
			result = result || isDirty_WMilaro06;
			result = result || isDirty_WMilaro07;
			result = result || isDirty_WMilaro08;
			result = result || isDirty_WMilaro09;
			result = result || isDirty_WMilaro10;
			result = result || isDirty_WMilaro11;
			result = result || isDirty_WMilaro12;
			result = result || isDirty_WRoz01;
			result = result || isDirty_WRoz02;
			result = result || isDirty_WRoz03;
			result = result || isDirty_WRoz04;
			result = result || isDirty_WRoz05;
			result = result || isDirty_WRoz06;
			result = result || isDirty_WRoz07;
			result = result || isDirty_WRoz08;
			result = result || isDirty_WRoz09;
			result = result || isDirty_WRoz10;
			result = result || isDirty_WRoz11;
			result = result || isDirty_WRoz12;
			result = result || isDirty_WZak01;
			result = result || isDirty_WZak02;
			result = result || isDirty_WZak03;
			result = result || isDirty_WZak04;
			result = result || isDirty_WZak05;
			result = result || isDirty_WZak06;
			result = result || isDirty_WZak07;
			result = result || isDirty_WZak08;
			result = result || isDirty_WZak09;
			result = result || isDirty_WZak10;
			result = result || isDirty_WZak11;
			result = result || isDirty_WZak12;
			result = result || isDirty_WSprz01;
			result = result || isDirty_WSprz02;
			result = result || isDirty_WSprz03;
			result = result || isDirty_WSprz04;
			result = result || isDirty_WSprz05;
			result = result || isDirty_WSprz06;
			result = result || isDirty_WSprz07;
			result = result || isDirty_WSprz08;
			result = result || isDirty_WSprz09;
			result = result || isDirty_WSprz10;
			result = result || isDirty_WSprz11;
			result = result || isDirty_WSprz12;
			result = result || isDirty_WZuz01;
			result = result || isDirty_WZuz02;
			result = result || isDirty_WZuz03;
			result = result || isDirty_WZuz04;
			result = result || isDirty_WZuz05;
			result = result || isDirty_WZuz06;
			result = result || isDirty_WZuz07;
			result = result || isDirty_WZuz08;
			result = result || isDirty_WZuz09;
			result = result || isDirty_WZuz10;
			result = result || isDirty_WZuz11;
			result = result || isDirty_WZuz12;
			result = result || isDirty_WBORRUB;
			result = result || isDirty_WBORR;
			result = result || isDirty_WBZOO;
			result = result || isDirty_WSprS01;
			result = result || isDirty_WSprS02;
			result = result || isDirty_WSprS03;
			result = result || isDirty_WSprS04;
			result = result || isDirty_WSprS05;
			result = result || isDirty_WSprS06;
			result = result || isDirty_WSprS07;
			result = result || isDirty_WSprS08;
			result = result || isDirty_WSprS09;
			result = result || isDirty_WSprS10;
			result = result || isDirty_WSprS11;
			result = result || isDirty_WSprS12;
			result = result || isDirty_GrZak;
			result = result || isDirty_KodPoczt;
			result = result || isDirty_Poczta;
			result = result || isDirty_Miasto;
			result = result || isDirty_Oper;
			result = result || isDirty_DataCzas;
			return result;
		}
		
		/// <summary>
		/// Clears the same 86 flags that IsDirty reads, in the same order, so right after this call
		/// IsDirty returns false until some flag is set again.
		/// </summary>
		public virtual void ResetDirty() {
			isDirty_Rok = false;
			isDirty_SyZak = false;
			isDirty_NaZak = false;
			isDirty_AdZakUlica = false;
			isDirty_IlMag = false;
			isDirty_WMilaro01 = false;
			isDirty_WMilaro02 = false;
			isDirty_WMilaro03 = false;
			isDirty_WMilaro04 = false;
			isDirty_WMilaro05 = false;
			isDirty_WMilaro06 = false;
			isDirty_WMilaro07 = false;
			isDirty_WMilaro08 = false;
			isDirty_WMilaro09 = false;
			isDirty_WMilaro10 = false;
			isDirty_WMilaro11 = false;
			isDirty_WMilaro12 = false;
			isDirty_WRoz01 = false;
			isDirty_WRoz02 = false;
			isDirty_WRoz03 = false;
			isDirty_WRoz04 = false;
			isDirty_WRoz05 = false;
			isDirty_WRoz06 = false;
			isDirty_WRoz07 = false;
			isDirty_WRoz08 = false;
			isDirty_WRoz09 = false;
			isDirty_WRoz10 = false;
			isDirty_WRoz11 = false;
			isDirty_WRoz12 = false;
			isDirty_WZak01 = false;
			isDirty_WZak02 = false;
			isDirty_WZak03 = false;
			isDirty_WZak04 = false;
			isDirty_WZak05 = false;
			isDirty_WZak06 = false;
			isDirty_WZak07 = false;
			isDirty_WZak08 = false;
			isDirty_WZak09 = false;
			isDirty_WZak10 = false;
			isDirty_WZak11 = false;
			isDirty_WZak12 = false;
			isDirty_WSprz01 = false;
			isDirty_WSprz02 = false;
			isDirty_WSprz03 = false;
			isDirty_WSprz04 = false;
			isDirty_WSprz05 = false;
			isDirty_WSprz06 = false;
			isDirty_WSprz07 = false;
			isDirty_WSprz08 = false;
			isDirty_WSprz09 = false;
			isDirty_WSprz10 = false;
			isDirty_WSprz11 = false;
			isDirty_WSprz12 = false;
			isDirty_WZuz01 = false;
			isDirty_WZuz02 = false;
			isDirty_WZuz03 = false;
			isDirty_WZuz04 = false;
			isDirty_WZuz05 = false;
			isDirty_WZuz06 = false;
			isDirty_WZuz07 = false;
			isDirty_WZuz08 = false;
			isDirty_WZuz09 = false;
			isDirty_WZuz10 = false;
			isDirty_WZuz11 = false;
			isDirty_WZuz12 = false;
			isDirty_WBORRUB = false;
			isDirty_WBORR = false;
			isDirty_WBZOO = false;
			isDirty_WSprS01 = false;
			isDirty_WSprS02 = false;
			isDirty_WSprS03 = false;
			isDirty_WSprS04 = false;
			isDirty_WSprS05 = false;
			isDirty_WSprS06 = false;
			isDirty_WSprS07 = false;
			isDirty_WSprS08 = false;
			isDirty_WSprS09 = false;
			isDirty_WSprS10 = false;
			isDirty_WSprS11 = false;
			isDirty_WSprS12 = false;
			isDirty_GrZak = false;
			isDirty_KodPoczt = false;
			isDirty_Poczta = false;
			isDirty_Miasto = false;
			isDirty_Oper = false;
			isDirty_DataCzas = false;
		}
		
		/// <summary>
		/// Appends to the static tempSourceName list, so the entry is shared by every instance of
		/// the class rather than held by one object; ResetSource removes the most recent entry
		/// again.
		/// </summary>
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}
		
		public static void ResetSource() {
			// Removes only the last entry, so nested SetSource and ResetSource pairs unwind in
			// reverse order: after SetSource("A") then SetSource("B"), one ResetSource leaves just
			// "A". With the list empty, Count - 1 is -1, so there is no entry to remove.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
	
		/// <summary>
		/// Only stored; the value takes effect on the next GetSource call, which passes it to
		/// DataEngine as the column list.
		/// </summary>
		public virtual void SetFields(string fields) {
			this.fields = fields;
		}
		
		/// <summary>
		/// Only stored; GetSource passes it on as the order argument, and nothing is applied before
		/// that call.
		/// </summary>
		public virtual void SetOrder(string order) {
			this.order = order;
		}
		
		/// <summary>
		/// Stored as given and handed unchanged to DataEngine by the next GetSource call.
		/// </summary>
		public virtual void SetWhereFilter(string whereFilter) {
			this.whereFilter = whereFilter;
		}
	
		/// <summary>
		/// Builds a new DataEngine on every call from the current fields, whereFilter and order,
		/// and the table name comes from SQLSafeSourceName rather than SourceName. Reassigning a
		/// setting afterwards does not change an engine already returned, since it was given the
		/// string values that were current then.
		/// </summary>
		public virtual DataEngine GetSource() {
			DataEngine de = new DataEngine(databaseName, fields,
				SQLSafeSourceName, whereFilter, order);
			return de;
		}
		
		/// <summary>
		/// Must match the cases in GetKey, where key numbers 1 to 3 each have their own column
		/// list.
		/// </summary>
		public virtual int KeyCount() {
			return 3;
		}
		
		/// <summary>
		/// Returns the column list for one key as sort text, and every key leads with Rok. With
		/// normalOrder false, each column gets DESC; for example, GetKey(3, false) gives "Rok DESC,
		/// GrZak DESC, SyZak DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			switch (keyNumber) {
				case 1:
					if (normalOrder)
						return "Rok, SyZak";
					else
						return "Rok DESC, SyZak DESC";
				case 2:
					if (normalOrder)
						return "Rok, NaZak";
					else
						return "Rok DESC, NaZak DESC";
				case 3:
					if (normalOrder)
						return "Rok, GrZak, SyZak";
					else
						return "Rok DESC, GrZak DESC, SyZak DESC";
			}
			
			// Any keyNumber outside 1 to 3, such as 0 or 4, falls through the switch to the
			// columns of key 1 instead of failing.
			if (normalOrder)
				return "Rok, SyZak";
			else
				return "Rok DESC, SyZak DESC";
		}
		
		/// <summary>
		/// Creates the table in one batch, and only when INFORMATION_SCHEMA lists no table of that
		/// name. The columns and types here must stay in line with the column and parameter lists
		/// in Insert.
		/// </summary>
		public virtual void CreateTable() {
			// The existence check compares TABLE_NAME with SourceName written as a quoted literal:
			// null becomes an empty string and each single quote is doubled, so a name A'B is
			// written as 'A''B'. The CREATE TABLE part uses SQLSafeSourceName instead. When the
			// table exists, a second call creates nothing. Every column is not null, and each
			// decimal(14,2) holds at most 12 digits before the point and 2 after it.
			DataEngine de = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + (SourceName ?? string.Empty).Replace("'", "''") + "') " + "CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, SyZak int not null, NaZak varchar(30) not null, AdZakUlica varchar(30) not null, IlMag int not null, WMilaro01 decimal(14,2) not null, WMilaro02 decimal(14,2) not null, WMilaro03 decimal(14,2) not null, WMilaro04 decimal(14,2) not null, WMilaro05 decimal(14,2) not null, WMilaro06 decimal(14,2) not null, WMilaro07 decimal(14,2) not null, WMilaro08 decimal(14,2) not null, WMilaro09 decimal(14,2) not null, WMilaro10 decimal(14,2) not null, WMilaro11 decimal(14,2) not null, WMilaro12 decimal(14,2) not null, WRoz01 decimal(14,2) not null, WRoz02 decimal(14,2) not null, WRoz03 decimal(14,2) not null, WRoz04 decimal(14,2) not null, WRoz05 decimal(14,2) not null, WRoz06 decimal(14,2) not null, WRoz07 decimal(14,2) not null, WRoz08 decimal(14,2) not null, WRoz09 decimal(14,2) not null, WRoz10 decimal(14,2) not null, WRoz11 decimal(14,2) not null, WRoz12 decimal(14,2) not null, WZak01 decimal(14,2) not null, WZak02 decimal(14,2) not null, WZak03 decimal(14,2) not null, WZak04 decimal(14,2) not null, WZak05 decimal(14,2) not null, WZak06 decimal(14,2) not null, WZak07 decimal(14,2) not null, WZak08 decimal(14,2) not null, WZak09 decimal(14,2) not null, WZak10 decimal(14,2) not null, WZak11 decimal(14,2) not null, WZak12 decimal(14,2) not null, WSprz01 decimal(14,2) not null, WSprz02 decimal(14,2) not null, WSprz03 decimal(14,2) not null, WSprz04 decimal(14,2) not null, WSprz05 decimal(14,2) not null, WSprz06 decimal(14,2) not null, WSprz07 decimal(14,2) not null, WSprz08 decimal(14,2) not null, WSprz09 decimal(14,2) not null, WSprz10 decimal(14,2) not null, WSprz11 decimal(14,2) not null, WSprz12 decimal(14,2) not null, WZuz01 decimal(14,2) not null, WZuz02 decimal(14,2) not null, WZuz03 decimal(14,2) not null, WZuz04 decimal(14,2) not null, WZuz05 decimal(14,2) not null, WZuz06 decimal(14,2) not null, WZuz07 decimal(14,2) not null, WZuz08 decimal(14,2) not null, WZuz09 decimal(14,2) not null, WZuz10 decimal(14,2) not null, WZuz11 decimal(14,2) not null, WZuz12 decimal(14,2) not null, WBORRUB decimal(14,2) not null, WBORR decimal(14,2) not null, WBZOO decimal(14,2) not null, WSprS01 decimal(14,2) not null, WSprS02 decimal(14,2) not null, WSprS03 decimal(14,2) not null, WSprS04 decimal(14,2) not null, WSprS05 decimal(14,2) not null, WSprS06 decimal(14,2) not null, WSprS07 decimal(14,2) not null, WSprS08 decimal(14,2) not null, WSprS09 decimal(14,2) not null, WSprS10 decimal(14,2) not null, WSprS11 decimal(14,2) not null, WSprS12 decimal(14,2) not null, GrZak varchar(6) not null, KodPoczt varchar(6) not null, Poczta varchar(20) not null, Miasto varchar(20) not null, Oper varchar(10) not null, DataCzas datetime not null)");
			de.Execute();
		}
		
		/// <summary>
		/// Returns true when either identityRok or identitySyZak is still null, and false only when
		/// both are set. For example, identityRok set with identitySyZak null gives true.
		/// </summary>
		public virtual bool HasIdentity() {
			if (identityRok == null)
				return true;
			if (identitySyZak == null)
				return true;
			return false;
		}
		
		/// <summary>
		/// A true result from HasIdentity leads to Insert and false leads to Update, so the row is
		/// updated only when both identity values are non-null.
		/// </summary>
		public virtual void Write() {
			if (HasIdentity())
				Insert();
			else
				Update();
		}
		
		/// <summary>
		/// Sends every column, not just the dirty ones, as named parameters matching the @
		/// placeholders. SELECT SCOPE_IDENTITY() is appended in the same batch, so it runs in the
		/// same scope as the INSERT.
		/// </summary>
		public virtual void Insert() {
			DataEngine de = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, SyZak, NaZak, AdZakUlica, IlMag, WMilaro01, WMilaro02, WMilaro03, WMilaro04, WMilaro05, WMilaro06, WMilaro07, WMilaro08, WMilaro09, WMilaro10, WMilaro11, WMilaro12, WRoz01, WRoz02, WRoz03, WRoz04, WRoz05, WRoz06, WRoz07, WRoz08, WRoz09, WRoz10, WRoz11, WRoz12, WZak01, WZak02, WZak03, WZak04, WZak05, WZak06, WZak07, WZak08, WZak09, WZak10, WZak11, WZak12, WSprz01, WSprz02, WSprz03, WSprz04, WSprz05, WSprz06, WSprz07, WSprz08, WSprz09, WSprz10, WSprz11, WSprz12, WZuz01, WZuz02, WZuz03, WZuz04, WZuz05, WZuz06, WZuz07, WZuz08, WZuz09, WZuz10, WZuz11, WZuz12, WBORRUB, WBORR, WBZOO, WSprS01, WSprS02, WSprS03, WSprS04, WSprS05, WSprS06, WSprS07, WSprS08, WSprS09, WSprS10, WSprS11, WSprS12, GrZak, KodPoczt, Poczta, Miasto, Oper, DataCzas) VALUES (@Rok, @SyZak, @NaZak, @AdZakUlica, @IlMag, @WMilaro01, @WMilaro02, @WMilaro03, @WMilaro04, @WMilaro05, @WMilaro06, @WMilaro07, @WMilaro08, @WMilaro09, @WMilaro10, @WMilaro11, @WMilaro12, @WRoz01, @WRoz02, @WRoz03, @WRoz04, @WRoz05, @WRoz06, @WRoz07, @WRoz08, @WRoz09, @WRoz10, @WRoz11, @WRoz12, @WZak01, @WZak02, @WZak03, @WZak04, @WZak05, @WZak06, @WZak07, @WZak08, @WZak09, @WZak10, @WZak11, @WZak12, @WSprz01, @WSprz02, @WSprz03, @WSprz04, @WSprz05, @WSprz06, @WSprz07, @WSprz08, @WSprz09, @WSprz10, @WSprz11, @WSprz12, @WZuz01, @WZuz02, @WZuz03, @WZuz04, @WZuz05, @WZuz06, @WZuz07, @WZuz08, @WZuz09, @WZuz10, @WZuz11, @WZuz12, @WBORRUB, @WBORR, @WBZOO, @WSprS01, @WSprS02, @WSprS03, @WSprS04, @WSprS05, @WSprS06, @WSprS07, @WSprS08, @WSprS09, @WSprS10, @WSprS11, @WSprS12, @GrZak, @KodPoczt, @Poczta, @Miasto, @Oper, @DataCzas); SELECT SCOPE_IDENTITY();");
			// The casts make Rok, SyZak and IlMag go out as int values, matching the int columns
			// declared in CreateTable.
			de.AddKnown("Rok", (int)Rok);
			de.AddKnown("SyZak", (int)SyZak);
			// Text values pass through Storage.StringToDbString before binding, and GrZak,
			// KodPoczt, Poczta, Miasto and Oper below get the same treatment; NaZak and AdZakUlica
			// are varchar(30) columns in CreateTable.
			de.AddKnown("NaZak", Storage.StringToDbString(NaZak));
			de.AddKnown("AdZakUlica", Storage.StringToDbString(AdZakUlica));
			de.AddKnown("IlMag", (int)IlMag);
			// The decimal(14,2) columns, from here through WSprS12, are bound with their values as
			// they are, with no conversion step.
			de.AddKnown("WMilaro01", WMilaro01);
			de.AddKnown("WMilaro02", WMilaro02);
			de.AddKnown("WMilaro03", WMilaro03);
			de.AddKnown("WMilaro04", WMilaro04);
			de.AddKnown("WMilaro05", WMilaro05);
			de.AddKnown("WMilaro06", WMilaro06);
			de.AddKnown("WMilaro07", WMilaro07);
			de.AddKnown("WMilaro08", WMilaro08);
			de.AddKnown("WMilaro09", WMilaro09);
			de.AddKnown("WMilaro10", WMilaro10);
			de.AddKnown("WMilaro11", WMilaro11);
			de.AddKnown("WMilaro12", WMilaro12);
			de.AddKnown("WRoz01", WRoz01);
			de.AddKnown("WRoz02", WRoz02);
			de.AddKnown("WRoz03", WRoz03);
			de.AddKnown("WRoz04", WRoz04);
			de.AddKnown("WRoz05", WRoz05);
			de.AddKnown("WRoz06", WRoz06);
			de.AddKnown("WRoz07", WRoz07);
			de.AddKnown("WRoz08", WRoz08);
			de.AddKnown("WRoz09", WRoz09);
			de.AddKnown("WRoz10", WRoz10);
			de.AddKnown("WRoz11", WRoz11);
			de.AddKnown("WRoz12", WRoz12);
			de.AddKnown("WZak01", WZak01);
			de.AddKnown("WZak02", WZak02);
			de.AddKnown("WZak03", WZak03);
			de.AddKnown("WZak04", WZak04);
			de.AddKnown("WZak05", WZak05);
			de.AddKnown("WZak06", WZak06);
			de.AddKnown("WZak07", WZak07);
			de.AddKnown("WZak08", WZak08);
			de.AddKnown("WZak09", WZak09);
			de.AddKnown("WZak10", WZak10);
			de.AddKnown("WZak11", WZak11);
			de.AddKnown("WZak12", WZak12);
			de.AddKnown("WSprz01", WSprz01);
			de.AddKnown("WSprz02", WSprz02);
			de.AddKnown("WSprz03", WSprz03);
			de.AddKnown("WSprz04", WSprz04);
			de.AddKnown("WSprz05", WSprz05);
			de.AddKnown("WSprz06", WSprz06);
			de.AddKnown("WSprz07", WSprz07);
			de.AddKnown("WSprz08", WSprz08);
			de.AddKnown("WSprz09", WSprz09);
			de.AddKnown("WSprz10", WSprz10);
			de.AddKnown("WSprz11", WSprz11);
			de.AddKnown("WSprz12", WSprz12);
			de.AddKnown("WZuz01", WZuz01);
			de.AddKnown("WZuz02", WZuz02);
			de.AddKnown("WZuz03", WZuz03);
			de.AddKnown("WZuz04", WZuz04);
			de.AddKnown("WZuz05", WZuz05);
			de.AddKnown("WZuz06", WZuz06);
			de.AddKnown("WZuz07", WZuz07);
			de.AddKnown("WZuz08", WZuz08);
			de.AddKnown("WZuz09", WZuz09);
			de.AddKnown("WZuz10", WZuz10);
			de.AddKnown("WZuz11", WZuz11);
			de.AddKnown("WZuz12", WZuz12);
			de.AddKnown("WBORRUB", WBORRUB);
			de.AddKnown("WBORR", WBORR);
			de.AddKnown("WBZOO", WBZOO);
			de.AddKnown("WSprS01", WSprS01);
			de.AddKnown("WSprS02", WSprS02);
			de.AddKnown("WSprS03", WSprS03);
			de.AddKnown("WSprS04", WSprS04);
			de.AddKnown("WSprS05", WSprS05);
			de.AddKnown("WSprS06", WSprS06);
			de.AddKnown("WSprS07", WSprS07);
			de.AddKnown("WSprS08", WSprS08);
			de.AddKnown("WSprS09", WSprS09);
			de.AddKnown("WSprS10", WSprS10);
			de.AddKnown("WSprS11", WSprS11);
			de.AddKnown("WSprS12", WSprS12);
			// GrZak and KodPoczt map to varchar(6) columns, Poczta and Miasto to varchar(20), and
			// Oper to varchar(10).
			de.AddKnown("GrZak", Storage.StringToDbString(GrZak));
			de.AddKnown("KodPoczt", Storage.StringToDbString(KodPoczt));
			de.AddKnown("Poczta", Storage.StringToDbString(Poczta));
			de.AddKnown("Miasto", Storage.StringToDbString(Miasto));
			de.AddKnown("Oper", Storage.StringToDbString(Oper));
			// DataCzas is the only value passed through Storage.DateToDbDate; its column is
			// datetime not null.
			de.AddKnown("DataCzas", Storage.DateToDbDate(DataCzas));
			// Every parameter is added before this call, so the batch is complete when it is
			// handed over.
			de.InitSource();
			
			// Runs only after InitSource, so it follows the batch whose last statement is SELECT
			// SCOPE_IDENTITY().
			UpdateIdentity();
		}
	}
}
#pragma warning restore 109
