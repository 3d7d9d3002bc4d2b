namespace ZenteNor.Wczytanie_arkusza_z_plikuMOB
{
	/// <summary>
	/// The zeroing step of the sheet import that Selekcja holds; Selekcja never runs it, it only
	/// passes it keys and ends it with itself, so it has nothing to do.
	/// </summary>
	public class Zeruj_przed_wczytaniem
	{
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
