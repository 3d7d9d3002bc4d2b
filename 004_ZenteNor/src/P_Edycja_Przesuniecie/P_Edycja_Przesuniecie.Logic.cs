/*
 * Exposes the form's state as a flat set of virtual properties hidden from the designer, each
 * backed by a field_ or data_ member. Typed setters compare the incoming value with the stored
 * one. Only when the value changes do they store it, set the matching isDirty_ flag and raise the
 * matching eventUpdate_ delegate with the form as sender and null arguments. Each _String property
 * converts between text and its typed sibling through KMPRuntime.Lang.Language, and writes through
 * the typed setter so text input gets the same change detection. Format properties supply format
 * strings, and Data-typed properties are get-only.
 */
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Edycja_Przesuniecie
{
	public partial class P_Edycja_Przesuniecie : Form, IP_Edycja_Przesuniecie
	{
		#region Logic

		/// <summary>
		/// Text view of PAR_Przychod. The getter renders the boolean through Language.Str with a
		/// constant format. The setter parses text with Language.ValBool, passing null and false as
		/// its last two arguments, then assigns through PAR_Przychod so that property's own setter
		/// decides whether anything changed. The Hidden attribute keeps the Windows Forms designer
		/// from writing this value into generated initialisation code, so the value is only set at
		/// run time; the same holds for every property marked this way.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_Przychod_String
		{
			get { return KMPRuntime.Lang.Language.Str(PAR_Przychod, "X"); }
			set { PAR_Przychod = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		/// <summary>
		/// Format constant paired with PAR_Inny_Dok_. The setter below passes its own copy of the
		/// literal to ZeroStr rather than reading this property, so the two must be edited together
		/// to stay in step.
		/// </summary>
		public virtual string FormatPAR_Inny_Dok_
		{
			get { return "X"; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PAR_Inny_Dok_
		{
			get { return field_PAR_Inny_Dok_; }
			set
			{
				// The incoming text is normalised with ZeroStr before the comparison. Two inputs
				// that normalise to the same string count as no change: the field keeps its value,
				// the dirty flag is left as it was and no event fires.
				if (field_PAR_Inny_Dok_ != KMPRuntime.Lang.Language.ZeroStr(value, "X"))
				{
					// ZeroStr is applied again to the stored value, so a write through this
					// property leaves the normalised form in the field rather than the raw input.
					// Later comparisons depend on the field holding that normalised form.
					field_PAR_Inny_Dok_ = KMPRuntime.Lang.Language.ZeroStr(value, "X");
					// The dirty flag is only ever set to true here. Nothing in these properties
					// clears it, so it stays true after the first real change until other code
					// resets it.
					isDirty_PAR_Inny_Dok_ = true;
					// The null check skips notification when no handler is attached. Handlers run
					// synchronously after the field and the dirty flag are updated, so a handler
					// that reads PAR_Inny_Dok_ already sees the new value.
					if (eventUpdate_PAR_Inny_Dok_ != null)
					{
						// The form is passed as sender and null as the event arguments, so
						// handlers must not dereference their second parameter.
						eventUpdate_PAR_Inny_Dok_.Invoke(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Constant format paired with v_jest_KRST, and also used by v_jest_KRST_String for its
		/// conversions.
		/// </summary>
		public virtual string Formatv_jest_KRST
		{
			get { return "X"; }
		}

		/// <summary>
		/// Plain equality check on the boolean. Worked example: the stored value is false and true
		/// is assigned, so true is stored, isDirty_v_jest_KRST becomes true and
		/// eventUpdate_v_jest_KRST fires once. Assigning true again finds the values equal and does
		/// nothing at all.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_KRST
		{
			get { return field_v_jest_KRST; }
			set
			{
				if (field_v_jest_KRST != value)
				{
					field_v_jest_KRST = value;
					isDirty_v_jest_KRST = true;
					if (eventUpdate_v_jest_KRST != null)
					{
						eventUpdate_v_jest_KRST.Invoke(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text form of v_jest_KRST. Writes go through the typed setter, so text that parses to the
		/// current boolean raises no event and leaves the dirty flag untouched.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_KRST_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_jest_KRST, "X"); }
			set { v_jest_KRST = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_jest_DSP
		{
			get { return "X"; }
		}

		/// <summary>
		/// Same store, mark dirty, notify order as v_jest_KRST. A handler that writes the same
		/// value back during notification re-enters this setter, finds no change and returns, so it
		/// does not loop.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_DSP
		{
			get { return field_v_jest_DSP; }
			set
			{
				if (field_v_jest_DSP != value)
				{
					field_v_jest_DSP = value;
					isDirty_v_jest_DSP = true;
					if (eventUpdate_v_jest_DSP != null)
					{
						eventUpdate_v_jest_DSP.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_DSP_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_jest_DSP, "X"); }
			set { v_jest_DSP = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_jest_KASTRA_uniq
		{
			get { return "X"; }
		}

		/// <summary>
		/// v_jest_KASTRA_uniq and v_jest_KASTRA_Nuniq have separate fields, dirty flags and events.
		/// Setting one never touches the other, so no rule linking the two is enforced here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_KASTRA_uniq
		{
			get { return field_v_jest_KASTRA_uniq; }
			set
			{
				if (field_v_jest_KASTRA_uniq != value)
				{
					field_v_jest_KASTRA_uniq = value;
					isDirty_v_jest_KASTRA_uniq = true;
					if (eventUpdate_v_jest_KASTRA_uniq != null)
					{
						eventUpdate_v_jest_KASTRA_uniq.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_KASTRA_uniq_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_jest_KASTRA_uniq, "X"); }
			set { v_jest_KASTRA_uniq = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_jest_KASTRA_Nuniq
		{
			get { return "X"; }
		}

		/// <summary>
		/// Independent of v_jest_KASTRA_uniq. Each flag notifies only its own subscribers.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_KASTRA_Nuniq
		{
			get { return field_v_jest_KASTRA_Nuniq; }
			set
			{
				if (field_v_jest_KASTRA_Nuniq != value)
				{
					field_v_jest_KASTRA_Nuniq = value;
					isDirty_v_jest_KASTRA_Nuniq = true;
					if (eventUpdate_v_jest_KASTRA_Nuniq != null)
					{
						eventUpdate_v_jest_KASTRA_Nuniq.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_KASTRA_Nuniq_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_jest_KASTRA_Nuniq, "X"); }
			set { v_jest_KASTRA_Nuniq = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_wzor_z_KASTRA
		{
			get { return "X"; }
		}

		/// <summary>
		/// Follows the boolean change-check pattern. Writing the current value leaves
		/// isDirty_v_wzor_z_KASTRA unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_wzor_z_KASTRA
		{
			get { return field_v_wzor_z_KASTRA; }
			set
			{
				if (field_v_wzor_z_KASTRA != value)
				{
					field_v_wzor_z_KASTRA = value;
					isDirty_v_wzor_z_KASTRA = true;
					if (eventUpdate_v_wzor_z_KASTRA != null)
					{
						eventUpdate_v_wzor_z_KASTRA.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_wzor_z_KASTRA_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_wzor_z_KASTRA, "X"); }
			set { v_wzor_z_KASTRA = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		/// <summary>
		/// Get-only, with no setter, dirty flag or event. The property code in this class never
		/// replaces data_v_wzor_ROK; it only hands it out.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok v_wzor_ROK
		{
			get { return data_v_wzor_ROK; }
		}

		/// <summary>
		/// Get-only accessor for data_v_wzor_M_c, with no change tracking at this level.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac v_wzor_M_c
		{
			get { return data_v_wzor_M_c; }
		}

		/// <summary>
		/// Unlike most Format properties, this returns the format_v_zwor_KRST field instead of a
		/// literal. v_zwor_KRST_String uses that same field both to format and to parse, so reading
		/// and writing the text form go through one format.
		/// </summary>
		public virtual string Formatv_zwor_KRST
		{
			get { return format_v_zwor_KRST; }
		}

		/// <summary>
		/// Integer variant of the change-check pattern. The comparison is exact, so assigning 0
		/// when 0 is stored raises nothing, and only a different integer marks the value dirty.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int v_zwor_KRST
		{
			get { return field_v_zwor_KRST; }
			set
			{
				if (field_v_zwor_KRST != value)
				{
					field_v_zwor_KRST = value;
					isDirty_v_zwor_KRST = true;
					if (eventUpdate_v_zwor_KRST != null)
					{
						eventUpdate_v_zwor_KRST.Invoke(this, null);
					}
				}
			}
		}

		/// <summary>
		/// The getter formats with format_v_zwor_KRST. The setter parses with ValInt, passing null
		/// and 0 as its last two arguments, then goes through v_zwor_KRST, so a parsed number equal
		/// to the stored one raises no event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_zwor_KRST_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_zwor_KRST, format_v_zwor_KRST); }
			set { v_zwor_KRST = KMPRuntime.Lang.Language.ValInt(value, format_v_zwor_KRST, null, 0); }
		}

		/// <summary>
		/// Get-only accessor for data_v_wzor_NrInw. No dirty flag or event is attached here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataS_Indeks v_wzor_NrInw
		{
			get { return data_v_wzor_NrInw; }
		}

		public virtual string Formatv_jest_ZAKLAD
		{
			get { return "X"; }
		}

		/// <summary>
		/// Boolean flag with its own dirty marker and event. It is separate from v_jest_2_ZAKLAD
		/// below, and neither setter reads the other.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_ZAKLAD
		{
			get { return field_v_jest_ZAKLAD; }
			set
			{
				if (field_v_jest_ZAKLAD != value)
				{
					field_v_jest_ZAKLAD = value;
					isDirty_v_jest_ZAKLAD = true;
					if (eventUpdate_v_jest_ZAKLAD != null)
					{
						eventUpdate_v_jest_ZAKLAD.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_ZAKLAD_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_jest_ZAKLAD, "X"); }
			set { v_jest_ZAKLAD = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_jest_STANOWISKO
		{
			get { return "X"; }
		}

		/// <summary>
		/// Same compare, store, mark dirty and notify sequence. The event is raised only after both
		/// the field and isDirty_v_jest_STANOWISKO hold their new values.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_STANOWISKO
		{
			get { return field_v_jest_STANOWISKO; }
			set
			{
				if (field_v_jest_STANOWISKO != value)
				{
					field_v_jest_STANOWISKO = value;
					isDirty_v_jest_STANOWISKO = true;
					if (eventUpdate_v_jest_STANOWISKO != null)
					{
						eventUpdate_v_jest_STANOWISKO.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_STANOWISKO_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_jest_STANOWISKO, "X"); }
			set { v_jest_STANOWISKO = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_jest_MATER_ODPOW
		{
			get { return "X"; }
		}

		/// <summary>
		/// Tracked separately from v_jest_2_MATER_ODPOW. A change here leaves that flag and its
		/// dirty marker alone.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_MATER_ODPOW
		{
			get { return field_v_jest_MATER_ODPOW; }
			set
			{
				if (field_v_jest_MATER_ODPOW != value)
				{
					field_v_jest_MATER_ODPOW = value;
					isDirty_v_jest_MATER_ODPOW = true;
					if (eventUpdate_v_jest_MATER_ODPOW != null)
					{
						eventUpdate_v_jest_MATER_ODPOW.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_MATER_ODPOW_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_jest_MATER_ODPOW, "X"); }
			set { v_jest_MATER_ODPOW = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_jest_2_ZAKLAD
		{
			get { return "X"; }
		}

		/// <summary>
		/// Second flag alongside v_jest_ZAKLAD. The two are written and notified independently of
		/// each other.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_2_ZAKLAD
		{
			get { return field_v_jest_2_ZAKLAD; }
			set
			{
				if (field_v_jest_2_ZAKLAD != value)
				{
					field_v_jest_2_ZAKLAD = value;
					isDirty_v_jest_2_ZAKLAD = true;
					if (eventUpdate_v_jest_2_ZAKLAD != null)
					{
						eventUpdate_v_jest_2_ZAKLAD.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_2_ZAKLAD_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_jest_2_ZAKLAD, "X"); }
			set { v_jest_2_ZAKLAD = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_tylko_1_SyMod_Do
		{
			get { return "X"; }
		}

		/// <summary>
		/// Boolean change-check pattern. Handlers attached to eventUpdate_v_tylko_1_SyMod_Do run
		/// inside this setter, so an exception thrown by a handler propagates to whoever made the
		/// assignment, after the value and dirty flag are already updated.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_tylko_1_SyMod_Do
		{
			get { return field_v_tylko_1_SyMod_Do; }
			set
			{
				if (field_v_tylko_1_SyMod_Do != value)
				{
					field_v_tylko_1_SyMod_Do = value;
					isDirty_v_tylko_1_SyMod_Do = true;
					if (eventUpdate_v_tylko_1_SyMod_Do != null)
					{
						eventUpdate_v_tylko_1_SyMod_Do.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_tylko_1_SyMod_Do_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_tylko_1_SyMod_Do, "X"); }
			set { v_tylko_1_SyMod_Do = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_jest_2_STANOWISKO
		{
			get { return "X"; }
		}

		/// <summary>
		/// Same pattern as v_jest_STANOWISKO, with its own field, dirty flag and event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_2_STANOWISKO
		{
			get { return field_v_jest_2_STANOWISKO; }
			set
			{
				if (field_v_jest_2_STANOWISKO != value)
				{
					field_v_jest_2_STANOWISKO = value;
					isDirty_v_jest_2_STANOWISKO = true;
					if (eventUpdate_v_jest_2_STANOWISKO != null)
					{
						eventUpdate_v_jest_2_STANOWISKO.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_2_STANOWISKO_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_jest_2_STANOWISKO, "X"); }
			set { v_jest_2_STANOWISKO = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_jest_2_MATER_ODPOW
		{
			get { return "X"; }
		}

		/// <summary>
		/// Paired with v_jest_MATER_ODPOW. The two share no state.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_2_MATER_ODPOW
		{
			get { return field_v_jest_2_MATER_ODPOW; }
			set
			{
				if (field_v_jest_2_MATER_ODPOW != value)
				{
					field_v_jest_2_MATER_ODPOW = value;
					isDirty_v_jest_2_MATER_ODPOW = true;
					if (eventUpdate_v_jest_2_MATER_ODPOW != null)
					{
						eventUpdate_v_jest_2_MATER_ODPOW.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_2_MATER_ODPOW_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_jest_2_MATER_ODPOW, "X"); }
			set { v_jest_2_MATER_ODPOW = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatv_blad_PART
		{
			get { return "X"; }
		}

		/// <summary>
		/// Boolean flag. Setting it does not block or alter writes to any other property shown
		/// here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_blad_PART
		{
			get { return field_v_blad_PART; }
			set
			{
				if (field_v_blad_PART != value)
				{
					field_v_blad_PART = value;
					isDirty_v_blad_PART = true;
					if (eventUpdate_v_blad_PART != null)
					{
						eventUpdate_v_blad_PART.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_blad_PART_String
		{
			get { return KMPRuntime.Lang.Language.Str(v_blad_PART, "X"); }
			set { v_blad_PART = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		/// <summary>
		/// Get-only accessor for data_v_nazwa_m_ca. It has no format property and no text form.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNazwa_miesiaca v_nazwa_m_ca
		{
			get { return data_v_nazwa_m_ca; }
		}

		public virtual string Formatvs_zapisz
		{
			get { return "X"; }
		}

		/// <summary>
		/// vs_zapisz follows the boolean pattern. Toggling true and then false marks it dirty and
		/// fires the event twice, and isDirty_vs_zapisz stays true even though the final value
		/// matches the original.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_zapisz
		{
			get { return field_vs_zapisz; }
			set
			{
				if (field_vs_zapisz != value)
				{
					field_vs_zapisz = value;
					isDirty_vs_zapisz = true;
					if (eventUpdate_vs_zapisz != null)
					{
						eventUpdate_vs_zapisz.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_zapisz_String
		{
			get { return KMPRuntime.Lang.Language.Str(vs_zapisz, "X"); }
			set { vs_zapisz = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatvs_usun
		{
			get { return "X"; }
		}

		/// <summary>
		/// Same pattern as vs_zapisz. Its own event fires only on a real change of value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_usun
		{
			get { return field_vs_usun; }
			set
			{
				if (field_vs_usun != value)
				{
					field_vs_usun = value;
					isDirty_vs_usun = true;
					if (eventUpdate_vs_usun != null)
					{
						eventUpdate_vs_usun.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_usun_String
		{
			get { return KMPRuntime.Lang.Language.Str(vs_usun, "X"); }
			set { vs_usun = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatvs_jeden_zaklad
		{
			get { return "X"; }
		}

		/// <summary>
		/// Boolean change-check pattern, with no link to v_jest_ZAKLAD or v_jest_2_ZAKLAD in this
		/// code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_jeden_zaklad
		{
			get { return field_vs_jeden_zaklad; }
			set
			{
				if (field_vs_jeden_zaklad != value)
				{
					field_vs_jeden_zaklad = value;
					isDirty_vs_jeden_zaklad = true;
					if (eventUpdate_vs_jeden_zaklad != null)
					{
						eventUpdate_vs_jeden_zaklad.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_jeden_zaklad_String
		{
			get { return KMPRuntime.Lang.Language.Str(vs_jeden_zaklad, "X"); }
			set { vs_jeden_zaklad = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatvs_jedno_1stanowisko
		{
			get { return "X"; }
		}

		/// <summary>
		/// vs_jedno_1stanowisko and vs_jedno_2stanowisko are separate fields. Setting both to true
		/// is accepted here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_jedno_1stanowisko
		{
			get { return field_vs_jedno_1stanowisko; }
			set
			{
				if (field_vs_jedno_1stanowisko != value)
				{
					field_vs_jedno_1stanowisko = value;
					isDirty_vs_jedno_1stanowisko = true;
					if (eventUpdate_vs_jedno_1stanowisko != null)
					{
						eventUpdate_vs_jedno_1stanowisko.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_jedno_1stanowisko_String
		{
			get { return KMPRuntime.Lang.Language.Str(vs_jedno_1stanowisko, "X"); }
			set { vs_jedno_1stanowisko = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatvs_jedno_2stanowisko
		{
			get { return "X"; }
		}

		/// <summary>
		/// Independent of vs_jedno_1stanowisko, with its own dirty flag and event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_jedno_2stanowisko
		{
			get { return field_vs_jedno_2stanowisko; }
			set
			{
				if (field_vs_jedno_2stanowisko != value)
				{
					field_vs_jedno_2stanowisko = value;
					isDirty_vs_jedno_2stanowisko = true;
					if (eventUpdate_vs_jedno_2stanowisko != null)
					{
						eventUpdate_vs_jedno_2stanowisko.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_jedno_2stanowisko_String
		{
			get { return KMPRuntime.Lang.Language.Str(vs_jedno_2stanowisko, "X"); }
			set { vs_jedno_2stanowisko = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatvs_bylo_czytanie
		{
			get { return "X"; }
		}

		/// <summary>
		/// Boolean change-check pattern. Assigning the value it already holds changes nothing, so a
		/// second write of the same value does not fire the event again.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_bylo_czytanie
		{
			get { return field_vs_bylo_czytanie; }
			set
			{
				if (field_vs_bylo_czytanie != value)
				{
					field_vs_bylo_czytanie = value;
					isDirty_vs_bylo_czytanie = true;
					if (eventUpdate_vs_bylo_czytanie != null)
					{
						eventUpdate_vs_bylo_czytanie.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_bylo_czytanie_String
		{
			get { return KMPRuntime.Lang.Language.Str(vs_bylo_czytanie, "X"); }
			set { vs_bylo_czytanie = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatvs_zablokowany
		{
			get { return "X"; }
		}

		/// <summary>
		/// None of the setters in this class reads this flag, so storing true here does not stop
		/// writes to any property in this class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_zablokowany
		{
			get { return field_vs_zablokowany; }
			set
			{
				if (field_vs_zablokowany != value)
				{
					field_vs_zablokowany = value;
					isDirty_vs_zablokowany = true;
					if (eventUpdate_vs_zablokowany != null)
					{
						eventUpdate_vs_zablokowany.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_zablokowany_String
		{
			get { return KMPRuntime.Lang.Language.Str(vs_zablokowany, "X"); }
			set { vs_zablokowany = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatvs_jest_rek_KASTRA
		{
			get { return "X"; }
		}

		/// <summary>
		/// Boolean change-check pattern with its own dirty flag and event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_jest_rek_KASTRA
		{
			get { return field_vs_jest_rek_KASTRA; }
			set
			{
				if (field_vs_jest_rek_KASTRA != value)
				{
					field_vs_jest_rek_KASTRA = value;
					isDirty_vs_jest_rek_KASTRA = true;
					if (eventUpdate_vs_jest_rek_KASTRA != null)
					{
						eventUpdate_vs_jest_rek_KASTRA.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_jest_rek_KASTRA_String
		{
			get { return KMPRuntime.Lang.Language.Str(vs_jest_rek_KASTRA, "X"); }
			set { vs_jest_rek_KASTRA = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		public virtual string Formatvs_ale_rozchodowany
		{
			get { return "X"; }
		}

		/// <summary>
		/// Stored independently of v_dzien_rozchodu. Changing this flag does not touch that date.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_ale_rozchodowany
		{
			get { return field_vs_ale_rozchodowany; }
			set
			{
				if (field_vs_ale_rozchodowany != value)
				{
					field_vs_ale_rozchodowany = value;
					isDirty_vs_ale_rozchodowany = true;
					if (eventUpdate_vs_ale_rozchodowany != null)
					{
						eventUpdate_vs_ale_rozchodowany.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_ale_rozchodowany_String
		{
			get { return KMPRuntime.Lang.Language.Str(vs_ale_rozchodowany, "X"); }
			set { vs_ale_rozchodowany = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		/// <summary>
		/// Get-only accessor for data_v_dzien_rozchodu, with no dirty flag or event at this level.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataData v_dzien_rozchodu
		{
			get { return data_v_dzien_rozchodu; }
		}

		public virtual string Formatvs_ale_ma_dokumenty
		{
			get { return "X"; }
		}

		/// <summary>
		/// Boolean change-check pattern. Handlers see the new value through the getter as soon as
		/// they run.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_ale_ma_dokumenty
		{
			get { return field_vs_ale_ma_dokumenty; }
			set
			{
				if (field_vs_ale_ma_dokumenty != value)
				{
					field_vs_ale_ma_dokumenty = value;
					isDirty_vs_ale_ma_dokumenty = true;
					if (eventUpdate_vs_ale_ma_dokumenty != null)
					{
						eventUpdate_vs_ale_ma_dokumenty.Invoke(this, null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_ale_ma_dokumenty_String
		{
			get { return KMPRuntime.Lang.Language.Str(vs_ale_ma_dokumenty, "X"); }
			set { vs_ale_ma_dokumenty = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		/// <summary>
		/// Get-only accessor for data_v_SUMA_WPBrutto. Nothing in this class computes or refreshes
		/// it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataCena v_SUMA_WPBrutto
		{
			get { return data_v_SUMA_WPBrutto; }
		}

		/// <summary>
		/// Get-only accessor for data_v_SUMA_UmPrzych. It has no setter, so it raises no update
		/// event here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataCena v_SUMA_UmPrzych
		{
			get { return data_v_SUMA_UmPrzych; }
		}

		/// <summary>
		/// Seven-character constant format for KL_F3_Usun. The setter repeats the same literal
		/// instead of reading this property.
		/// </summary>
		public virtual string FormatKL_F3_Usun
		{
			get { return "XXXXXXX"; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_F3_Usun
		{
			get { return field_KL_F3_Usun; }
			set
			{
				// Compares against the ZeroStr-normalised input, so equivalent text leaves the
				// field, isDirty_KL_F3_Usun and subscribers untouched.
				if (field_KL_F3_Usun != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXX"))
				{
					field_KL_F3_Usun = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXX");
					isDirty_KL_F3_Usun = true;
					if (eventUpdate_KL_F3_Usun != null)
					{
						eventUpdate_KL_F3_Usun.Invoke(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Returns the format_KL_F4_WartosciOdpis field rather than a literal, so the format can
		/// differ from one form instance to another.
		/// </summary>
		public virtual string FormatKL_F4_WartosciOdpis
		{
			get { return format_KL_F4_WartosciOdpis; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_F4_WartosciOdpis
		{
			get { return field_KL_F4_WartosciOdpis; }
			set
			{
				// The setter reads format_KL_F4_WartosciOdpis on each write. If that field changes
				// between writes, new input is normalised with the new format while the stored
				// text keeps whatever form it was saved in.
				if (field_KL_F4_WartosciOdpis != KMPRuntime.Lang.Language.ZeroStr(value, format_KL_F4_WartosciOdpis))
				{
					field_KL_F4_WartosciOdpis = KMPRuntime.Lang.Language.ZeroStr(value, format_KL_F4_WartosciOdpis);
					isDirty_KL_F4_WartosciOdpis = true;
					if (eventUpdate_KL_F4_WartosciOdpis != null)
					{
						eventUpdate_KL_F4_WartosciOdpis.Invoke(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Seven-character constant format for KL_F6. The setter below passes the same literal to
		/// ZeroStr.
		/// </summary>
		public virtual string FormatKL_F6
		{
			get { return "XXXXXXX"; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string KL_F6
		{
			get { return field_KL_F6; }
			set
			{
				// Same normalise-then-compare rule as KL_F3_Usun. Re-entering text that normalises
				// to the stored value raises no eventUpdate_KL_F6.
				if (field_KL_F6 != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXX"))
				{
					field_KL_F6 = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXX");
					isDirty_KL_F6 = true;
					if (eventUpdate_KL_F6 != null)
					{
						eventUpdate_KL_F6.Invoke(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Constant seven-character format returned on every read. No property in this class reads
		/// it.
		/// </summary>
		public virtual string FormatKL_F7_Opis
		{
			get { return "XXXXXXX"; }
		}

		#endregion//Logic
	}
}
