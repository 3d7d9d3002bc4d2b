/*
 * Completes the Modyf option form. Read-only properties expose each option flag's data holder,
 * v_zapis and vOK are values that raise an event when they change, and InitializeComponent builds
 * the labels and check boxes row by row. RegisterUpdateHandlers ties the change event of every
 * record field, variable and flag holder to BindControls, so any change repaints the whole form;
 * UnregisterUpdateHandlers removes exactly those subscriptions again. A shared tabIndex counter
 * turns creation order into focus order: hidden start control, name, check boxes, O.K., hidden end
 * control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.PlusOpcje_logiczne_MENU
{
	/// <summary>
	/// The rest of Modyf's declarations: the option flags from v_BlokadaOpdBilPod on, v_zapis (the
	/// answer to "Zapisać zmiany?") and vOK (the O.K. button's caption), the update handlers that
	/// redraw the form when a field changes, and the form's controls: the option name and one row
	/// of check boxes per option, in the order the flow walks them.
	/// </summary>
	public partial class Modyf
	{
		/// <summary>
		/// The flag properties only return their holder and have no setter. A value changes through
		/// the holder, whose eventUpdate_Tak_Nie_P is what RegisterUpdateHandlers hooks. Hidden
		/// stops the Windows Forms designer from serialising the property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_BlokadaOpdBilPod
		{
			get
			{
				return data_v_BlokadaOpdBilPod;
			}
		}
		/// <summary>
		/// v_WspPodBil1 and v_WspPodBil1_1 back the "B =1" and "B &lt;&gt;1" boxes of the row at y
		/// 276, and v_WspPodPod1 with its _1 pair back the "P =1" and "P &lt;&gt;1" boxes beside
		/// them. Each box has its own flag, so a pair holds two separate values.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_WspPodBil1
		{
			get
			{
				return data_v_WspPodBil1;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_WspPodBil1_1
		{
			get
			{
				return data_v_WspPodBil1_1;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_WspPodPod1
		{
			get
			{
				return data_v_WspPodPod1;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_WspPodPod1_1
		{
			get
			{
				return data_v_WspPodPod1_1;
			}
		}
		/// <summary>
		/// v_WspPodwBilPod and v_WspPodwBilPod_1 back the "&lt;&gt;" and "=" boxes of the row at y
		/// 300.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_WspPodwBilPod
		{
			get
			{
				return data_v_WspPodwBilPod;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_WspPodwBilPod_1
		{
			get
			{
				return data_v_WspPodwBilPod_1;
			}
		}
		/// <summary>
		/// v_WspSKUPNKUP1 and v_WspSKUPNKUP1_1 back the "=1" and "&lt;&gt;1" boxes of the row at y
		/// 324.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_WspSKUPNKUP1
		{
			get
			{
				return data_v_WspSKUPNKUP1;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_WspSKUPNKUP1_1
		{
			get
			{
				return data_v_WspSKUPNKUP1_1;
			}
		}
		/// <summary>
		/// Tak and Nie here are two separate flags for the "Sezonowo czynny" row at y 348, not one
		/// value and its opposite; nothing in these declarations keeps them exclusive.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_SezCzynne_Tak
		{
			get
			{
				return data_v_SezCzynne_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_SezCzynne_Nie
		{
			get
			{
				return data_v_SezCzynne_Nie;
			}
		}
		/// <summary>
		/// The Rozchodow pair backs the Tak and Nie boxes of the "Całkowicie umorzone" row at y
		/// 372.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Rozchodow_Tak
		{
			get
			{
				return data_v_Rozchodow_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Rozchodow_Nie
		{
			get
			{
				return data_v_Rozchodow_Nie;
			}
		}
		/// <summary>
		/// v_Wartosc_NKUP0 backs the "=0" box and its _1 pair the "&lt;&gt;0" box at y 396.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Wartosc_NKUP0
		{
			get
			{
				return data_v_Wartosc_NKUP0;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Wartosc_NKUP0_1
		{
			get
			{
				return data_v_Wartosc_NKUP0_1;
			}
		}
		/// <summary>
		/// The Rozch_poprz pair ("Pop Tak", "Pop Nie" at x 270 and 345) and the Rozch_biez pair
		/// ("Bież Tak", "Bież Nie" at 420 and 495) share the row at y 420.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Rozch_poprz_Tak
		{
			get
			{
				return data_v_Rozch_poprz_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Rozch_poprz_Nie
		{
			get
			{
				return data_v_Rozch_poprz_Nie;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Rozch_biez_Tak
		{
			get
			{
				return data_v_Rozch_biez_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Rozch_biez_Nie
		{
			get
			{
				return data_v_Rozch_biez_Nie;
			}
		}
		/// <summary>
		/// The Dotowane pair backs the Tak and Nie boxes at y 444.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Dotowane_Tak
		{
			get
			{
				return data_v_Dotowane_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Dotowane_Nie
		{
			get
			{
				return data_v_Dotowane_Nie;
			}
		}
		/// <summary>
		/// The Ulgi pair backs the "Z ulgą inwest." row at y 468.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Ulgi_Tak
		{
			get
			{
				return data_v_Ulgi_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Ulgi_Nie
		{
			get
			{
				return data_v_Ulgi_Nie;
			}
		}
		/// <summary>
		/// v_Odpis_UmorzAmort backs the "=" box and its _1 pair the "&lt;&gt;" box at y 492.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Odpis_UmorzAmort
		{
			get
			{
				return data_v_Odpis_UmorzAmort;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_Odpis_UmorzAmort_1
		{
			get
			{
				return data_v_Odpis_UmorzAmort_1;
			}
		}
		/// <summary>
		/// The CzSklad pair ("Cz Tak", "Cz Nie") and the WieleKont pair ("MPK Tak", "MPK Nie")
		/// share the row at y 516.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_CzSklad_Tak
		{
			get
			{
				return data_v_CzSklad_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_CzSklad_Nie
		{
			get
			{
				return data_v_CzSklad_Nie;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_WieleKont_Tak
		{
			get
			{
				return data_v_WieleKont_Tak;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P v_WieleKont_Nie
		{
			get
			{
				return data_v_WieleKont_Nie;
			}
		}
		public virtual string Formatv_zapis
		{
			get
			{
				return format_v_zapis;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_zapis
		{
			get
			{
				return field_v_zapis;
			}
			// The value is stored only when it differs. isDirty_v_zapis is then set and
			// v_zapisChanged fires, which RegisterUpdateHandlers binds to BindControls, so setting
			// the same answer twice repaints only once.
			set
			{
				if(field_v_zapis != value)
				{
					field_v_zapis = value;
					isDirty_v_zapis = true;
					if(v_zapisChanged != null)
					{
						v_zapisChanged.Invoke(this, null);
					}
				}
			}
		}

		public virtual string FormatvOK
		{
			get
			{
				return format_vOK;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOK
		{
			get
			{
				return field_vOK;
			}
			set
			{
				// Both the comparison and the store use the text ZeroStr makes from the value with
				// format_vOK, so inputs that come out the same raise no event and leave
				// isDirty_vOK as it was.
				if(field_vOK != Language.ZeroStr(value, format_vOK))
				{
					field_vOK = Language.ZeroStr(value, format_vOK);
					isDirty_vOK = true;
					if(vOKChanged != null)
					{
						vOKChanged.Invoke(this, null);
					}
				}
			}
		}

		///<summary>Obsługa zdarzeń uaktualnienia pól</summary>
		private void RegisterUpdateHandlers()
		{
			// dane rekordu
			tableOpcje_raportowLink8.Operator.eventUpdate_Operator += new EventHandler(this.BindControls);
			// Each += adds one subscription, and a multicast delegate calls every subscription.
			// Running this method twice would make each change repaint twice, so it must pair one
			// to one with UnregisterUpdateHandlers.
			tableOpcje_raportowLink8.eventUpdate_NaOpcji += new EventHandler(this.BindControls);
			// zmienne
			PAR_ModyfikacjaChanged += new EventHandler(this.BindControls);
			v_nazwaChanged += new EventHandler(this.BindControls);
			v_jestChanged += new EventHandler(this.BindControls);
			// data_v_operator raises eventUpdate_Operator, the same event as the record's
			// operator, while every option flag raises eventUpdate_Tak_Nie_P.
			data_v_operator.eventUpdate_Operator += new EventHandler(this.BindControls);
			data_v_LiczUmAm_UA.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_LiczUmAm_U.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_LiczUmAm_NN.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetBil_L.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetBil_D.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetBil_LD.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetBil_S.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetBil_K.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetPod_L.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetPod_D.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetPod_LD.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetPod_S.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetPod_K.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetBilPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_MetBilPod_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Rach_B.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Rach_P.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Rach_O.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_StopaBilUst_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_StopaBilust_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_StopaPodUst_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_StopaPodUst_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_StopaUstBilPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_StopaUstBilPod_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_StopaBilPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_StopaBilPod_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Blokada_Bil_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Blokada_Bil_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Blokada_Pod_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Blokada_Pod_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			// data_v_BlokadaOdpBilPod and data_v_BlokadaOpdBilPod are two separate holders, for
			// the "<>" and "=" boxes of the second "Blokada odpisów" row at y 252.
			data_v_BlokadaOdpBilPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_BlokadaOpdBilPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_WspPodBil1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_WspPodBil1_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_WspPodPod1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_WspPodPod1_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_WspPodwBilPod.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_WspPodwBilPod_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_WspSKUPNKUP1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_WspSKUPNKUP1_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_SezCzynne_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_SezCzynne_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Rozchodow_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Rozchodow_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Wartosc_NKUP0.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Wartosc_NKUP0_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Rozch_poprz_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Rozch_poprz_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Rozch_biez_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Rozch_biez_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Dotowane_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Dotowane_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Ulgi_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Ulgi_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Odpis_UmorzAmort.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_Odpis_UmorzAmort_1.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_CzSklad_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_CzSklad_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_WieleKont_Tak.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			data_v_WieleKont_Nie.eventUpdate_Tak_Nie_P += new EventHandler(this.BindControls);
			// v_zapis and vOK are hooked through this form's own events, which their setters above
			// raise.
			v_zapisChanged += new EventHandler(this.BindControls);
			vOKChanged += new EventHandler(this.BindControls);
		}

		///<summary>Wyrejestrowanie obsługi zdarzeń uaktualnienia pól</summary>
		private void UnregisterUpdateHandlers()
		{
			// dane rekordu
			tableOpcje_raportowLink8.Operator.eventUpdate_Operator -= new EventHandler(this.BindControls);
			// Removing with a newly created delegate works because delegates to the same method on
			// the same object compare equal. Each -= drops one matching subscription and does
			// nothing if there is none.
			tableOpcje_raportowLink8.eventUpdate_NaOpcji -= new EventHandler(this.BindControls);
			// zmienne
			PAR_ModyfikacjaChanged -= new EventHandler(this.BindControls);
			v_nazwaChanged -= new EventHandler(this.BindControls);
			v_jestChanged -= new EventHandler(this.BindControls);
			data_v_operator.eventUpdate_Operator -= new EventHandler(this.BindControls);
			data_v_LiczUmAm_UA.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_LiczUmAm_U.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_LiczUmAm_NN.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetBil_L.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetBil_D.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetBil_LD.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetBil_S.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetBil_K.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetPod_L.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetPod_D.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetPod_LD.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetPod_S.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetPod_K.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetBilPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_MetBilPod_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Rach_B.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Rach_P.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Rach_O.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_StopaBilUst_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_StopaBilust_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_StopaPodUst_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_StopaPodUst_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_StopaUstBilPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_StopaUstBilPod_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_StopaBilPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_StopaBilPod_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Blokada_Bil_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Blokada_Bil_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Blokada_Pod_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Blokada_Pod_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_BlokadaOdpBilPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_BlokadaOpdBilPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_WspPodBil1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_WspPodBil1_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_WspPodPod1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_WspPodPod1_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_WspPodwBilPod.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_WspPodwBilPod_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_WspSKUPNKUP1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_WspSKUPNKUP1_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_SezCzynne_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_SezCzynne_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Rozchodow_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Rozchodow_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Wartosc_NKUP0.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Wartosc_NKUP0_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Rozch_poprz_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Rozch_poprz_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Rozch_biez_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Rozch_biez_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Dotowane_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Dotowane_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Ulgi_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Ulgi_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Odpis_UmorzAmort.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_Odpis_UmorzAmort_1.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_CzSklad_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_CzSklad_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_WieleKont_Tak.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			data_v_WieleKont_Nie.eventUpdate_Tak_Nie_P -= new EventHandler(this.BindControls);
			// The order of removal does not matter; what matters is that each -= here matches a +=
			// in RegisterUpdateHandlers.
			v_zapisChanged -= new EventHandler(this.BindControls);
			vOKChanged -= new EventHandler(this.BindControls);
		}

		/// <summary>
		/// Holds the next tab index to hand out. Opcja and InitializeComponent take it and add one,
		/// so tab order follows creation order: the hidden start control gets 0, the name 1, the 60
		/// check boxes 2 to 61, O.K. 62 and the hidden end control 63.
		/// </summary>
		private int tabIndex;

		private WideLabel Etykieta(string text, int x, int y, int width)
		{
			WideLabel label = new WideLabel();
			label.AllowBreak = true;
			label.BackColor = SystemColors.ButtonFace;
			label.ForeColor = SystemColors.WindowText;
			// Labels sit 2 pixels below the row's y so that their 16-pixel text lines up inside
			// the 20-pixel check boxes and editor of the same row.
			label.Location = new Point(x, y + 2);
			label.Size = new Size(width, 16);
			// TabStop false keeps labels out of the focus walk, and they take no index from the
			// counter.
			label.TabStop = false;
			label.Text = text;
			Controls.Add(label);
			return label;
		}

		/// <summary>
		/// Creates one check box, 70 pixels wide, at the given point. Callers place the boxes 75
		/// pixels apart, at x 270, 345, 420, 495 and 570, which leaves a 5-pixel gap between them.
		/// </summary>
		private ExtendedCheckBox Opcja(string text, int x, int y, EventHandler enter, EventHandler validated, EventHandler checkedChanged)
		{
			ExtendedCheckBox box = new ExtendedCheckBox();
			box.BackColor = SystemColors.ButtonFace;
			box.ForeColor = SystemColors.WindowText;
			box.Location = new Point(x, y);
			box.Size = new Size(70, 20);
			// Taking the index here, in call order, is what puts each row's boxes left to right
			// and the rows top to bottom in the tab walk.
			box.TabIndex = tabIndex++;
			box.TabStop = true;
			box.Text = text;
			box.Enter += enter;
			box.Validated += validated;
			box.CheckedChanged += checkedChanged;
			// Controls.Add makes the form own the box, so it is disposed together with the form.
			Controls.Add(box);
			return box;
		}

		/// <summary>
		/// The name row sits at y 10 and option rows start at 36, stepping 24, so the last option
		/// row is at 516 and O.K. at 546. A row with one caption uses a 250-pixel label, and a row
		/// with a qualifier splits it into 160 pixels plus a 90-pixel label at x 175. The two
		/// cursor-park controls sit at -500,-500, off the form, and are created first and last so
		/// they open and close the tab walk. KeyPreview lets Modyf_KeyDown see keys before the
		/// focused control does.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			recordInitControl = new CursorParkControl();
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = tabIndex++;
			recordInitControl.Validated += new EventHandler(recordInitControl_Validated);
			Controls.Add(recordInitControl);
			LabelNazwa_opcji = Etykieta("Nazwa opcji", 10, 10, 250);
			Editv_nazwa = new TextEditor();
			Editv_nazwa.Location = new Point(270, 10);
			Editv_nazwa.Mask = "XXXXXXXXXXXXXXXXXXXX";
			Editv_nazwa.Name = "Editv_nazwa";
			Editv_nazwa.Size = new Size(160, 20);
			Editv_nazwa.TabIndex = tabIndex++;
			Editv_nazwa.TabStop = true;
			Editv_nazwa.Enter += new EventHandler(Editv_nazwa_Enter);
			Editv_nazwa.Validated += new EventHandler(Editv_nazwa_Validated);
			Controls.Add(Editv_nazwa);
			LabelWsk_liczenia_umorz_amort_ = Etykieta("Wsk. liczenia umorz./amort.", 10, 36, 250);
			CheckBoxv_LiczUmAm_UA_Tak_Nie_P = Opcja("U+A", 270, 36, CheckBoxv_LiczUmAm_UA_Tak_Nie_P_Enter, CheckBoxv_LiczUmAm_UA_Tak_Nie_P_Validated, CheckBoxv_LiczUmAm_UA_Tak_Nie_P_CheckedChanged);
			CheckBoxv_LiczUmAm_U_Tak_Nie_P = Opcja("U", 345, 36, CheckBoxv_LiczUmAm_U_Tak_Nie_P_Enter, CheckBoxv_LiczUmAm_U_Tak_Nie_P_Validated, CheckBoxv_LiczUmAm_U_Tak_Nie_P_CheckedChanged);
			CheckBoxv_LiczUmAm_NN_Tak_Nie_P = Opcja("NN", 420, 36, CheckBoxv_LiczUmAm_NN_Tak_Nie_P_Enter, CheckBoxv_LiczUmAm_NN_Tak_Nie_P_Validated, CheckBoxv_LiczUmAm_NN_Tak_Nie_P_CheckedChanged);
			LabelMetoda_bilansowa_liczenia_odpisow = Etykieta("Metoda bilansowa liczenia odpisów", 10, 60, 250);
			CheckBoxv_MetBil_L_Tak_Nie_P = Opcja("L", 270, 60, CheckBoxv_MetBil_L_Tak_Nie_P_Enter, CheckBoxv_MetBil_L_Tak_Nie_P_Validated, CheckBoxv_MetBil_L_Tak_Nie_P_CheckedChanged);
			CheckBoxv_MetBil_D_Tak_Nie_P = Opcja("D", 345, 60, CheckBoxv_MetBil_D_Tak_Nie_P_Enter, CheckBoxv_MetBil_D_Tak_Nie_P_Validated, CheckBoxv_MetBil_D_Tak_Nie_P_CheckedChanged);
			CheckBoxv_MetBil_LD_Tak_Nie_P = Opcja("LD", 420, 60, CheckBoxv_MetBil_LD_Tak_Nie_P_Enter, CheckBoxv_MetBil_LD_Tak_Nie_P_Validated, CheckBoxv_MetBil_LD_Tak_Nie_P_CheckedChanged);
			CheckBoxv_MetBil_S_Tak_Nie_P = Opcja("S", 495, 60, CheckBoxv_MetBil_S_Tak_Nie_P_Enter, CheckBoxv_MetBil_S_Tak_Nie_P_Validated, CheckBoxv_MetBil_S_Tak_Nie_P_CheckedChanged);
			CheckBoxv_MetBil_K_Tak_Nie_P = Opcja("K", 570, 60, CheckBoxv_MetBil_K_Tak_Nie_P_Enter, CheckBoxv_MetBil_K_Tak_Nie_P_Validated, CheckBoxv_MetBil_K_Tak_Nie_P_CheckedChanged);
			LabelMetoda_podatkowa_liczenia_odpisow = Etykieta("Metoda podatkowa liczenia odpisów", 10, 84, 160);
			LabelP = Etykieta("P", 175, 84, 90);
			CheckBoxv_MetPod_L_Tak_Nie_P = Opcja("L", 270, 84, CheckBoxv_MetPod_L_Tak_Nie_P_Enter, CheckBoxv_MetPod_L_Tak_Nie_P_Validated, CheckBoxv_MetPod_L_Tak_Nie_P_CheckedChanged);
			CheckBoxv_MetPod_D_Tak_Nie_P = Opcja("D", 345, 84, CheckBoxv_MetPod_D_Tak_Nie_P_Enter, CheckBoxv_MetPod_D_Tak_Nie_P_Validated, CheckBoxv_MetPod_D_Tak_Nie_P_CheckedChanged);
			CheckBoxv_MetPod_LD_Tak_Nie_P = Opcja("LD", 420, 84, CheckBoxv_MetPod_LD_Tak_Nie_P_Enter, CheckBoxv_MetPod_LD_Tak_Nie_P_Validated, CheckBoxv_MetPod_LD_Tak_Nie_P_CheckedChanged);
			CheckBoxv_MetPod_S_Tak_Nie_P = Opcja("S", 495, 84, CheckBoxv_MetPod_S_Tak_Nie_P_Enter, CheckBoxv_MetPod_S_Tak_Nie_P_Validated, CheckBoxv_MetPod_S_Tak_Nie_P_CheckedChanged);
			CheckBoxv_MetPod_K_Tak_Nie_P = Opcja("K", 570, 84, CheckBoxv_MetPod_K_Tak_Nie_P_Enter, CheckBoxv_MetPod_K_Tak_Nie_P_Validated, CheckBoxv_MetPod_K_Tak_Nie_P_CheckedChanged);
			LabelMetoda_bilansowa_podatkowej = Etykieta("Metoda bilansowa <> podatkowej", 10, 108, 250);
			CheckBoxv_MetBilPod_Tak_Nie_P = Opcja("<>", 270, 108, CheckBoxv_MetBilPod_Tak_Nie_P_Enter, CheckBoxv_MetBilPod_Tak_Nie_P_Validated, CheckBoxv_MetBilPod_Tak_Nie_P_CheckedChanged);
			CheckBoxv_MetBilPod_1_Tak_Nie_P = Opcja("=", 345, 108, CheckBoxv_MetBilPod_1_Tak_Nie_P_Enter, CheckBoxv_MetBilPod_1_Tak_Nie_P_Validated, CheckBoxv_MetBilPod_1_Tak_Nie_P_CheckedChanged);
			LabelRachunki = Etykieta("Rachunki", 10, 132, 250);
			CheckBoxv_Rach_B_Tak_Nie_P = Opcja("B", 270, 132, CheckBoxv_Rach_B_Tak_Nie_P_Enter, CheckBoxv_Rach_B_Tak_Nie_P_Validated, CheckBoxv_Rach_B_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Rach_P_Tak_Nie_P = Opcja("P", 345, 132, CheckBoxv_Rach_P_Tak_Nie_P_Enter, CheckBoxv_Rach_P_Tak_Nie_P_Validated, CheckBoxv_Rach_P_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Rach_O_Tak_Nie_P = Opcja("O", 420, 132, CheckBoxv_Rach_O_Tak_Nie_P_Enter, CheckBoxv_Rach_O_Tak_Nie_P_Validated, CheckBoxv_Rach_O_Tak_Nie_P_CheckedChanged);
			LabelStopa_ustawowa = Etykieta("Stopa ustawowa", 10, 156, 160);
			LabelBilans_Podatk_ = Etykieta("Bilans/Podatk.", 175, 156, 90);
			CheckBoxv_StopaBilUst_Tak_Tak_Nie_P = Opcja("B Tak", 270, 156, CheckBoxv_StopaBilUst_Tak_Tak_Nie_P_Enter, CheckBoxv_StopaBilUst_Tak_Tak_Nie_P_Validated, CheckBoxv_StopaBilUst_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_StopaBilust_Nie_Tak_Nie_P = Opcja("B Nie", 345, 156, CheckBoxv_StopaBilust_Nie_Tak_Nie_P_Enter, CheckBoxv_StopaBilust_Nie_Tak_Nie_P_Validated, CheckBoxv_StopaBilust_Nie_Tak_Nie_P_CheckedChanged);
			CheckBoxv_StopaPodUst_Tak_Tak_Nie_P = Opcja("P Tak", 420, 156, CheckBoxv_StopaPodUst_Tak_Tak_Nie_P_Enter, CheckBoxv_StopaPodUst_Tak_Tak_Nie_P_Validated, CheckBoxv_StopaPodUst_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_StopaPodUst_Nie_Tak_Nie_P = Opcja("P Nie", 495, 156, CheckBoxv_StopaPodUst_Nie_Tak_Nie_P_Enter, CheckBoxv_StopaPodUst_Nie_Tak_Nie_P_Validated, CheckBoxv_StopaPodUst_Nie_Tak_Nie_P_CheckedChanged);
			LabelStopa_ustawowa_1 = Etykieta("Stopa ustawowa Bilans<>Podatk.", 10, 180, 250);
			CheckBoxv_StopaUstBilPod_Tak_Nie_P = Opcja("<>", 270, 180, CheckBoxv_StopaUstBilPod_Tak_Nie_P_Enter, CheckBoxv_StopaUstBilPod_Tak_Nie_P_Validated, CheckBoxv_StopaUstBilPod_Tak_Nie_P_CheckedChanged);
			CheckBoxv_StopaUstBilPod_1_Tak_Nie_P = Opcja("=", 345, 180, CheckBoxv_StopaUstBilPod_1_Tak_Nie_P_Enter, CheckBoxv_StopaUstBilPod_1_Tak_Nie_P_Validated, CheckBoxv_StopaUstBilPod_1_Tak_Nie_P_CheckedChanged);
			LabelProcent_stopy = Etykieta("Procent stopy", 10, 204, 160);
			LabelBilans_Podatk__1 = Etykieta("Bilans<>Podatk.", 175, 204, 90);
			CheckBoxv_StopaBilPod_Tak_Nie_P = Opcja("<>", 270, 204, CheckBoxv_StopaBilPod_Tak_Nie_P_Enter, CheckBoxv_StopaBilPod_Tak_Nie_P_Validated, CheckBoxv_StopaBilPod_Tak_Nie_P_CheckedChanged);
			CheckBoxv_StopaBilPod_1_Tak_Nie_P = Opcja("=", 345, 204, CheckBoxv_StopaBilPod_1_Tak_Nie_P_Enter, CheckBoxv_StopaBilPod_1_Tak_Nie_P_Validated, CheckBoxv_StopaBilPod_1_Tak_Nie_P_CheckedChanged);
			LabelBlokada_odpisow = Etykieta("Blokada odpisów", 10, 228, 160);
			LabelBilans_Podatk__2 = Etykieta("Bilans/Podatk.", 175, 228, 90);
			CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P = Opcja("B Tak", 270, 228, CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P_Enter, CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P_Validated, CheckBoxv_Blokada_Bil_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P = Opcja("B Nie", 345, 228, CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P_Enter, CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P_Validated, CheckBoxv_Blokada_Bil_Nie_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P = Opcja("P Tak", 420, 228, CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P_Enter, CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P_Validated, CheckBoxv_Blokada_Pod_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P = Opcja("P Nie", 495, 228, CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P_Enter, CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P_Validated, CheckBoxv_Blokada_Pod_Nie_Tak_Nie_P_CheckedChanged);
			LabelBlokada_ospisow = Etykieta("Blokada odpisów", 10, 252, 160);
			LabelBilans_Podatk__3 = Etykieta("Bilans<>Podatk.", 175, 252, 90);
			CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P = Opcja("<>", 270, 252, CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P_Enter, CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P_Validated, CheckBoxv_BlokadaOdpBilPod_Tak_Nie_P_CheckedChanged);
			CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P = Opcja("=", 345, 252, CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P_Enter, CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P_Validated, CheckBoxv_BlokadaOpdBilPod_Tak_Nie_P_CheckedChanged);
			LabelWsp_podw_stopy1_Bilans_Podatk_ = Etykieta("Wsp. podw. stopy=1", 10, 276, 160);
			LabelBilans_Podatk__4 = Etykieta("Bilans/Podatk.", 175, 276, 90);
			CheckBoxv_WspPodBil1_Tak_Nie_P = Opcja("B =1", 270, 276, CheckBoxv_WspPodBil1_Tak_Nie_P_Enter, CheckBoxv_WspPodBil1_Tak_Nie_P_Validated, CheckBoxv_WspPodBil1_Tak_Nie_P_CheckedChanged);
			CheckBoxv_WspPodBil1_1_Tak_Nie_P = Opcja("B <>1", 345, 276, CheckBoxv_WspPodBil1_1_Tak_Nie_P_Enter, CheckBoxv_WspPodBil1_1_Tak_Nie_P_Validated, CheckBoxv_WspPodBil1_1_Tak_Nie_P_CheckedChanged);
			CheckBoxv_WspPodPod1_Tak_Nie_P = Opcja("P =1", 420, 276, CheckBoxv_WspPodPod1_Tak_Nie_P_Enter, CheckBoxv_WspPodPod1_Tak_Nie_P_Validated, CheckBoxv_WspPodPod1_Tak_Nie_P_CheckedChanged);
			CheckBoxv_WspPodPod1_1_Tak_Nie_P = Opcja("P <>1", 495, 276, CheckBoxv_WspPodPod1_1_Tak_Nie_P_Enter, CheckBoxv_WspPodPod1_1_Tak_Nie_P_Validated, CheckBoxv_WspPodPod1_1_Tak_Nie_P_CheckedChanged);
			LabelWsp_podw_stopy = Etykieta("Wsp. podw. stopy", 10, 300, 160);
			LabelBilans_Podatk__5 = Etykieta("Bilans<>Podatk.", 175, 300, 90);
			CheckBoxv_WspPodwBilPod_Tak_Nie_P = Opcja("<>", 270, 300, CheckBoxv_WspPodwBilPod_Tak_Nie_P_Enter, CheckBoxv_WspPodwBilPod_Tak_Nie_P_Validated, CheckBoxv_WspPodwBilPod_Tak_Nie_P_CheckedChanged);
			CheckBoxv_WspPodwBilPod_1_Tak_Nie_P = Opcja("=", 345, 300, CheckBoxv_WspPodwBilPod_1_Tak_Nie_P_Enter, CheckBoxv_WspPodwBilPod_1_Tak_Nie_P_Validated, CheckBoxv_WspPodwBilPod_1_Tak_Nie_P_CheckedChanged);
			LabelWsp_podzialu_SKUPNKUP1 = Etykieta("Wsp. podziału SKUP/NKUP=1", 10, 324, 250);
			CheckBoxv_WspSKUPNKUP1_Tak_Nie_P = Opcja("=1", 270, 324, CheckBoxv_WspSKUPNKUP1_Tak_Nie_P_Enter, CheckBoxv_WspSKUPNKUP1_Tak_Nie_P_Validated, CheckBoxv_WspSKUPNKUP1_Tak_Nie_P_CheckedChanged);
			CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P = Opcja("<>1", 345, 324, CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P_Enter, CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P_Validated, CheckBoxv_WspSKUPNKUP1_1_Tak_Nie_P_CheckedChanged);
			LabelSezonowo_czynny = Etykieta("Sezonowo czynny", 10, 348, 250);
			CheckBoxv_SezCzynne_Tak_Tak_Nie_P = Opcja("Tak", 270, 348, CheckBoxv_SezCzynne_Tak_Tak_Nie_P_Enter, CheckBoxv_SezCzynne_Tak_Tak_Nie_P_Validated, CheckBoxv_SezCzynne_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_SezCzynne_Nie_Tak_Nie_P = Opcja("Nie", 345, 348, CheckBoxv_SezCzynne_Nie_Tak_Nie_P_Enter, CheckBoxv_SezCzynne_Nie_Tak_Nie_P_Validated, CheckBoxv_SezCzynne_Nie_Tak_Nie_P_CheckedChanged);
			LabelCalkowicie_umorzone = Etykieta("Całkowicie umorzone", 10, 372, 250);
			CheckBoxv_Rozchodow_Tak_Tak_Nie_P = Opcja("Tak", 270, 372, CheckBoxv_Rozchodow_Tak_Tak_Nie_P_Enter, CheckBoxv_Rozchodow_Tak_Tak_Nie_P_Validated, CheckBoxv_Rozchodow_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Rozchodow_Nie_Tak_Nie_P = Opcja("Nie", 345, 372, CheckBoxv_Rozchodow_Nie_Tak_Nie_P_Enter, CheckBoxv_Rozchodow_Nie_Tak_Nie_P_Validated, CheckBoxv_Rozchodow_Nie_Tak_Nie_P_CheckedChanged);
			LabelWartosc_odpisu_NKUP0 = Etykieta("Wartość odpisu NKUP=0", 10, 396, 250);
			CheckBoxv_Wartosc_NKUP0_Tak_Nie_P = Opcja("=0", 270, 396, CheckBoxv_Wartosc_NKUP0_Tak_Nie_P_Enter, CheckBoxv_Wartosc_NKUP0_Tak_Nie_P_Validated, CheckBoxv_Wartosc_NKUP0_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P = Opcja("<>0", 345, 396, CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P_Enter, CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P_Validated, CheckBoxv_Wartosc_NKUP0_1_Tak_Nie_P_CheckedChanged);
			LabelRozchodowane_w_poprz_mc_biez_mc = Etykieta("Rozchodowane w poprz.mc/bież.mc", 10, 420, 250);
			CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P = Opcja("Pop Tak", 270, 420, CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P_Enter, CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P_Validated, CheckBoxv_Rozch_poprz_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P = Opcja("Pop Nie", 345, 420, CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P_Enter, CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P_Validated, CheckBoxv_Rozch_poprz_Nie_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Rozch_biez_Tak_Tak_Nie_P = Opcja("Bież Tak", 420, 420, CheckBoxv_Rozch_biez_Tak_Tak_Nie_P_Enter, CheckBoxv_Rozch_biez_Tak_Tak_Nie_P_Validated, CheckBoxv_Rozch_biez_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Rozch_biez_Nie_Tak_Nie_P = Opcja("Bież Nie", 495, 420, CheckBoxv_Rozch_biez_Nie_Tak_Nie_P_Enter, CheckBoxv_Rozch_biez_Nie_Tak_Nie_P_Validated, CheckBoxv_Rozch_biez_Nie_Tak_Nie_P_CheckedChanged);
			LabelDodowane_dofinans_ = Etykieta("Dotowane (dofinans.)", 10, 444, 250);
			CheckBoxv_Dotowane_Tak_Tak_Nie_P = Opcja("Tak", 270, 444, CheckBoxv_Dotowane_Tak_Tak_Nie_P_Enter, CheckBoxv_Dotowane_Tak_Tak_Nie_P_Validated, CheckBoxv_Dotowane_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Dotowane_Nie_Tak_Nie_P = Opcja("Nie", 345, 444, CheckBoxv_Dotowane_Nie_Tak_Nie_P_Enter, CheckBoxv_Dotowane_Nie_Tak_Nie_P_Validated, CheckBoxv_Dotowane_Nie_Tak_Nie_P_CheckedChanged);
			Labelz_ulga_inwest_ = Etykieta("Z ulgą inwest.", 10, 468, 250);
			CheckBoxv_Ulgi_Tak_Tak_Nie_P = Opcja("Tak", 270, 468, CheckBoxv_Ulgi_Tak_Tak_Nie_P_Enter, CheckBoxv_Ulgi_Tak_Tak_Nie_P_Validated, CheckBoxv_Ulgi_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Ulgi_Nie_Tak_Nie_P = Opcja("Nie", 345, 468, CheckBoxv_Ulgi_Nie_Tak_Nie_P_Enter, CheckBoxv_Ulgi_Nie_Tak_Nie_P_Validated, CheckBoxv_Ulgi_Nie_Tak_Nie_P_CheckedChanged);
			LabelOdpis_umorz_amort_ = Etykieta("Odpis umorz.=amort.", 10, 492, 250);
			CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P = Opcja("=", 270, 492, CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P_Enter, CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P_Validated, CheckBoxv_Odpis_UmorzAmort_Tak_Nie_P_CheckedChanged);
			CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P = Opcja("<>", 345, 492, CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P_Enter, CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P_Validated, CheckBoxv_Odpis_UmorzAmort_1_Tak_Nie_P_CheckedChanged);
			LabelZ_czesciami_sklad_wiele_kont_MPK = Etykieta("Z częściami skład./wiele kont MPK", 10, 516, 250);
			CheckBoxv_CzSklad_Tak_Tak_Nie_P = Opcja("Cz Tak", 270, 516, CheckBoxv_CzSklad_Tak_Tak_Nie_P_Enter, CheckBoxv_CzSklad_Tak_Tak_Nie_P_Validated, CheckBoxv_CzSklad_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_CzSklad_Nie_Tak_Nie_P = Opcja("Cz Nie", 345, 516, CheckBoxv_CzSklad_Nie_Tak_Nie_P_Enter, CheckBoxv_CzSklad_Nie_Tak_Nie_P_Validated, CheckBoxv_CzSklad_Nie_Tak_Nie_P_CheckedChanged);
			CheckBoxv_WieleKont_Tak_Tak_Nie_P = Opcja("MPK Tak", 420, 516, CheckBoxv_WieleKont_Tak_Tak_Nie_P_Enter, CheckBoxv_WieleKont_Tak_Tak_Nie_P_Validated, CheckBoxv_WieleKont_Tak_Tak_Nie_P_CheckedChanged);
			CheckBoxv_WieleKont_Nie_Tak_Nie_P = Opcja("MPK Nie", 495, 516, CheckBoxv_WieleKont_Nie_Tak_Nie_P_Enter, CheckBoxv_WieleKont_Nie_Tak_Nie_P_Validated, CheckBoxv_WieleKont_Nie_Tak_Nie_P_CheckedChanged);
			ButtonO_K_ = new WideButton();
			ButtonO_K_.Location = new Point(270, 546);
			ButtonO_K_.Name = "ButtonO_K_";
			ButtonO_K_.Size = new Size(90, 23);
			ButtonO_K_.TabIndex = tabIndex++;
			ButtonO_K_.Text = "O.K.";
			ButtonO_K_.Enter += new EventHandler(ButtonO_K__Enter);
			ButtonO_K_.Validated += new EventHandler(ButtonO_K__Validated);
			ButtonO_K_.Click += new EventHandler(ButtonO_K__Click);
			Controls.Add(ButtonO_K_);
			recordFinalizeControl = new CursorParkControl();
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = tabIndex++;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			Controls.Add(recordFinalizeControl);
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(580, 580);
			KeyPreview = true;
			Name = "Modyf";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Opcje logiczne";
			KeyDown += new KeyEventHandler(Modyf_KeyDown);
			Click += new EventHandler(Modyf_Click);
			Shown += new EventHandler(Modyf_Shown);
			ResumeLayout(false);
		}
	}
}
