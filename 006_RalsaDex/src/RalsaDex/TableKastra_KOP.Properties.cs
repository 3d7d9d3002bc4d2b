/*
 * Keeps the decimal columns of one TableKastra_KOP row at two decimal places and tracks which of
 * them have changed. Each column has a decimal property. Its setter rounds the incoming value with
 * Numbers.Round. Only when the rounded value differs from the stored one does it store the value,
 * raise that column's dirty flag and call that column's handler with this row and null. A matching
 * _String property formats the value with Language.Str and parses text back with Language.ValDec,
 * sending the result through the same setter. Most columns also have a Format property that
 * returns the pattern literal the string properties use.
 */
namespace RalsaDex
{
	using KMPRuntime;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	
	public partial class TableKastra_KOP : ISqlTable
	{
		/// <summary>
		/// The getter returns the backing field as it was stored. Every write through this property
		/// first goes through Numbers.Round with two places, so a value set here is already rounded
		/// when read back.
		/// </summary>
		public virtual decimal UmRozOgRR
		{
			get
			{
				return this.field_UmRozOgRR;
			}
			set
			{
				// The check compares the rounded value, not the raw one. With 7.00 stored,
				// assigning 7.001 rounds to 7.00 and compares equal, so the field, the dirty flag
				// and the handler are left alone. Decimal equality ignores scale, so assigning 7
				// when 7.00 is stored is also treated as no change.
				if (this.field_UmRozOgRR != Numbers.Round(value, 2))
				{
					this.field_UmRozOgRR = Numbers.Round(value, 2);
					// The dirty flag is only raised here, after a real change. Nothing in these
					// properties lowers it again, so it stays set even if the value is later
					// assigned back to what it was.
					this.isDirty_UmRozOgRR = true;
					// The handler runs last, so it already sees the new value through the getter
					// and the flag already set. It gets this row as sender and null as the second
					// argument. If the handler assigns this property again, the setter re-enters
					// and stops at the comparison once the rounded value matches.
					if (this.handlerUpdate_UmRozOgRR != null) this.handlerUpdate_UmRozOgRR(this, null);
				}
			}
		}

		public virtual string UmRozOgRR_String
		{
			get
			{
				// Reads through the virtual property rather than the field, so a subclass override
				// of UmRozOgRR also changes the text shown here.
				return Language.Str(this.UmRozOgRR, "N#########.##C");
			}
			set
			{
				// Parsed text goes through the rounding setter. A text edit that rounds to the
				// current value marks nothing dirty and fires no handler. Language.ValDec is
				// passed 0m as its third argument.
				this.UmRozOgRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		/// <summary>
		/// Uses the same rounding and change check as UmRozOgRR, but with its own field, flag and
		/// handler. With 0 stored, assigning -3.2 stores -3.2, sets isDirty_UmRozCzRR and calls
		/// handlerUpdate_UmRozCzRR.
		/// </summary>
		public virtual decimal UmRozCzRR
		{
			get
			{
				return this.field_UmRozCzRR;
			}
			set
			{
				// Numbers.Round is called once for the test and again for the store, both times
				// with the same arguments. The stored value is therefore the one that was
				// compared.
				if (this.field_UmRozCzRR != Numbers.Round(value, 2))
				{
					this.field_UmRozCzRR = Numbers.Round(value, 2);
					this.isDirty_UmRozCzRR = true;
					if (this.handlerUpdate_UmRozCzRR != null) this.handlerUpdate_UmRozCzRR(this, null);
				}
			}
		}

		public virtual string UmRozCzRR_String
		{
			get
			{
				return Language.Str(this.UmRozCzRR, "N#########.##C");
			}
			set
			{
				// Assigning the same text twice changes the row at most once. The second parse
				// yields the stored value, and the setter's comparison stops it.
				this.UmRozCzRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		/// <summary>
		/// Returns the same literal that UmRozCzRR_String passes to Language.Str and
		/// Language.ValDec. The literal is written out in each place rather than shared, so a
		/// change to the pattern must be made everywhere to keep display, parsing and this property
		/// in step.
		/// </summary>
		public virtual string FormatUmRozCzRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Notifies through the field umBiezRR rather than a handlerUpdate_ field. Apart from that
		/// name, the rounding, comparison, dirty flag and call order match the two columns above.
		/// </summary>
		public virtual decimal UmBiezRR
		{
			get
			{
				return this.field_UmBiezRR;
			}
			set
			{
				if (this.field_UmBiezRR != Numbers.Round(value, 2))
				{
					this.field_UmBiezRR = Numbers.Round(value, 2);
					this.isDirty_UmBiezRR = true;
					// Because of the null check, a column with no handler attached still updates
					// and marks itself dirty. Only the notification is skipped.
					if (this.umBiezRR != null) this.umBiezRR(this, null);
				}
			}
		}

		public virtual string UmBiezRR_String
		{
			get
			{
				return Language.Str(this.UmBiezRR, "N#########.##C");
			}
			set
			{
				this.UmBiezRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatUmBiezRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// With 12.50 stored, assigning 12.5 is no change. Assigning 12.51 stores 12.51, sets
		/// isDirty_UmKorRR and invokes umKorRR.
		/// </summary>
		public virtual decimal UmKorRR
		{
			get
			{
				return this.field_UmKorRR;
			}
			set
			{
				if (this.field_UmKorRR != Numbers.Round(value, 2))
				{
					this.field_UmKorRR = Numbers.Round(value, 2);
					this.isDirty_UmKorRR = true;
					if (this.umKorRR != null) this.umKorRR(this, null);
				}
			}
		}

		public virtual string UmKorRR_String
		{
			get
			{
				return Language.Str(this.UmKorRR, "N#########.##C");
			}
			set
			{
				this.UmKorRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatUmKorRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// This column has no RR or MM suffix but works the same way: two-place rounding, change
		/// check, dirty flag, then the umNarast handler.
		/// </summary>
		public virtual decimal UmNarast
		{
			get
			{
				return this.field_UmNarast;
			}
			set
			{
				if (this.field_UmNarast != Numbers.Round(value, 2))
				{
					this.field_UmNarast = Numbers.Round(value, 2);
					this.isDirty_UmNarast = true;
					if (this.umNarast != null) this.umNarast(this, null);
				}
			}
		}

		public virtual string UmNarast_String
		{
			get
			{
				return Language.Str(this.UmNarast, "N#########.##C");
			}
			set
			{
				// The decimal ValDec returns is rounded by the setter before the comparison. No
				// exception handling wraps the call here, so anything ValDec throws reaches the
				// caller of this setter.
				this.UmNarast = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatUmNarast
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// First of the WP-prefixed columns. Its handler field wPBOMM is the property name with a
		/// lowercase first letter, which is the naming most columns below follow.
		/// </summary>
		public virtual decimal WPBOMM
		{
			get
			{
				return this.field_WPBOMM;
			}
			set
			{
				if (this.field_WPBOMM != Numbers.Round(value, 2))
				{
					this.field_WPBOMM = Numbers.Round(value, 2);
					this.isDirty_WPBOMM = true;
					if (this.wPBOMM != null) this.wPBOMM(this, null);
				}
			}
		}

		public virtual string WPBOMM_String
		{
			get
			{
				return Language.Str(this.WPBOMM, "N#########.##C");
			}
			set
			{
				this.WPBOMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatWPBOMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Each of these properties is virtual. An override of this setter replaces the rounding
		/// and the dirty marking, and WPPrzychMM_String then uses the override too, because it
		/// assigns through the property.
		/// </summary>
		public virtual decimal WPPrzychMM
		{
			get
			{
				return this.field_WPPrzychMM;
			}
			set
			{
				if (this.field_WPPrzychMM != Numbers.Round(value, 2))
				{
					this.field_WPPrzychMM = Numbers.Round(value, 2);
					this.isDirty_WPPrzychMM = true;
					if (this.wPPrzychMM != null) this.wPPrzychMM(this, null);
				}
			}
		}

		public virtual string WPPrzychMM_String
		{
			get
			{
				return Language.Str(this.WPPrzychMM, "N#########.##C");
			}
			set
			{
				this.WPPrzychMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatWPPrzychMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// With 0 stored, assigning 0.004 rounds to 0.00, which equals 0, so nothing is marked.
		/// Assigning 0.01 stores 0.01, sets isDirty_WPRozOgMM and fires wPRozOgMM.
		/// </summary>
		public virtual decimal WPRozOgMM
		{
			get
			{
				return this.field_WPRozOgMM;
			}
			set
			{
				if (this.field_WPRozOgMM != Numbers.Round(value, 2))
				{
					this.field_WPRozOgMM = Numbers.Round(value, 2);
					this.isDirty_WPRozOgMM = true;
					if (this.wPRozOgMM != null) this.wPRozOgMM(this, null);
				}
			}
		}

		public virtual string WPRozOgMM_String
		{
			get
			{
				return Language.Str(this.WPRozOgMM, "N#########.##C");
			}
			set
			{
				this.WPRozOgMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		/// <summary>
		/// Lets a caller format or parse WPRozOgMM the same way the string property does without
		/// copying the literal.
		/// </summary>
		public virtual string FormatWPRozOgMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// The same setter pattern applies, with wPRozCzMM as the handler. Setting this column
		/// never touches WPRozOgMM's flag or handler.
		/// </summary>
		public virtual decimal WPRozCzMM
		{
			get
			{
				return this.field_WPRozCzMM;
			}
			set
			{
				if (this.field_WPRozCzMM != Numbers.Round(value, 2))
				{
					this.field_WPRozCzMM = Numbers.Round(value, 2);
					this.isDirty_WPRozCzMM = true;
					if (this.wPRozCzMM != null) this.wPRozCzMM(this, null);
				}
			}
		}

		public virtual string WPRozCzMM_String
		{
			get
			{
				return Language.Str(this.WPRozCzMM, "N#########.##C");
			}
			set
			{
				this.WPRozCzMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatWPRozCzMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// The MM-suffixed Um columns mirror the RR ones above. Each has its own field, dirty flag
		/// and handler, so setting UmBOMM never marks or notifies UmBiezRR or any other column.
		/// </summary>
		public virtual decimal UmBOMM
		{
			get
			{
				return this.field_UmBOMM;
			}
			set
			{
				if (this.field_UmBOMM != Numbers.Round(value, 2))
				{
					this.field_UmBOMM = Numbers.Round(value, 2);
					this.isDirty_UmBOMM = true;
					if (this.umBOMM != null) this.umBOMM(this, null);
				}
			}
		}

		public virtual string UmBOMM_String
		{
			get
			{
				return Language.Str(this.UmBOMM, "N#########.##C");
			}
			set
			{
				this.UmBOMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatUmBOMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// A value with more than two decimals is never stored here. The field only ever receives
		/// the result of Numbers.Round(value, 2).
		/// </summary>
		public virtual decimal UmPrzychMM
		{
			get
			{
				return this.field_UmPrzychMM;
			}
			set
			{
				if (this.field_UmPrzychMM != Numbers.Round(value, 2))
				{
					this.field_UmPrzychMM = Numbers.Round(value, 2);
					this.isDirty_UmPrzychMM = true;
					if (this.umPrzychMM != null) this.umPrzychMM(this, null);
				}
			}
		}

		public virtual string UmPrzychMM_String
		{
			get
			{
				return Language.Str(this.UmPrzychMM, "N#########.##C");
			}
			set
			{
				this.UmPrzychMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatUmPrzychMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Two assignments that differ only beyond the second decimal count as one change. The
		/// second assignment rounds to the stored value and returns without side effects.
		/// </summary>
		public virtual decimal UmRozOgMM
		{
			get
			{
				return this.field_UmRozOgMM;
			}
			set
			{
				if (this.field_UmRozOgMM != Numbers.Round(value, 2))
				{
					this.field_UmRozOgMM = Numbers.Round(value, 2);
					this.isDirty_UmRozOgMM = true;
					if (this.umRozOgMM != null) this.umRozOgMM(this, null);
				}
			}
		}

		public virtual string UmRozOgMM_String
		{
			get
			{
				return Language.Str(this.UmRozOgMM, "N#########.##C");
			}
			set
			{
				this.UmRozOgMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatUmRozOgMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with umRozCzMM as the handler.
		/// </summary>
		public virtual decimal UmRozCzMM
		{
			get
			{
				return this.field_UmRozCzMM;
			}
			set
			{
				if (this.field_UmRozCzMM != Numbers.Round(value, 2))
				{
					this.field_UmRozCzMM = Numbers.Round(value, 2);
					this.isDirty_UmRozCzMM = true;
					if (this.umRozCzMM != null) this.umRozCzMM(this, null);
				}
			}
		}

		public virtual string UmRozCzMM_String
		{
			get
			{
				return Language.Str(this.UmRozCzMM, "N#########.##C");
			}
			set
			{
				this.UmRozCzMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatUmRozCzMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Follows the same pattern; the handler field is umBiezMM.
		/// </summary>
		public virtual decimal UmBiezMM
		{
			get
			{
				return this.field_UmBiezMM;
			}
			set
			{
				if (this.field_UmBiezMM != Numbers.Round(value, 2))
				{
					this.field_UmBiezMM = Numbers.Round(value, 2);
					this.isDirty_UmBiezMM = true;
					if (this.umBiezMM != null) this.umBiezMM(this, null);
				}
			}
		}

		public virtual string UmBiezMM_String
		{
			get
			{
				return Language.Str(this.UmBiezMM, "N#########.##C");
			}
			set
			{
				this.UmBiezMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatUmBiezMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Negative values pass through unchanged apart from rounding. No range check limits the
		/// value before it is stored.
		/// </summary>
		public virtual decimal UmKorMM
		{
			get
			{
				return this.field_UmKorMM;
			}
			set
			{
				if (this.field_UmKorMM != Numbers.Round(value, 2))
				{
					this.field_UmKorMM = Numbers.Round(value, 2);
					this.isDirty_UmKorMM = true;
					if (this.umKorMM != null) this.umKorMM(this, null);
				}
			}
		}

		public virtual string UmKorMM_String
		{
			get
			{
				return Language.Str(this.UmKorMM, "N#########.##C");
			}
			set
			{
				this.UmKorMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatUmKorMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Start of the Am columns. They come in Bil and Pod groups, each with BO, Biez, Kor and
		/// RozCz variants for both RR and MM, and all of them follow the same rounding setter.
		/// </summary>
		public virtual decimal AmBilBORR
		{
			get
			{
				return this.field_AmBilBORR;
			}
			set
			{
				if (this.field_AmBilBORR != Numbers.Round(value, 2))
				{
					this.field_AmBilBORR = Numbers.Round(value, 2);
					this.isDirty_AmBilBORR = true;
					// The field and the dirty flag are changed before the handler is called. If
					// the handler throws, the new value and the flag remain set and the exception
					// leaves the setter.
					if (this.amBilBORR != null) this.amBilBORR(this, null);
				}
			}
		}

		public virtual string AmBilBORR_String
		{
			get
			{
				return Language.Str(this.AmBilBORR, "N#########.##C");
			}
			set
			{
				this.AmBilBORR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmBilBORR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// The handler is the amBilBiezRR field, named after the property.
		/// </summary>
		public virtual decimal AmBilBiezRR
		{
			get
			{
				return this.field_AmBilBiezRR;
			}
			set
			{
				if (this.field_AmBilBiezRR != Numbers.Round(value, 2))
				{
					this.field_AmBilBiezRR = Numbers.Round(value, 2);
					this.isDirty_AmBilBiezRR = true;
					if (this.amBilBiezRR != null) this.amBilBiezRR(this, null);
				}
			}
		}

		public virtual string AmBilBiezRR_String
		{
			get
			{
				return Language.Str(this.AmBilBiezRR, "N#########.##C");
			}
			set
			{
				this.AmBilBiezRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmBilBiezRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Only the AmBilKorRR field, flag and handler are affected by this setter.
		/// </summary>
		public virtual decimal AmBilKorRR
		{
			get
			{
				return this.field_AmBilKorRR;
			}
			set
			{
				if (this.field_AmBilKorRR != Numbers.Round(value, 2))
				{
					this.field_AmBilKorRR = Numbers.Round(value, 2);
					this.isDirty_AmBilKorRR = true;
					if (this.amBilKorRR != null) this.amBilKorRR(this, null);
				}
			}
		}

		public virtual string AmBilKorRR_String
		{
			get
			{
				return Language.Str(this.AmBilKorRR, "N#########.##C");
			}
			set
			{
				this.AmBilKorRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmBilKorRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Last of the AmBil RR columns; it has the same rounding and change check.
		/// </summary>
		public virtual decimal AmBilRozCzRR
		{
			get
			{
				return this.field_AmBilRozCzRR;
			}
			set
			{
				if (this.field_AmBilRozCzRR != Numbers.Round(value, 2))
				{
					this.field_AmBilRozCzRR = Numbers.Round(value, 2);
					this.isDirty_AmBilRozCzRR = true;
					if (this.amBilRozCzRR != null) this.amBilRozCzRR(this, null);
				}
			}
		}

		public virtual string AmBilRozCzRR_String
		{
			get
			{
				return Language.Str(this.AmBilRozCzRR, "N#########.##C");
			}
			set
			{
				this.AmBilRozCzRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmBilRozCzRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Start of the AmPod RR columns, which mirror the AmBil ones one for one.
		/// </summary>
		public virtual decimal AmPodBORR
		{
			get
			{
				return this.field_AmPodBORR;
			}
			set
			{
				if (this.field_AmPodBORR != Numbers.Round(value, 2))
				{
					this.field_AmPodBORR = Numbers.Round(value, 2);
					this.isDirty_AmPodBORR = true;
					if (this.amPodBORR != null) this.amPodBORR(this, null);
				}
			}
		}

		public virtual string AmPodBORR_String
		{
			get
			{
				return Language.Str(this.AmPodBORR, "N#########.##C");
			}
			set
			{
				this.AmPodBORR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmPodBORR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with amPodBiezRR as the handler.
		/// </summary>
		public virtual decimal AmPodBiezRR
		{
			get
			{
				return this.field_AmPodBiezRR;
			}
			set
			{
				if (this.field_AmPodBiezRR != Numbers.Round(value, 2))
				{
					this.field_AmPodBiezRR = Numbers.Round(value, 2);
					this.isDirty_AmPodBiezRR = true;
					if (this.amPodBiezRR != null) this.amPodBiezRR(this, null);
				}
			}
		}

		public virtual string AmPodBiezRR_String
		{
			get
			{
				return Language.Str(this.AmPodBiezRR, "N#########.##C");
			}
			set
			{
				this.AmPodBiezRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmPodBiezRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// With 5.00 stored, assigning 5 compares equal as a decimal, so the setter returns without
		/// marking or notifying.
		/// </summary>
		public virtual decimal AmPodKorRR
		{
			get
			{
				return this.field_AmPodKorRR;
			}
			set
			{
				if (this.field_AmPodKorRR != Numbers.Round(value, 2))
				{
					this.field_AmPodKorRR = Numbers.Round(value, 2);
					this.isDirty_AmPodKorRR = true;
					if (this.amPodKorRR != null) this.amPodKorRR(this, null);
				}
			}
		}

		public virtual string AmPodKorRR_String
		{
			get
			{
				return Language.Str(this.AmPodKorRR, "N#########.##C");
			}
			set
			{
				this.AmPodKorRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmPodKorRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with amPodRozCzRR as the handler.
		/// </summary>
		public virtual decimal AmPodRozCzRR
		{
			get
			{
				return this.field_AmPodRozCzRR;
			}
			set
			{
				if (this.field_AmPodRozCzRR != Numbers.Round(value, 2))
				{
					this.field_AmPodRozCzRR = Numbers.Round(value, 2);
					this.isDirty_AmPodRozCzRR = true;
					if (this.amPodRozCzRR != null) this.amPodRozCzRR(this, null);
				}
			}
		}

		public virtual string AmPodRozCzRR_String
		{
			get
			{
				return Language.Str(this.AmPodRozCzRR, "N#########.##C");
			}
			set
			{
				this.AmPodRozCzRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmPodRozCzRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// The MM counterparts of the AmBil RR columns follow, in the same order: BO, Biez, Kor,
		/// RozCz.
		/// </summary>
		public virtual decimal AmBilBOMM
		{
			get
			{
				return this.field_AmBilBOMM;
			}
			set
			{
				if (this.field_AmBilBOMM != Numbers.Round(value, 2))
				{
					this.field_AmBilBOMM = Numbers.Round(value, 2);
					this.isDirty_AmBilBOMM = true;
					if (this.amBilBOMM != null) this.amBilBOMM(this, null);
				}
			}
		}

		public virtual string AmBilBOMM_String
		{
			get
			{
				return Language.Str(this.AmBilBOMM, "N#########.##C");
			}
			set
			{
				this.AmBilBOMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmBilBOMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with amBilBiezMM as the handler.
		/// </summary>
		public virtual decimal AmBilBiezMM
		{
			get
			{
				return this.field_AmBilBiezMM;
			}
			set
			{
				if (this.field_AmBilBiezMM != Numbers.Round(value, 2))
				{
					this.field_AmBilBiezMM = Numbers.Round(value, 2);
					this.isDirty_AmBilBiezMM = true;
					if (this.amBilBiezMM != null) this.amBilBiezMM(this, null);
				}
			}
		}

		public virtual string AmBilBiezMM_String
		{
			get
			{
				return Language.Str(this.AmBilBiezMM, "N#########.##C");
			}
			set
			{
				this.AmBilBiezMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmBilBiezMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with amBilKorMM as the handler.
		/// </summary>
		public virtual decimal AmBilKorMM
		{
			get
			{
				return this.field_AmBilKorMM;
			}
			set
			{
				if (this.field_AmBilKorMM != Numbers.Round(value, 2))
				{
					this.field_AmBilKorMM = Numbers.Round(value, 2);
					this.isDirty_AmBilKorMM = true;
					if (this.amBilKorMM != null) this.amBilKorMM(this, null);
				}
			}
		}

		public virtual string AmBilKorMM_String
		{
			get
			{
				return Language.Str(this.AmBilKorMM, "N#########.##C");
			}
			set
			{
				this.AmBilKorMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmBilKorMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with amBilRozCzMM as the handler.
		/// </summary>
		public virtual decimal AmBilRozCzMM
		{
			get
			{
				return this.field_AmBilRozCzMM;
			}
			set
			{
				if (this.field_AmBilRozCzMM != Numbers.Round(value, 2))
				{
					this.field_AmBilRozCzMM = Numbers.Round(value, 2);
					this.isDirty_AmBilRozCzMM = true;
					if (this.amBilRozCzMM != null) this.amBilRozCzMM(this, null);
				}
			}
		}

		public virtual string AmBilRozCzMM_String
		{
			get
			{
				return Language.Str(this.AmBilRozCzMM, "N#########.##C");
			}
			set
			{
				this.AmBilRozCzMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmBilRozCzMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// The MM counterparts of the AmPod RR columns follow, in the same order.
		/// </summary>
		public virtual decimal AmPodBOMM
		{
			get
			{
				return this.field_AmPodBOMM;
			}
			set
			{
				if (this.field_AmPodBOMM != Numbers.Round(value, 2))
				{
					this.field_AmPodBOMM = Numbers.Round(value, 2);
					this.isDirty_AmPodBOMM = true;
					if (this.amPodBOMM != null) this.amPodBOMM(this, null);
				}
			}
		}

		public virtual string AmPodBOMM_String
		{
			get
			{
				return Language.Str(this.AmPodBOMM, "N#########.##C");
			}
			set
			{
				this.AmPodBOMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmPodBOMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with amPodBiezMM as the handler.
		/// </summary>
		public virtual decimal AmPodBiezMM
		{
			get
			{
				return this.field_AmPodBiezMM;
			}
			set
			{
				if (this.field_AmPodBiezMM != Numbers.Round(value, 2))
				{
					this.field_AmPodBiezMM = Numbers.Round(value, 2);
					this.isDirty_AmPodBiezMM = true;
					if (this.amPodBiezMM != null) this.amPodBiezMM(this, null);
				}
			}
		}

		public virtual string AmPodBiezMM_String
		{
			get
			{
				return Language.Str(this.AmPodBiezMM, "N#########.##C");
			}
			set
			{
				this.AmPodBiezMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmPodBiezMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with amPodKorMM as the handler.
		/// </summary>
		public virtual decimal AmPodKorMM
		{
			get
			{
				return this.field_AmPodKorMM;
			}
			set
			{
				if (this.field_AmPodKorMM != Numbers.Round(value, 2))
				{
					this.field_AmPodKorMM = Numbers.Round(value, 2);
					this.isDirty_AmPodKorMM = true;
					if (this.amPodKorMM != null) this.amPodKorMM(this, null);
				}
			}
		}

		public virtual string AmPodKorMM_String
		{
			get
			{
				return Language.Str(this.AmPodKorMM, "N#########.##C");
			}
			set
			{
				this.AmPodKorMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmPodKorMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with amPodRozCzMM as the handler.
		/// </summary>
		public virtual decimal AmPodRozCzMM
		{
			get
			{
				return this.field_AmPodRozCzMM;
			}
			set
			{
				if (this.field_AmPodRozCzMM != Numbers.Round(value, 2))
				{
					this.field_AmPodRozCzMM = Numbers.Round(value, 2);
					this.isDirty_AmPodRozCzMM = true;
					if (this.amPodRozCzMM != null) this.amPodRozCzMM(this, null);
				}
			}
		}

		public virtual string AmPodRozCzMM_String
		{
			get
			{
				return Language.Str(this.AmPodRozCzMM, "N#########.##C");
			}
			set
			{
				this.AmPodRozCzMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmPodRozCzMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// An RR and MM pair that sits outside the Bil and Pod groups, handled the same way.
		/// </summary>
		public virtual decimal AmNKUPRR
		{
			get
			{
				return this.field_AmNKUPRR;
			}
			set
			{
				if (this.field_AmNKUPRR != Numbers.Round(value, 2))
				{
					this.field_AmNKUPRR = Numbers.Round(value, 2);
					this.isDirty_AmNKUPRR = true;
					if (this.amNKUPRR != null) this.amNKUPRR(this, null);
				}
			}
		}

		public virtual string AmNKUPRR_String
		{
			get
			{
				return Language.Str(this.AmNKUPRR, "N#########.##C");
			}
			set
			{
				this.AmNKUPRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmNKUPRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// The MM partner of AmNKUPRR. It has its own flag and handler, so changing one of the pair
		/// never marks the other.
		/// </summary>
		public virtual decimal AmNKUPMM
		{
			get
			{
				return this.field_AmNKUPMM;
			}
			set
			{
				if (this.field_AmNKUPMM != Numbers.Round(value, 2))
				{
					this.field_AmNKUPMM = Numbers.Round(value, 2);
					this.isDirty_AmNKUPMM = true;
					if (this.amNKUPMM != null) this.amNKUPMM(this, null);
				}
			}
		}

		public virtual string AmNKUPMM_String
		{
			get
			{
				return Language.Str(this.AmNKUPMM, "N#########.##C");
			}
			set
			{
				this.AmNKUPMM = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmNKUPMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Unsuffixed columns for the Bil and Pod groups, with the same rounding and change check
		/// as UmNarast.
		/// </summary>
		public virtual decimal AmBilNarast
		{
			get
			{
				return this.field_AmBilNarast;
			}
			set
			{
				if (this.field_AmBilNarast != Numbers.Round(value, 2))
				{
					this.field_AmBilNarast = Numbers.Round(value, 2);
					this.isDirty_AmBilNarast = true;
					if (this.amBilNarast != null) this.amBilNarast(this, null);
				}
			}
		}

		public virtual string AmBilNarast_String
		{
			get
			{
				return Language.Str(this.AmBilNarast, "N#########.##C");
			}
			set
			{
				this.AmBilNarast = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmBilNarast
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with amPodNarast as the handler.
		/// </summary>
		public virtual decimal AmPodNarast
		{
			get
			{
				return this.field_AmPodNarast;
			}
			set
			{
				if (this.field_AmPodNarast != Numbers.Round(value, 2))
				{
					this.field_AmPodNarast = Numbers.Round(value, 2);
					this.isDirty_AmPodNarast = true;
					if (this.amPodNarast != null) this.amPodNarast(this, null);
				}
			}
		}

		public virtual string AmPodNarast_String
		{
			get
			{
				return Language.Str(this.AmPodNarast, "N#########.##C");
			}
			set
			{
				this.AmPodNarast = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatAmPodNarast
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with dotacNKUPNarast as the handler.
		/// </summary>
		public virtual decimal DotacNKUPNarast
		{
			get
			{
				return this.field_DotacNKUPNarast;
			}
			set
			{
				if (this.field_DotacNKUPNarast != Numbers.Round(value, 2))
				{
					this.field_DotacNKUPNarast = Numbers.Round(value, 2);
					this.isDirty_DotacNKUPNarast = true;
					if (this.dotacNKUPNarast != null) this.dotacNKUPNarast(this, null);
				}
			}
		}

		public virtual string DotacNKUPNarast_String
		{
			get
			{
				return Language.Str(this.DotacNKUPNarast, "N#########.##C");
			}
			set
			{
				this.DotacNKUPNarast = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatDotacNKUPNarast
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Uses the same pattern, with dotacNKUPRR as the handler.
		/// </summary>
		public virtual decimal DotacNKUPRR
		{
			get
			{
				return this.field_DotacNKUPRR;
			}
			set
			{
				if (this.field_DotacNKUPRR != Numbers.Round(value, 2))
				{
					this.field_DotacNKUPRR = Numbers.Round(value, 2);
					this.isDirty_DotacNKUPRR = true;
					if (this.dotacNKUPRR != null) this.dotacNKUPRR(this, null);
				}
			}
		}

		public virtual string DotacNKUPRR_String
		{
			get
			{
				return Language.Str(this.DotacNKUPRR, "N#########.##C");
			}
			set
			{
				this.DotacNKUPRR = Language.ValDec(value, "N#########.##C", 0m);
			}
		}

		public virtual string FormatDotacNKUPRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		/// <summary>
		/// Returns the same pattern literal as every other Format property in this class.
		/// </summary>
		public virtual string FormatDotacNKUPMM
		{
			get
			{
				return "N#########.##C";
			}
		}
	}
}
