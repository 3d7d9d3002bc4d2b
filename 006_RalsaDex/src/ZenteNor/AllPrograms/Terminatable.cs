namespace ZenteNor.AllPrograms
{
	/// <summary>
	/// What every procedure can be told by the task that started it: end (Terminate), close its
	/// forms (CloseForm) and take the pending keys (ProcessKeys). Print tasks reach the procedures
	/// they started through it.
	/// </summary>
	public interface Terminatable
	{
		void Terminate();

		void CloseForm();

		bool ProcessKeys(bool sendKeyBack);
	}
}
