/*
 * Holds the table object that the form filters, reads rows from, and writes back.
 */
using RalsaDex;

namespace ZenteNor.Zmiana_nr_inwentarzowego
{
	public partial class Przekaz
	{
		public TablePrzekazywanie tablePrzekazywanie = new TablePrzekazywanie();
	}
}
