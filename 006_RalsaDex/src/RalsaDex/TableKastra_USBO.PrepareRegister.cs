namespace RalsaDex
{
	using System;
	using System.Runtime.CompilerServices;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	
	public partial class TableKastra_USBO : KMPRuntime.Database.ISqlTable
	{
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskLaczenia(object val)
		{
			// A null argument is passed through as null, so the column gets a database null rather
			// than a converted false.
			if ((val == null))
			{
				return null;
			}
			// A non-null argument must be a boxed bool. Any other boxed type throws
			// InvalidCastException here instead of being converted.
			return this.PrepareWskLaczenia((bool)(val));
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskPodzialu(bool val)
		{
			// This overload does the actual conversion. The object overload funnels into it, so
			// any change to the stored form belongs here only.
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskPodzialu(object val)
		{
			// Null stays null. Only a real value reaches the bit conversion.
			if ((val == null))
			{
				return null;
			}
			// Unboxing requires exactly bool, so a boxed int such as 1 fails rather than becoming
			// true.
			return this.PrepareWskPodzialu((bool)(val));
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWspPrzeceny(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWspPrzeceny(object val)
		{
			// Null means no value and is kept as a database null.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareWspPrzeceny((bool)(val));
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskZmianKRST(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskZmianKRST(object val)
		{
			// Null is passed through unchanged; the cast below would throw on it.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareWskZmianKRST((bool)(val));
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskModerniz(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskModerniz(object val)
		{
			// Null is returned as is, so an unset flag is never written as false.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareWskModerniz((bool)(val));
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskDokOper(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskDokOper(object val)
		{
			// Null short-circuits before the unboxing cast, which would otherwise throw
			// NullReferenceException.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareWskDokOper((bool)(val));
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskWNP(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskWNP(object val)
		{
			// Null yields a database null, not a bit.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareWskWNP((bool)(val));
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskModOpis(bool val)
		{
			return KMPRuntime.Database.Storage.BooleanToDbBit(val);
		}
		// method for preparing Boolean type for saving as name
		public virtual object PrepareWskModOpis(object val)
		{
			// Null passes through; only a boxed bool is accepted past this point.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareWskModOpis((bool)(val));
		}
		// method for preparing Date type for saving as name
		public virtual object PrepareDzZakup(System.DateTime val)
		{
			// Dates are stored as integers via the runtime helper. The conversion lives in this
			// overload so the object overload cannot diverge from it.
			return KMPRuntime.Database.Storage.DateToDbInt(val);
		}
		// method for preparing Date type for saving as name
		public virtual object PrepareDzZakup(object val)
		{
			// Null is kept as a database null. A non-null value must be a boxed DateTime, or the
			// cast throws.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareDzZakup((System.DateTime)(val));
		}
		// method for preparing Date type for saving as name
		public virtual object PrepareDzPrzych(System.DateTime val)
		{
			return KMPRuntime.Database.Storage.DateToDbInt(val);
		}
		// method for preparing Date type for saving as name
		public virtual object PrepareDzPrzych(object val)
		{
			// Null short-circuits, and anything that is not a boxed DateTime throws
			// InvalidCastException.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareDzPrzych((System.DateTime)(val));
		}
		// method for preparing Date type for saving as name
		public virtual object PrepareDzRozch(System.DateTime val)
		{
			return KMPRuntime.Database.Storage.DateToDbInt(val);
		}
		// method for preparing Date type for saving as name
		public virtual object PrepareDzRozch(object val)
		{
			// Null yields null. Strings holding dates are not parsed here and fail the cast.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareDzRozch((System.DateTime)(val));
		}
		// method for preparing Date type for saving as name
		public virtual object PrepareDzEkspl(System.DateTime val)
		{
			return KMPRuntime.Database.Storage.DateToDbInt(val);
		}
		// method for preparing Date type for saving as name
		public virtual object PrepareDzEkspl(object val)
		{
			// Null is passed through, so an absent date is stored as null rather than as an
			// integer.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareDzEkspl((System.DateTime)(val));
		}
		// method for preparing Int type for saving as name
		public virtual object PrepareRokProd(decimal val)
		{
			// The decimal-to-int cast truncates toward zero, for example 2023.9 becomes 2023 and
			// -1.5 becomes -1. A value outside the int range throws OverflowException.
			return ((int)(val));
		}
		// method for preparing Int type for saving as name
		public virtual object PrepareRokProd(object val)
		{
			// Null is passed through before any numeric conversion is attempted.
			if ((val == null))
			{
				return null;
			}
			// The value goes through NumberToDecimal first, so the cast above always receives a
			// decimal whatever boxed numeric type came in.
			return this.PrepareRokProd(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// method for preparing Int type for saving as name
		public virtual object PrepareMiesProd(decimal val)
		{
			// The fraction is dropped, not rounded, for example 12.7 is stored as 12. Values
			// beyond int range throw OverflowException.
			return ((int)(val));
		}
		// method for preparing Int type for saving as name
		public virtual object PrepareMiesProd(object val)
		{
			if ((val == null))
			{
				return null;
			}
			// The value is normalised to decimal before the int cast in the typed overload.
			return this.PrepareMiesProd(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// method for preparing String type for saving as name
		public virtual object PrepareNrFabr(string val)
		{
			// Text is routed through the runtime string helper, so any database-specific handling
			// is applied in one place.
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		// method for preparing String type for saving as name
		public virtual object PrepareNrFabr(object val)
		{
			// Null stays null. A non-string object throws on the cast; it is not turned into text
			// with ToString.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareNrFabr((string)(val));
		}
		// method for preparing Int type for saving as name
		public virtual object PrepareIloCzSkl(decimal val)
		{
			// Truncates toward zero, for example 3.99 is stored as 3. Overflow beyond int throws.
			return ((int)(val));
		}
		// method for preparing Int type for saving as name
		public virtual object PrepareIloCzSkl(object val)
		{
			if ((val == null))
			{
				return null;
			}
			// Routed through NumberToDecimal so integer and decimal inputs share the same
			// truncating cast.
			return this.PrepareIloCzSkl(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// method for preparing String type for saving as name
		public virtual object PrepareSyTyp(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		// method for preparing String type for saving as name
		public virtual object PrepareSyTyp(object val)
		{
			// Null is returned before the cast; a non-null argument must already be a string.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareSyTyp((string)(val));
		}
		// method for preparing Int type for saving as name
		public virtual object PrepareIloKontMPK(decimal val)
		{
			// Same truncating conversion as the other Int fields. A value above int.MaxValue
			// throws rather than wrapping.
			return ((int)(val));
		}
		// method for preparing Int type for saving as name
		public virtual object PrepareIloKontMPK(object val)
		{
			if ((val == null))
			{
				return null;
			}
			return this.PrepareIloKontMPK(KMPRuntime.Database.Storage.NumberToDecimal(val));
		}
		// method for preparing String type for saving as name
		public virtual object PrepareKomentarz(string val)
		{
			return KMPRuntime.Database.Storage.StringToDbString(val);
		}
		// method for preparing String type for saving as name
		public virtual object PrepareKomentarz(object val)
		{
			// Null is passed through, and only string values are accepted past this check.
			if ((val == null))
			{
				return null;
			}
			return this.PrepareKomentarz((string)(val));
		}
		/// <summary>
		/// Registers the field under the name and table string given here. The padded table string
		/// must match the one used elsewhere character for character, spaces included.
		/// </summary>
		public virtual void RegisterRok(FieldStack reflect)
		{
			// The delegates are the getter, the setter, the original-value setter and the dirty
			// check, in that order. Swapping the two setters would make edits look like original
			// values.
			reflect.Register("Rok", "Kastra          USBO", typeof(int), () => // Getter
			{
				return (object)Rok.Rok;
			}, 
			(object val) => // Setter
			{
				// The setter casts with (int), so passing null throws NullReferenceException. A
				// boxed type other than int throws InvalidCastException.
				Rok.Rok = (int)val;
			}, 
			(object val) => // Orig setter
			{
				// The original-value setter writes the backing field directly, skipping the
				// property setter and whatever it does. Use it for loaded values, not edits.
				Rok.field_Rok = (int)val;
			}, 
			() => // Dirty
			{
				// Reports the member's own dirty flag; this class keeps no change state of its
				// own.
				return Rok.isDirty_Rok;
			});
		}
		public virtual void RegisterMiesiac(FieldStack reflect)
		{
			reflect.Register("Miesiac", "Kastra          USBO", typeof(int), () => // Getter
			{
				return (object)Miesiac.Miesiac;
			}, 
			(object val) => // Setter
			{
				Miesiac.Miesiac = (int)val;
			}, 
			(object val) => // Orig setter
			{
				Miesiac.field_Miesiac = (int)val;
			}, 
			() => // Dirty
			{
				return Miesiac.isDirty_Miesiac;
			});
		}
		public virtual void RegisterKRST(FieldStack reflect)
		{
			reflect.Register("KRST", "Kastra          USBO", typeof(int), () => // Getter
			{
				return (object)KRST.KRST;
			}, 
			(object val) => // Setter
			{
				KRST.KRST = (int)val;
			}, 
			(object val) => // Orig setter
			{
				KRST.field_KRST = (int)val;
			}, 
			() => // Dirty
			{
				return KRST.isDirty_KRST;
			});
		}
		public virtual void RegisterDSP(FieldStack reflect)
		{
			reflect.Register("DSP", "Kastra          USBO", typeof(string), () => // Getter
			{
				// DSP is a string field, so unlike the int, bool and decimal fields its setter
				// accepts null.
				return (object)DSP.DSP;
			}, 
			(object val) => // Setter
			{
				DSP.DSP = (string)val;
			}, 
			(object val) => // Orig setter
			{
				DSP.field_DSP = (string)val;
			}, 
			() => // Dirty
			{
				return DSP.isDirty_DSP;
			});
		}
		public virtual void RegisterSyRodzWNP(FieldStack reflect)
		{
			reflect.Register("SyRodzWNP", "Kastra          USBO", typeof(string), () => // Getter
			{
				// The registered name differs from the member property behind it, so lookups use
				// the first argument, not the property name.
				return (object)SyRodzWNP.SySlownik;
			}, 
			(object val) => // Setter
			{
				SyRodzWNP.SySlownik = (string)val;
			}, 
			(object val) => // Orig setter
			{
				SyRodzWNP.field_SySlownik = (string)val;
			}, 
			() => // Dirty
			{
				return SyRodzWNP.isDirty_SySlownik;
			});
		}
		public virtual void RegisterNrInw(FieldStack reflect)
		{
			reflect.Register("NrInw", "Kastra          USBO", typeof(string), () => // Getter
			{
				// Registered as NrInw but backed by S_Indeks, so the registered name and the
				// property name must not be assumed equal.
				return (object)NrInw.S_Indeks;
			}, 
			(object val) => // Setter
			{
				NrInw.S_Indeks = (string)val;
			}, 
			(object val) => // Orig setter
			{
				NrInw.field_S_Indeks = (string)val;
			}, 
			() => // Dirty
			{
				return NrInw.isDirty_S_Indeks;
			});
		}
		public virtual void RegisterNazwa(FieldStack reflect)
		{
			reflect.Register("Nazwa", "Kastra          USBO", typeof(string), () => // Getter
			{
				return (object)Nazwa.NZ_asortymentu;
			}, 
			(object val) => // Setter
			{
				Nazwa.NZ_asortymentu = (string)val;
			}, 
			(object val) => // Orig setter
			{
				Nazwa.field_NZ_asortymentu = (string)val;
			}, 
			() => // Dirty
			{
				return Nazwa.isDirty_NZ_asortymentu;
			});
		}
		public virtual void RegisterSyZak(FieldStack reflect)
		{
			reflect.Register("SyZak", "Kastra          USBO", typeof(int), () => // Getter
			{
				return (object)SyZak.SY_zakladu_Z;
			}, 
			(object val) => // Setter
			{
				SyZak.SY_zakladu_Z = (int)val;
			}, 
			(object val) => // Orig setter
			{
				SyZak.field_SY_zakladu_Z = (int)val;
			}, 
			() => // Dirty
			{
				return SyZak.isDirty_SY_zakladu_Z;
			});
		}
		public virtual void RegisterSyStan(FieldStack reflect)
		{
			reflect.Register("SyStan", "Kastra          USBO", typeof(int), () => // Getter
			{
				// SyStan and SyMod both expose Konto_anal_, each on its own member, so they keep
				// separate values and separate dirty flags.
				return (object)SyStan.Konto_anal_;
			}, 
			(object val) => // Setter
			{
				SyStan.Konto_anal_ = (int)val;
			}, 
			(object val) => // Orig setter
			{
				SyStan.field_Konto_anal_ = (int)val;
			}, 
			() => // Dirty
			{
				return SyStan.isDirty_Konto_anal_;
			});
		}
		public virtual void RegisterSyMod(FieldStack reflect)
		{
			reflect.Register("SyMod", "Kastra          USBO", typeof(int), () => // Getter
			{
				return (object)SyMod.Konto_anal_;
			}, 
			(object val) => // Setter
			{
				SyMod.Konto_anal_ = (int)val;
			}, 
			(object val) => // Orig setter
			{
				SyMod.field_Konto_anal_ = (int)val;
			}, 
			() => // Dirty
			{
				return SyMod.isDirty_Konto_anal_;
			});
		}
		public virtual void RegisterLiczUmAm(FieldStack reflect)
		{
			reflect.Register("LiczUmAm", "Kastra          USBO", typeof(string), () => // Getter
			{
				return (object)LiczUmAm.S_Wsk_nalicz_amort_;
			}, 
			(object val) => // Setter
			{
				LiczUmAm.S_Wsk_nalicz_amort_ = (string)val;
			}, 
			(object val) => // Orig setter
			{
				LiczUmAm.field_S_Wsk_nalicz_amort_ = (string)val;
			}, 
			() => // Dirty
			{
				return LiczUmAm.isDirty_S_Wsk_nalicz_amort_;
			});
		}
		public virtual void RegisterRachBilPod(FieldStack reflect)
		{
			reflect.Register("RachBilPod", "Kastra          USBO", typeof(string), () => // Getter
			{
				return (object)RachBilPod.S_Amort_podat_bilan_;
			}, 
			(object val) => // Setter
			{
				RachBilPod.S_Amort_podat_bilan_ = (string)val;
			}, 
			(object val) => // Orig setter
			{
				RachBilPod.field_S_Amort_podat_bilan_ = (string)val;
			}, 
			() => // Dirty
			{
				return RachBilPod.isDirty_S_Amort_podat_bilan_;
			});
		}
		public virtual void RegisterMetodaBil(FieldStack reflect)
		{
			reflect.Register("MetodaBil", "Kastra          USBO", typeof(string), () => // Getter
			{
				return (object)MetodaBil.S_Metoda_amortyzacji;
			}, 
			(object val) => // Setter
			{
				MetodaBil.S_Metoda_amortyzacji = (string)val;
			}, 
			(object val) => // Orig setter
			{
				MetodaBil.field_S_Metoda_amortyzacji = (string)val;
			}, 
			() => // Dirty
			{
				return MetodaBil.isDirty_S_Metoda_amortyzacji;
			});
		}
		public virtual void RegisterMetodaPod(FieldStack reflect)
		{
			reflect.Register("MetodaPod", "Kastra          USBO", typeof(string), () => // Getter
			{
				return (object)MetodaPod.S_Metoda_amortyzacji;
			}, 
			(object val) => // Setter
			{
				MetodaPod.S_Metoda_amortyzacji = (string)val;
			}, 
			(object val) => // Orig setter
			{
				MetodaPod.field_S_Metoda_amortyzacji = (string)val;
			}, 
			() => // Dirty
			{
				return MetodaPod.isDirty_S_Metoda_amortyzacji;
			});
		}
		public virtual void RegisterStopaUstBil(FieldStack reflect)
		{
			reflect.Register("StopaUstBil", "Kastra          USBO", typeof(bool), () => // Getter
			{
				// Bool fields unbox with (bool), so a null written through the setter throws
				// instead of clearing the value.
				return (object)StopaUstBil.Tak_Nie_P;
			}, 
			(object val) => // Setter
			{
				StopaUstBil.Tak_Nie_P = (bool)val;
			}, 
			(object val) => // Orig setter
			{
				StopaUstBil.field_Tak_Nie_P = (bool)val;
			}, 
			() => // Dirty
			{
				return StopaUstBil.isDirty_Tak_Nie_P;
			});
		}
		public virtual void RegisterStopaUstPod(FieldStack reflect)
		{
			reflect.Register("StopaUstPod", "Kastra          USBO", typeof(bool), () => // Getter
			{
				return (object)StopaUstPod.Tak_Nie_P;
			}, 
			(object val) => // Setter
			{
				StopaUstPod.Tak_Nie_P = (bool)val;
			}, 
			(object val) => // Orig setter
			{
				StopaUstPod.field_Tak_Nie_P = (bool)val;
			}, 
			() => // Dirty
			{
				return StopaUstPod.isDirty_Tak_Nie_P;
			});
		}
		public virtual void RegisterStopaBil(FieldStack reflect)
		{
			reflect.Register("StopaBil", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				// Decimal fields require a boxed decimal. A boxed double or int fails the cast
				// instead of being converted.
				return (object)StopaBil.S_Procent;
			}, 
			(object val) => // Setter
			{
				StopaBil.S_Procent = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				StopaBil.field_S_Procent = (decimal)val;
			}, 
			() => // Dirty
			{
				return StopaBil.isDirty_S_Procent;
			});
		}
		public virtual void RegisterStopaPod(FieldStack reflect)
		{
			reflect.Register("StopaPod", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)StopaPod.S_Procent;
			}, 
			(object val) => // Setter
			{
				StopaPod.S_Procent = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				StopaPod.field_S_Procent = (decimal)val;
			}, 
			() => // Dirty
			{
				return StopaPod.isDirty_S_Procent;
			});
		}
		public virtual void RegisterWspPodwBil(FieldStack reflect)
		{
			reflect.Register("WspPodwBil", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)WspPodwBil.S_Wspolczynnik_podw_;
			}, 
			(object val) => // Setter
			{
				WspPodwBil.S_Wspolczynnik_podw_ = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				WspPodwBil.field_S_Wspolczynnik_podw_ = (decimal)val;
			}, 
			() => // Dirty
			{
				return WspPodwBil.isDirty_S_Wspolczynnik_podw_;
			});
		}
		public virtual void RegisterWspPodwPod(FieldStack reflect)
		{
			reflect.Register("WspPodwPod", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)WspPodwPod.S_Wspolczynnik_podw_;
			}, 
			(object val) => // Setter
			{
				WspPodwPod.S_Wspolczynnik_podw_ = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				WspPodwPod.field_S_Wspolczynnik_podw_ = (decimal)val;
			}, 
			() => // Dirty
			{
				return WspPodwPod.isDirty_S_Wspolczynnik_podw_;
			});
		}
		public virtual void RegisterWspSkupNskup(FieldStack reflect)
		{
			reflect.Register("WspSkupNskup", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)WspSkupNskup.S_Procent;
			}, 
			(object val) => // Setter
			{
				WspSkupNskup.S_Procent = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				WspSkupNskup.field_S_Procent = (decimal)val;
			}, 
			() => // Dirty
			{
				return WspSkupNskup.isDirty_S_Procent;
			});
		}
		public virtual void RegisterBlokadaBil(FieldStack reflect)
		{
			reflect.Register("BlokadaBil", "Kastra          USBO", typeof(bool), () => // Getter
			{
				return (object)BlokadaBil.Tak_Nie_P;
			}, 
			(object val) => // Setter
			{
				BlokadaBil.Tak_Nie_P = (bool)val;
			}, 
			(object val) => // Orig setter
			{
				BlokadaBil.field_Tak_Nie_P = (bool)val;
			}, 
			() => // Dirty
			{
				return BlokadaBil.isDirty_Tak_Nie_P;
			});
		}
		public virtual void RegisterBlokadaPod(FieldStack reflect)
		{
			reflect.Register("BlokadaPod", "Kastra          USBO", typeof(bool), () => // Getter
			{
				return (object)BlokadaPod.Tak_Nie_P;
			}, 
			(object val) => // Setter
			{
				BlokadaPod.Tak_Nie_P = (bool)val;
			}, 
			(object val) => // Orig setter
			{
				BlokadaPod.field_Tak_Nie_P = (bool)val;
			}, 
			() => // Dirty
			{
				return BlokadaPod.isDirty_Tak_Nie_P;
			});
		}
		public virtual void RegisterSezon(FieldStack reflect)
		{
			reflect.Register("Sezon", "Kastra          USBO", typeof(bool), () => // Getter
			{
				return (object)Sezon.Tak_Nie_P;
			}, 
			(object val) => // Setter
			{
				Sezon.Tak_Nie_P = (bool)val;
			}, 
			(object val) => // Orig setter
			{
				Sezon.field_Tak_Nie_P = (bool)val;
			}, 
			() => // Dirty
			{
				return Sezon.isDirty_Tak_Nie_P;
			});
		}
		public virtual void RegisterOdpisBil(FieldStack reflect)
		{
			reflect.Register("OdpisBil", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				// Amounts are unboxed as decimal with no rounding here, so any scale applied on
				// storage happens outside this class.
				return (object)OdpisBil.S_Kwota;
			}, 
			(object val) => // Setter
			{
				OdpisBil.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				OdpisBil.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return OdpisBil.isDirty_S_Kwota;
			});
		}
		public virtual void RegisterOdpisPod(FieldStack reflect)
		{
			reflect.Register("OdpisPod", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)OdpisPod.S_Kwota;
			}, 
			(object val) => // Setter
			{
				OdpisPod.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				OdpisPod.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return OdpisPod.isDirty_S_Kwota;
			});
		}
		public virtual void RegisterWPBORR(FieldStack reflect)
		{
			reflect.Register("WPBORR", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)WPBORR.S_Kwota;
			}, 
			(object val) => // Setter
			{
				WPBORR.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				WPBORR.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return WPBORR.isDirty_S_Kwota;
			});
		}
		public virtual void RegisterWPPrzychRR(FieldStack reflect)
		{
			reflect.Register("WPPrzychRR", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)WPPrzychRR.S_Kwota;
			}, 
			(object val) => // Setter
			{
				WPPrzychRR.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				WPPrzychRR.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return WPPrzychRR.isDirty_S_Kwota;
			});
		}
		public virtual void RegisterWPRozOgRR(FieldStack reflect)
		{
			reflect.Register("WPRozOgRR", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)WPRozOgRR.S_Kwota;
			}, 
			(object val) => // Setter
			{
				WPRozOgRR.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				WPRozOgRR.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return WPRozOgRR.isDirty_S_Kwota;
			});
		}
		public virtual void RegisterWPRozCzRR(FieldStack reflect)
		{
			reflect.Register("WPRozCzRR", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)WPRozCzRR.S_Kwota;
			}, 
			(object val) => // Setter
			{
				WPRozCzRR.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				WPRozCzRR.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return WPRozCzRR.isDirty_S_Kwota;
			});
		}
		public virtual void RegisterWPBrutto(FieldStack reflect)
		{
			reflect.Register("WPBrutto", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)WPBrutto.S_Kwota;
			}, 
			(object val) => // Setter
			{
				WPBrutto.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				WPBrutto.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return WPBrutto.isDirty_S_Kwota;
			});
		}
		public virtual void RegisterUmBORR(FieldStack reflect)
		{
			reflect.Register("UmBORR", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)UmBORR.S_Kwota;
			}, 
			(object val) => // Setter
			{
				UmBORR.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				UmBORR.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return UmBORR.isDirty_S_Kwota;
			});
		}
		public virtual void RegisterUmPrzychRR(FieldStack reflect)
		{
			reflect.Register("UmPrzychRR", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)UmPrzychRR.S_Kwota;
			}, 
			(object val) => // Setter
			{
				UmPrzychRR.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				UmPrzychRR.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return UmPrzychRR.isDirty_S_Kwota;
			});
		}
		public virtual void RegisterUmRozOgRR(FieldStack reflect)
		{
			reflect.Register("UmRozOgRR", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)UmRozOgRR.S_Kwota;
			}, 
			(object val) => // Setter
			{
				UmRozOgRR.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				UmRozOgRR.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return UmRozOgRR.isDirty_S_Kwota;
			});
		}
		public virtual void RegisterUmRozCzRR(FieldStack reflect)
		{
			reflect.Register("UmRozCzRR", "Kastra          USBO", typeof(decimal), () => // Getter
			{
				return (object)UmRozCzRR.S_Kwota;
			}, 
			(object val) => // Setter
			{
				UmRozCzRR.S_Kwota = (decimal)val;
			}, 
			(object val) => // Orig setter
			{
				UmRozCzRR.field_S_Kwota = (decimal)val;
			}, 
			() => // Dirty
			{
				return UmRozCzRR.isDirty_S_Kwota;
			});
		}
	}
}
