using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusiDefinicja_DR_PR
{
	/// <summary>
	/// Procedure of the printout definition (Program.cs registers it; nothing in the files starts
	/// it). It keeps the frame character last chosen (v_OST_Znak_Graficzny), which its picker Ramki
	/// reads and sets through its window DodMod and DodMod's task. DodMod and that task stand in no
	/// file, so Run starts no task: it holds its flow control for the time of the run and ends.
	/// </summary>
	public class PlusiDefinicja_DR_PR
	{
		// Flow control
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent Control Reference
		[ParentProgram(true, true)]
		public object parent;

		/// <summary>The picture of Ramki's choice v_Co, which it is handed to and taken from.</summary>
		private const string format_v_OST_Znak_Graficzny = "U";
		public string field_v_OST_Znak_Graficzny = Language.ZeroStr("", format_v_OST_Znak_Graficzny);
		public bool isDirty_v_OST_Znak_Graficzny;

		// Constructor
		public PlusiDefinicja_DR_PR()
		{
			RegisterFields();
		}

		// Constructor
		public PlusiDefinicja_DR_PR(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string v_OST_Znak_Graficzny
		{
			get { return field_v_OST_Znak_Graficzny; }
			set
			{
				if (field_v_OST_Znak_Graficzny != Language.ZeroStr(value, format_v_OST_Znak_Graficzny))
				{
					field_v_OST_Znak_Graficzny = Language.ZeroStr(value, format_v_OST_Znak_Graficzny);
					isDirty_v_OST_Znak_Graficzny = true;
				}
			}
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			reflect.Register("v-OST Znak Graficzny", null, typeof(String), () => v_OST_Znak_Graficzny, val => v_OST_Znak_Graficzny = (String)val, val => field_v_OST_Znak_Graficzny = (String)val, () => isDirty_v_OST_Znak_Graficzny);
		}

		public static PlusiDefinicja_DR_PR Provide(object parentControl)
		{
			return new PlusiDefinicja_DR_PR(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
