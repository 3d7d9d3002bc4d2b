/*
 * Declares the task's own variables, PAR_Co and v_jest, each with a backing field, a dirty flag, a
 * format string and an update event. RegisterFields puts them in a FieldStack together with every
 * column of tableAMCzSkl, so they can be reached by name. Both constructors call RegisterFields,
 * so reflect is filled before Run. The setters mark a field dirty and raise its event only when
 * the value really changes, and ResetDirty clears all the flags after each row load.
 */
using System;
using System.Data.OleDb;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public partial class Opisy_Czesci_skladowe
	{
		/// <summary>
		/// Name-based access to PAR Co, the table columns and v-jest, filled by RegisterFields.
		/// </summary>
		public FieldStack reflect;

		/// <summary>
		/// Holds the current row's column values, which the report bands format and the Read
		/// methods write back into.
		/// </summary>
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();

		public string field_PAR_Co = Language.ZeroStr("", "XXXXXXXXXX");
		public bool isDirty_PAR_Co;
		private const string format_PAR_Co = "XXXXXXXXXX";
		

		public bool field_v_jest;
		public bool isDirty_v_jest;
		private const string format_v_jest = "X";
		

		// ************************* Procedures ******************************
		

		public Opisy_Czesci_skladowe()
		{
			RegisterFields();
		}

		public Opisy_Czesci_skladowe(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		

		// ************************* Properties ******************************
		

		public virtual string FormatPAR_Co
		{
			get
			{
				return format_PAR_Co;
			}
		}

		public virtual string PAR_Co
		{
			get
			{
				return field_PAR_Co;
			}
			set
			{
				// The incoming value is first normalized with ZeroStr against the 10-character
				// format, so an assignment that normalizes to the current value leaves the dirty
				// flag and the event untouched.
				if(field_PAR_Co != Language.ZeroStr(value, format_PAR_Co))
				{
					field_PAR_Co = Language.ZeroStr(value, format_PAR_Co);
					isDirty_PAR_Co = true;
					if(eventUpdate_PAR_Co != null)
						eventUpdate_PAR_Co(this, null);
				}
			}
		}



		public virtual string Formatv_jest
		{
			get
			{
				return format_v_jest;
			}
		}

		public virtual bool v_jest
		{
			get
			{
				return field_v_jest;
			}
			set
			{
				// Assigning the current value again neither marks the field dirty nor raises
				// eventUpdate_v_jest.
				if(field_v_jest !=  value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if(eventUpdate_v_jest != null)
						eventUpdate_v_jest(this, null);
				}
			}
		}

		/// <summary>
		/// Text view of v_jest through the "X" format; the setter parses the text and goes through
		/// the v_jest property, so the dirty and event rules above still apply.
		/// </summary>
		public virtual string v_jest_String
		{
			get
			{
				return Language.Str(v_jest, format_v_jest);
			}
			set
			{
				v_jest = Language.ValBool(value, format_v_jest);
			}
		}



		// ************************* Events ******************************
		

		public event EventHandler eventUpdate_PAR_Co;


		public event EventHandler eventUpdate_v_jest;


		// ************************* Methods and functions ******************************
		

		private void RegisterFields()
		{
			reflect = new FieldStack(this);
			// Each entry passes a getter, a setter through the property (dirty flag plus event), a
			// raw setter that writes the field directly without either, and a dirty check.
			reflect.Register("PAR Co", null, typeof(string), delegate{ return PAR_Co; }, delegate(object val){ PAR_Co = (string)val;}, delegate(object val){ field_PAR_Co = (string)val;}, delegate(){ return isDirty_PAR_Co; });
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			tableAMCzSkl.RegisterNrCzSkl(reflect);
			tableAMCzSkl.RegisterOpis1(reflect);
			tableAMCzSkl.RegisterOpis2(reflect);
			tableAMCzSkl.RegisterNrFabr(reflect);
			tableAMCzSkl.RegisterMcProd(reflect);
			tableAMCzSkl.RegisterRokProd(reflect);
			tableAMCzSkl.RegisterDzZakup(reflect);
			tableAMCzSkl.RegisterDzPrzych(reflect);
			tableAMCzSkl.RegisterDzRozch(reflect);
			tableAMCzSkl.RegisterDzEkspl(reflect);
			reflect.Register("v-jest", null, typeof(bool), delegate{ return v_jest; }, delegate(object val){ v_jest = (bool)val;}, delegate(object val){ field_v_jest = (bool)val;}, delegate(){ return isDirty_v_jest; });
		}

		/// <summary>
		/// Called by RowLoadData after every load attempt, whether it succeeds or fails.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Co = false;
			isDirty_v_jest = false;
			tableAMCzSkl.ResetDirty();
		}

		public static Opisy_Czesci_skladowe Provide(Wydruk parentControl)
		{
			return new Opisy_Czesci_skladowe(parentControl);
		}
	}
}
