/*
 * Maps one row of the "imppola" table in the "AmorSQL" database onto an object, loads it from a
 * DataRowView and writes it back with parameterised SQL. Numeric and most text columns live in
 * DataNr_kolejny or DataTresc holders, while ATTRa and RNGa are stored directly in this class with
 * their own dirty flags and change events. ReadIdentity captures the row's key (NrBazy, NrPola),
 * and Write then chooses between Insert and Update depending on whether that key is present.
 * Update sends only the dirty columns and matches the row on the captured key, so a key change in
 * memory still finds the old row. The table name can be overridden through a static stack that
 * every instance shares, so SetSource and ResetSource calls must be paired.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Database;
using KMPRuntime.Lang;
namespace RalsaDex {
	public class TablePola : ISqlTable {
		private string SourceName { get {
			// While any override is pushed, the latest pushed name wins. ResetSource pops from
			// the end, so the previously pushed name becomes active again.
			if(tempSourceName.Count>0) {
				return tempSourceName[tempSourceName.Count-1];
			}
			return origSourceName;
		} }
		/// <summary>
		/// Escaped through DataEngine.MakeSafeName because it is pasted straight into SQL text;
		/// CreateTable passes the raw SourceName only as a bound parameter and as part of the
		/// constraint name.
		/// </summary>
		private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }
		public virtual DataNr_kolejny NrBazy { get {
			return data_NrBazy;
		} }
		public virtual DataNr_kolejny NrPola { get {
			return data_NrPola;
		} }
		public virtual DataTresc DESCa { get {
			return data_DESCa;
		} }
		public virtual DataTresc PICa { get {
			return data_PICa;
		} }
		/// <summary>
		/// The one-character format matches the varchar(1) column. Both the setter and the field
		/// initialiser run values through Language.ZeroStr with this format.
		/// </summary>
		private const string format_ATTRa="X";
		public virtual string FormatATTRa { get {
			return format_ATTRa;
		} }
		public virtual string ATTRa { get {
			return field_ATTRa;
		} set {
			// The incoming value is normalised before it is compared, so assigning a value that
			// normalises to the current one does not set the dirty flag or raise the event. The
			// event is raised with null EventArgs.
			if(field_ATTRa!=Language.ZeroStr(value, format_ATTRa)) {
				field_ATTRa=Language.ZeroStr(value, format_ATTRa);
				isDirty_ATTRa=true;
				if(eventUpdate_ATTRa!=null) {
					eventUpdate_ATTRa(this, null);
				}
			}
		} }
		public virtual DataNr_kolejny SIZa { get {
			return data_SIZa;
		} }
		public virtual DataNr_kolejny WHLEa { get {
			return data_WHLEa;
		} }
		public virtual DataNr_kolejny DECIa { get {
			return data_DECIa;
		} }
		/// <summary>
		/// Format used with Language.ZeroStr for RNGa, in the same way format_ATTRa is used for
		/// ATTRa.
		/// </summary>
		private const string format_RNGa="XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public virtual string FormatRNGa { get {
			return format_RNGa;
		} }
		public virtual string RNGa { get {
			return field_RNGa;
		} set {
			// Same change-detection rule as ATTRa: normalise, compare, then store, mark dirty and
			// notify only when the value changes.
			if(field_RNGa!=Language.ZeroStr(value, format_RNGa)) {
				field_RNGa=Language.ZeroStr(value, format_RNGa);
				isDirty_RNGa=true;
				if(eventUpdate_RNGa!=null) {
					eventUpdate_RNGa(this, null);
				}
			}
		} }
		public virtual DataNr_kolejny ROZMIAR { get {
			return data_ROZMIAR;
		} }
		public virtual DataNr_kolejny MAXRozmiar { get {
			return data_MAXRozmiar;
		} }
		public virtual DataTresc LiteraWtaskubrows { get {
			return data_LiteraWtaskubrows;
		} }
		public virtual DataTresc Literawtaskuexpor { get {
			return data_Literawtaskuexpor;
		} }
		public virtual DataNr_kolejny X { get {
			return data_X;
		} }
		public virtual DataNr_kolejny Y { get {
			return data_Y;
		} }
		public virtual DataNr_kolejny DX { get {
			return data_DX;
		} }
		public virtual DataNr_kolejny DY { get {
			return data_DY;
		} }
		public event EventHandler eventUpdate_ATTRa;
		public event EventHandler eventUpdate_RNGa;
		/// <summary>
		/// With both key parts null, HasIdentity returns true and the next Write goes to Insert.
		/// Update stops doing anything until a key is read or inserted again. The row view is also
		/// detached, so Update no longer mirrors values into it.
		/// </summary>
		public virtual void ResetIdentity() {
			dataRowView=null;
			identityNrBazy=null;
			identityNrPola=null;
		}
		/// <summary>
		/// Records the key as it is in the database and keeps the row view so Update can copy saved
		/// values back into it. Only the key is read here; column values come from the separate
		/// Read methods.
		/// </summary>
		public virtual void ReadIdentity(System.Data.DataRowView dataRowView) {
			this.dataRowView=dataRowView;
			identityNrBazy=Storage.DbIntegerToInt(dataRowView["NrBazy"]);
			identityNrPola=Storage.DbIntegerToInt(dataRowView["NrPola"]);
		}
		/// <summary>
		/// Reads the backing field_Nr_kolejny of each key holder. For example, a row read with
		/// NrPola=3 and then changed to 4 is updated WHERE NrPola=3, after which the captured key
		/// becomes 4, so the next Update or Delete targets the new key.
		/// </summary>
		private void UpdateIdentity() {
			identityNrBazy=NrBazy.field_Nr_kolejny;
			identityNrPola=NrPola.field_Nr_kolejny;
		}
		public virtual void ReadNrBazy(System.Data.DataRowView dataRowView) {
			NrBazy.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["NrBazy"]);
		}
		public virtual void ReadNrPola(System.Data.DataRowView dataRowView) {
			NrPola.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["NrPola"]);
		}
		public virtual void ReadDESCa(System.Data.DataRowView dataRowView) {
			DESCa.Tresc=Storage.DbStringToString(dataRowView["DESCa"]);
		}
		public virtual void ReadPICa(System.Data.DataRowView dataRowView) {
			PICa.Tresc=Storage.DbStringToString(dataRowView["PICa"]);
		}
		/// <summary>
		/// ATTRa and RNGa are loaded through their public setters, so loading a changed value sets
		/// isDirty_ATTRa or isDirty_RNGa and fires the event. ResetDirty clears those flags after a
		/// load.
		/// </summary>
		public virtual void ReadATTRa(System.Data.DataRowView dataRowView) {
			ATTRa=Storage.DbStringToString(dataRowView["ATTRa"]);
		}
		public virtual void ReadSIZa(System.Data.DataRowView dataRowView) {
			SIZa.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["SIZa"]);
		}
		public virtual void ReadWHLEa(System.Data.DataRowView dataRowView) {
			WHLEa.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["WHLEa"]);
		}
		public virtual void ReadDECIa(System.Data.DataRowView dataRowView) {
			DECIa.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["DECIa"]);
		}
		public virtual void ReadRNGa(System.Data.DataRowView dataRowView) {
			RNGa=Storage.DbStringToString(dataRowView["RNGa"]);
		}
		public virtual void ReadROZMIAR(System.Data.DataRowView dataRowView) {
			ROZMIAR.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["ROZMIAR"]);
		}
		public virtual void ReadMAXRozmiar(System.Data.DataRowView dataRowView) {
			MAXRozmiar.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["MAXRozmiar"]);
		}
		public virtual void ReadLiteraWtaskubrows(System.Data.DataRowView dataRowView) {
			LiteraWtaskubrows.Tresc=Storage.DbStringToString(dataRowView["LiteraWtaskubrows"]);
		}
		public virtual void ReadLiterawtaskuexpor(System.Data.DataRowView dataRowView) {
			Literawtaskuexpor.Tresc=Storage.DbStringToString(dataRowView["Literawtaskuexpor"]);
		}
		public virtual void ReadX(System.Data.DataRowView dataRowView) {
			X.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["X"]);
		}
		public virtual void ReadY(System.Data.DataRowView dataRowView) {
			Y.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["Y"]);
		}
		public virtual void ReadDX(System.Data.DataRowView dataRowView) {
			DX.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["DX"]);
		}
		public virtual void ReadDY(System.Data.DataRowView dataRowView) {
			DY.Nr_kolejny=Storage.DbIntegerToInt(dataRowView["DY"]);
		}
		/// <summary>
		/// The explicit decimal-to-int cast drops the fraction toward zero, so 2.9m becomes 2 and
		/// -2.9m becomes -2. A value outside the int range throws OverflowException. The other
		/// numeric Prepare methods work the same way.
		/// </summary>
		public virtual object PrepareNrBazy(decimal val) {
			return (int)val;
		}
		/// <summary>
		/// Null passes through unchanged as null. Any other value goes through
		/// Storage.NumberToDecimal and then the decimal overload, so every numeric input ends up
		/// truncated to int.
		/// </summary>
		public virtual object PrepareNrBazy(object val) {
			if(val==null) {
				return null;
			}
			return PrepareNrBazy(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareNrPola(decimal val) {
			return (int)val;
		}
		public virtual object PrepareNrPola(object val) {
			if(val==null) {
				return null;
			}
			return PrepareNrPola(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDESCa(string val) {
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// Null passes through as null. Any other value must really be a string, or the cast throws
		/// InvalidCastException. The string overload applies Storage.StringToDbString, the same
		/// conversion Insert and Update use.
		/// </summary>
		public virtual object PrepareDESCa(object val) {
			if(val==null) {
				return null;
			}
			return PrepareDESCa((string)val);
		}
		public virtual object PreparePICa(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PreparePICa(object val) {
			if(val==null) {
				return null;
			}
			return PreparePICa((string)val);
		}
		public virtual object PrepareATTRa(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareATTRa(object val) {
			if(val==null) {
				return null;
			}
			return PrepareATTRa((string)val);
		}
		public virtual object PrepareSIZa(decimal val) {
			return (int)val;
		}
		public virtual object PrepareSIZa(object val) {
			if(val==null) {
				return null;
			}
			return PrepareSIZa(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareWHLEa(decimal val) {
			return (int)val;
		}
		public virtual object PrepareWHLEa(object val) {
			if(val==null) {
				return null;
			}
			return PrepareWHLEa(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDECIa(decimal val) {
			return (int)val;
		}
		public virtual object PrepareDECIa(object val) {
			if(val==null) {
				return null;
			}
			return PrepareDECIa(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareRNGa(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareRNGa(object val) {
			if(val==null) {
				return null;
			}
			return PrepareRNGa((string)val);
		}
		public virtual object PrepareROZMIAR(decimal val) {
			return (int)val;
		}
		public virtual object PrepareROZMIAR(object val) {
			if(val==null) {
				return null;
			}
			return PrepareROZMIAR(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareMAXRozmiar(decimal val) {
			return (int)val;
		}
		public virtual object PrepareMAXRozmiar(object val) {
			if(val==null) {
				return null;
			}
			return PrepareMAXRozmiar(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareLiteraWtaskubrows(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareLiteraWtaskubrows(object val) {
			if(val==null) {
				return null;
			}
			return PrepareLiteraWtaskubrows((string)val);
		}
		public virtual object PrepareLiterawtaskuexpor(string val) {
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareLiterawtaskuexpor(object val) {
			if(val==null) {
				return null;
			}
			return PrepareLiterawtaskuexpor((string)val);
		}
		public virtual object PrepareX(decimal val) {
			return (int)val;
		}
		public virtual object PrepareX(object val) {
			if(val==null) {
				return null;
			}
			return PrepareX(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareY(decimal val) {
			return (int)val;
		}
		public virtual object PrepareY(object val) {
			if(val==null) {
				return null;
			}
			return PrepareY(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDX(decimal val) {
			return (int)val;
		}
		public virtual object PrepareDX(object val) {
			if(val==null) {
				return null;
			}
			return PrepareDX(Storage.NumberToDecimal(val));
		}
		public virtual object PrepareDY(decimal val) {
			return (int)val;
		}
		public virtual object PrepareDY(object val) {
			if(val==null) {
				return null;
			}
			return PrepareDY(Storage.NumberToDecimal(val));
		}
		/// <summary>
		/// Registers four delegates with the FieldStack: a getter, a setter through the holder's
		/// property, a raw setter on the backing field, and a dirty-flag query. The (int) casts
		/// unbox, so the stack must pass a boxed int; a boxed long or decimal throws
		/// InvalidCastException.
		/// </summary>
		public virtual void RegisterNrBazy(FieldStack reflect) {
			reflect.Register("NrBazy", "Pola", typeof(int), delegate() {
				return NrBazy.Nr_kolejny;
			}, delegate(object val) {
				NrBazy.Nr_kolejny=(int)val;
			}, delegate(object val) {
				NrBazy.field_Nr_kolejny=(int)val;
			}, delegate() {
				return NrBazy.isDirty_Nr_kolejny;
			});
		}
		public virtual void RegisterNrPola(FieldStack reflect) {
			reflect.Register("NrPola", "Pola", typeof(int), delegate() {
				return NrPola.Nr_kolejny;
			}, delegate(object val) {
				NrPola.Nr_kolejny=(int)val;
			}, delegate(object val) {
				NrPola.field_Nr_kolejny=(int)val;
			}, delegate() {
				return NrPola.isDirty_Nr_kolejny;
			});
		}
		public virtual void RegisterDESCa(FieldStack reflect) {
			reflect.Register("DESCa", "Pola", typeof(string), delegate() {
				return DESCa.Tresc;
			}, delegate(object val) {
				DESCa.Tresc=(string)val;
			}, delegate(object val) {
				DESCa.field_Tresc=(string)val;
			}, delegate() {
				return DESCa.isDirty_Tresc;
			});
		}
		public virtual void RegisterPICa(FieldStack reflect) {
			reflect.Register("PICa", "Pola", typeof(string), delegate() {
				return PICa.Tresc;
			}, delegate(object val) {
				PICa.Tresc=(string)val;
			}, delegate(object val) {
				PICa.field_Tresc=(string)val;
			}, delegate() {
				return PICa.isDirty_Tresc;
			});
		}
		/// <summary>
		/// Unlike the holder-based columns, the raw setter here writes field_ATTRa directly. It
		/// skips ZeroStr normalisation, the dirty flag and eventUpdate_ATTRa.
		/// </summary>
		public virtual void RegisterATTRa(FieldStack reflect) {
			reflect.Register("ATTRa", "Pola", typeof(string), delegate() {
				return ATTRa;
			}, delegate(object val) {
				ATTRa=(string)val;
			}, delegate(object val) {
				field_ATTRa=(string)val;
			}, delegate() {
				return isDirty_ATTRa;
			});
		}
		public virtual void RegisterSIZa(FieldStack reflect) {
			reflect.Register("SIZa", "Pola", typeof(int), delegate() {
				return SIZa.Nr_kolejny;
			}, delegate(object val) {
				SIZa.Nr_kolejny=(int)val;
			}, delegate(object val) {
				SIZa.field_Nr_kolejny=(int)val;
			}, delegate() {
				return SIZa.isDirty_Nr_kolejny;
			});
		}
		public virtual void RegisterWHLEa(FieldStack reflect) {
			reflect.Register("WHLEa", "Pola", typeof(int), delegate() {
				return WHLEa.Nr_kolejny;
			}, delegate(object val) {
				WHLEa.Nr_kolejny=(int)val;
			}, delegate(object val) {
				WHLEa.field_Nr_kolejny=(int)val;
			}, delegate() {
				return WHLEa.isDirty_Nr_kolejny;
			});
		}
		public virtual void RegisterDECIa(FieldStack reflect) {
			reflect.Register("DECIa", "Pola", typeof(int), delegate() {
				return DECIa.Nr_kolejny;
			}, delegate(object val) {
				DECIa.Nr_kolejny=(int)val;
			}, delegate(object val) {
				DECIa.field_Nr_kolejny=(int)val;
			}, delegate() {
				return DECIa.isDirty_Nr_kolejny;
			});
		}
		/// <summary>
		/// The raw setter writes field_RNGa directly, skipping normalisation, the dirty flag and
		/// the change event, just like RegisterATTRa.
		/// </summary>
		public virtual void RegisterRNGa(FieldStack reflect) {
			reflect.Register("RNGa", "Pola", typeof(string), delegate() {
				return RNGa;
			}, delegate(object val) {
				RNGa=(string)val;
			}, delegate(object val) {
				field_RNGa=(string)val;
			}, delegate() {
				return isDirty_RNGa;
			});
		}
		public virtual void RegisterROZMIAR(FieldStack reflect) {
			reflect.Register("ROZMIAR", "Pola", typeof(int), delegate() {
				return ROZMIAR.Nr_kolejny;
			}, delegate(object val) {
				ROZMIAR.Nr_kolejny=(int)val;
			}, delegate(object val) {
				ROZMIAR.field_Nr_kolejny=(int)val;
			}, delegate() {
				return ROZMIAR.isDirty_Nr_kolejny;
			});
		}
		public virtual void RegisterMAXRozmiar(FieldStack reflect) {
			reflect.Register("MAXRozmiar", "Pola", typeof(int), delegate() {
				return MAXRozmiar.Nr_kolejny;
			}, delegate(object val) {
				MAXRozmiar.Nr_kolejny=(int)val;
			}, delegate(object val) {
				MAXRozmiar.field_Nr_kolejny=(int)val;
			}, delegate() {
				return MAXRozmiar.isDirty_Nr_kolejny;
			});
		}
		public virtual void RegisterLiteraWtaskubrows(FieldStack reflect) {
			reflect.Register("LiteraWtaskubrows", "Pola", typeof(string), delegate() {
				return LiteraWtaskubrows.Tresc;
			}, delegate(object val) {
				LiteraWtaskubrows.Tresc=(string)val;
			}, delegate(object val) {
				LiteraWtaskubrows.field_Tresc=(string)val;
			}, delegate() {
				return LiteraWtaskubrows.isDirty_Tresc;
			});
		}
		public virtual void RegisterLiterawtaskuexpor(FieldStack reflect) {
			reflect.Register("Literawtaskuexpor", "Pola", typeof(string), delegate() {
				return Literawtaskuexpor.Tresc;
			}, delegate(object val) {
				Literawtaskuexpor.Tresc=(string)val;
			}, delegate(object val) {
				Literawtaskuexpor.field_Tresc=(string)val;
			}, delegate() {
				return Literawtaskuexpor.isDirty_Tresc;
			});
		}
		public virtual void RegisterX(FieldStack reflect) {
			reflect.Register("X", "Pola", typeof(int), delegate() {
				return X.Nr_kolejny;
			}, delegate(object val) {
				X.Nr_kolejny=(int)val;
			}, delegate(object val) {
				X.field_Nr_kolejny=(int)val;
			}, delegate() {
				return X.isDirty_Nr_kolejny;
			});
		}
		public virtual void RegisterY(FieldStack reflect) {
			reflect.Register("Y", "Pola", typeof(int), delegate() {
				return Y.Nr_kolejny;
			}, delegate(object val) {
				Y.Nr_kolejny=(int)val;
			}, delegate(object val) {
				Y.field_Nr_kolejny=(int)val;
			}, delegate() {
				return Y.isDirty_Nr_kolejny;
			});
		}
		public virtual void RegisterDX(FieldStack reflect) {
			reflect.Register("DX", "Pola", typeof(int), delegate() {
				return DX.Nr_kolejny;
			}, delegate(object val) {
				DX.Nr_kolejny=(int)val;
			}, delegate(object val) {
				DX.field_Nr_kolejny=(int)val;
			}, delegate() {
				return DX.isDirty_Nr_kolejny;
			});
		}
		public virtual void RegisterDY(FieldStack reflect) {
			reflect.Register("DY", "Pola", typeof(int), delegate() {
				return DY.Nr_kolejny;
			}, delegate(object val) {
				DY.Nr_kolejny=(int)val;
			}, delegate(object val) {
				DY.field_Nr_kolejny=(int)val;
			}, delegate() {
				return DY.isDirty_Nr_kolejny;
			});
		}
		/// <summary>
		/// Always returns the default table name, even while a SetSource override is pushed.
		/// GetSource, CreateTable and the write methods use the overridden name instead.
		/// </summary>
		public virtual string GetName() {
			return origSourceName;
		}
		public virtual string GetDatabase() {
			return databaseName;
		}
		/// <summary>
		/// Column names, SQL types and order match the CREATE TABLE text in CreateTable and the
		/// column list in Insert, so a change to a column must be made in all three places.
		/// </summary>
		public virtual List<SqlColumn> GetStructure() {
			List<SqlColumn> columns=new List<SqlColumn>();
			columns.Add(new SqlColumn("NrBazy", "int not null", "NrBazy"));
			columns.Add(new SqlColumn("NrPola", "int not null", "NrPola"));
			columns.Add(new SqlColumn("DESCa", "varchar(30) not null", "DESCa"));
			columns.Add(new SqlColumn("PICa", "varchar(30) not null", "PICa"));
			columns.Add(new SqlColumn("ATTRa", "varchar(1) not null", "ATTRa"));
			columns.Add(new SqlColumn("SIZa", "int not null", "SIZa"));
			columns.Add(new SqlColumn("WHLEa", "int not null", "WHLEa"));
			columns.Add(new SqlColumn("DECIa", "int not null", "DECIa"));
			columns.Add(new SqlColumn("RNGa", "varchar(255) not null", "RNGa"));
			columns.Add(new SqlColumn("ROZMIAR", "int not null", "ROZMIAR"));
			columns.Add(new SqlColumn("MAXRozmiar", "int not null", "MAXRozmiar"));
			columns.Add(new SqlColumn("LiteraWtaskubrows", "varchar(30) not null", "LiteraWtaskubrows"));
			columns.Add(new SqlColumn("Literawtaskuexpor", "varchar(30) not null", "Literawtaskuexpor"));
			columns.Add(new SqlColumn("X", "int not null", "X"));
			columns.Add(new SqlColumn("Y", "int not null", "Y"));
			columns.Add(new SqlColumn("DX", "int not null", "DX"));
			columns.Add(new SqlColumn("DY", "int not null", "DY"));
			return columns;
		}
		/// <summary>
		/// Combines all 17 dirty flags with OR, so one changed column is enough to report the row
		/// as dirty. The row counts as dirty until ResetDirty runs, because Insert and Update do
		/// not clear the flags.
		/// </summary>
		public virtual bool IsDirty() {
			bool current=false;
			current=current||NrBazy.isDirty_Nr_kolejny;
			current=current||NrPola.isDirty_Nr_kolejny;
			current=current||DESCa.isDirty_Tresc;
			current=current||PICa.isDirty_Tresc;
			current=current||isDirty_ATTRa;
			current=current||SIZa.isDirty_Nr_kolejny;
			current=current||WHLEa.isDirty_Nr_kolejny;
			current=current||DECIa.isDirty_Nr_kolejny;
			current=current||isDirty_RNGa;
			current=current||ROZMIAR.isDirty_Nr_kolejny;
			current=current||MAXRozmiar.isDirty_Nr_kolejny;
			current=current||LiteraWtaskubrows.isDirty_Tresc;
			current=current||Literawtaskuexpor.isDirty_Tresc;
			current=current||X.isDirty_Nr_kolejny;
			current=current||Y.isDirty_Nr_kolejny;
			current=current||DX.isDirty_Nr_kolejny;
			current=current||DY.isDirty_Nr_kolejny;
			return current;
		}
		/// <summary>
		/// Clears every flag that IsDirty checks. It must be called after a load or a save for
		/// Update to send only later changes; otherwise previously saved columns are sent again.
		/// </summary>
		public virtual void ResetDirty() {
			NrBazy.isDirty_Nr_kolejny=false;
			NrPola.isDirty_Nr_kolejny=false;
			DESCa.isDirty_Tresc=false;
			PICa.isDirty_Tresc=false;
			isDirty_ATTRa=false;
			SIZa.isDirty_Nr_kolejny=false;
			WHLEa.isDirty_Nr_kolejny=false;
			DECIa.isDirty_Nr_kolejny=false;
			isDirty_RNGa=false;
			ROZMIAR.isDirty_Nr_kolejny=false;
			MAXRozmiar.isDirty_Nr_kolejny=false;
			LiteraWtaskubrows.isDirty_Tresc=false;
			Literawtaskuexpor.isDirty_Tresc=false;
			X.isDirty_Nr_kolejny=false;
			Y.isDirty_Nr_kolejny=false;
			DX.isDirty_Nr_kolejny=false;
			DY.isDirty_Nr_kolejny=false;
		}
		/// <summary>
		/// The list is static, so a pushed name affects every TablePola instance until it is
		/// popped. ResetSource on an empty list calls RemoveAt(-1), which throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static void SetSource(string source) {
			tempSourceName.Add(source);
		}
		public static void ResetSource() {
			tempSourceName.RemoveAt(tempSourceName.Count-1);
		}
		public virtual void SetFields(string fields) {
			this.fields=fields;
		}
		public virtual void SetOrder(string order) {
			this.order=order;
		}
		public virtual void SetWhereFilter(string whereFilter) {
			this.whereFilter=whereFilter;
		}
		/// <summary>
		/// The engine is built from the fields, filter and order stored on this instance, and from
		/// the table name in effect at call time. A pushed override therefore applies only to
		/// sources built while it is active.
		/// </summary>
		public virtual DataEngine GetSource() {
			DataEngine data=new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return data;
		}
		public virtual int KeyCount() {
			return 1;
		}
		/// <summary>
		/// KeyCount reports a single key, and every keyNumber returns the same columns. For
		/// example, GetKey(1, false) and GetKey(2, false) both give "NrBazy DESC, NrPola DESC".
		/// </summary>
		public virtual string GetKey(int keyNumber, bool normalOrder) {
			if(keyNumber==1) {
				if(normalOrder) {
					return "NrBazy, NrPola";
				} else {
					return "NrBazy DESC, NrPola DESC";
				}
			}
			if(normalOrder) {
				return "NrBazy, NrPola";
			} else {
				return "NrBazy DESC, NrPola DESC";
			}
		}
		public virtual void CreateTable() {
			// The existence check looks up the table by name through the bound @TableName
			// parameter, so running it twice does not try to create the table again.
			DataEngine data=new DataEngine(databaseName, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE "+SQLSafeSourceName+@" (NrBazy int not null, NrPola int not null, DESCa varchar(30) not null, PICa varchar(30) not null, ATTRa varchar(1) not null, SIZa int not null, WHLEa int not null, DECIa int not null, RNGa varchar(255) not null, ROZMIAR int not null, MAXRozmiar int not null, LiteraWtaskubrows varchar(30) not null, Literawtaskuexpor varchar(30) not null, X int not null, Y int not null, DX int not null, DY int not null)");
			data.AddKnown("TableName", SourceName);
			data.Execute();
			bool first=true;
			// GetType() is evaluated on the runtime type, so a subclass that declares a field
			// named "identity" skips the primary-key step. TablePola itself declares no such
			// field, so for this class the step runs.
			System.Reflection.FieldInfo i_identity=GetType().GetField("identity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			first=i_identity==null;
			if(first) {
				// For any database other than that literal name, a clustered primary key is added
				// on GetKey(1, true), and only if the table has none yet. With the default name
				// this gives constraint PK_imppola on (NrBazy, NrPola). The second statement
				// reuses the same engine and refers to @TableName again.
				if(databaseName!="INFRA_ROB") {
					if(KeyCount()>0) {
						data.SetSQL(@"IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table "+SQLSafeSourceName+@" add constraint PK_"+SourceName+@" primary key clustered ("+GetKey(1, true)+@")");
						data.Execute();
					}
				}
			}
		}
		/// <summary>
		/// Returns true when either part of the captured key is missing, which is the case where
		/// Write inserts.
		/// </summary>
		public virtual bool HasIdentity() {
			return (identityNrBazy==null||identityNrPola==null);
		}
		/// <summary>
		/// A freshly constructed object or one after ResetIdentity is inserted. An object loaded by
		/// ReadIdentity, or one already inserted, is updated.
		/// </summary>
		public virtual void Write() {
			if(HasIdentity()) {
				Insert();
			} else {
				Update();
			}
		}
		public virtual void Insert() {
			// Every column is written whether or not it is dirty, with text columns converted
			// through Storage.StringToDbString. The statement ends with SELECT SCOPE_IDENTITY(),
			// but the result is not read here. Afterwards the in-memory key becomes the identity,
			// so the next Write updates this row.
			DataEngine data=new DataEngine(databaseName, "INSERT INTO "+SQLSafeSourceName+" (NrBazy, NrPola, DESCa, PICa, ATTRa, SIZa, WHLEa, DECIa, RNGa, ROZMIAR, MAXRozmiar, LiteraWtaskubrows, Literawtaskuexpor, X, Y, DX, DY) VALUES (@NrBazy, @NrPola, @DESCa, @PICa, @ATTRa, @SIZa, @WHLEa, @DECIa, @RNGa, @ROZMIAR, @MAXRozmiar, @LiteraWtaskubrows, @Literawtaskuexpor, @X, @Y, @DX, @DY); SELECT SCOPE_IDENTITY();");
			data.AddKnown("NrBazy", NrBazy.Nr_kolejny);
			data.AddKnown("NrPola", NrPola.Nr_kolejny);
			data.AddKnown("DESCa", Storage.StringToDbString(DESCa.Tresc));
			data.AddKnown("PICa", Storage.StringToDbString(PICa.Tresc));
			data.AddKnown("ATTRa", Storage.StringToDbString(ATTRa));
			data.AddKnown("SIZa", SIZa.Nr_kolejny);
			data.AddKnown("WHLEa", WHLEa.Nr_kolejny);
			data.AddKnown("DECIa", DECIa.Nr_kolejny);
			data.AddKnown("RNGa", Storage.StringToDbString(RNGa));
			data.AddKnown("ROZMIAR", ROZMIAR.Nr_kolejny);
			data.AddKnown("MAXRozmiar", MAXRozmiar.Nr_kolejny);
			data.AddKnown("LiteraWtaskubrows", Storage.StringToDbString(LiteraWtaskubrows.Tresc));
			data.AddKnown("Literawtaskuexpor", Storage.StringToDbString(Literawtaskuexpor.Tresc));
			data.AddKnown("X", X.Nr_kolejny);
			data.AddKnown("Y", Y.Nr_kolejny);
			data.AddKnown("DX", DX.Nr_kolejny);
			data.AddKnown("DY", DY.Nr_kolejny);
			data.InitSource();
			UpdateIdentity();
		}
		public virtual void Update() {
			// Does nothing when no key has been captured. Otherwise it builds a SET list from the
			// dirty columns only. For example, with DESCa and X dirty the statement is UPDATE
			// <table> SET DESCa=@DESCa, X=@X WHERE NrBazy=@KeyNrBazy AND NrPola=@KeyNrPola.
			DataEngine data=new DataEngine(databaseName);
			if(identityNrBazy==null||identityNrPola==null) {
				return;
			}
			System.Text.StringBuilder set_fields=new System.Text.StringBuilder();
			// Key columns can be updated too. The WHERE clause uses the separate Key parameters
			// holding the old captured key, so the parameter names do not clash.
			if(NrBazy.isDirty_Nr_kolejny) {
				object val_new=NrBazy.Nr_kolejny;
				data.AddKnown("NrBazy", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("NrBazy=@NrBazy");
				// Copies the converted value into the loaded row view so a bound view shows what
				// was sent. This happens before the SQL runs, so the view changes even if the
				// statement later fails.
				if(dataRowView!=null) {
					dataRowView["NrBazy"]=val_new;
				}
			}
			if(NrPola.isDirty_Nr_kolejny) {
				object val_new=NrPola.Nr_kolejny;
				data.AddKnown("NrPola", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("NrPola=@NrPola");
				if(dataRowView!=null) {
					dataRowView["NrPola"]=val_new;
				}
			}
			if(DESCa.isDirty_Tresc) {
				object val_new=Storage.StringToDbString(DESCa.Tresc);
				data.AddKnown("DESCa", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("DESCa=@DESCa");
				if(dataRowView!=null) {
					dataRowView["DESCa"]=val_new;
				}
			}
			if(PICa.isDirty_Tresc) {
				object val_new=Storage.StringToDbString(PICa.Tresc);
				data.AddKnown("PICa", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("PICa=@PICa");
				if(dataRowView!=null) {
					dataRowView["PICa"]=val_new;
				}
			}
			if(isDirty_ATTRa) {
				object val_new=Storage.StringToDbString(ATTRa);
				data.AddKnown("ATTRa", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("ATTRa=@ATTRa");
				if(dataRowView!=null) {
					dataRowView["ATTRa"]=val_new;
				}
			}
			if(SIZa.isDirty_Nr_kolejny) {
				object val_new=SIZa.Nr_kolejny;
				data.AddKnown("SIZa", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("SIZa=@SIZa");
				if(dataRowView!=null) {
					dataRowView["SIZa"]=val_new;
				}
			}
			if(WHLEa.isDirty_Nr_kolejny) {
				object val_new=WHLEa.Nr_kolejny;
				data.AddKnown("WHLEa", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("WHLEa=@WHLEa");
				if(dataRowView!=null) {
					dataRowView["WHLEa"]=val_new;
				}
			}
			if(DECIa.isDirty_Nr_kolejny) {
				object val_new=DECIa.Nr_kolejny;
				data.AddKnown("DECIa", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("DECIa=@DECIa");
				if(dataRowView!=null) {
					dataRowView["DECIa"]=val_new;
				}
			}
			if(isDirty_RNGa) {
				object val_new=Storage.StringToDbString(RNGa);
				data.AddKnown("RNGa", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("RNGa=@RNGa");
				if(dataRowView!=null) {
					dataRowView["RNGa"]=val_new;
				}
			}
			if(ROZMIAR.isDirty_Nr_kolejny) {
				object val_new=ROZMIAR.Nr_kolejny;
				data.AddKnown("ROZMIAR", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("ROZMIAR=@ROZMIAR");
				if(dataRowView!=null) {
					dataRowView["ROZMIAR"]=val_new;
				}
			}
			if(MAXRozmiar.isDirty_Nr_kolejny) {
				object val_new=MAXRozmiar.Nr_kolejny;
				data.AddKnown("MAXRozmiar", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("MAXRozmiar=@MAXRozmiar");
				if(dataRowView!=null) {
					dataRowView["MAXRozmiar"]=val_new;
				}
			}
			if(LiteraWtaskubrows.isDirty_Tresc) {
				object val_new=Storage.StringToDbString(LiteraWtaskubrows.Tresc);
				data.AddKnown("LiteraWtaskubrows", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("LiteraWtaskubrows=@LiteraWtaskubrows");
				if(dataRowView!=null) {
					dataRowView["LiteraWtaskubrows"]=val_new;
				}
			}
			if(Literawtaskuexpor.isDirty_Tresc) {
				object val_new=Storage.StringToDbString(Literawtaskuexpor.Tresc);
				data.AddKnown("Literawtaskuexpor", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("Literawtaskuexpor=@Literawtaskuexpor");
				if(dataRowView!=null) {
					dataRowView["Literawtaskuexpor"]=val_new;
				}
			}
			if(X.isDirty_Nr_kolejny) {
				object val_new=X.Nr_kolejny;
				data.AddKnown("X", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("X=@X");
				if(dataRowView!=null) {
					dataRowView["X"]=val_new;
				}
			}
			if(Y.isDirty_Nr_kolejny) {
				object val_new=Y.Nr_kolejny;
				data.AddKnown("Y", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("Y=@Y");
				if(dataRowView!=null) {
					dataRowView["Y"]=val_new;
				}
			}
			if(DX.isDirty_Nr_kolejny) {
				object val_new=DX.Nr_kolejny;
				data.AddKnown("DX", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("DX=@DX");
				if(dataRowView!=null) {
					dataRowView["DX"]=val_new;
				}
			}
			if(DY.isDirty_Nr_kolejny) {
				object val_new=DY.Nr_kolejny;
				data.AddKnown("DY", val_new);
				if(set_fields.Length>0) {
					set_fields.Append(", ");
				}
				set_fields.Append("DY=@DY");
				if(dataRowView!=null) {
					dataRowView["DY"]=val_new;
				}
			}
			// With no dirty column, no statement runs and the captured key stays unchanged.
			if(set_fields.Length>0) {
				data.AddKnown("KeyNrBazy", identityNrBazy.Value);
				data.AddKnown("KeyNrPola", identityNrPola.Value);
				data.SetSQL("UPDATE "+SQLSafeSourceName+" SET "+set_fields+" WHERE NrBazy=@KeyNrBazy AND NrPola=@KeyNrPola");
				data.Execute();
				UpdateIdentity();
			}
		}
		/// <summary>
		/// Deletes by the captured key; with no key, .Value on a null int? throws
		/// InvalidOperationException. The key is kept afterwards, so a later Write on this object
		/// takes the Update path.
		/// </summary>
		public virtual void Delete() {
			DataEngine data=new DataEngine(databaseName);
			data.AddKnown("KeyNrBazy", identityNrBazy.Value);
			data.AddKnown("KeyNrPola", identityNrPola.Value);
			data.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE NrBazy=@KeyNrBazy AND NrPola=@KeyNrPola");
			data.Execute();
		}
		/// <summary>
		/// Shared by all instances. The database name also decides in CreateTable whether a primary
		/// key is added.
		/// </summary>
		static string databaseName="AmorSQL";
		static string origSourceName="imppola";
		/// <summary>
		/// A stack of table-name overrides read by SourceName. An empty list means the default name
		/// is used.
		/// </summary>
		static List<string> tempSourceName=new List<string>();
		private DataNr_kolejny data_NrBazy=new DataNr_kolejny();
		private DataNr_kolejny data_NrPola=new DataNr_kolejny();
		private DataTresc data_DESCa=new DataTresc();
		private DataTresc data_PICa=new DataTresc();
		/// <summary>
		/// Starts from the empty string normalised with the column's format, so a new object
		/// already holds the value the setter would store for "".
		/// </summary>
		public string field_ATTRa=Language.ZeroStr("", format_ATTRa);
		private DataNr_kolejny data_SIZa=new DataNr_kolejny();
		private DataNr_kolejny data_WHLEa=new DataNr_kolejny();
		private DataNr_kolejny data_DECIa=new DataNr_kolejny();
		public string field_RNGa=Language.ZeroStr("", format_RNGa);
		private DataNr_kolejny data_ROZMIAR=new DataNr_kolejny();
		private DataNr_kolejny data_MAXRozmiar=new DataNr_kolejny();
		private DataTresc data_LiteraWtaskubrows=new DataTresc();
		private DataTresc data_Literawtaskuexpor=new DataTresc();
		private DataNr_kolejny data_X=new DataNr_kolejny();
		private DataNr_kolejny data_Y=new DataNr_kolejny();
		private DataNr_kolejny data_DX=new DataNr_kolejny();
		private DataNr_kolejny data_DY=new DataNr_kolejny();
		public bool isDirty_ATTRa;
		public bool isDirty_RNGa;
		/// <summary>
		/// Key as it was last read or written. Null means it has not been captured, which makes
		/// Write insert and makes Update return without doing anything.
		/// </summary>
		private int? identityNrBazy;
		private int? identityNrPola;
		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Set by ReadIdentity and cleared by ResetIdentity. While it is set, Update writes each
		/// sent value back into this row view.
		/// </summary>
		private System.Data.DataRowView dataRowView;
	}
}
