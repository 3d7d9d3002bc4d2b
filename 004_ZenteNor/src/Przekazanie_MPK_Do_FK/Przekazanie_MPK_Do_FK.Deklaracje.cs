// The form's declarations that Przekazanie_MPK_Do_FK.cs stops short of: the flags its pieces register
// and read (v-Blokada OK .. v-kontrole), vButtonOK and vOK, and the update handlers that Run and
// Terminate hook and unhook; written in the pattern of the properties above them in Przekazanie_MPK_Do_FK.cs.
using System;
using System.ComponentModel;
using KMPRuntime.Lang;

namespace ZenteNor.Przekazanie_MPK_Do_FK
{
	public partial class Przekazanie_MPK_Do_FK
	{
		/// <summary>
		/// The setter acts only on a real change: it stores the value, sets the matching isDirty
		/// flag, then raises changed_v_Blokada_OK. Assigning the value it already holds does
		/// nothing, so no flag is set and no handler runs. Hidden serialization keeps the designer
		/// from writing this value into InitializeComponent.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_Blokada_OK
		{
			get
			{
				return this.field_v_Blokada_OK;
			}
			set
			{
				// Comparing first keeps BindControls from running on a no-op assignment, such as
				// re-setting false to false.
				if (this.field_v_Blokada_OK != value)
				{
					this.field_v_Blokada_OK = value;
					// The dirty flag is set here and never cleared in this file, so it records
					// that the value changed at least once.
					this.isDirty_v_Blokada_OK = true;
					// The event is null until RegisterUpdateHandlers has added a handler, so a set
					// made before that stores the value silently.
					if (this.changed_v_Blokada_OK != null)
					{
						// Handlers get this form as sender and a null EventArgs, so BindControls
						// and any other subscriber must not read e.
						this.changed_v_Blokada_OK((object)this, (EventArgs)null);
					}
				}
			}
		}

		/// <summary>
		/// This is a text view of the same flag, built with KMPRuntime's Language helpers and the
		/// "X" format in both directions. A string write goes through the bool setter above, so the
		/// change test, dirty flag and event apply to it as well.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_Blokada_OK_String
		{
			get
			{
				return Language.Str((object)this.v_Blokada_OK, "X");
			}
			set
			{
				this.v_Blokada_OK = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		/// <summary>
		/// This follows the same change-only pattern as v_Blokada_OK: the value is stored,
		/// isDirty_v_1_zaklad is set and changed_v_1_zaklad is raised only when the value differs.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_1_zaklad
		{
			get
			{
				return this.field_v_1_zaklad;
			}
			set
			{
				if (this.field_v_1_zaklad != value)
				{
					this.field_v_1_zaklad = value;
					this.isDirty_v_1_zaklad = true;
					if (this.changed_v_1_zaklad != null)
					{
						this.changed_v_1_zaklad((object)this, (EventArgs)null);
					}
				}
			}
		}

		/// <summary>
		/// Like v_Blokada_OK_String, a write here is parsed and then passed to the bool setter,
		/// which decides whether anything changed.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_1_zaklad_String
		{
			get
			{
				return Language.Str((object)this.v_1_zaklad, "X");
			}
			set
			{
				this.v_1_zaklad = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		/// <summary>
		/// This uses the same store, mark dirty, then notify order as the other flags, keyed on
		/// field_v_sa_w_rozkosz_niep.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_sa_w_rozkosz_niep
		{
			get
			{
				return this.field_v_sa_w_rozkosz_niep;
			}
			set
			{
				if (this.field_v_sa_w_rozkosz_niep != value)
				{
					this.field_v_sa_w_rozkosz_niep = value;
					this.isDirty_v_sa_w_rozkosz_niep = true;
					if (this.changed_v_sa_w_rozkosz_niep != null)
					{
						this.changed_v_sa_w_rozkosz_niep((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_sa_w_rozkosz_niep_String
		{
			get
			{
				return Language.Str((object)this.v_sa_w_rozkosz_niep, "X");
			}
			set
			{
				this.v_sa_w_rozkosz_niep = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		/// <summary>
		/// This uses the same pattern, keyed on field_v_sa_w_rozkosz, with its own dirty flag and
		/// event.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_sa_w_rozkosz
		{
			get
			{
				return this.field_v_sa_w_rozkosz;
			}
			set
			{
				if (this.field_v_sa_w_rozkosz != value)
				{
					this.field_v_sa_w_rozkosz = value;
					this.isDirty_v_sa_w_rozkosz = true;
					if (this.changed_v_sa_w_rozkosz != null)
					{
						this.changed_v_sa_w_rozkosz((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_sa_w_rozkosz_String
		{
			get
			{
				return Language.Str((object)this.v_sa_w_rozkosz, "X");
			}
			set
			{
				this.v_sa_w_rozkosz = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		/// <summary>
		/// This uses the same pattern, keyed on field_vs_WieleZdarzen; its event is hooked to
		/// BindControls like the others.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool vs_WieleZdarzen
		{
			get
			{
				return this.field_vs_WieleZdarzen;
			}
			set
			{
				if (this.field_vs_WieleZdarzen != value)
				{
					this.field_vs_WieleZdarzen = value;
					this.isDirty_vs_WieleZdarzen = true;
					if (this.changed_vs_WieleZdarzen != null)
					{
						this.changed_vs_WieleZdarzen((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vs_WieleZdarzen_String
		{
			get
			{
				return Language.Str((object)this.vs_WieleZdarzen, "X");
			}
			set
			{
				this.vs_WieleZdarzen = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		/// <summary>
		/// This uses the same pattern, keyed on field_v_kontrole.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_kontrole
		{
			get
			{
				return this.field_v_kontrole;
			}
			set
			{
				if (this.field_v_kontrole != value)
				{
					this.field_v_kontrole = value;
					this.isDirty_v_kontrole = true;
					if (this.changed_v_kontrole != null)
					{
						this.changed_v_kontrole((object)this, (EventArgs)null);
					}
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_kontrole_String
		{
			get
			{
				return Language.Str((object)this.v_kontrole, "X");
			}
			set
			{
				this.v_kontrole = Language.ValBool(value, "X", (string[])null, false);
			}
		}

		/// <summary>
		/// There is only a getter returning data_vOK, with no dirty flag and no changed event. For
		/// that reason vOK does not appear in the lists that hook BindControls.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vOK
		{
			get
			{
				return this.data_vOK;
			}
		}

		/// <summary>
		/// The incoming text is normalized with Language.ZeroStr and the "XXXXXXX" mask before the
		/// comparison. Two inputs that normalize to the same string therefore count as no change.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK
		{
			get
			{
				return this.field_vButtonOK;
			}
			set
			{
				// The parameter is overwritten, so the stored field and the change test both use
				// the normalized text, not what the caller passed.
				value = Language.ZeroStr(value, "XXXXXXX");
				if (this.field_vButtonOK != value)
				{
					this.field_vButtonOK = value;
					this.isDirty_vButtonOK = true;
					if (this.changed_vButtonOK != null)
					{
						this.changed_vButtonOK((object)this, (EventArgs)null);
					}
				}
			}
		}

		/// <summary>
		/// Hooks BindControls to every value the window shows, so a change is shown at once.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// Each += appends BindControls to that event's list. Calling this method twice would
			// make BindControls run twice per change, so every call must be matched by one call to
			// UnregisterUpdateHandlers.
			changed_v_jest_zaklad += new EventHandler(BindControls);
			changed_vOkresO += new EventHandler(BindControls);
			changed_v_rejestr += new EventHandler(BindControls);
			changed_v_jest_rejest += new EventHandler(BindControls);
			changed_v_SKUP += new EventHandler(BindControls);
			changed_v_jest_konto_SKUP += new EventHandler(BindControls);
			changed_v0_urzadzenia_SKUP += new EventHandler(BindControls);
			changed_v_NKUP += new EventHandler(BindControls);
			changed_v_jest_konto_NKUP += new EventHandler(BindControls);
			changed_v0_urzadzenia_NKUP += new EventHandler(BindControls);
			changed_v_amort += new EventHandler(BindControls);
			changed_v_odp += new EventHandler(BindControls);
			changed_v_Bledy += new EventHandler(BindControls);
			changed_v_IlePrzekazan += new EventHandler(BindControls);
			changed_v_Blokada_OK += new EventHandler(BindControls);
			changed_v_1_zaklad += new EventHandler(BindControls);
			changed_v_sa_w_rozkosz_niep += new EventHandler(BindControls);
			changed_v_sa_w_rozkosz += new EventHandler(BindControls);
			changed_vs_WieleZdarzen += new EventHandler(BindControls);
			changed_v_kontrole += new EventHandler(BindControls);
			changed_vButtonOK += new EventHandler(BindControls);
			// From here on the hooks go on events of the linked objects rather than this form's
			// own properties. A field change inside one of those objects also re-runs
			// BindControls.
			tableAMParAmorLink2.eventUpdate_MIES += new EventHandler(BindControls);
			tableAMParAmorLink2.eventUpdate_ROK += new EventHandler(BindControls);
			v_nazwa_mc_AMOR.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
			v_m_c_koszty.eventUpdate_Miesiac += new EventHandler(BindControls);
			v_nazwa_mc_koszty.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
			v_rok_koszty.eventUpdate_Rok += new EventHandler(BindControls);
			v_zaklad_od.eventUpdate_S_Kod += new EventHandler(BindControls);
			v_zaklad_do.eventUpdate_S_Kod += new EventHandler(BindControls);
			v_m_c_FK_do.eventUpdate_Miesiac += new EventHandler(BindControls);
			v_naz_FK_do.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
			v_rok_FK_do.eventUpdate_Rok += new EventHandler(BindControls);
			v_dowod.eventUpdate_Dowod += new EventHandler(BindControls);
			v_data_dok_fk.eventUpdate_Data += new EventHandler(BindControls);
			v_tresc.eventUpdate_Tresc += new EventHandler(BindControls);
			tableAMSZaklLink24.eventUpdate_NaZak += new EventHandler(BindControls);
		}

		/// <summary>
		/// Unhooks BindControls from every value the window shows, so a change is shown at once.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// A new EventHandler(BindControls) compares equal to the one added earlier, because C#
			// delegate equality checks target and method. The -= therefore removes it, and
			// removing one that was never added is a no-op.
			changed_v_jest_zaklad -= new EventHandler(BindControls);
			changed_vOkresO -= new EventHandler(BindControls);
			changed_v_rejestr -= new EventHandler(BindControls);
			changed_v_jest_rejest -= new EventHandler(BindControls);
			changed_v_SKUP -= new EventHandler(BindControls);
			changed_v_jest_konto_SKUP -= new EventHandler(BindControls);
			changed_v0_urzadzenia_SKUP -= new EventHandler(BindControls);
			changed_v_NKUP -= new EventHandler(BindControls);
			changed_v_jest_konto_NKUP -= new EventHandler(BindControls);
			changed_v0_urzadzenia_NKUP -= new EventHandler(BindControls);
			changed_v_amort -= new EventHandler(BindControls);
			changed_v_odp -= new EventHandler(BindControls);
			changed_v_Bledy -= new EventHandler(BindControls);
			changed_v_IlePrzekazan -= new EventHandler(BindControls);
			// This list must stay in step with RegisterUpdateHandlers. A value hooked there but
			// left out here keeps BindControls attached after unhooking.
			changed_v_Blokada_OK -= new EventHandler(BindControls);
			changed_v_1_zaklad -= new EventHandler(BindControls);
			changed_v_sa_w_rozkosz_niep -= new EventHandler(BindControls);
			changed_v_sa_w_rozkosz -= new EventHandler(BindControls);
			changed_vs_WieleZdarzen -= new EventHandler(BindControls);
			changed_v_kontrole -= new EventHandler(BindControls);
			changed_vButtonOK -= new EventHandler(BindControls);
			// Events on the linked objects are unhooked too. Otherwise those objects would keep a
			// delegate pointing back to this form and go on calling BindControls.
			tableAMParAmorLink2.eventUpdate_MIES -= new EventHandler(BindControls);
			tableAMParAmorLink2.eventUpdate_ROK -= new EventHandler(BindControls);
			v_nazwa_mc_AMOR.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
			v_m_c_koszty.eventUpdate_Miesiac -= new EventHandler(BindControls);
			v_nazwa_mc_koszty.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
			v_rok_koszty.eventUpdate_Rok -= new EventHandler(BindControls);
			v_zaklad_od.eventUpdate_S_Kod -= new EventHandler(BindControls);
			v_zaklad_do.eventUpdate_S_Kod -= new EventHandler(BindControls);
			v_m_c_FK_do.eventUpdate_Miesiac -= new EventHandler(BindControls);
			v_naz_FK_do.eventUpdate_Nazwa_miesiaca -= new EventHandler(BindControls);
			v_rok_FK_do.eventUpdate_Rok -= new EventHandler(BindControls);
			v_dowod.eventUpdate_Dowod -= new EventHandler(BindControls);
			v_data_dok_fk.eventUpdate_Data -= new EventHandler(BindControls);
			v_tresc.eventUpdate_Tresc -= new EventHandler(BindControls);
			tableAMSZaklLink24.eventUpdate_NaZak -= new EventHandler(BindControls);
		}

	}
}
