using System;
using KMPRuntime.Attribute;

namespace ZenteNor.Test_kartotek
{
	/// <summary>
	/// Task of Test_kartotek that holds the asset card (AMNKaSTra) its checks run on: Sezon and
	/// Link_Create_Raport read the card's year, month, group and inventory number from it. The
	/// procedure does not start it; the card test itself runs in the outside helper Pomocnik.exe.
	/// </summary>
	public class Kwoty
	{
		[ParentProgram(false, true)]
		public Test_kartotek parent;
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();

		public Kwoty(Test_kartotek parentControl)
		{
			parent = parentControl;
		}

		/// <summary>
		/// Tworzenie instacji klasy
		/// </summary>
		public static Kwoty Provide(Test_kartotek parentControl)
		{
			return new Kwoty(parentControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}
	}
}
