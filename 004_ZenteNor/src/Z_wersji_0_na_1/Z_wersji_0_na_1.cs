/*
 * Runs the nine upgrade steps in a fixed order, giving each step this object as its parent.
 * RET_Czy_sie_udalo is the shared state: the steps set it, and Run reads it after each step. The
 * first step that leaves the flag false stops the chain. Run(bool?) seeds the flag through the raw
 * field, which bypasses the dirty flag and the update event. Terminate and CloseForm are forwarded
 * only to the steps that were created; steps never reached stay null and are skipped.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.Z_wersji_0_na_1
{
	/// <summary>
	/// Structural upgrade of the databases from version 0 to 1 (Sprawdzenie_wersji_BAZ offers it):
	/// each step carries one old dictionary over into its AM table (groups, owners, kinds of
	/// activity, grants, WNP groups, plant accounts, SGW codes, types, seasonal assets).
	/// </summary>
	public class Z_wersji_0_na_1 : IZ_wersji_0_na_1
	{
		/// <summary>
		/// The format used by Language.Str and Language.ValBool for the flag's text form.
		/// </summary>
		private const string format_RET_Czy_sie_udalo = "X";

		// Flow control
		public ExecutionControl executionControl;
		public FieldStack reflect;

		// Parent Control Reference
		[ParentProgram(true, true)]
		public object parent;

		/// <summary>
		/// The backing value of RET_Czy_sie_udalo, with the dirty flag and update event that go
		/// with it.
		/// </summary>
		public bool field_RET_Czy_sie_udalo;
		public bool isDirty_RET_Czy_sie_udalo;
		public event EventHandler eventUpdate_RET_Czy_sie_udalo;

		// Access to program
		public AMGrupRoma TaskAMGrupRoma;
		public AMRoMaj TaskAMRoMaj;
		public AMRodzDz TaskAMRodzDz;
		public AMSDotac TaskAMSDotac;
		public AMSGrpWNP TaskAMSGrpWNP;
		public AMSMOd TaskAMSMOd;
		public AMSSGW TaskAMSSGW;
		public AMSTyp TaskAMSTyp;
		public AMSezon TaskAMSezon;

		// Constructor
		public Z_wersji_0_na_1()
		{
			RegisterFields();
		}

		// Constructor
		public Z_wersji_0_na_1(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatRET_Czy_sie_udalo
		{
			get { return format_RET_Czy_sie_udalo; }
		}

		/// <summary>Whether the upgrade went through; each step clears it and sets it when it ends without Esc.</summary>
		public virtual bool RET_Czy_sie_udalo
		{
			get { return field_RET_Czy_sie_udalo; }
			set
			{
				// Only a real change marks the flag dirty and raises the event; assigning the same
				// value does neither.
				if (field_RET_Czy_sie_udalo != value)
				{
					field_RET_Czy_sie_udalo = value;
					isDirty_RET_Czy_sie_udalo = true;
					if (eventUpdate_RET_Czy_sie_udalo != null)
					{
						eventUpdate_RET_Czy_sie_udalo(this, null);
					}
				}
			}
		}

		public virtual string RET_Czy_sie_udalo_String
		{
			get { return Language.Str(RET_Czy_sie_udalo, format_RET_Czy_sie_udalo); }
			set { RET_Czy_sie_udalo = Language.ValBool(value, format_RET_Czy_sie_udalo); }
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			// Registered with a getter, a setter that marks the flag dirty and raises the event, a
			// raw setter that writes only the field, and a dirty check.
			reflect.Register("RET_Czy_sie_udalo", null, typeof(bool), delegate() { return RET_Czy_sie_udalo; }, delegate(object val) { RET_Czy_sie_udalo = (bool)val; }, delegate(object val) { field_RET_Czy_sie_udalo = (bool)val; }, delegate() { return isDirty_RET_Czy_sie_udalo; });
		}

		public static Z_wersji_0_na_1 Provide(object parentControl)
		{
			return new Z_wersji_0_na_1(parentControl);
		}

		/// <summary>
		/// Runs the steps in turn; a step that ends with RET_Czy_sie_udalo cleared (Esc) stops the
		/// upgrade, and the cleared flag goes back to the caller.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// The first step runs whatever value the flag holds beforehand.
			TaskAMGrupRoma = AMGrupRoma.Provide(this);
			TaskAMGrupRoma.Run();
			// Checked after every step: if AMSDotac leaves the flag false, AMSGrpWNP and every
			// later step are never created.
			if (RET_Czy_sie_udalo)
			{
				TaskAMRoMaj = AMRoMaj.Provide(this);
				TaskAMRoMaj.Run();
			}
			if (RET_Czy_sie_udalo)
			{
				TaskAMRodzDz = AMRodzDz.Provide(this);
				TaskAMRodzDz.Run();
			}
			if (RET_Czy_sie_udalo)
			{
				TaskAMSDotac = AMSDotac.Provide(this);
				TaskAMSDotac.Run();
			}
			if (RET_Czy_sie_udalo)
			{
				TaskAMSGrpWNP = AMSGrpWNP.Provide(this);
				TaskAMSGrpWNP.Run();
			}
			if (RET_Czy_sie_udalo)
			{
				TaskAMSMOd = AMSMOd.Provide(this);
				TaskAMSMOd.Run();
			}
			if (RET_Czy_sie_udalo)
			{
				TaskAMSSGW = AMSSGW.Provide(this);
				TaskAMSSGW.Run();
			}
			if (RET_Czy_sie_udalo)
			{
				TaskAMSTyp = AMSTyp.Provide(this);
				TaskAMSTyp.Run();
			}
			if (RET_Czy_sie_udalo)
			{
				TaskAMSezon = AMSezon.Provide(this);
				TaskAMSezon.Run();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Run(bool? ParamRET_Czy_sie_udalo)
		{
			// A null argument keeps the current value; the raw field is written, so no event
			// fires.
			if (ParamRET_Czy_sie_udalo.HasValue) field_RET_Czy_sie_udalo = ParamRET_Czy_sie_udalo.Value;
			Run();
		}

		public virtual void Terminate()
		{
			// Only the steps that were created are terminated, in the order they ran.
			if (TaskAMGrupRoma != null)
			{
				TaskAMGrupRoma.Terminate();
			}
			if (TaskAMRoMaj != null)
			{
				TaskAMRoMaj.Terminate();
			}
			if (TaskAMRodzDz != null)
			{
				TaskAMRodzDz.Terminate();
			}
			if (TaskAMSDotac != null)
			{
				TaskAMSDotac.Terminate();
			}
			if (TaskAMSGrpWNP != null)
			{
				TaskAMSGrpWNP.Terminate();
			}
			if (TaskAMSMOd != null)
			{
				TaskAMSMOd.Terminate();
			}
			if (TaskAMSSGW != null)
			{
				TaskAMSSGW.Terminate();
			}
			if (TaskAMSTyp != null)
			{
				TaskAMSTyp.Terminate();
			}
			if (TaskAMSezon != null)
			{
				TaskAMSezon.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (TaskAMGrupRoma != null)
			{
				TaskAMGrupRoma.CloseForm();
			}
			if (TaskAMRoMaj != null)
			{
				TaskAMRoMaj.CloseForm();
			}
			if (TaskAMRodzDz != null)
			{
				TaskAMRodzDz.CloseForm();
			}
			if (TaskAMSDotac != null)
			{
				TaskAMSDotac.CloseForm();
			}
			if (TaskAMSGrpWNP != null)
			{
				TaskAMSGrpWNP.CloseForm();
			}
			if (TaskAMSMOd != null)
			{
				TaskAMSMOd.CloseForm();
			}
			if (TaskAMSSGW != null)
			{
				TaskAMSSGW.CloseForm();
			}
			if (TaskAMSTyp != null)
			{
				TaskAMSTyp.CloseForm();
			}
			if (TaskAMSezon != null)
			{
				TaskAMSezon.CloseForm();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
