namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
	/// <summary>
	/// The two colour codes (AppConstants.ForeColor / BackColor) the rows of the results grid pick
	/// from, as Przegladanie uses them for the same fields: 1 for a value as it was, 94 for a changed
	/// one (another plant or location, more than one piece counted).
	/// </summary>
	public static class ERT_ForeColor_94
	{
		public const int NullValue = 1;
		public const int Magenta = 94;
	}
}
