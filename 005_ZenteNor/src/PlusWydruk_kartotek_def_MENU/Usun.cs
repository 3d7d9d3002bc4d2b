/*
 * Asks a yes/no question through a decision program taken from the class repository. On a yes, and
 * only while the parent list has rows, it deletes the parent's current table row and posts a
 * view-refresh event. Run pushes its execution control onto the form stack first and removes it
 * only after Terminate, so the decision program is live only between those two steps.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
	/// <summary>
	/// F3 on the list: asks whether the layout is to be deleted; on yes the list's current layout
	/// (its operator and symbol) is deleted and the list is read again.
	/// </summary>
	public class Usun
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(parentIsForm: false, parentInLauncher: true)]
		public Browse parent;

		public bool v_usun;

		public IiTN_decyzja ProgiTN_decyzja;

		public Usun()
		{
			reflect = new FieldStack(this, false);
		}

		public Usun(Browse parentControl)
		{
			parent = parentControl;
			reflect = new FieldStack(this, false);
		}

		public static Usun Provide(Browse parentControl)
		{
			return new Usun(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
			// v_usun starts false, so on the first Run that is the value handed in with the
			// question.
			ProgiTN_decyzja.Run("Usunąć definicję wydruku?", v_usun);
			v_usun = ProgiTN_decyzja.Odpowiedz;
			// Checking parent.v_sa_rekordy keeps a yes on an empty list from reaching Delete.
			if (v_usun && parent.v_sa_rekordy)
			{
				parent.tableWydrKart.Delete();
				Keyboard.KeyPut(EventDefs.EventViewRefresh);
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
			// Keys are passed on to the decision program when there is one, but this method
			// returns false either way.
			return false;
		}
	}
}
