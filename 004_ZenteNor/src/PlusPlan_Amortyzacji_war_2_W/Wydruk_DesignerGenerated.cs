/*
 * Gives code outside the Wydruk form typed, read-only access to the form's data objects, and one
 * editable whole-number value, v_KRST_9, with a text view of it. Nearly every property is a
 * virtual getter that returns a data_v_ field unchanged, marked Hidden so the Windows Forms
 * designer leaves it out of the code it generates. The only write path runs through v_KRST_9. Text
 * given to v_KRST_9_String is parsed with format_v_KRST_9 and passed to the v_KRST_9 setter. That
 * setter stores the value only if it differs from the stored one, then sets isDirty_v_KRST_9 and
 * calls handlerUpdate_v_KRST_9. format_v_KRST_9 is the one piece of state shared by the formatting
 * getter, the parsing setter and Formatv_KRST_9.
 */
using System.Windows.Forms;
using System.ComponentModel;


using KMPRuntime.Lang;




using RalsaDex;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
	public partial class Wydruk : System.Windows.Forms.Form
	{

		/// <summary>
		/// Hidden tells the Windows Forms designer to leave this property out of the code it
		/// generates, so design-time editing never records a value for it. The same attribute is
		/// repeated on every data property below and on v_KRST_9 and its string view.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.DataData v_DATA 
		{
			// Returns data_v_DATA with no null check or fallback, so a caller gets whatever the
			// field holds at the time of the call. With no setter, callers cannot assign a
			// different value through this property, though the virtual modifier still lets a
			// derived form return something else.
			get { return data_v_DATA; }
		}
		
		/// <summary>
		/// v_MIESIAC, v_ROK and v_DATA_DO work the same way as v_DATA: each reads one field and
		/// nothing else, so reading them in any order has no side effect.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.DataMiesiac v_MIESIAC 
		{
			get { return data_v_MIESIAC; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.DataRok v_ROK 
		{
			get { return data_v_ROK; }
		}
		
		/// <summary>
		/// v_DATA_DO shares the type DataData with v_DATA but reads its own field, data_v_DATA_DO,
		/// so the two are independent and neither getter looks at the other.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.DataData v_DATA_DO 
		{
			get { return data_v_DATA_DO; }
		}
		
		/// <summary>
		/// v_KRST_999 and v_KRST_99 are read-only getters of type DataKRST. v_KRST_9 further down
		/// is instead a plain long held by the form, with its own setter, change flag and string
		/// form, so code written against one of these three does not carry over to the others.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.DataKRST v_KRST_999 
		{
			get { return data_v_KRST_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.DataKRST v_KRST_99 
		{
			get { return data_v_KRST_99; }
		}
	
		/// <summary>
		/// Exposes format_v_KRST_9, the same format that v_KRST_9_String uses both to print and to
		/// parse, so outside code can render or read v_KRST_9 in matching form. Unlike the
		/// properties around it, it is not marked Hidden, and it has no setter.
		/// </summary>
		public virtual string Formatv_KRST_9 { get { return format_v_KRST_9; } }
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual long v_KRST_9 
		{ 
			// Reading v_KRST_9 has no side effects: it neither clears isDirty_v_KRST_9 nor raises
			// handlerUpdate_v_KRST_9.
			get {  return field_v_KRST_9; }
			set 
			{
				// The equality test makes assigning the stored value again do nothing. Example:
				// with 5 stored, setting 5 leaves the flag and handler untouched, while setting 7
				// stores 7, sets the flag and calls the handler once. Setting 5 afterwards is
				// again a change and calls the handler a second time.
				if (field_v_KRST_9 != value)
				{
					// The new value is stored before the flag and the callback, so a handler that
					// reads v_KRST_9 or v_KRST_9_String sees the new value. This setter only ever
					// sets isDirty_v_KRST_9 to true, never back to false.
					field_v_KRST_9 = value;
					// The dirty flag is set before the callback runs, so a handler invoked through
					// handlerUpdate_v_KRST_9 already sees v_KRST_9 as modified.
					isDirty_v_KRST_9 = true;
					// handlerUpdate_v_KRST_9 may be unassigned; the null check lets the setter run
					// with no listener attached. It is called with this form as sender and a null
					// argument, so handlers cannot learn from the call which property changed.
					if (handlerUpdate_v_KRST_9 != null)
						handlerUpdate_v_KRST_9(this, null);
				}
			}
		}
		
		/// <summary>
		/// Text view of v_KRST_9 for string-based callers such as controls. It holds no value of
		/// its own: every read and write goes through v_KRST_9, so the string and the number cannot
		/// drift apart.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual string v_KRST_9_String 
		{ 
			// Formats the current v_KRST_9 with format_v_KRST_9 on every read and caches nothing,
			// so a change made through either property shows here at once. Because the setter
			// hands its parsed result to v_KRST_9, text that parses to the value already stored
			// raises no handler and leaves the dirty flag as it was.
			get { return KMPRuntime.Lang.Language.Str(v_KRST_9, format_v_KRST_9); }
			// Parsing goes through the same format as the getter. The trailing 0L is passed as the
			// fallback value for the parse, so this setter can store 0 and, through the v_KRST_9
			// setter, mark the field dirty and raise handlerUpdate_v_KRST_9 like any other change.
			set { v_KRST_9 = Language.ValLong(value, format_v_KRST_9, null, 0L); }
		}
		
		/// <summary>
		/// v_SyStan and v_SyZak return types DataKonto_anal_ and DataSY_zakladu_Z rather than
		/// Datawartosc. Every property from v_Brutto_999 to the end of the class is typed
		/// Datawartosc.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.DataKonto_anal_ v_SyStan 
		{
			get { return data_v_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.DataSY_zakladu_Z v_SyZak 
		{
			get { return data_v_SyZak; }
		}
		
		/// <summary>
		/// The v_Brutto_ group has six properties, suffixed _999, _99, _9, _SyStan, _SyZak and
		/// _Ogolem, and no plain v_Brutto. Each v_AMB_ group further down repeats the same six
		/// suffixes after a plain property of its own.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_Brutto_999 
		{
			get { return data_v_Brutto_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_Brutto_99 
		{
			get { return data_v_Brutto_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_Brutto_9 
		{
			get { return data_v_Brutto_9; }
		}
		
		/// <summary>
		/// Like the rest of the group, v_Brutto_SyStan only reads data_v_Brutto_SyStan. These
		/// getters do not add up or cross-check the Brutto values, so they keep no relation between
		/// them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_Brutto_SyStan 
		{
			get { return data_v_Brutto_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_Brutto_SyZak 
		{
			get { return data_v_Brutto_SyZak; }
		}
		
		/// <summary>
		/// v_Brutto_Ogolem returns its own field, data_v_Brutto_Ogolem, and is not computed from
		/// the five Brutto properties above it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_Brutto_Ogolem 
		{
			get { return data_v_Brutto_Ogolem; }
		}
		
		/// <summary>
		/// The v_AMB_ properties come in thirteen groups of seven, 01 through 12 and then RR. Each
		/// group is the plain property followed by _999, _99, _9, _SyStan, _SyZak and _Ogolem, and
		/// each getter reads the data_ field of the same name.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_01 
		{
			// Each getter here is a single field read, so reading every v_AMB_ property changes no
			// state and triggers no handler.
			get { return data_v_AMB_01; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_01_999 
		{
			get { return data_v_AMB_01_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_01_99 
		{
			get { return data_v_AMB_01_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_01_9 
		{
			get { return data_v_AMB_01_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_01_SyStan 
		{
			get { return data_v_AMB_01_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_01_SyZak 
		{
			get { return data_v_AMB_01_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_01_Ogolem 
		{
			get { return data_v_AMB_01_Ogolem; }
		}
		
		/// <summary>
		/// v_AMB_02 starts the second group. Its seven getters mirror those of v_AMB_01 and differ
		/// only in the field each one reads, so a change to the pattern must be made in every group
		/// to keep them alike.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_02 
		{
			get { return data_v_AMB_02; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_02_999 
		{
			get { return data_v_AMB_02_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_02_99 
		{
			get { return data_v_AMB_02_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_02_9 
		{
			get { return data_v_AMB_02_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_02_SyStan 
		{
			get { return data_v_AMB_02_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_02_SyZak 
		{
			get { return data_v_AMB_02_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_02_Ogolem 
		{
			get { return data_v_AMB_02_Ogolem; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_03 
		{
			get { return data_v_AMB_03; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_03_999 
		{
			get { return data_v_AMB_03_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_03_99 
		{
			get { return data_v_AMB_03_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_03_9 
		{
			get { return data_v_AMB_03_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_03_SyStan 
		{
			get { return data_v_AMB_03_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_03_SyZak 
		{
			get { return data_v_AMB_03_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_03_Ogolem 
		{
			get { return data_v_AMB_03_Ogolem; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_04 
		{
			get { return data_v_AMB_04; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_04_999 
		{
			get { return data_v_AMB_04_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_04_99 
		{
			get { return data_v_AMB_04_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_04_9 
		{
			get { return data_v_AMB_04_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_04_SyStan 
		{
			get { return data_v_AMB_04_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_04_SyZak 
		{
			get { return data_v_AMB_04_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_04_Ogolem 
		{
			get { return data_v_AMB_04_Ogolem; }
		}
		
		/// <summary>
		/// Groups 04 through 12 keep the same shape: same type, same Hidden attribute, same virtual
		/// read-only getter. A property added to one group is not picked up by the others.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_05 
		{
			get { return data_v_AMB_05; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_05_999 
		{
			get { return data_v_AMB_05_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_05_99 
		{
			get { return data_v_AMB_05_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_05_9 
		{
			get { return data_v_AMB_05_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_05_SyStan 
		{
			get { return data_v_AMB_05_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_05_SyZak 
		{
			get { return data_v_AMB_05_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_05_Ogolem 
		{
			get { return data_v_AMB_05_Ogolem; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_06 
		{
			get { return data_v_AMB_06; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_06_999 
		{
			get { return data_v_AMB_06_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_06_99 
		{
			get { return data_v_AMB_06_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_06_9 
		{
			get { return data_v_AMB_06_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_06_SyStan 
		{
			get { return data_v_AMB_06_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_06_SyZak 
		{
			get { return data_v_AMB_06_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_06_Ogolem 
		{
			get { return data_v_AMB_06_Ogolem; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_07 
		{
			get { return data_v_AMB_07; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_07_999 
		{
			get { return data_v_AMB_07_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_07_99 
		{
			get { return data_v_AMB_07_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_07_9 
		{
			get { return data_v_AMB_07_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_07_SyStan 
		{
			get { return data_v_AMB_07_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_07_SyZak 
		{
			get { return data_v_AMB_07_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_07_Ogolem 
		{
			get { return data_v_AMB_07_Ogolem; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_08 
		{
			get { return data_v_AMB_08; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_08_999 
		{
			get { return data_v_AMB_08_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_08_99 
		{
			get { return data_v_AMB_08_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_08_9 
		{
			get { return data_v_AMB_08_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_08_SyStan 
		{
			get { return data_v_AMB_08_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_08_SyZak 
		{
			get { return data_v_AMB_08_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_08_Ogolem 
		{
			get { return data_v_AMB_08_Ogolem; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_09 
		{
			get { return data_v_AMB_09; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_09_999 
		{
			get { return data_v_AMB_09_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_09_99 
		{
			get { return data_v_AMB_09_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_09_9 
		{
			get { return data_v_AMB_09_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_09_SyStan 
		{
			get { return data_v_AMB_09_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_09_SyZak 
		{
			get { return data_v_AMB_09_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_09_Ogolem 
		{
			get { return data_v_AMB_09_Ogolem; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_10 
		{
			get { return data_v_AMB_10; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_10_999 
		{
			get { return data_v_AMB_10_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_10_99 
		{
			get { return data_v_AMB_10_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_10_9 
		{
			get { return data_v_AMB_10_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_10_SyStan 
		{
			get { return data_v_AMB_10_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_10_SyZak 
		{
			get { return data_v_AMB_10_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_10_Ogolem 
		{
			get { return data_v_AMB_10_Ogolem; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_11 
		{
			get { return data_v_AMB_11; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_11_999 
		{
			get { return data_v_AMB_11_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_11_99 
		{
			get { return data_v_AMB_11_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_11_9 
		{
			get { return data_v_AMB_11_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_11_SyStan 
		{
			get { return data_v_AMB_11_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_11_SyZak 
		{
			get { return data_v_AMB_11_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_11_Ogolem 
		{
			get { return data_v_AMB_11_Ogolem; }
		}
		
		/// <summary>
		/// v_AMB_12 is the last numbered group. The one after it uses RR in place of a number but
		/// keeps the same seven-property layout.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_12 
		{
			get { return data_v_AMB_12; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_12_999 
		{
			get { return data_v_AMB_12_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_12_99 
		{
			get { return data_v_AMB_12_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_12_9 
		{
			get { return data_v_AMB_12_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_12_SyStan 
		{
			get { return data_v_AMB_12_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_12_SyZak 
		{
			get { return data_v_AMB_12_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_12_Ogolem 
		{
			get { return data_v_AMB_12_Ogolem; }
		}
		
		/// <summary>
		/// The RR group reads its own fields like the numbered groups, and none of its getters sums
		/// or derives values from v_AMB_01 through v_AMB_12.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_RR 
		{
			get { return data_v_AMB_RR; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_RR_999 
		{
			get { return data_v_AMB_RR_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_RR_99 
		{
			get { return data_v_AMB_RR_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_RR_9 
		{
			get { return data_v_AMB_RR_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_RR_SyStan 
		{
			get { return data_v_AMB_RR_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_RR_SyZak 
		{
			get { return data_v_AMB_RR_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMB_RR_Ogolem 
		{
			get { return data_v_AMB_RR_Ogolem; }
		}
		
		/// <summary>
		/// v_AMP_01 and its six suffixed siblings follow the layout of the v_AMB_ groups, each
		/// reading the data_v_AMP_01 field of matching name, and v_AMP_01_Ogolem closes the class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMP_01 
		{
			get { return data_v_AMP_01; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMP_01_999 
		{
			get { return data_v_AMP_01_999; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMP_01_99 
		{
			get { return data_v_AMP_01_99; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMP_01_9 
		{
			get { return data_v_AMP_01_9; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMP_01_SyStan 
		{
			get { return data_v_AMP_01_SyStan; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMP_01_SyZak 
		{
			get { return data_v_AMP_01_SyZak; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual RalsaDex.Datawartosc v_AMP_01_Ogolem 
		{
			// Like every getter in this class, this one returns its field with no null check, so a
			// caller gets the default for the field's type until something assigns it.
			get { return data_v_AMP_01_Ogolem; }
		}
	}
}
