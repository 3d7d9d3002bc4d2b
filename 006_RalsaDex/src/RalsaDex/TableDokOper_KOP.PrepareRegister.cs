/*
 * Adds two kinds of members to the partial class TableDokOper_KOP: Prepare methods that turn a
 * column value into the object form used for storage, and Register methods that describe each
 * column to a FieldStack. Each Prepare pair has a typed overload and an object overload. The typed
 * overload does the conversion: a decimal is passed through, a bool goes through
 * Storage.BooleanToDbBit and a string through Storage.StringToDbString. The object overload maps
 * null to null and otherwise converts or casts the value, then calls the typed one. Each Register
 * method calls reflect.Register once with the column name, the same table label, the CLR type and
 * four delegates for get, set, init and isDirty; for several columns these reach into a nested
 * member such as Rok or StopaUstBil. Every method is virtual, so a subclass can replace a single
 * conversion or registration.
 */
using System;

using KMPRuntime.Lang;
using KMPRuntime.Database;


namespace RalsaDex
{ 
	///<summary>Simple class that represents a DokOper          KOP </summary>
	public partial class TableDokOper_KOP : ISqlTable
	{
		/// <summary>
		/// Returns the decimal unchanged, only boxed: 12.50m goes out as a boxed 12.50m, with no
		/// rounding or scaling.
		/// </summary>
		public virtual object PrepareAmPodNarast(decimal val)
		{
			return val;
		}

		/// <summary>
		/// Null comes back as null. Any other value, for example a boxed int 7, first goes through
		/// Storage.NumberToDecimal, and that result is passed back into PrepareAmPodNarast. The
		/// typed overload is virtual, so overriding it also changes this path.
		/// </summary>
		public virtual object PrepareAmPodNarast(object val)
		{
			if (val == null) return null;
			return PrepareAmPodNarast(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Same pass-through as PrepareAmPodNarast(decimal), this time for Puste96.
		/// </summary>
		public virtual object PreparePuste96(decimal val)
		{
			return val;
		}

		/// <summary>
		/// Numeric input of another type is converted by Storage.NumberToDecimal here rather than
		/// rejected by a cast, which differs from the bool and string object overloads below.
		/// </summary>
		public virtual object PreparePuste96(object val)
		{
			if (val == null) return null;
			return PreparePuste96(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// Pass-through for Puste97. An override of this overload also affects the object overload
		/// below, which calls it.
		/// </summary>
		public virtual object PreparePuste97(decimal val)
		{
			return val;
		}

		/// <summary>
		/// Follows the same steps as PreparePuste96(object): a null check, then the numeric
		/// conversion, then the typed overload.
		/// </summary>
		public virtual object PreparePuste97(object val)
		{
			if (val == null) return null;
			return PreparePuste97(Storage.NumberToDecimal(val));
		}

		/// <summary>
		/// The bool is not passed on as a bool but as whatever Storage.BooleanToDbBit returns for
		/// true or false.
		/// </summary>
		public virtual object PreparePuste98(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// No conversion takes place here. The (bool) unboxing cast throws InvalidCastException for
		/// anything that is not a boxed bool, including DBNull.Value, the string "true" and a boxed
		/// int 1.
		/// </summary>
		public virtual object PreparePuste98(object val)
		{
			if (val == null) return null;
			return PreparePuste98((bool)val);
		}

		/// <summary>
		/// Uses the same Storage.BooleanToDbBit mapping as PreparePuste98(bool).
		/// </summary>
		public virtual object PreparePuste99(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}

		/// <summary>
		/// Only null and boxed bools get through. Null returns early, before the cast is reached.
		/// </summary>
		public virtual object PreparePuste99(object val)
		{
			if (val == null) return null;
			return PreparePuste99((bool)val);
		}

		/// <summary>
		/// Hands the string to Storage.StringToDbString. This overload does no null check of its
		/// own, so a null typed as string reaches that call.
		/// </summary>
		public virtual object PreparePuste100(string val)
		{
			return Storage.StringToDbString(val);
		}

		/// <summary>
		/// Null passed as object returns here and never reaches StringToDbString. A non-string
		/// value, such as a boxed int or DBNull.Value, makes the (string) cast throw
		/// InvalidCastException.
		/// </summary>
		public virtual object PreparePuste100(object val)
		{
			if (val == null) return null;
			return PreparePuste100((string)val);
		}

		//register database fields
		///<summary>Registers Rok</summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			// Arguments go in this order: name, table label, type, then the get, set, init and
			// isDirty delegates. The delegates capture this, so Rok is read each time a delegate
			// runs, not at registration. Set goes through the Rok.Rok property, while init writes
			// Rok.field_Rok and so skips that property's setter. The (int) casts are unboxing
			// casts: a boxed long throws InvalidCastException, and a null throws
			// NullReferenceException.
			reflect.Register("Rok", "DokOper          KOP", typeof(int), delegate()
			   {
				   //get
				   return Rok.Rok;
			   }, delegate(object val)
		   {
			   //set
			   Rok.Rok = (int)val;
		   }, delegate(object val)
		   {
			   //init
			   Rok.field_Rok = (int)val;
		   }, delegate()
		   {
			   //isDirty
			   return Rok.isDirty_Rok;
		   }
			);
		}
		/// <summary>
		/// FieldStack sees the column name "Mies", but the value lives in Mies.Miesiac, so the
		/// registered name and the property name differ.
		/// </summary>
		public virtual void RegisterMies(FieldStack reflect)
		{
			reflect.Register("Mies", "DokOper          KOP", typeof(int), delegate()
			   {
				   //get
				   return Mies.Miesiac;
			   }, delegate(object val)
		   {
			   //set
			   Mies.Miesiac = (int)val;
		   }, delegate(object val)
		   {
			   //init
			   Mies.field_Miesiac = (int)val;
		   }, delegate()
		   {
			   //isDirty
			   return Mies.isDirty_Miesiac;
		   }
			);
		}
		/// <summary>
		/// The (string) casts let null through, so set and init can store null here, while a
		/// non-string value throws.
		/// </summary>
		public virtual void RegisterSyDok(FieldStack reflect)
		{
			reflect.Register("SyDok", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return SyDok.SY_dokumentu_Z;
			   }, delegate(object val)
		   {
			   //set
			   SyDok.SY_dokumentu_Z = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   SyDok.field_SY_dokumentu_Z = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return SyDok.isDirty_SY_dokumentu_Z;
		   }
			);
		}
		/// <summary>
		/// GrDok sits directly on the table and is not reached through a nested member: get and set
		/// use the GrDok property, init writes field_GrDok and isDirty reads isDirty_GrDok.
		/// </summary>
		public virtual void RegisterGrDok(FieldStack reflect)
		{
			reflect.Register("GrDok", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return GrDok;
			   }, delegate(object val)
		   {
			   //set
			   GrDok = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   field_GrDok = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_GrDok;
		   }
			);
		}
		/// <summary>
		/// Same direct shape as GrDok. Init writes field_SyOper without going through the SyOper
		/// setter.
		/// </summary>
		public virtual void RegisterSyOper(FieldStack reflect)
		{
			reflect.Register("SyOper", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return SyOper;
			   }, delegate(object val)
		   {
			   //set
			   SyOper = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   field_SyOper = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_SyOper;
		   }
			);
		}
		/// <summary>
		/// The value is NrDumentu.NR_dokumentu. Set and init need exactly a boxed Int32, so a boxed
		/// decimal 5m throws.
		/// </summary>
		public virtual void RegisterNrDumentu(FieldStack reflect)
		{
			reflect.Register("NrDumentu", "DokOper          KOP", typeof(int), delegate()
			   {
				   //get
				   return NrDumentu.NR_dokumentu;
			   }, delegate(object val)
		   {
			   //set
			   NrDumentu.NR_dokumentu = (int)val;
		   }, delegate(object val)
		   {
			   //init
			   NrDumentu.field_NR_dokumentu = (int)val;
		   }, delegate()
		   {
			   //isDirty
			   return NrDumentu.isDirty_NR_dokumentu;
		   }
			);
		}
		/// <summary>
		/// A string column held directly on the table, like GrDok.
		/// </summary>
		public virtual void RegisterGrpNum(FieldStack reflect)
		{
			reflect.Register("GrpNum", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return GrpNum;
			   }, delegate(object val)
		   {
			   //set
			   GrpNum = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   field_GrpNum = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_GrpNum;
		   }
			);
		}
		/// <summary>
		/// Uses the same property names as the Rok column (Rok, field_Rok, isDirty_Rok), but
		/// reaches them through RokS instead of Rok.
		/// </summary>
		public virtual void RegisterRokS(FieldStack reflect)
		{
			reflect.Register("RokS", "DokOper          KOP", typeof(int), delegate()
			   {
				   //get
				   return RokS.Rok;
			   }, delegate(object val)
		   {
			   //set
			   RokS.Rok = (int)val;
		   }, delegate(object val)
		   {
			   //init
			   RokS.field_Rok = (int)val;
		   }, delegate()
		   {
			   //isDirty
			   return RokS.isDirty_Rok;
		   }
			);
		}
		/// <summary>
		/// The first DateTime column. (DateTime)val needs a boxed DateTime, so a null or a date
		/// string passed to set or init throws.
		/// </summary>
		public virtual void RegisterDzSyst(FieldStack reflect)
		{
			reflect.Register("DzSyst", "DokOper          KOP", typeof(DateTime), delegate()
			   {
				   //get
				   return DzSyst;
			   }, delegate(object val)
		   {
			   //set
			   DzSyst = (DateTime)val;
		   }, delegate(object val)
		   {
			   //init
			   field_DzSyst = (DateTime)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_DzSyst;
		   }
			);
		}
		/// <summary>
		/// Same DateTime shape as DzSyst, held directly on the table.
		/// </summary>
		public virtual void RegisterDzWyst(FieldStack reflect)
		{
			reflect.Register("DzWyst", "DokOper          KOP", typeof(DateTime), delegate()
			   {
				   //get
				   return DzWyst;
			   }, delegate(object val)
		   {
			   //set
			   DzWyst = (DateTime)val;
		   }, delegate(object val)
		   {
			   //init
			   field_DzWyst = (DateTime)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_DzWyst;
		   }
			);
		}
		/// <summary>
		/// Init writes only field_DzReal. The isDirty delegate just reads isDirty_DzReal and does
		/// not change it.
		/// </summary>
		public virtual void RegisterDzReal(FieldStack reflect)
		{
			reflect.Register("DzReal", "DokOper          KOP", typeof(DateTime), delegate()
			   {
				   //get
				   return DzReal;
			   }, delegate(object val)
		   {
			   //set
			   DzReal = (DateTime)val;
		   }, delegate(object val)
		   {
			   //init
			   field_DzReal = (DateTime)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_DzReal;
		   }
			);
		}
		/// <summary>
		/// A DateTime column with the same direct get, set, init and isDirty members as DzReal.
		/// </summary>
		public virtual void RegisterDzEksl(FieldStack reflect)
		{
			reflect.Register("DzEksl", "DokOper          KOP", typeof(DateTime), delegate()
			   {
				   //get
				   return DzEksl;
			   }, delegate(object val)
		   {
			   //set
			   DzEksl = (DateTime)val;
		   }, delegate(object val)
		   {
			   //init
			   field_DzEksl = (DateTime)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_DzEksl;
		   }
			);
		}
		/// <summary>
		/// The last of the DateTime columns. Its casts have the same rules as DzSyst.
		/// </summary>
		public virtual void RegisterDzZakup(FieldStack reflect)
		{
			reflect.Register("DzZakup", "DokOper          KOP", typeof(DateTime), delegate()
			   {
				   //get
				   return DzZakup;
			   }, delegate(object val)
		   {
			   //set
			   DzZakup = (DateTime)val;
		   }, delegate(object val)
		   {
			   //init
			   field_DzZakup = (DateTime)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_DzZakup;
		   }
			);
		}
		/// <summary>
		/// An int column held directly on the table, unlike Rok or NrDumentu, which go through a
		/// nested member.
		/// </summary>
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "DokOper          KOP", typeof(int), delegate()
			   {
				   //get
				   return KRST;
			   }, delegate(object val)
		   {
			   //set
			   KRST = (int)val;
		   }, delegate(object val)
		   {
			   //init
			   field_KRST = (int)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_KRST;
		   }
			);
		}
		/// <summary>
		/// A direct string column. Null passes through set and init.
		/// </summary>
		public virtual void RegisterDSP(FieldStack reflect)
		{
			reflect.Register("DSP", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return DSP;
			   }, delegate(object val)
		   {
			   //set
			   DSP = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   field_DSP = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_DSP;
		   }
			);
		}
		/// <summary>
		/// A direct string column, registered exactly like DSP.
		/// </summary>
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return NrInw;
			   }, delegate(object val)
		   {
			   //set
			   NrInw = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   field_NrInw = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_NrInw;
		   }
			);
		}
		/// <summary>
		/// The string value is kept in Nazwa.NZ_asortymentu, and its dirty flag in
		/// Nazwa.isDirty_NZ_asortymentu.
		/// </summary>
		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register("Nazwa", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return Nazwa.NZ_asortymentu;
			   }, delegate(object val)
		   {
			   //set
			   Nazwa.NZ_asortymentu = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   Nazwa.field_NZ_asortymentu = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return Nazwa.isDirty_NZ_asortymentu;
		   }
			);
		}
		/// <summary>
		/// An int column stored in SyZak.SY_zakladu_Z.
		/// </summary>
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register("SyZak", "DokOper          KOP", typeof(int), delegate()
			   {
				   //get
				   return SyZak.SY_zakladu_Z;
			   }, delegate(object val)
		   {
			   //set
			   SyZak.SY_zakladu_Z = (int)val;
		   }, delegate(object val)
		   {
			   //init
			   SyZak.field_SY_zakladu_Z = (int)val;
		   }, delegate()
		   {
			   //isDirty
			   return SyZak.isDirty_SY_zakladu_Z;
		   }
			);
		}
		/// <summary>
		/// SyStan and SyMod (below) both use the property names Konto_anal_, field_Konto_anal_ and
		/// isDirty_Konto_anal_, each reached through its own member.
		/// </summary>
		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register("SyStan", "DokOper          KOP", typeof(int), delegate()
			   {
				   //get
				   return SyStan.Konto_anal_;
			   }, delegate(object val)
		   {
			   //set
			   SyStan.Konto_anal_ = (int)val;
		   }, delegate(object val)
		   {
			   //init
			   SyStan.field_Konto_anal_ = (int)val;
		   }, delegate()
		   {
			   //isDirty
			   return SyStan.isDirty_Konto_anal_;
		   }
			);
		}
		/// <summary>
		/// Same property names as SyStan, reached through SyMod.
		/// </summary>
		public virtual void RegisterSyMod(FieldStack reflect)
		{
			reflect.Register("SyMod", "DokOper          KOP", typeof(int), delegate()
			   {
				   //get
				   return SyMod.Konto_anal_;
			   }, delegate(object val)
		   {
			   //set
			   SyMod.Konto_anal_ = (int)val;
		   }, delegate(object val)
		   {
			   //init
			   SyMod.field_Konto_anal_ = (int)val;
		   }, delegate()
		   {
			   //isDirty
			   return SyMod.isDirty_Konto_anal_;
		   }
			);
		}
		/// <summary>
		/// A direct string column.
		/// </summary>
		public virtual void RegisterLiczUmAm(FieldStack reflect)
		{
			reflect.Register("LiczUmAm", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return LiczUmAm;
			   }, delegate(object val)
		   {
			   //set
			   LiczUmAm = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   field_LiczUmAm = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_LiczUmAm;
		   }
			);
		}
		/// <summary>
		/// A direct string column, registered like LiczUmAm.
		/// </summary>
		public virtual void RegisterRachBilPod(FieldStack reflect)
		{
			reflect.Register("RachBilPod", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return RachBilPod;
			   }, delegate(object val)
		   {
			   //set
			   RachBilPod = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   field_RachBilPod = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_RachBilPod;
		   }
			);
		}
		/// <summary>
		/// A direct string column. The column name matches the property name.
		/// </summary>
		public virtual void RegisterMetodaBil(FieldStack reflect)
		{
			reflect.Register("MetodaBil", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return MetodaBil;
			   }, delegate(object val)
		   {
			   //set
			   MetodaBil = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   field_MetodaBil = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_MetodaBil;
		   }
			);
		}
		/// <summary>
		/// A direct string column that pairs by name with MetodaBil.
		/// </summary>
		public virtual void RegisterMetodaPod(FieldStack reflect)
		{
			reflect.Register("MetodaPod", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return MetodaPod;
			   }, delegate(object val)
		   {
			   //set
			   MetodaPod = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   field_MetodaPod = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_MetodaPod;
		   }
			);
		}
		/// <summary>
		/// A bool column held in StopaUstBil.Tak_Nie_P. The (bool) casts reject a boxed int 0 or 1
		/// with InvalidCastException.
		/// </summary>
		public virtual void RegisterStopaUstBil(FieldStack reflect)
		{
			reflect.Register("StopaUstBil", "DokOper          KOP", typeof(bool), delegate()
			   {
				   //get
				   return StopaUstBil.Tak_Nie_P;
			   }, delegate(object val)
		   {
			   //set
			   StopaUstBil.Tak_Nie_P = (bool)val;
		   }, delegate(object val)
		   {
			   //init
			   StopaUstBil.field_Tak_Nie_P = (bool)val;
		   }, delegate()
		   {
			   //isDirty
			   return StopaUstBil.isDirty_Tak_Nie_P;
		   }
			);
		}
		/// <summary>
		/// Same Tak_Nie_P shape as StopaUstBil, reached through StopaUstPod.
		/// </summary>
		public virtual void RegisterStopaUstPod(FieldStack reflect)
		{
			reflect.Register("StopaUstPod", "DokOper          KOP", typeof(bool), delegate()
			   {
				   //get
				   return StopaUstPod.Tak_Nie_P;
			   }, delegate(object val)
		   {
			   //set
			   StopaUstPod.Tak_Nie_P = (bool)val;
		   }, delegate(object val)
		   {
			   //init
			   StopaUstPod.field_Tak_Nie_P = (bool)val;
		   }, delegate()
		   {
			   //isDirty
			   return StopaUstPod.isDirty_Tak_Nie_P;
		   }
			);
		}
		/// <summary>
		/// A decimal column held directly on the table. The (decimal) unboxing cast means a boxed
		/// double 0.19 throws, whereas PrepareAmPodNarast(object) would convert it through
		/// Storage.NumberToDecimal.
		/// </summary>
		public virtual void RegisterStopaBil(FieldStack reflect)
		{
			reflect.Register("StopaBil", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return StopaBil;
			   }, delegate(object val)
		   {
			   //set
			   StopaBil = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_StopaBil = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_StopaBil;
		   }
			);
		}
		/// <summary>
		/// A direct decimal column with the same cast rule as StopaBil.
		/// </summary>
		public virtual void RegisterStopaPod(FieldStack reflect)
		{
			reflect.Register("StopaPod", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return StopaPod;
			   }, delegate(object val)
		   {
			   //set
			   StopaPod = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_StopaPod = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_StopaPod;
		   }
			);
		}
		/// <summary>
		/// A direct decimal column. Set and init need a boxed decimal.
		/// </summary>
		public virtual void RegisterWspPodwBil(FieldStack reflect)
		{
			reflect.Register("WspPodwBil", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return WspPodwBil;
			   }, delegate(object val)
		   {
			   //set
			   WspPodwBil = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_WspPodwBil = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_WspPodwBil;
		   }
			);
		}
		/// <summary>
		/// A direct decimal column, registered like WspPodwBil.
		/// </summary>
		public virtual void RegisterWspPodwPod(FieldStack reflect)
		{
			reflect.Register("WspPodwPod", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return WspPodwPod;
			   }, delegate(object val)
		   {
			   //set
			   WspPodwPod = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_WspPodwPod = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_WspPodwPod;
		   }
			);
		}
		/// <summary>
		/// A direct decimal column.
		/// </summary>
		public virtual void RegisterWspSkupNkup(FieldStack reflect)
		{
			reflect.Register("WspSkupNkup", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return WspSkupNkup;
			   }, delegate(object val)
		   {
			   //set
			   WspSkupNkup = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_WspSkupNkup = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_WspSkupNkup;
		   }
			);
		}
		/// <summary>
		/// A bool column held in OdpisBmcBil.Tak_Nie_P, with its dirty flag in
		/// OdpisBmcBil.isDirty_Tak_Nie_P.
		/// </summary>
		public virtual void RegisterOdpisBmcBil(FieldStack reflect)
		{
			reflect.Register("OdpisBmcBil", "DokOper          KOP", typeof(bool), delegate()
			   {
				   //get
				   return OdpisBmcBil.Tak_Nie_P;
			   }, delegate(object val)
		   {
			   //set
			   OdpisBmcBil.Tak_Nie_P = (bool)val;
		   }, delegate(object val)
		   {
			   //init
			   OdpisBmcBil.field_Tak_Nie_P = (bool)val;
		   }, delegate()
		   {
			   //isDirty
			   return OdpisBmcBil.isDirty_Tak_Nie_P;
		   }
			);
		}
		/// <summary>
		/// A bool column held in OdpisBpcPod.Tak_Nie_P.
		/// </summary>
		public virtual void RegisterOdpisBpcPod(FieldStack reflect)
		{
			reflect.Register("OdpisBpcPod", "DokOper          KOP", typeof(bool), delegate()
			   {
				   //get
				   return OdpisBpcPod.Tak_Nie_P;
			   }, delegate(object val)
		   {
			   //set
			   OdpisBpcPod.Tak_Nie_P = (bool)val;
		   }, delegate(object val)
		   {
			   //init
			   OdpisBpcPod.field_Tak_Nie_P = (bool)val;
		   }, delegate()
		   {
			   //isDirty
			   return OdpisBpcPod.isDirty_Tak_Nie_P;
		   }
			);
		}
		/// <summary>
		/// A bool column held in BlokadaBil.Tak_Nie_P.
		/// </summary>
		public virtual void RegisterBlokadaBil(FieldStack reflect)
		{
			reflect.Register("BlokadaBil", "DokOper          KOP", typeof(bool), delegate()
			   {
				   //get
				   return BlokadaBil.Tak_Nie_P;
			   }, delegate(object val)
		   {
			   //set
			   BlokadaBil.Tak_Nie_P = (bool)val;
		   }, delegate(object val)
		   {
			   //init
			   BlokadaBil.field_Tak_Nie_P = (bool)val;
		   }, delegate()
		   {
			   //isDirty
			   return BlokadaBil.isDirty_Tak_Nie_P;
		   }
			);
		}
		/// <summary>
		/// A bool column held in BlokadaPod.Tak_Nie_P.
		/// </summary>
		public virtual void RegisterBlokadaPod(FieldStack reflect)
		{
			reflect.Register("BlokadaPod", "DokOper          KOP", typeof(bool), delegate()
			   {
				   //get
				   return BlokadaPod.Tak_Nie_P;
			   }, delegate(object val)
		   {
			   //set
			   BlokadaPod.Tak_Nie_P = (bool)val;
		   }, delegate(object val)
		   {
			   //init
			   BlokadaPod.field_Tak_Nie_P = (bool)val;
		   }, delegate()
		   {
			   //isDirty
			   return BlokadaPod.isDirty_Tak_Nie_P;
		   }
			);
		}
		/// <summary>
		/// A bool column held in Sezon.Tak_Nie_P.
		/// </summary>
		public virtual void RegisterSezon(FieldStack reflect)
		{
			reflect.Register("Sezon", "DokOper          KOP", typeof(bool), delegate()
			   {
				   //get
				   return Sezon.Tak_Nie_P;
			   }, delegate(object val)
		   {
			   //set
			   Sezon.Tak_Nie_P = (bool)val;
		   }, delegate(object val)
		   {
			   //init
			   Sezon.field_Tak_Nie_P = (bool)val;
		   }, delegate()
		   {
			   //isDirty
			   return Sezon.isDirty_Tak_Nie_P;
		   }
			);
		}
		/// <summary>
		/// A direct string column registered alongside Sezon.
		/// </summary>
		public virtual void RegisterMiesSezon(FieldStack reflect)
		{
			reflect.Register("MiesSezon", "DokOper          KOP", typeof(string), delegate()
			   {
				   //get
				   return MiesSezon;
			   }, delegate(object val)
		   {
			   //set
			   MiesSezon = (string)val;
		   }, delegate(object val)
		   {
			   //init
			   field_MiesSezon = (string)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_MiesSezon;
		   }
			);
		}
		/// <summary>
		/// A direct decimal column. A null passed to set or init throws NullReferenceException on
		/// unboxing.
		/// </summary>
		public virtual void RegisterOdpisBil(FieldStack reflect)
		{
			reflect.Register("OdpisBil", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return OdpisBil;
			   }, delegate(object val)
		   {
			   //set
			   OdpisBil = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_OdpisBil = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_OdpisBil;
		   }
			);
		}
		/// <summary>
		/// A direct decimal column, registered like OdpisBil.
		/// </summary>
		public virtual void RegisterOdpisPod(FieldStack reflect)
		{
			reflect.Register("OdpisPod", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return OdpisPod;
			   }, delegate(object val)
		   {
			   //set
			   OdpisPod = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_OdpisPod = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_OdpisPod;
		   }
			);
		}
		/// <summary>
		/// A direct decimal column.
		/// </summary>
		public virtual void RegisterWPBrutto(FieldStack reflect)
		{
			reflect.Register("WPBrutto", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return WPBrutto;
			   }, delegate(object val)
		   {
			   //set
			   WPBrutto = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_WPBrutto = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_WPBrutto;
		   }
			);
		}
		/// <summary>
		/// A direct decimal column.
		/// </summary>
		public virtual void RegisterUmPrzych(FieldStack reflect)
		{
			reflect.Register("UmPrzych", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return UmPrzych;
			   }, delegate(object val)
		   {
			   //set
			   UmPrzych = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_UmPrzych = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_UmPrzych;
		   }
			);
		}
		/// <summary>
		/// A direct decimal column, registered like UmPrzych.
		/// </summary>
		public virtual void RegisterUmRozch(FieldStack reflect)
		{
			reflect.Register("UmRozch", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return UmRozch;
			   }, delegate(object val)
		   {
			   //set
			   UmRozch = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_UmRozch = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_UmRozch;
		   }
			);
		}
		/// <summary>
		/// A direct decimal column.
		/// </summary>
		public virtual void RegisterUmBiez(FieldStack reflect)
		{
			reflect.Register("UmBiez", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return UmBiez;
			   }, delegate(object val)
		   {
			   //set
			   UmBiez = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_UmBiez = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_UmBiez;
		   }
			);
		}
		/// <summary>
		/// The last registration. It is a direct decimal column with the same get, set, init and
		/// isDirty members as UmBiez.
		/// </summary>
		public virtual void RegisterUmKor(FieldStack reflect)
		{
			reflect.Register("UmKor", "DokOper          KOP", typeof(decimal), delegate()
			   {
				   //get
				   return UmKor;
			   }, delegate(object val)
		   {
			   //set
			   UmKor = (decimal)val;
		   }, delegate(object val)
		   {
			   //init
			   field_UmKor = (decimal)val;
		   }, delegate()
		   {
			   //isDirty
			   return isDirty_UmKor;
		   }
			);
		}
	}

}
