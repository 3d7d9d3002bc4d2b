/*
 * Describes columns of the INFODOK table to a FieldStack, one Register method per column, plus two
 * accessors for the source and database names. Each Register call passes the column name, the
 * table name "INFODOK", the CLR type and four delegates: a getter, a setter through the public
 * member, a setter that writes the backing field directly, and a dirty check. Some columns are
 * plain members of this class. Others reach into a member object, for example
 * PartSyZak.SY_zakladu_Z or Koment.Tresc. The delegates are closures over this, so they read and
 * write the row's current state only when the FieldStack invokes them, not when they are
 * registered.
 */
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	// INFODOK
	public partial class TableINFODOK : ISqlTable
	{
		/// <summary>
		/// Registers the string column PartNrInw. The first SetValue assigns through the PartNrInw
		/// member, and the second writes field_PartNrInw directly, skipping any logic in that
		/// member's setter. The cast (string)val lets null through but throws InvalidCastException
		/// for any non-string value.
		/// </summary>
		public virtual void RegisterPartNrInw(FieldStack reflect)
		{
			// The dirty delegate reads isDirty_PartNrInw each time it is called, so it reports the
			// state at query time, not at registration.
			reflect.Register
			(
				"PartNrInw", "INFODOK", typeof(string),
				new FieldStack.GetValue(() => PartNrInw),
				new FieldStack.SetValue(val => PartNrInw = (string)val),
				new FieldStack.SetValue(val => field_PartNrInw = (string)val),
				new FieldStack.IsDirty(() => isDirty_PartNrInw)
			);
		}
		
		/// <summary>
		/// Maps the column PartSyZak onto the SY_zakladu_Z member of the PartSyZak object rather
		/// than onto a scalar of this class. PartSyZak is dereferenced inside each lambda on every
		/// call. If it is null at that moment, the delegate throws NullReferenceException. If it is
		/// replaced later, the delegates follow the new object.
		/// </summary>
		public virtual void RegisterPartSyZak(FieldStack reflect)
		{
			reflect.Register
			(
				"PartSyZak", "INFODOK", typeof(int),
				new FieldStack.GetValue(() => PartSyZak.SY_zakladu_Z),
				new FieldStack.SetValue(val => PartSyZak.SY_zakladu_Z = (int)val),
				new FieldStack.SetValue(val => PartSyZak.field_SY_zakladu_Z = (int)val),
				new FieldStack.IsDirty(() => PartSyZak.isDirty_SY_zakladu_Z)
			);
		}

		/// <summary>
		/// PartSyStan and PartSyMod both expose a member named Konto_anal_, but each registration
		/// binds to its own object, so the two columns stay independent.
		/// </summary>
		public virtual void RegisterPartSyStan(FieldStack reflect)
		{
			reflect.Register
			(
				"PartSyStan", "INFODOK", typeof(int),
				new FieldStack.GetValue(() => PartSyStan.Konto_anal_),
				new FieldStack.SetValue(val => PartSyStan.Konto_anal_ = (int)val),
				new FieldStack.SetValue(val => PartSyStan.field_Konto_anal_ = (int)val),
				new FieldStack.IsDirty(() => PartSyStan.isDirty_Konto_anal_)
			);
		}

		public virtual void RegisterPartSyMod(FieldStack reflect)
		{
			reflect.Register
			(
				"PartSyMod", "INFODOK", typeof(int),
				new FieldStack.GetValue(() => PartSyMod.Konto_anal_),
				new FieldStack.SetValue(val => PartSyMod.Konto_anal_ = (int)val),
				new FieldStack.SetValue(val => PartSyMod.field_Konto_anal_ = (int)val),
				new FieldStack.IsDirty(() => PartSyMod.isDirty_Konto_anal_)
			);
		}

		/// <summary>
		/// For int columns, (int)val is an unboxing conversion and needs a boxed int exactly. A
		/// boxed long such as 5L, or null, throws instead of converting.
		/// </summary>
		public virtual void RegisterIloCzSklad(FieldStack reflect)
		{
			reflect.Register
			(
				"IloCzSklad", "INFODOK", typeof(int),
				new FieldStack.GetValue(() => IloCzSklad),
				new FieldStack.SetValue(val => IloCzSklad = (int)val),
				new FieldStack.SetValue(val => field_IloCzSklad = (int)val),
				new FieldStack.IsDirty(() => isDirty_IloCzSklad)
			);
		}
		
		/// <summary>
		/// Boolean column stored in Tak_Nie_P on the PrzeTran object. Puste159 and Puste160 below
		/// follow the same shape. (bool)val throws on null, so a database NULL must be turned into
		/// a bool before this setter is reached.
		/// </summary>
		public virtual void RegisterPrzeTran(FieldStack reflect)
		{
			reflect.Register
			(
				"PrzeTran", "INFODOK", typeof(bool),
				new FieldStack.GetValue(() => PrzeTran.Tak_Nie_P),
				new FieldStack.SetValue(val => PrzeTran.Tak_Nie_P = (bool)val),
				new FieldStack.SetValue(val => PrzeTran.field_Tak_Nie_P = (bool)val),
				new FieldStack.IsDirty(() => PrzeTran.isDirty_Tak_Nie_P)
			);
		}
		
		/// <summary>
		/// The string column is held in Koment.Tresc, with its backing field and dirty flag on the
		/// same Koment object.
		/// </summary>
		public virtual void RegisterKoment(FieldStack reflect)
		{
			reflect.Register
			(
				"Koment", "INFODOK", typeof(string),
				new FieldStack.GetValue(() => Koment.Tresc),
				new FieldStack.SetValue(val => Koment.Tresc = (string)val),
				new FieldStack.SetValue(val => Koment.field_Tresc = (string)val),
				new FieldStack.IsDirty(() => Koment.isDirty_Tresc)
			);
		}
		
		public virtual void RegisterP1Ok(FieldStack reflect)
		{
			reflect.Register
			(
				"P1Ok", "INFODOK", typeof(bool),
				new FieldStack.GetValue(() => P1Ok),
				new FieldStack.SetValue(val => P1Ok = (bool)val),
				new FieldStack.SetValue(val => field_P1Ok = (bool)val),
				new FieldStack.IsDirty(() => isDirty_P1Ok)
			);
		}
		
		public virtual void RegisterP2Ok(FieldStack reflect)
		{
			reflect.Register
			(
				"P2Ok", "INFODOK", typeof(bool),
				new FieldStack.GetValue(() => P2Ok),
				new FieldStack.SetValue(val => P2Ok = (bool)val),
				new FieldStack.SetValue(val => field_P2Ok = (bool)val),
				new FieldStack.IsDirty(() => isDirty_P2Ok)
			);
		}
		
		public virtual void RegisterRokDot(FieldStack reflect)
		{
			reflect.Register
			(
				"RokDot", "INFODOK", typeof(int),
				new FieldStack.GetValue(() => RokDot.Rok),
				new FieldStack.SetValue(val => RokDot.Rok = (int)val),
				new FieldStack.SetValue(val => RokDot.field_Rok = (int)val),
				new FieldStack.IsDirty(() => RokDot.isDirty_Rok)
			);
		}
		
		/// <summary>
		/// The registered column name "M-cDot" contains a hyphen, which a C# identifier cannot, so
		/// the member is spelled M_cDot. Lookups through the FieldStack must use the hyphenated
		/// name.
		/// </summary>
		public virtual void RegisterM_cDot(FieldStack reflect)
		{
			reflect.Register
			(
				"M-cDot", "INFODOK", typeof(int),
				new FieldStack.GetValue(() => M_cDot.Miesiac),
				new FieldStack.SetValue(val => M_cDot.Miesiac = (int)val),
				new FieldStack.SetValue(val => M_cDot.field_Miesiac = (int)val),
				new FieldStack.IsDirty(() => M_cDot.isDirty_Miesiac)
			);
		}
		
		/// <summary>
		/// The Operator object has a member also named Operator, and all four delegates use that
		/// inner member.
		/// </summary>
		public virtual void RegisterOperator(FieldStack reflect)
		{
			reflect.Register
			(
				"Operator", "INFODOK", typeof(string),
				new FieldStack.GetValue(() => Operator.Operator),
				new FieldStack.SetValue(val => Operator.Operator = (string)val),
				new FieldStack.SetValue(val => Operator.field_Operator = (string)val),
				new FieldStack.IsDirty(() => Operator.isDirty_Operator)
			);
		}
		
		/// <summary>
		/// Decimal columns unbox with (decimal)val. A boxed double such as 1.5 throws
		/// InvalidCastException rather than converting, so callers must supply decimal values.
		/// </summary>
		public virtual void RegisterAmPodNarast1(FieldStack reflect)
		{
			reflect.Register
			(
				"AmPodNarast1", "INFODOK", typeof(decimal),
				new FieldStack.GetValue(() => AmPodNarast1),
				new FieldStack.SetValue(val => AmPodNarast1 = (decimal)val),
				new FieldStack.SetValue(val => field_AmPodNarast1 = (decimal)val),
				new FieldStack.IsDirty(() => isDirty_AmPodNarast1)
			);
		}
		
		public virtual void RegisterAmPodNarast2(FieldStack reflect)
		{
			reflect.Register
			(
				"AmPodNarast2", "INFODOK", typeof(decimal),
				new FieldStack.GetValue(() => AmPodNarast2),
				new FieldStack.SetValue(val => AmPodNarast2 = (decimal)val),
				new FieldStack.SetValue(val => field_AmPodNarast2 = (decimal)val),
				new FieldStack.IsDirty(() => isDirty_AmPodNarast2)
			);
		}
		
		public virtual void RegisterAmBilNarast1(FieldStack reflect)
		{
			reflect.Register
			(
				"AmBilNarast1", "INFODOK", typeof(decimal),
				new FieldStack.GetValue(() => AmBilNarast1),
				new FieldStack.SetValue(val => AmBilNarast1 = (decimal)val),
				new FieldStack.SetValue(val => field_AmBilNarast1 = (decimal)val),
				new FieldStack.IsDirty(() => isDirty_AmBilNarast1)
			);
		}
		
		public virtual void RegisterAmBilNarast2(FieldStack reflect)
		{
			reflect.Register
			(
				"AmBilNarast2", "INFODOK", typeof(decimal),
				new FieldStack.GetValue(() => AmBilNarast2),
				new FieldStack.SetValue(val => AmBilNarast2 = (decimal)val),
				new FieldStack.SetValue(val => field_AmBilNarast2 = (decimal)val),
				new FieldStack.IsDirty(() => isDirty_AmBilNarast2)
			);
		}
		
		public virtual void RegisterPuste157(FieldStack reflect)
		{
			reflect.Register
			(
				"Puste157", "INFODOK", typeof(decimal),
				new FieldStack.GetValue(() => Puste157),
				new FieldStack.SetValue(val => Puste157 = (decimal)val),
				new FieldStack.SetValue(val => field_Puste157 = (decimal)val),
				new FieldStack.IsDirty(() => isDirty_Puste157)
			);
		}
		
		public virtual void RegisterPuste158(FieldStack reflect)
		{
			reflect.Register
			(
				"Puste158", "INFODOK", typeof(decimal),
				new FieldStack.GetValue(() => Puste158),
				new FieldStack.SetValue(val => Puste158 = (decimal)val),
				new FieldStack.SetValue(val => field_Puste158 = (decimal)val),
				new FieldStack.IsDirty(() => isDirty_Puste158)
			);
		}
		
		/// <summary>
		/// Same Tak_Nie_P layout as PrzeTran, bound to the Puste159 object.
		/// </summary>
		public virtual void RegisterPuste159(FieldStack reflect)
		{
			reflect.Register
			(
				"Puste159", "INFODOK", typeof(bool),
				new FieldStack.GetValue(() => Puste159.Tak_Nie_P),
				new FieldStack.SetValue(val => Puste159.Tak_Nie_P = (bool)val),
				new FieldStack.SetValue(val => Puste159.field_Tak_Nie_P = (bool)val),
				new FieldStack.IsDirty(() => Puste159.isDirty_Tak_Nie_P)
			);
		}
		
		public virtual void RegisterPuste160(FieldStack reflect)
		{
			reflect.Register
			(
				"Puste160", "INFODOK", typeof(bool),
				new FieldStack.GetValue(() => Puste160.Tak_Nie_P),
				new FieldStack.SetValue(val => Puste160.Tak_Nie_P = (bool)val),
				new FieldStack.SetValue(val => Puste160.field_Tak_Nie_P = (bool)val),
				new FieldStack.IsDirty(() => Puste160.isDirty_Tak_Nie_P)
			);
		}
		
		/// <summary>
		/// String column held directly on this class, registered the same way as PartNrInw.
		/// </summary>
		public virtual void RegisterPuste161(FieldStack reflect)
		{
			reflect.Register
			(
				"Puste161", "INFODOK", typeof(string),
				new FieldStack.GetValue(() => Puste161),
				new FieldStack.SetValue(val => Puste161 = (string)val),
				new FieldStack.SetValue(val => field_Puste161 = (string)val),
				new FieldStack.IsDirty(() => isDirty_Puste161)
			);
		}

		/// <summary>
		/// Returns origSourceName as it is stored, with no fallback to the literal "INFODOK" used
		/// in the registrations.
		/// </summary>
		public virtual string GetName()
		{
			return origSourceName;
		}

		/// <summary>
		/// Returns the stored databaseName with no validation. Whatever value it holds, including
		/// null, is passed through unchanged.
		/// </summary>
		public virtual string GetDatabase()
		{
			return databaseName;
		}

	}
}
