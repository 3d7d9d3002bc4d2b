namespace ZenteNor.P_Kartoteka_PRZEG
{
	/// <summary>
	/// The period task of the card browse. The browse holds it (TaskRok_Mies) and
	/// stops and closes it with its other tasks, but nothing in the browse starts it: the period
	/// comes from Pierwszy_Link and from the tasks that reopen the list (Narastaj_, Klucz).
	/// </summary>
	public class Rok_Mies
	{
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}
	}
}
