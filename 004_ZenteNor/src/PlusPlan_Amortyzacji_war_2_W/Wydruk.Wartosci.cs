/*
 * Holds the values behind the Wydruk form and keeps them in step with the current record of
 * tableAMNKaSTra. Most members are read-only getters over data_ fields. v_jest_w_opcji is a
 * boolean with change notification, a dirty flag and a text form that uses a stored format. The
 * Update_ handlers copy or derive values from tableAMNKaSTra, then call BindControls. When KRST or
 * NrInw changes, LoadTableRow356tableROB_Opcje first queries DataSource356tableROB_Opcje for an
 * exact KRST and NrInw match. It fills tableROB_OpcjeLink356 from the match, sets v_jest_w_opcji
 * to whether a row was found, and only then are the controls rebound.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
	public partial class Wydruk : global::System.Windows.Forms.Form, global::KMPRuntime.Lang.IRunnable {
		
		/*Event reference: eventUpdate_v_KRST_9*/
		public event global::System.EventHandler eventUpdate_v_KRST_9 {
			// Both add and remove are Synchronized, so subscriptions from different threads cannot
			// lose one another's handlers. The backing delegate handlerUpdate_v_KRST_9 is the one
			// these accessors maintain.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				// Delegate += stores a new combined delegate, so a handler added twice is called
				// twice for each change.
				this.handlerUpdate_v_KRST_9 += value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				// Removing a handler that was never added leaves the delegate unchanged. Removing
				// the last one sets the field back to null.
				this.handlerUpdate_v_KRST_9 -= value;
			}
		}
		/*End reference: eventUpdate_v_KRST_9*/ 	
		
		/*Event reference: eventUpdate_v_jest_w_opcji*/
		public event global::System.EventHandler eventUpdate_v_jest_w_opcji {
			// Subscribers are stored in handlerUpdate_v_jest_w_opcji, which the v_jest_w_opcji
			// setter invokes whenever the value changes.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				this.handlerUpdate_v_jest_w_opcji += value;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				// Once every handler is removed the field is null again, and the v_jest_w_opcji
				// setter skips the call.
				this.handlerUpdate_v_jest_w_opcji -= value;
			}
		}
		/*End reference: eventUpdate_v_jest_w_opcji*/
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_05_9 {
			// The Datawartosc properties in this file have getters only. Each returns the object
			// held in its own data_ field, so the held instance can be replaced only inside the
			// class. DesignerSerializationVisibility.Hidden keeps the Windows Forms designer from
			// writing these values into generated initialization code.
			get {
				return this.data_v_AMN_05_9;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_05_SyStan {
			get {
				return this.data_v_AMN_05_SyStan;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_05_SyZak {
			get {
				return this.data_v_AMN_05_SyZak;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_05_Ogolem {
			get {
				return this.data_v_AMN_05_Ogolem;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_06 {
			get {
				return this.data_v_AMN_06;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_06_999 {
			get {
				return this.data_v_AMN_06_999;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_06_99 {
			get {
				return this.data_v_AMN_06_99;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_06_9 {
			get {
				return this.data_v_AMN_06_9;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_06_SyStan {
			get {
				return this.data_v_AMN_06_SyStan;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_06_SyZak {
			get {
				return this.data_v_AMN_06_SyZak;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_06_Ogolem {
			get {
				return this.data_v_AMN_06_Ogolem;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_07 {
			get {
				return this.data_v_AMN_07;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_07_999 {
			get {
				return this.data_v_AMN_07_999;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_07_99 {
			get {
				return this.data_v_AMN_07_99;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_07_9 {
			get {
				return this.data_v_AMN_07_9;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_07_SyStan {
			get {
				return this.data_v_AMN_07_SyStan;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_07_SyZak {
			get {
				return this.data_v_AMN_07_SyZak;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_07_Ogolem {
			get {
				return this.data_v_AMN_07_Ogolem;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_08 {
			get {
				return this.data_v_AMN_08;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_08_999 {
			get {
				return this.data_v_AMN_08_999;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_08_99 {
			get {
				return this.data_v_AMN_08_99;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_08_9 {
			get {
				return this.data_v_AMN_08_9;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_08_SyStan {
			get {
				return this.data_v_AMN_08_SyStan;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_08_SyZak {
			get {
				return this.data_v_AMN_08_SyZak;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_08_Ogolem {
			get {
				return this.data_v_AMN_08_Ogolem;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_09 {
			get {
				return this.data_v_AMN_09;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_09_999 {
			get {
				return this.data_v_AMN_09_999;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_09_99 {
			get {
				return this.data_v_AMN_09_99;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_09_9 {
			get {
				return this.data_v_AMN_09_9;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_09_SyStan {
			get {
				return this.data_v_AMN_09_SyStan;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_09_SyZak {
			get {
				return this.data_v_AMN_09_SyZak;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_09_Ogolem {
			get {
				return this.data_v_AMN_09_Ogolem;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_10 {
			get {
				return this.data_v_AMN_10;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_10_999 {
			get {
				return this.data_v_AMN_10_999;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_10_99 {
			get {
				return this.data_v_AMN_10_99;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_10_9 {
			get {
				return this.data_v_AMN_10_9;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_10_SyStan {
			get {
				return this.data_v_AMN_10_SyStan;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_10_SyZak {
			get {
				return this.data_v_AMN_10_SyZak;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_10_Ogolem {
			get {
				return this.data_v_AMN_10_Ogolem;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_11 {
			get {
				return this.data_v_AMN_11;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_11_999 {
			get {
				return this.data_v_AMN_11_999;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_11_99 {
			get {
				return this.data_v_AMN_11_99;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_11_9 {
			get {
				return this.data_v_AMN_11_9;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_11_SyStan {
			get {
				return this.data_v_AMN_11_SyStan;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_11_SyZak {
			get {
				return this.data_v_AMN_11_SyZak;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_11_Ogolem {
			get {
				return this.data_v_AMN_11_Ogolem;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_12 {
			get {
				return this.data_v_AMN_12;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_12_999 {
			get {
				return this.data_v_AMN_12_999;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_12_99 {
			get {
				return this.data_v_AMN_12_99;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_12_9 {
			get {
				return this.data_v_AMN_12_9;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_12_SyStan {
			get {
				return this.data_v_AMN_12_SyStan;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_12_SyZak {
			get {
				return this.data_v_AMN_12_SyZak;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_12_Ogolem {
			get {
				return this.data_v_AMN_12_Ogolem;
			}
		}
		
		/// <summary>
		/// The RR group follows the same pattern as groups 06 to 12: a base value plus _999, _99,
		/// _9, SyStan, SyZak and Ogolem variants, each backed by its own data_ field.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_RR {
			get {
				return this.data_v_AMN_RR;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_RR_999 {
			get {
				return this.data_v_AMN_RR_999;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_RR_99 {
			get {
				return this.data_v_AMN_RR_99;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_RR_9 {
			get {
				return this.data_v_AMN_RR_9;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_RR_SyStan {
			get {
				return this.data_v_AMN_RR_SyStan;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_RR_SyZak {
			get {
				return this.data_v_AMN_RR_SyZak;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.Datawartosc v_AMN_RR_Ogolem {
			get {
				return this.data_v_AMN_RR_Ogolem;
			}
		}
		
		/// <summary>
		/// This is the same format string that v_jest_w_opcji_String uses for both formatting and
		/// parsing, so displayed text and parsed text follow one format.
		/// </summary>
		public virtual string Formatv_jest_w_opcji {
			get {
				return format_v_jest_w_opcji;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_w_opcji {
			get {
				return this.field_v_jest_w_opcji;
			}
			set {
				// The comparison makes assigning the current value a no-op: the dirty flag is not
				// touched and no handler runs. For example, setting true when the value is already
				// true does nothing.
				if(this.field_v_jest_w_opcji != value) {
					field_v_jest_w_opcji = value;
					// This file only sets the flag and never clears it, so it records that a
					// change happened at some point.
					this.isDirty_v_jest_w_opcji = true;
					// Handlers run synchronously on the setter's thread. They receive this form as
					// sender and null instead of an EventArgs instance, so a handler must not
					// dereference its e argument.
					if(this.handlerUpdate_v_jest_w_opcji != null)
						this.handlerUpdate_v_jest_w_opcji(this, null);
				}
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual string v_jest_w_opcji_String {
			get {
				// Formats the current flag as text with format_v_jest_w_opcji.
				return global::KMPRuntime.Lang.Language.Str(v_jest_w_opcji, format_v_jest_w_opcji);
			}
			set {
				// The parsed result goes through the v_jest_w_opcji setter rather than the field.
				// Text that parses to a different value therefore also marks the flag dirty and
				// raises eventUpdate_v_jest_w_opcji.
				v_jest_w_opcji = global::KMPRuntime.Lang.Language.ValBool(
					value, format_v_jest_w_opcji, null, false);
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.DataS_Metoda_amortyzacji v_MetBil {
			// v_MetBil and v_MetPod share the DataS_Metoda_amortyzacji type but read separate
			// fields, so the two can hold different values.
			get {
				return this.data_v_MetBil;
			}
		}
		
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.DataS_Metoda_amortyzacji v_MetPod {
			get {
				return this.data_v_MetPod;
			}
		}
		
		/// <summary>
		/// This reads data_vSyZakOld, a separate field from v_SyZak, which
		/// Update_SyZakTableAMNKaSTra rewrites. Nothing in this file assigns data_vSyZakOld.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::RalsaDex.DataSY_zakladu_Z vSyZakOld {
			get {
				return this.data_vSyZakOld;
			}
		}
		
		/// <summary>
		/// Recomputes the three KRST-derived values from tableAMNKaSTra.KRST. It then looks up the
		/// options row for the new KRST and NrInw and rebinds the controls.
		/// </summary>
		private void Update_KRSTTableAMNKaSTra(object sender, global::System.EventArgs e) {
			// The full code is copied unchanged apart from the cast from long to int.
			this.v_KRST_999.KRST = (int)this.tableAMNKaSTra.KRST;
			// Subtracting the remainder first makes the dividend an exact multiple of 10. The
			// quotient is therefore the code with its last digit dropped, whatever rounding div
			// applies. For example, KRST 1234 gives (1234 - 4) / 10 = 123.
			this.v_KRST_99.KRST = (int)(global::KMPRuntime.Lang.Numbers.div(
				this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10L));
			// The same step with 100 drops two digits, so 1234 gives (1234 - 34) / 100 = 12. KRST
			// 0 maps to -1 instead of 0. This keeps an empty code apart from a short one such as
			// 57, which gives 0.
			this.v_KRST_9 = this.tableAMNKaSTra.KRST == 0L? -1L :
				(long)(global::KMPRuntime.Lang.Numbers.div(
				this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L));
			// The lookup has to run before BindControls. Otherwise the controls would show
			// v_jest_w_opcji and the link fields from the previous record.
			LoadTableRow356tableROB_Opcje();
			BindControls();
		}
		
		/// <summary>
		/// NrInw is the second half of the lookup key, so a change to it alone needs the same
		/// requery. The KRST-derived values do not depend on NrInw and are left as they are.
		/// </summary>
		private void Update_NrInwTableAMNKaSTra(object sender, global::System.EventArgs e) {
			LoadTableRow356tableROB_Opcje();
			BindControls();
		}
		
		private void Update_SyZakTableAMNKaSTra(object sender, global::System.EventArgs e) {
			// SyZak is copied only when parent.parent.v_KlA_K_B_ZK_C_ZSK equals "B" or "C"; any
			// other value stores 0. For example, with "B" and SyZak 42 the result is 42, while
			// with "A" it is 0.
			this.v_SyZak.SY_zakladu_Z = 
				(int)(global::KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.v_KlA_K_B_ZK_C_ZSK, "B") ||
				global::KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.v_KlA_K_B_ZK_C_ZSK, "C")?
				this.tableAMNKaSTra.SyZak : 0L);
			// No requery is needed here because SyZak is not part of the lookup key.
			BindControls();
		}
		
		private void Update_SyStanTableAMNKaSTra(object sender, global::System.EventArgs e) {
			// This test is narrower than the SyZak one: only "C" copies SyStan. "B" passes for
			// SyZak but still stores 0 here.
			this.v_SyStan.Konto_anal_ = 
				(int)(global::KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.v_KlA_K_B_ZK_C_ZSK, "C")?
				this.tableAMNKaSTra.SyStan : 0L);
			BindControls();
		}
		
		/// <summary>
		/// Fills the options link from the data source row whose KRST and NrInw both equal those of
		/// the current tableAMNKaSTra record. It then sets v_jest_w_opcji to whether such a row
		/// exists.
		/// </summary>
		void LoadTableRow356tableROB_Opcje() {
			// When the data source is null, both blocks are skipped. No query runs, the link keeps
			// its previous values and v_jest_w_opcji stays unchanged.
			if(this.DataSource356tableROB_Opcje != null) {
				// Each key gets the same prepared value for its Min and Max bounds, which
				// collapses the range to one value. For example, KRST 1234 becomes both KRSTMin
				// and KRSTMax.
				this.DataSource356tableROB_Opcje.AddQuery("KRSTMin",
					this.tableROB_OpcjeLink356.PrepareKRST(this.tableAMNKaSTra.KRST));
				this.DataSource356tableROB_Opcje.AddQuery("KRSTMax",
					this.tableROB_OpcjeLink356.PrepareKRST(this.tableAMNKaSTra.KRST));
				this.DataSource356tableROB_Opcje.AddQuery("NrInwMin",
					this.tableROB_OpcjeLink356.PrepareNrInw(this.tableAMNKaSTra.NrInw));
				this.DataSource356tableROB_Opcje.AddQuery("NrInwMax",
					this.tableROB_OpcjeLink356.PrepareNrInw(this.tableAMNKaSTra.NrInw));
				// ReinitSource runs only after all four AddQuery calls, so the source is rebuilt
				// once with the complete key.
				this.DataSource356tableROB_Opcje.ReinitSource();
			}
			if(this.DataSource356tableROB_Opcje != null) {
				// Only row 0 is read. If the bounds match several rows, the rest are ignored.
				if(this.DataSource356tableROB_Opcje.HasRow(0)) {
					global::System.Data.DataRowView dr = this.DataSource356tableROB_Opcje.ReadRow(0);
					// Identity, KRST and NrInw are all read from the same DataRowView, so the link
					// describes a single record.
					this.tableROB_OpcjeLink356.ReadIdentity(dr);
					this.tableROB_OpcjeLink356.ReadKRST(dr);
					this.tableROB_OpcjeLink356.ReadNrInw(dr);
					// Because this goes through the setter, subscribers are notified only if no
					// row was found on the previous lookup.
					this.v_jest_w_opcji = true;
				} else {
					// Clears the identity, zeroes KRST and empties NrInw so that values from an
					// earlier match do not carry over to a record with no options row.
					this.tableROB_OpcjeLink356.ResetIdentity();
					this.tableROB_OpcjeLink356.KRST.KRST = 0;
					this.tableROB_OpcjeLink356.NrInw.S_Indeks = "";
					// As with the true branch, the setter raises the event only when the flag was
					// true before, for example after a successful earlier lookup.
					v_jest_w_opcji = false;
				}
			}
		}
	}
}
