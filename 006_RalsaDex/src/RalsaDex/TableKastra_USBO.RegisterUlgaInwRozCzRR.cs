/*
 * Describes the table's columns to a FieldStack, so each column can be read, written and
 * dirty-checked through delegates rather than by name. Each Register method passes an alias, a
 * label string shared by every registration here, the column's CLR type and four lambdas. The
 * lambdas are a getter, a setter that assigns through a property, a setter that assigns the
 * matching field_ member, and a read of the matching isDirty_ member. Every alias except
 * IloKontMPK reaches through a member object of the same name to its display column, while
 * IloKontMPK uses the table's own members. The two meta methods return the stored source name and
 * database name.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public partial class TableKastra_USBO : ISqlTable
	{

		#region Registration of table's fields

		//alias:UlgaInwRozCzRR, display column:S_Kwota
		public virtual void RegisterUlgaInwRozCzRR(FieldStack reflect)
		{
			// The typeof argument must agree with the casts in both setters and with the type the
			// getter returns; here all three are decimal. The lambdas capture this and read
			// UlgaInwRozCzRR only when invoked. They therefore see whatever object that member
			// holds at call time, and throw NullReferenceException if it is null then.
			reflect.Register("UlgaInwRozCzRR", "Kastra          USBO", typeof(System.Decimal), () =>
			{
				return UlgaInwRozCzRR.S_Kwota;
			}, (object val) =>
			{
				// The cast unboxes, so the object must be exactly a boxed decimal. A boxed int 5
				// throws InvalidCastException and has to be passed as 5m, and null throws
				// NullReferenceException.
				UlgaInwRozCzRR.S_Kwota = (decimal)val;
			}, (object val) =>
			{
				// Unlike the setter above, this assigns field_S_Kwota instead of going through the
				// S_Kwota property.
				UlgaInwRozCzRR.field_S_Kwota = (decimal)val;
			},() =>
			{ 
				// Reads isDirty_S_Kwota on the same object the getter reads; the delegate only
				// reports the member and changes nothing.
				return UlgaInwRozCzRR.isDirty_S_Kwota; 
			});
		}

		//alias:UlgaInwRozCzMM, display column:S_Kwota
		public virtual void RegisterUlgaInwRozCzMM(FieldStack reflect)
		{
			// Same shape as the registration above but against the UlgaInwRozCzMM member. When
			// editing either copy, keep the alias, typeof and both casts in step.
			reflect.Register("UlgaInwRozCzMM", "Kastra          USBO", typeof(System.Decimal), () =>
			{
				return UlgaInwRozCzMM.S_Kwota;
			}, (object val) =>
			{
				UlgaInwRozCzMM.S_Kwota = (decimal)val;
			}, (object val) =>
			{
				UlgaInwRozCzMM.field_S_Kwota = (decimal)val;
			},() =>
			{ 
				return UlgaInwRozCzMM.isDirty_S_Kwota; 
			});
		}

		//alias:SyRoMaj, display column:SySlownik
		public virtual void RegisterSyRoMaj(FieldStack reflect)
		{
			// String columns cast with (string), which lets null through unchanged and throws
			// InvalidCastException only for a non-null value of another type. The value-type casts
			// in the decimal, int, bool and DateTime registrations reject null.
			reflect.Register("SyRoMaj", "Kastra          USBO", typeof(System.String), () =>
			{
				return SyRoMaj.SySlownik;
			}, (object val) =>
			{
				SyRoMaj.SySlownik = (string)val;
			}, (object val) =>
			{
				SyRoMaj.field_SySlownik = (string)val;
			},() =>
			{ 
				return SyRoMaj.isDirty_SySlownik; 
			});
		}

		//alias:SyGrRoMaj, display column:SySlownik
		public virtual void RegisterSyGrRoMaj(FieldStack reflect)
		{
			reflect.Register("SyGrRoMaj", "Kastra          USBO", typeof(System.String), () =>
			{
				return SyGrRoMaj.SySlownik;
			}, (object val) =>
			{
				SyGrRoMaj.SySlownik = (string)val;
			}, (object val) =>
			{
				SyGrRoMaj.field_SySlownik = (string)val;
			},() =>
			{ 
				return SyGrRoMaj.isDirty_SySlownik; 
			});
		}

		//alias:SyGoWy, display column:SySlownik
		public virtual void RegisterSyGoWy(FieldStack reflect)
		{
			reflect.Register("SyGoWy", "Kastra          USBO", typeof(System.String), () =>
			{
				return SyGoWy.SySlownik;
			}, (object val) =>
			{
				SyGoWy.SySlownik = (string)val;
			}, (object val) =>
			{
				SyGoWy.field_SySlownik = (string)val;
			},() =>
			{ 
				return SyGoWy.isDirty_SySlownik; 
			});
		}

		//alias:SyRodzDz, display column:SySlownik
		public virtual void RegisterSyRodzDz(FieldStack reflect)
		{
			reflect.Register("SyRodzDz", "Kastra          USBO", typeof(System.String), () =>
			{
				return SyRodzDz.SySlownik;
			}, (object val) =>
			{
				SyRodzDz.SySlownik = (string)val;
			}, (object val) =>
			{
				SyRodzDz.field_SySlownik = (string)val;
			},() =>
			{ 
				return SyRodzDz.isDirty_SySlownik; 
			});
		}

		//alias:SumaIloCzSkl, display column:SySlownik
		public virtual void RegisterSumaIloCzSkl(FieldStack reflect)
		{
			// Despite the alias, this is registered as a string read from SySlownik, not as a
			// number. Code reading it through the FieldStack receives a string.
			reflect.Register("SumaIloCzSkl", "Kastra          USBO", typeof(System.String), () =>
			{
				return SumaIloCzSkl.SySlownik;
			}, (object val) =>
			{
				SumaIloCzSkl.SySlownik = (string)val;
			}, (object val) =>
			{
				SumaIloCzSkl.field_SySlownik = (string)val;
			},() =>
			{ 
				return SumaIloCzSkl.isDirty_SySlownik; 
			});
		}

		//alias:SyGrWNP, display column:SySlownik
		public virtual void RegisterSyGrWNP(FieldStack reflect)
		{
			reflect.Register("SyGrWNP", "Kastra          USBO", typeof(System.String), () =>
			{
				return SyGrWNP.SySlownik;
			}, (object val) =>
			{
				SyGrWNP.SySlownik = (string)val;
			}, (object val) =>
			{
				SyGrWNP.field_SySlownik = (string)val;
			},() =>
			{ 
				return SyGrWNP.isDirty_SySlownik; 
			});
		}

		//alias:SyDost, display column:Konto_anal_
		public virtual void RegisterSyDost(FieldStack reflect)
		{
			// Konto_anal_ is an int, so this is the only Sy alias here that declares System.Int32;
			// every other Sy alias registers a string. The (int) unboxing means a boxed long or
			// short fails the cast with InvalidCastException.
			reflect.Register("SyDost", "Kastra          USBO", typeof(System.Int32), () =>
			{
				return SyDost.Konto_anal_;
			}, (object val) =>
			{
				SyDost.Konto_anal_ = (int)val;
			}, (object val) =>
			{
				SyDost.field_Konto_anal_ = (int)val;
			},() =>
			{ 
				return SyDost.isDirty_Konto_anal_; 
			});
		}

		//alias:SyDotacji, display column:SySlownik
		public virtual void RegisterSyDotacji(FieldStack reflect)
		{
			reflect.Register("SyDotacji", "Kastra          USBO", typeof(System.String), () =>
			{
				return SyDotacji.SySlownik;
			}, (object val) =>
			{
				SyDotacji.SySlownik = (string)val;
			}, (object val) =>
			{
				SyDotacji.field_SySlownik = (string)val;
			},() =>
			{ 
				return SyDotacji.isDirty_SySlownik; 
			});
		}

		//alias:WskRozchCa, display column:Tak_Nie_P
		public virtual void RegisterWskRozchCa(FieldStack reflect)
		{
			// Flag columns read and write the Tak_Nie_P member as bool. Unboxing null into bool
			// throws NullReferenceException, so an unset flag has to arrive as a boxed false
			// rather than null.
			reflect.Register("WskRozchCa", "Kastra          USBO", typeof(System.Boolean), () =>
			{
				return WskRozchCa.Tak_Nie_P;
			}, (object val) =>
			{
				WskRozchCa.Tak_Nie_P = (bool)val;
			}, (object val) =>
			{
				WskRozchCa.field_Tak_Nie_P = (bool)val;
			},() =>
			{ 
				return WskRozchCa.isDirty_Tak_Nie_P; 
			});
		}

		//alias:WskPrzerzutu, display column:Tak_Nie_P
		public virtual void RegisterWskPrzerzutu(FieldStack reflect)
		{
			reflect.Register("WskPrzerzutu", "Kastra          USBO", typeof(System.Boolean), () =>
			{
				return WskPrzerzutu.Tak_Nie_P;
			}, (object val) =>
			{
				WskPrzerzutu.Tak_Nie_P = (bool)val;
			}, (object val) =>
			{
				WskPrzerzutu.field_Tak_Nie_P = (bool)val;
			},() =>
			{ 
				return WskPrzerzutu.isDirty_Tak_Nie_P; 
			});
		}

		//alias:WskLaczenia, display column:Tak_Nie_P
		public virtual void RegisterWskLaczenia(FieldStack reflect)
		{
			reflect.Register("WskLaczenia", "Kastra          USBO", typeof(System.Boolean), () =>
			{
				return WskLaczenia.Tak_Nie_P;
			}, (object val) =>
			{
				WskLaczenia.Tak_Nie_P = (bool)val;
			}, (object val) =>
			{
				WskLaczenia.field_Tak_Nie_P = (bool)val;
			},() =>
			{ 
				return WskLaczenia.isDirty_Tak_Nie_P; 
			});
		}

		//alias:WskPodzialu, display column:Tak_Nie_P
		public virtual void RegisterWskPodzialu(FieldStack reflect)
		{
			reflect.Register("WskPodzialu", "Kastra          USBO", typeof(System.Boolean), () =>
			{
				return WskPodzialu.Tak_Nie_P;
			}, (object val) =>
			{
				WskPodzialu.Tak_Nie_P = (bool)val;
			}, (object val) =>
			{
				WskPodzialu.field_Tak_Nie_P = (bool)val;
			},() =>
			{ 
				return WskPodzialu.isDirty_Tak_Nie_P; 
			});
		}

		//alias:WspPrzeceny, display column:Tak_Nie_P
		public virtual void RegisterWspPrzeceny(FieldStack reflect)
		{
			reflect.Register("WspPrzeceny", "Kastra          USBO", typeof(System.Boolean), () =>
			{
				return WspPrzeceny.Tak_Nie_P;
			}, (object val) =>
			{
				WspPrzeceny.Tak_Nie_P = (bool)val;
			}, (object val) =>
			{
				WspPrzeceny.field_Tak_Nie_P = (bool)val;
			},() =>
			{ 
				return WspPrzeceny.isDirty_Tak_Nie_P; 
			});
		}

		//alias:WskZmianKRST, display column:Tak_Nie_P
		public virtual void RegisterWskZmianKRST(FieldStack reflect)
		{
			reflect.Register("WskZmianKRST", "Kastra          USBO", typeof(System.Boolean), () =>
			{
				return WskZmianKRST.Tak_Nie_P;
			}, (object val) =>
			{
				WskZmianKRST.Tak_Nie_P = (bool)val;
			}, (object val) =>
			{
				WskZmianKRST.field_Tak_Nie_P = (bool)val;
			},() =>
			{ 
				return WskZmianKRST.isDirty_Tak_Nie_P; 
			});
		}

		//alias:WskModerniz, display column:Tak_Nie_P
		public virtual void RegisterWskModerniz(FieldStack reflect)
		{
			reflect.Register("WskModerniz", "Kastra          USBO", typeof(System.Boolean), () =>
			{
				return WskModerniz.Tak_Nie_P;
			}, (object val) =>
			{
				WskModerniz.Tak_Nie_P = (bool)val;
			}, (object val) =>
			{
				WskModerniz.field_Tak_Nie_P = (bool)val;
			},() =>
			{ 
				return WskModerniz.isDirty_Tak_Nie_P; 
			});
		}

		//alias:WskDokOper, display column:Tak_Nie_P
		public virtual void RegisterWskDokOper(FieldStack reflect)
		{
			reflect.Register("WskDokOper", "Kastra          USBO", typeof(System.Boolean), () =>
			{
				return WskDokOper.Tak_Nie_P;
			}, (object val) =>
			{
				WskDokOper.Tak_Nie_P = (bool)val;
			}, (object val) =>
			{
				WskDokOper.field_Tak_Nie_P = (bool)val;
			},() =>
			{ 
				return WskDokOper.isDirty_Tak_Nie_P; 
			});
		}

		//alias:WskWNP, display column:Tak_Nie_P
		public virtual void RegisterWskWNP(FieldStack reflect)
		{
			reflect.Register("WskWNP", "Kastra          USBO", typeof(System.Boolean), () =>
			{
				return WskWNP.Tak_Nie_P;
			}, (object val) =>
			{
				WskWNP.Tak_Nie_P = (bool)val;
			}, (object val) =>
			{
				WskWNP.field_Tak_Nie_P = (bool)val;
			},() =>
			{ 
				return WskWNP.isDirty_Tak_Nie_P; 
			});
		}

		//alias:WskModOpis, display column:Tak_Nie_P
		public virtual void RegisterWskModOpis(FieldStack reflect)
		{
			reflect.Register("WskModOpis", "Kastra          USBO", typeof(System.Boolean), () =>
			{
				return WskModOpis.Tak_Nie_P;
			}, (object val) =>
			{
				WskModOpis.Tak_Nie_P = (bool)val;
			}, (object val) =>
			{
				WskModOpis.field_Tak_Nie_P = (bool)val;
			},() =>
			{ 
				return WskModOpis.isDirty_Tak_Nie_P; 
			});
		}

		//alias:DzZakup, display column:Data
		public virtual void RegisterDzZakup(FieldStack reflect)
		{
			// DateTime is a value type, so the same unboxing rules apply. The object must be a
			// boxed DateTime; a formatted date string fails with InvalidCastException.
			reflect.Register("DzZakup", "Kastra          USBO", typeof(System.DateTime), () =>
			{
				return DzZakup.Data;
			}, (object val) =>
			{
				DzZakup.Data = (System.DateTime)val;
			}, (object val) =>
			{
				DzZakup.field_Data = (System.DateTime)val;
			},() =>
			{ 
				return DzZakup.isDirty_Data; 
			});
		}

		//alias:DzPrzych, display column:Data
		public virtual void RegisterDzPrzych(FieldStack reflect)
		{
			reflect.Register("DzPrzych", "Kastra          USBO", typeof(System.DateTime), () =>
			{
				return DzPrzych.Data;
			}, (object val) =>
			{
				DzPrzych.Data = (System.DateTime)val;
			}, (object val) =>
			{
				DzPrzych.field_Data = (System.DateTime)val;
			},() =>
			{ 
				return DzPrzych.isDirty_Data; 
			});
		}

		//alias:DzRozch, display column:Data
		public virtual void RegisterDzRozch(FieldStack reflect)
		{
			reflect.Register("DzRozch", "Kastra          USBO", typeof(System.DateTime), () =>
			{
				return DzRozch.Data;
			}, (object val) =>
			{
				DzRozch.Data = (System.DateTime)val;
			}, (object val) =>
			{
				DzRozch.field_Data = (System.DateTime)val;
			},() =>
			{ 
				return DzRozch.isDirty_Data; 
			});
		}

		//alias:DzEkspl, display column:Data
		public virtual void RegisterDzEkspl(FieldStack reflect)
		{
			reflect.Register("DzEkspl", "Kastra          USBO", typeof(System.DateTime), () =>
			{
				return DzEkspl.Data;
			}, (object val) =>
			{
				DzEkspl.Data = (System.DateTime)val;
			}, (object val) =>
			{
				DzEkspl.field_Data = (System.DateTime)val;
			},() =>
			{ 
				return DzEkspl.isDirty_Data; 
			});
		}

		//alias:RokProd, display column:Rok
		public virtual void RegisterRokProd(FieldStack reflect)
		{
			reflect.Register("RokProd", "Kastra          USBO", typeof(System.Int32), () =>
			{
				return RokProd.Rok;
			}, (object val) =>
			{
				RokProd.Rok = (int)val;
			}, (object val) =>
			{
				RokProd.field_Rok = (int)val;
			},() =>
			{ 
				return RokProd.isDirty_Rok; 
			});
		}

		//alias:MiesProd, display column:Miesiac
		public virtual void RegisterMiesProd(FieldStack reflect)
		{
			// Nothing in these delegates checks the range, so a value such as 13 or 0 reaches the
			// Miesiac member unchanged. Any limit is left to that member.
			reflect.Register("MiesProd", "Kastra          USBO", typeof(System.Int32), () =>
			{
				return MiesProd.Miesiac;
			}, (object val) =>
			{
				MiesProd.Miesiac = (int)val;
			}, (object val) =>
			{
				MiesProd.field_Miesiac = (int)val;
			},() =>
			{ 
				return MiesProd.isDirty_Miesiac; 
			});
		}

		//alias:NrFabr, display column:NrFabr
		public virtual void RegisterNrFabr(FieldStack reflect)
		{
			// The member and its display column share the name NrFabr, so NrFabr.NrFabr is the
			// member object's own property.
			reflect.Register("NrFabr", "Kastra          USBO", typeof(System.String), () =>
			{
				return NrFabr.NrFabr;
			}, (object val) =>
			{
				NrFabr.NrFabr = (string)val;
			}, (object val) =>
			{
				NrFabr.field_NrFabr = (string)val;
			},() =>
			{ 
				return NrFabr.isDirty_NrFabr; 
			});
		}

		//alias:IloCzSkl, display column:NrCzSkl
		public virtual void RegisterIloCzSkl(FieldStack reflect)
		{
			// Here the alias and the display column differ. The registered name is IloCzSkl, while
			// the value comes from and goes to NrCzSkl.
			reflect.Register("IloCzSkl", "Kastra          USBO", typeof(System.Int32), () =>
			{
				return IloCzSkl.NrCzSkl;
			}, (object val) =>
			{
				IloCzSkl.NrCzSkl = (int)val;
			}, (object val) =>
			{
				IloCzSkl.field_NrCzSkl = (int)val;
			},() =>
			{ 
				return IloCzSkl.isDirty_NrCzSkl; 
			});
		}

		//alias:SyTyp, display column:SySlownik
		public virtual void RegisterSyTyp(FieldStack reflect)
		{
			reflect.Register("SyTyp", "Kastra          USBO", typeof(System.String), () =>
			{
				return SyTyp.SySlownik;
			}, (object val) =>
			{
				SyTyp.SySlownik = (string)val;
			}, (object val) =>
			{
				SyTyp.field_SySlownik = (string)val;
			},() =>
			{ 
				return SyTyp.isDirty_SySlownik; 
			});
		}

		//alias:IloKontMPK, display column:IloKontMPK
		public virtual void RegisterIloKontMPK(FieldStack reflect)
		{
			// This is the only registration here that reads and writes the table's own members
			// instead of a member object's, so there is no intermediate object that could be null.
			// Each call of the getter returns the current IloKontMPK.
			reflect.Register("IloKontMPK", "Kastra          USBO", typeof(System.Int32), () =>
			{
				return IloKontMPK;
			}, (object val) =>
			{
				IloKontMPK = (int)val;
			}, (object val) =>
			{
				// Assigns the table's field_IloKontMPK member instead of going through the
				// IloKontMPK property used by the setter above.
				field_IloKontMPK = (int)val;
			},() =>
			{ 
				return isDirty_IloKontMPK; 
			});
		}

		//alias:Komentarz, display column:Komentarz
		public virtual void RegisterKomentarz(FieldStack reflect)
		{
			// As with NrFabr, Komentarz is both the member name and its display column. The value
			// is a string, so null passes through both casts.
			reflect.Register("Komentarz", "Kastra          USBO", typeof(System.String), () =>
			{
				return Komentarz.Komentarz;
			}, (object val) =>
			{
				Komentarz.Komentarz = (string)val;
			}, (object val) =>
			{
				Komentarz.field_Komentarz = (string)val;
			},() =>
			{ 
				return Komentarz.isDirty_Komentarz; 
			});
		}

		#endregion

		#region Meta methods

		/// <summary>
		/// Virtual, so a derived table can report a different name; this version returns
		/// origSourceName as stored.
		/// </summary>
		public virtual string GetName() 
        {
            return origSourceName;
        }
		/// <summary>
		/// Returns the databaseName member as stored; nothing here checks it for null or empty.
		/// </summary>
		public virtual string GetDatabase() 
        {
            return databaseName;
        }

		#endregion
	}
}
