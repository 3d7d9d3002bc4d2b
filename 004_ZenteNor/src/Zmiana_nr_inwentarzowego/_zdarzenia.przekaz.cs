/*
 * Holds the parent program; its values filter the query and fill the output fields.
 */
using System;

namespace ZenteNor.Zmiana_nr_inwentarzowego
{
	public partial class Przekaz
	{
		[KMPRuntime.Attribute.ParentProgram(false, true)] public ZenteNor.Zmiana_nr_inwentarzowego.Zmiana_nr_inwentarzowego parent = null;
	}
}
