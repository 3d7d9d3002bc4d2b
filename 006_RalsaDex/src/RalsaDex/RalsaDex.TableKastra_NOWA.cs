#pragma warning disable 1591

namespace RalsaDex
{
	
	/// <summary>
	/// Archwiwum tabeli Kastra_NOWA
	///<para>kommt von Kastra 2</para>
	/// </summary>
	public partial class TableKastra_NOWA: KMPRuntime.Database.ISqlTable
	{
		
		
		#region FormatUmRozOgRR
		
		/// <summary>
		/// Formatowanie liczb pola UmRozOgRR (Umorzenie na przychodach ogółem roz. RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmRozOgRR
		{
			get
			{
				// This literal must stay identical to the one in UmRozOgRR_String. That property
				// repeats the text instead of reading this one, so changing only one of them makes
				// the displayed format disagree with the parsed format.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmRozOgRR, UmRozOgRR_String
		
		/// <summary>
		/// Umorzenie na przychodach ogółem roz. RR (UmRozOgRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmRozOgRR
		{
			get
			{
				return field_UmRozOgRR;
			}
			set
			{
				// The comparison is against the rounded value, so assigning 1.004 when 1.00 is
				// stored is a no-op: no dirty mark and no event. Only a change that survives
				// rounding to two decimals counts.
				if (field_UmRozOgRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					// The value is rounded again, not the raw input, so the field always holds at
					// most two decimals, e.g. 12.345 is stored as the result of Round(12.345, 2).
					field_UmRozOgRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					// The dirty flag is set before the event is raised, so handlers already see
					// the field as modified. Nothing here clears the flag.
					isDirty_UmRozOgRR = true;
					// The event passes null as its arguments, so handlers must not read them. It
					// fires only after the stored value has actually changed.
					if (handler_UmRozOgRR != null)
						handler_UmRozOgRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie na przychodach ogółem roz. RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmRozOgRR_String
		{
			get
			{
				// This formats the current stored value through the UmRozOgRR getter, so the text
				// always reflects the already-rounded amount.
				return KMPRuntime.Lang.Language.Str(UmRozOgRR, "N#########.##C");
			}
			set
			{
				// The parsed text goes through the decimal setter. Rounding, the no-change check,
				// the dirty flag and the event all apply to text input exactly as to numeric
				// input.
				UmRozOgRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatUmRozCzRR
		
		/// <summary>
		/// Formatowanie liczb pola UmRozCzRR (Umorzenie na przychodach czyste roz. RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmRozCzRR
		{
			get
			{
				// This literal is repeated in UmRozCzRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmRozCzRR, UmRozCzRR_String
		
		/// <summary>
		/// Umorzenie na przychodach czyste roz. RR (UmRozCzRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmRozCzRR
		{
			get
			{
				return field_UmRozCzRR;
			}
			set
			{
				// Assigning a value equal after rounding to two decimals leaves the field, dirty
				// flag and event untouched.
				if (field_UmRozCzRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmRozCzRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					// The dirty flag is raised before UmRozCzRRChanged fires, so handlers observe
					// the modified state.
					isDirty_UmRozCzRR = true;
					if (eventUpdate_UmRozCzRR != null)
						eventUpdate_UmRozCzRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie na przychodach czyste roz. RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmRozCzRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UmRozCzRR, "N#########.##C");
			}
			set
			{
				// Text input is routed through UmRozCzRR, so it is rounded and announced the same
				// way.
				UmRozCzRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatUmBiezRR
		
		/// <summary>
		/// Formatowanie liczb pola UmBiezRR (Umorzenie na dotacjach bieżącą RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmBiezRR
		{
			get
			{
				// This literal is repeated in UmBiezRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmBiezRR, UmBiezRR_String
		
		/// <summary>
		/// Umorzenie na dotacjach bieżącą RR (UmBiezRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmBiezRR
		{
			get
			{
				return field_UmBiezRR;
			}
			set
			{
				// The comparison uses the rounded input, so sub-cent differences never count as a
				// change.
				if (field_UmBiezRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmBiezRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_UmBiezRR = true;
					// The event carries null arguments and fires only after the field and dirty
					// flag are updated.
					if (eventUpdate_UmBiezRR != null)
						eventUpdate_UmBiezRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie na dotacjach bieżącą RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmBiezRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UmBiezRR, "N#########.##C");
			}
			set
			{
				// The parsed value passes through UmBiezRR, so rounding and change tracking still
				// apply.
				UmBiezRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatUmKorRR
		
		/// <summary>
		/// Formatowanie liczb pola UmKorRR (Umorzenie na dotacjach skorygowane RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmKorRR
		{
			get
			{
				// This literal is repeated in UmKorRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmKorRR, UmKorRR_String
		
		/// <summary>
		/// Umorzenie na dotacjach skorygowane RR (UmKorRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmKorRR
		{
			get
			{
				return field_UmKorRR;
			}
			set
			{
				// Only a difference that remains after rounding to two decimals updates the field,
				// sets dirty and raises UmKorRRChanged.
				if (field_UmKorRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmKorRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_UmKorRR = true;
					if (eventUpdate_UmKorRR != null)
						eventUpdate_UmKorRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie na dotacjach skorygowane RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmKorRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UmKorRR, "N#########.##C");
			}
			set
			{
				// Text input reuses the decimal setter's rounding and notification.
				UmKorRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatUmNarast
		
		/// <summary>
		/// Formatowanie liczb pola UmNarast (Umorzenie ogółem narast.). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmNarast
		{
			get
			{
				// This literal is repeated in UmNarast_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmNarast, UmNarast_String
		
		/// <summary>
		/// Umorzenie ogółem narast. (UmNarast). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmNarast
		{
			get
			{
				return field_UmNarast;
			}
			set
			{
				// The cumulative amount is compared after rounding. Re-assigning the same amount,
				// or one differing below a cent, is silent.
				if (field_UmNarast != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmNarast = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_UmNarast = true;
					// Handlers receive this as sender and null as arguments.
					if (eventUpdate_UmNarast != null)
						eventUpdate_UmNarast(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie ogółem narast. jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmNarast_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UmNarast, "N#########.##C");
			}
			set
			{
				// The parsed text goes through UmNarast, so it is rounded and tracked.
				UmNarast = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatWPBOMM
		
		/// <summary>
		/// Formatowanie liczb pola WPBOMM (Wpływ skutków na BO Majatek Mies.). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatWPBOMM
		{
			get
			{
				// This literal is repeated in WPBOMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region WPBOMM, WPBOMM_String
		
		/// <summary>
		/// Wpływ skutków na BO Majatek Mies. (WPBOMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal WPBOMM
		{
			get
			{
				return field_WPBOMM;
			}
			set
			{
				// Rounding happens before the comparison, so only changes of at least a cent after
				// rounding mark the record dirty.
				if (field_WPBOMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_WPBOMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_WPBOMM = true;
					if (eventUpdate_WPBOMM != null)
						eventUpdate_WPBOMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Wpływ skutków na BO Majatek Mies. jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string WPBOMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(WPBOMM, "N#########.##C");
			}
			set
			{
				// Text input is funnelled through WPBOMM for rounding and notification.
				WPBOMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatWPPrzychMM
		
		/// <summary>
		/// Formatowanie liczb pola WPPrzychMM (Wpływ skutków na przychody MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatWPPrzychMM
		{
			get
			{
				// This literal is repeated in WPPrzychMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region WPPrzychMM, WPPrzychMM_String
		
		/// <summary>
		/// Wpływ skutków na przychody MM (WPPrzychMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal WPPrzychMM
		{
			get
			{
				return field_WPPrzychMM;
			}
			set
			{
				// The no-change check uses the rounded value, so the event fires only on a real
				// two-decimal change.
				if (field_WPPrzychMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_WPPrzychMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_WPPrzychMM = true;
					if (eventUpdate_WPPrzychMM != null)
						eventUpdate_WPPrzychMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Wpływ skutków na przychody MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string WPPrzychMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(WPPrzychMM, "N#########.##C");
			}
			set
			{
				// The parsed value goes through WPPrzychMM and gets the same rounding and
				// tracking.
				WPPrzychMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatWPRozOgMM
		
		/// <summary>
		/// Formatowanie liczb pola WPRozOgMM (Wpływ skutków na przychody ogółem roz. MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatWPRozOgMM
		{
			get
			{
				// This literal is repeated in WPRozOgMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region WPRozOgMM, WPRozOgMM_String
		
		/// <summary>
		/// Wpływ skutków na przychody ogółem roz. MM (WPRozOgMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal WPRozOgMM
		{
			get
			{
				return field_WPRozOgMM;
			}
			set
			{
				// The value is compared and stored rounded to two decimals. Equal rounded values
				// leave dirty state and the event untouched.
				if (field_WPRozOgMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_WPRozOgMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_WPRozOgMM = true;
					if (eventUpdate_WPRozOgMM != null)
						eventUpdate_WPRozOgMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Wpływ skutków na przychody ogółem roz. MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string WPRozOgMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(WPRozOgMM, "N#########.##C");
			}
			set
			{
				// Text input reuses the decimal setter.
				WPRozOgMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatWPRozCzMM
		
		/// <summary>
		/// Formatowanie liczb pola WPRozCzMM (Wpływ skutków na przychody czyste roz. MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatWPRozCzMM
		{
			get
			{
				// This literal is repeated in WPRozCzMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region WPRozCzMM, WPRozCzMM_String
		
		/// <summary>
		/// Wpływ skutków na przychody czyste roz. MM (WPRozCzMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal WPRozCzMM
		{
			get
			{
				return field_WPRozCzMM;
			}
			set
			{
				// Only a change that survives rounding sets dirty and raises WPRozCzMMChanged.
				if (field_WPRozCzMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_WPRozCzMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_WPRozCzMM = true;
					if (eventUpdate_WPRozCzMM != null)
						eventUpdate_WPRozCzMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Wpływ skutków na przychody czyste roz. MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string WPRozCzMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(WPRozCzMM, "N#########.##C");
			}
			set
			{
				// The parsed text is rounded and announced through WPRozCzMM.
				WPRozCzMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatUmBOMM
		
		/// <summary>
		/// Formatowanie liczb pola UmBOMM (Umorzenie BO do dyspozycji MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmBOMM
		{
			get
			{
				// This literal is repeated in UmBOMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmBOMM, UmBOMM_String
		
		/// <summary>
		/// Umorzenie BO do dyspozycji MM (UmBOMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmBOMM
		{
			get
			{
				return field_UmBOMM;
			}
			set
			{
				// The comparison against the rounded input suppresses redundant dirty marks and
				// events.
				if (field_UmBOMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmBOMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_UmBOMM = true;
					if (eventUpdate_UmBOMM != null)
						eventUpdate_UmBOMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie BO do dyspozycji MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmBOMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UmBOMM, "N#########.##C");
			}
			set
			{
				// Text input goes through UmBOMM.
				UmBOMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatUmPrzychMM
		
		/// <summary>
		/// Formatowanie liczb pola UmPrzychMM (Umorzenie na przychodach MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmPrzychMM
		{
			get
			{
				// This literal is repeated in UmPrzychMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmPrzychMM, UmPrzychMM_String
		
		/// <summary>
		/// Umorzenie na przychodach MM (UmPrzychMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmPrzychMM
		{
			get
			{
				return field_UmPrzychMM;
			}
			set
			{
				// The value is stored rounded to two decimals. An unchanged rounded value triggers
				// nothing.
				if (field_UmPrzychMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmPrzychMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_UmPrzychMM = true;
					if (eventUpdate_UmPrzychMM != null)
						eventUpdate_UmPrzychMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie na przychodach MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmPrzychMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UmPrzychMM, "N#########.##C");
			}
			set
			{
				// Text input goes through UmPrzychMM.
				UmPrzychMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatUmRozOgMM
		
		/// <summary>
		/// Formatowanie liczb pola UmRozOgMM (Umorzenie na przychodach ogółem roz. MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmRozOgMM
		{
			get
			{
				// This literal is repeated in UmRozOgMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmRozOgMM, UmRozOgMM_String
		
		/// <summary>
		/// Umorzenie na przychodach ogółem roz. MM (UmRozOgMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmRozOgMM
		{
			get
			{
				return field_UmRozOgMM;
			}
			set
			{
				// Only a change after rounding marks dirty and raises UmRozOgMMChanged with null
				// arguments.
				if (field_UmRozOgMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmRozOgMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_UmRozOgMM = true;
					if (eventUpdate_UmRozOgMM != null)
						eventUpdate_UmRozOgMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie na przychodach ogółem roz. MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmRozOgMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UmRozOgMM, "N#########.##C");
			}
			set
			{
				// Text input goes through UmRozOgMM.
				UmRozOgMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatUmRozCzMM
		
		/// <summary>
		/// Formatowanie liczb pola UmRozCzMM (Umorzenie na przychodach czyste roz. MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmRozCzMM
		{
			get
			{
				// This literal is repeated in UmRozCzMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmRozCzMM, UmRozCzMM_String
		
		/// <summary>
		/// Umorzenie na przychodach czyste roz. MM (UmRozCzMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmRozCzMM
		{
			get
			{
				return field_UmRozCzMM;
			}
			set
			{
				// The comparison uses the rounded value, so sub-cent assignments are silent.
				if (field_UmRozCzMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmRozCzMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_UmRozCzMM = true;
					if (eventUpdate_UmRozCzMM != null)
						eventUpdate_UmRozCzMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie na przychodach czyste roz. MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmRozCzMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UmRozCzMM, "N#########.##C");
			}
			set
			{
				// Text input goes through UmRozCzMM.
				UmRozCzMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatUmBiezMM
		
		/// <summary>
		/// Formatowanie liczb pola UmBiezMM (Umorzenie RR MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmBiezMM
		{
			get
			{
				// This literal is repeated in UmBiezMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmBiezMM, UmBiezMM_String
		
		/// <summary>
		/// Umorzenie RR MM (UmBiezMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmBiezMM
		{
			get
			{
				return field_UmBiezMM;
			}
			set
			{
				// Rounding to two decimals precedes the comparison. Dirty is set before the event
				// fires.
				if (field_UmBiezMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmBiezMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_UmBiezMM = true;
					if (eventUpdate_UmBiezMM != null)
						eventUpdate_UmBiezMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie RR MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmBiezMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UmBiezMM, "N#########.##C");
			}
			set
			{
				// Text input goes through UmBiezMM.
				UmBiezMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatUmKorMM
		
		/// <summary>
		/// Formatowanie liczb pola UmKorMM (Umorzenie skorygowanie RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatUmKorMM
		{
			get
			{
				// This literal is repeated in UmKorMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region UmKorMM, UmKorMM_String
		
		/// <summary>
		/// Umorzenie skorygowanie RR (UmKorMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal UmKorMM
		{
			get
			{
				return field_UmKorMM;
			}
			set
			{
				// Only a real change after rounding updates the field and notifies.
				if (field_UmKorMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_UmKorMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_UmKorMM = true;
					if (eventUpdate_UmKorMM != null)
						eventUpdate_UmKorMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Umorzenie skorygowanie RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string UmKorMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(UmKorMM, "N#########.##C");
			}
			set
			{
				// Text input goes through UmKorMM.
				UmKorMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmBilBORR
		
		/// <summary>
		/// Formatowanie liczb pola AmBilBORR (Amortyzacja bilansowa  BORR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmBilBORR
		{
			get
			{
				// This literal is repeated in AmBilBORR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmBilBORR, AmBilBORR_String
		
		/// <summary>
		/// Amortyzacja bilansowa  BORR (AmBilBORR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmBilBORR
		{
			get
			{
				return field_AmBilBORR;
			}
			set
			{
				// The opening balance amount is compared after rounding, so identical rounded
				// values are ignored.
				if (field_AmBilBORR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmBilBORR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmBilBORR = true;
					if (eventUpdate_AmBilBORR != null)
						eventUpdate_AmBilBORR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja bilansowa  BORR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmBilBORR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmBilBORR, "N#########.##C");
			}
			set
			{
				// Text input goes through AmBilBORR.
				AmBilBORR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmBilBiezRR
		
		/// <summary>
		/// Formatowanie liczb pola AmBilBiezRR (Amortyzacja bilansowa bieżąca RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmBilBiezRR
		{
			get
			{
				// This literal is repeated in AmBilBiezRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmBilBiezRR, AmBilBiezRR_String
		
		/// <summary>
		/// Amortyzacja bilansowa bieżąca RR (AmBilBiezRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmBilBiezRR
		{
			get
			{
				return field_AmBilBiezRR;
			}
			set
			{
				// Only a change after rounding marks dirty and raises AmBilBiezRRChanged.
				if (field_AmBilBiezRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmBilBiezRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmBilBiezRR = true;
					if (eventUpdate_AmBilBiezRR != null)
						eventUpdate_AmBilBiezRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja bilansowa bieżąca RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmBilBiezRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmBilBiezRR, "N#########.##C");
			}
			set
			{
				// Text input goes through AmBilBiezRR.
				AmBilBiezRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmBilKorRR
		
		/// <summary>
		/// Formatowanie liczb pola AmBilKorRR (Amortyzacja bilansowa skorygowana RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmBilKorRR
		{
			get
			{
				// This literal is repeated in AmBilKorRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmBilKorRR, AmBilKorRR_String
		
		/// <summary>
		/// Amortyzacja bilansowa skorygowana RR (AmBilKorRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmBilKorRR
		{
			get
			{
				return field_AmBilKorRR;
			}
			set
			{
				// The value is compared and stored rounded to two decimals.
				if (field_AmBilKorRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmBilKorRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmBilKorRR = true;
					if (eventUpdate_AmBilKorRR != null)
						eventUpdate_AmBilKorRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja bilansowa skorygowana RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmBilKorRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmBilKorRR, "N#########.##C");
			}
			set
			{
				// Text input goes through AmBilKorRR.
				AmBilKorRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmBilRozCzRR
		
		/// <summary>
		/// Formatowanie liczb pola AmBilRozCzRR (Ambilansowa roz. czyste RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmBilRozCzRR
		{
			get
			{
				// This literal is repeated in AmBilRozCzRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmBilRozCzRR, AmBilRozCzRR_String
		
		/// <summary>
		/// Ambilansowa roz. czyste RR (AmBilRozCzRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmBilRozCzRR
		{
			get
			{
				return field_AmBilRozCzRR;
			}
			set
			{
				// Only a change after rounding sets dirty and notifies.
				if (field_AmBilRozCzRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmBilRozCzRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmBilRozCzRR = true;
					if (eventUpdate_AmBilRozCzRR != null)
						eventUpdate_AmBilRozCzRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Ambilansowa roz. czyste RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmBilRozCzRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmBilRozCzRR, "N#########.##C");
			}
			set
			{
				// Text input goes through AmBilRozCzRR.
				AmBilRozCzRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmPodBORR
		
		/// <summary>
		/// Formatowanie liczb pola AmPodBORR (Amortyzacja podatkowa BO RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmPodBORR
		{
			get
			{
				// This literal is repeated in AmPodBORR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmPodBORR, AmPodBORR_String
		
		/// <summary>
		/// Amortyzacja podatkowa BO RR (AmPodBORR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmPodBORR
		{
			get
			{
				return field_AmPodBORR;
			}
			set
			{
				// The comparison against the rounded input suppresses redundant events.
				if (field_AmPodBORR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmPodBORR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmPodBORR = true;
					if (eventUpdate_AmPodBORR != null)
						eventUpdate_AmPodBORR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja podatkowa BO RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmPodBORR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmPodBORR, "N#########.##C");
			}
			set
			{
				// Text input goes through AmPodBORR.
				AmPodBORR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmPodBiezRR
		
		/// <summary>
		/// Formatowanie liczb pola AmPodBiezRR (Amortyzacja podatkowa bieżąca RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmPodBiezRR
		{
			get
			{
				// This literal is repeated in AmPodBiezRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmPodBiezRR, AmPodBiezRR_String
		
		/// <summary>
		/// Amortyzacja podatkowa bieżąca RR (AmPodBiezRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmPodBiezRR
		{
			get
			{
				return field_AmPodBiezRR;
			}
			set
			{
				// Only a change after rounding marks dirty and raises AmPodBiezRRChanged.
				if (field_AmPodBiezRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmPodBiezRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmPodBiezRR = true;
					if (eventUpdate_AmPodBiezRR != null)
						eventUpdate_AmPodBiezRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja podatkowa bieżąca RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmPodBiezRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmPodBiezRR, "N#########.##C");
			}
			set
			{
				// Text input goes through AmPodBiezRR.
				AmPodBiezRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmPodKorRR
		
		/// <summary>
		/// Formatowanie liczb pola AmPodKorRR (Amortyzacja podatkowa skorygowana RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmPodKorRR
		{
			get
			{
				// This literal is repeated in AmPodKorRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmPodKorRR, AmPodKorRR_String
		
		/// <summary>
		/// Amortyzacja podatkowa skorygowana RR (AmPodKorRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmPodKorRR
		{
			get
			{
				return field_AmPodKorRR;
			}
			set
			{
				// The value is compared and stored rounded to two decimals.
				if (field_AmPodKorRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmPodKorRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmPodKorRR = true;
					if (eventUpdate_AmPodKorRR != null)
						eventUpdate_AmPodKorRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja podatkowa skorygowana RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmPodKorRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmPodKorRR, "N#########.##C");
			}
			set
			{
				// Text input goes through AmPodKorRR.
				AmPodKorRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmPodRozCzRR
		
		/// <summary>
		/// Formatowanie liczb pola AmPodRozCzRR (Amortyzacja podatkowa roz. czyste RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmPodRozCzRR
		{
			get
			{
				// This literal is repeated in AmPodRozCzRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmPodRozCzRR, AmPodRozCzRR_String
		
		/// <summary>
		/// Amortyzacja podatkowa roz. czyste RR (AmPodRozCzRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmPodRozCzRR
		{
			get
			{
				return field_AmPodRozCzRR;
			}
			set
			{
				// Only a change after rounding sets dirty and notifies.
				if (field_AmPodRozCzRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmPodRozCzRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmPodRozCzRR = true;
					if (eventUpdate_AmPodRozCzRR != null)
						eventUpdate_AmPodRozCzRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja podatkowa roz. czyste RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmPodRozCzRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmPodRozCzRR, "N#########.##C");
			}
			set
			{
				// Text input goes through AmPodRozCzRR.
				AmPodRozCzRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmBilBOMM
		
		/// <summary>
		/// Formatowanie liczb pola AmBilBOMM (Amortyzacja bilansowa BO MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmBilBOMM
		{
			get
			{
				// This literal is repeated in AmBilBOMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmBilBOMM, AmBilBOMM_String
		
		/// <summary>
		/// Amortyzacja bilansowa BO MM (AmBilBOMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmBilBOMM
		{
			get
			{
				return field_AmBilBOMM;
			}
			set
			{
				// The comparison uses the rounded value, so sub-cent assignments are silent.
				if (field_AmBilBOMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmBilBOMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmBilBOMM = true;
					if (eventUpdate_AmBilBOMM != null)
						eventUpdate_AmBilBOMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja bilansowa BO MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmBilBOMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmBilBOMM, "N#########.##C");
			}
			set
			{
				// Text input goes through AmBilBOMM.
				AmBilBOMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmBilBiezMM
		
		/// <summary>
		/// Formatowanie liczb pola AmBilBiezMM (Amortyzacja bilansowa bieżąca RR MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmBilBiezMM
		{
			get
			{
				// This literal is repeated in AmBilBiezMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmBilBiezMM, AmBilBiezMM_String
		
		/// <summary>
		/// Amortyzacja bilansowa bieżąca RR MM (AmBilBiezMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmBilBiezMM
		{
			get
			{
				return field_AmBilBiezMM;
			}
			set
			{
				// Only a change after rounding marks dirty and raises AmBilBiezMMChanged.
				if (field_AmBilBiezMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmBilBiezMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmBilBiezMM = true;
					if (eventUpdate_AmBilBiezMM != null)
						eventUpdate_AmBilBiezMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja bilansowa bieżąca RR MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmBilBiezMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmBilBiezMM, "N#########.##C");
			}
			set
			{
				// Text input goes through AmBilBiezMM.
				AmBilBiezMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmBilKorMM
		
		/// <summary>
		/// Formatowanie liczb pola AmBilKorMM (Amortyzacja bilansowa skorygowane RR MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmBilKorMM
		{
			get
			{
				// This literal is repeated in AmBilKorMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmBilKorMM, AmBilKorMM_String
		
		/// <summary>
		/// Amortyzacja bilansowa skorygowane RR MM (AmBilKorMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmBilKorMM
		{
			get
			{
				return field_AmBilKorMM;
			}
			set
			{
				// The value is compared and stored rounded to two decimals.
				if (field_AmBilKorMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmBilKorMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmBilKorMM = true;
					if (eventUpdate_AmBilKorMM != null)
						eventUpdate_AmBilKorMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja bilansowa skorygowane RR MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmBilKorMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmBilKorMM, "N#########.##C");
			}
			set
			{
				// Text input goes through AmBilKorMM.
				AmBilKorMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmBilRozCzMM
		
		/// <summary>
		/// Formatowanie liczb pola AmBilRozCzMM (Amortyzacja bilansowa roz. czyste MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmBilRozCzMM
		{
			get
			{
				// This literal is repeated in AmBilRozCzMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmBilRozCzMM, AmBilRozCzMM_String
		
		/// <summary>
		/// Amortyzacja bilansowa roz. czyste MM (AmBilRozCzMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmBilRozCzMM
		{
			get
			{
				return field_AmBilRozCzMM;
			}
			set
			{
				// Only a change after rounding sets dirty and notifies.
				if (field_AmBilRozCzMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmBilRozCzMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmBilRozCzMM = true;
					if (eventUpdate_AmBilRozCzMM != null)
						eventUpdate_AmBilRozCzMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja bilansowa roz. czyste MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmBilRozCzMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmBilRozCzMM, "N#########.##C");
			}
			set
			{
				// Text input goes through AmBilRozCzMM.
				AmBilRozCzMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmPodBOMM
		
		/// <summary>
		/// Formatowanie liczb pola AmPodBOMM (Amortyzacja podatkowa BO MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmPodBOMM
		{
			get
			{
				// This literal is repeated in AmPodBOMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmPodBOMM, AmPodBOMM_String
		
		/// <summary>
		/// Amortyzacja podatkowa BO MM (AmPodBOMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmPodBOMM
		{
			get
			{
				return field_AmPodBOMM;
			}
			set
			{
				// The comparison against the rounded input suppresses redundant events.
				if (field_AmPodBOMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmPodBOMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmPodBOMM = true;
					if (eventUpdate_AmPodBOMM != null)
						eventUpdate_AmPodBOMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja podatkowa BO MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmPodBOMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmPodBOMM, "N#########.##C");
			}
			set
			{
				// Text input goes through AmPodBOMM.
				AmPodBOMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmPodBiezMM
		
		/// <summary>
		/// Formatowanie liczb pola AmPodBiezMM (Amortyzacja podatkowa bieżąca RR MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmPodBiezMM
		{
			get
			{
				// This literal is repeated in AmPodBiezMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmPodBiezMM, AmPodBiezMM_String
		
		/// <summary>
		/// Amortyzacja podatkowa bieżąca RR MM (AmPodBiezMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmPodBiezMM
		{
			get
			{
				return field_AmPodBiezMM;
			}
			set
			{
				// Only a change after rounding marks dirty and raises AmPodBiezMMChanged.
				if (field_AmPodBiezMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmPodBiezMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmPodBiezMM = true;
					if (eventUpdate_AmPodBiezMM != null)
						eventUpdate_AmPodBiezMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja podatkowa bieżąca RR MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmPodBiezMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmPodBiezMM, "N#########.##C");
			}
			set
			{
				// Text input goes through AmPodBiezMM.
				AmPodBiezMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmPodKorMM
		
		/// <summary>
		/// Formatowanie liczb pola AmPodKorMM (Amortyzacja podatkowa skorygowana RR MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmPodKorMM
		{
			get
			{
				// This literal is repeated in AmPodKorMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmPodKorMM, AmPodKorMM_String
		
		/// <summary>
		/// Amortyzacja podatkowa skorygowana RR MM (AmPodKorMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmPodKorMM
		{
			get
			{
				return field_AmPodKorMM;
			}
			set
			{
				// The value is compared and stored rounded to two decimals.
				if (field_AmPodKorMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmPodKorMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmPodKorMM = true;
					if (eventUpdate_AmPodKorMM != null)
						eventUpdate_AmPodKorMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja podatkowa skorygowana RR MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmPodKorMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmPodKorMM, "N#########.##C");
			}
			set
			{
				// Text input goes through AmPodKorMM.
				AmPodKorMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmPodRozCzMM
		
		/// <summary>
		/// Formatowanie liczb pola AmPodRozCzMM (Amortyzacja podatkowa roz. czyste MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmPodRozCzMM
		{
			get
			{
				// This literal is repeated in AmPodRozCzMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmPodRozCzMM, AmPodRozCzMM_String
		
		/// <summary>
		/// Amortyzacja podatkowa roz. czyste MM (AmPodRozCzMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmPodRozCzMM
		{
			get
			{
				return field_AmPodRozCzMM;
			}
			set
			{
				// Only a change after rounding sets dirty and notifies.
				if (field_AmPodRozCzMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmPodRozCzMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmPodRozCzMM = true;
					if (eventUpdate_AmPodRozCzMM != null)
						eventUpdate_AmPodRozCzMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja podatkowa roz. czyste MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmPodRozCzMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmPodRozCzMM, "N#########.##C");
			}
			set
			{
				// Text input goes through AmPodRozCzMM.
				AmPodRozCzMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmNKUPRR
		
		/// <summary>
		/// Formatowanie liczb pola AmNKUPRR (Amortyzacja zakupów NK RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmNKUPRR
		{
			get
			{
				// This literal is repeated in AmNKUPRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmNKUPRR, AmNKUPRR_String
		
		/// <summary>
		/// Amortyzacja zakupów NK RR (AmNKUPRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmNKUPRR
		{
			get
			{
				return field_AmNKUPRR;
			}
			set
			{
				// The comparison uses the rounded value, so sub-cent assignments are silent.
				if (field_AmNKUPRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmNKUPRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmNKUPRR = true;
					if (eventUpdate_AmNKUPRR != null)
						eventUpdate_AmNKUPRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja zakupów NK RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmNKUPRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmNKUPRR, "N#########.##C");
			}
			set
			{
				// Text input goes through AmNKUPRR.
				AmNKUPRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmNKUPMM
		
		/// <summary>
		/// Formatowanie liczb pola AmNKUPMM (Amortyzacja zakupów NK MM). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmNKUPMM
		{
			get
			{
				// This literal is repeated in AmNKUPMM_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmNKUPMM, AmNKUPMM_String
		
		/// <summary>
		/// Amortyzacja zakupów NK MM (AmNKUPMM). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmNKUPMM
		{
			get
			{
				return field_AmNKUPMM;
			}
			set
			{
				// Only a change after rounding marks dirty and raises AmNKUPMMChanged.
				if (field_AmNKUPMM != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmNKUPMM = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmNKUPMM = true;
					if (eventUpdate_AmNKUPMM != null)
						eventUpdate_AmNKUPMM(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja zakupów NK MM jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmNKUPMM_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmNKUPMM, "N#########.##C");
			}
			set
			{
				// Text input goes through AmNKUPMM.
				AmNKUPMM = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmBilNarast
		
		/// <summary>
		/// Formatowanie liczb pola AmBilNarast (Amortyzacja bilansowa narastająco). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmBilNarast
		{
			get
			{
				// This literal is repeated in AmBilNarast_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmBilNarast, AmBilNarast_String
		
		/// <summary>
		/// Amortyzacja bilansowa narastająco (AmBilNarast). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmBilNarast
		{
			get
			{
				return field_AmBilNarast;
			}
			set
			{
				// The cumulative balance amount is compared after rounding, so identical rounded
				// values are ignored.
				if (field_AmBilNarast != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmBilNarast = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmBilNarast = true;
					if (eventUpdate_AmBilNarast != null)
						eventUpdate_AmBilNarast(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja bilansowa narastająco jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmBilNarast_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmBilNarast, "N#########.##C");
			}
			set
			{
				// Text input goes through AmBilNarast.
				AmBilNarast = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatAmPodNarast
		
		/// <summary>
		/// Formatowanie liczb pola AmPodNarast (Amortyzacja podatkowa narastająco). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatAmPodNarast
		{
			get
			{
				// This literal is repeated in AmPodNarast_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region AmPodNarast, AmPodNarast_String
		
		/// <summary>
		/// Amortyzacja podatkowa narastająco (AmPodNarast). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal AmPodNarast
		{
			get
			{
				return field_AmPodNarast;
			}
			set
			{
				// The cumulative tax amount is compared after rounding, so identical rounded
				// values are ignored.
				if (field_AmPodNarast != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_AmPodNarast = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_AmPodNarast = true;
					if (eventUpdate_AmPodNarast != null)
						eventUpdate_AmPodNarast(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Amortyzacja podatkowa narastająco jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string AmPodNarast_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(AmPodNarast, "N#########.##C");
			}
			set
			{
				// Text input goes through AmPodNarast.
				AmPodNarast = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatDotacNKUPNarast
		
		/// <summary>
		/// Formatowanie liczb pola DotacNKUPNarast (Dota NK zakupy narastająco). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatDotacNKUPNarast
		{
			get
			{
				// This literal is repeated in DotacNKUPNarast_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region DotacNKUPNarast, DotacNKUPNarast_String
		
		/// <summary>
		/// Dota NK zakupy narastająco (DotacNKUPNarast). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal DotacNKUPNarast
		{
			get
			{
				return field_DotacNKUPNarast;
			}
			set
			{
				// Only a change after rounding sets dirty and raises DotacNKUPNarastChanged.
				if (field_DotacNKUPNarast != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_DotacNKUPNarast = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_DotacNKUPNarast = true;
					if (eventUpdate_DotacNKUPNarast != null)
						eventUpdate_DotacNKUPNarast(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Dota NK zakupy narastająco jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string DotacNKUPNarast_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(DotacNKUPNarast, "N#########.##C");
			}
			set
			{
				// Text input goes through DotacNKUPNarast.
				DotacNKUPNarast = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatDotacNKUPRR
		
		/// <summary>
		/// Formatowanie liczb pola DotacNKUPRR (Do NK zakupy bieżąca RR). 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatDotacNKUPRR
		{
			get
			{
				// This literal is repeated in DotacNKUPRR_String. Keep both in step.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
		

		
		#region DotacNKUPRR, DotacNKUPRR_String
		
		/// <summary>
		/// Do NK zakupy bieżąca RR (DotacNKUPRR). 
		///<para> Pole bazy danych typu: 'numeric' </para> 
		///<para> Rozmiar pola: 9, znaczących po przecinku: 2 </para> 
		///<para> Obsługa wartości ujemnych: 'Tak' </para> 
		///<para> Wartość pusta dozwolona: 'Nie' </para> 
		/// </summary>
		public virtual decimal DotacNKUPRR
		{
			get
			{
				return field_DotacNKUPRR;
			}
			set
			{
				// The value is compared and stored rounded to two decimals, and dirty is set
				// before the event.
				if (field_DotacNKUPRR != KMPRuntime.Lang.Numbers.Round(value, 2))
				{
					field_DotacNKUPRR = KMPRuntime.Lang.Numbers.Round(value, 2);
					isDirty_DotacNKUPRR = true;
					if (eventUpdate_DotacNKUPRR != null)
						eventUpdate_DotacNKUPRR(this, null);
				}
			}
		}//--------------------
		

		/// <summary>
		/// Do NK zakupy bieżąca RR jako formatowany tekst. 
		///<para> Format pola: N#########.##C </para> 
		/// </summary>
		public virtual string DotacNKUPRR_String
		{
			get
			{
				return KMPRuntime.Lang.Language.Str(DotacNKUPRR, "N#########.##C");
			}
			set
			{
				// Text input goes through DotacNKUPRR.
				DotacNKUPRR = KMPRuntime.Lang.Language.ValDec(value, "N#########.##C", 0);
			}
		}//--------------------
		#endregion

		#region FormatDotacNKUPMM
		
		/// <summary>
		/// Formatowanie liczb pola DotacNKUPMM. 
		///<para> tylko do odczytu </para>
		/// </summary>
		public virtual string FormatDotacNKUPMM
		{
			get
			{
				// This uses the same format literal as every other amount in this table.
				return "N#########.##C";
			}
		}//--------------------

		#endregion
	}
}
