// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// The keyboard buffer: keys and events that a form or a task puts for the flow to take, by their names
// (e.g. "<Esc>"). A task loop polls it for Esc to stop between rows.
using System;
using System.Collections.Generic;

namespace KMPRuntime.Lang
{
	public static class Keyboard
	{
		private const string EscKey = "<Esc>";

		private static readonly List<string> buffer = new List<string>();

		/// <summary>Puts a key or event name at the end of the buffer.</summary>
		public static void KeyPut(string key)
		{
			if (!string.IsNullOrEmpty(key))
				buffer.Add(key);
		}

		/// <summary>Takes a waiting Esc out of the buffer; true when there was one.</summary>
		public static bool PoolEscKey()
		{
			int index = buffer.IndexOf(EscKey);
			if (index < 0)
				return false;
			buffer.RemoveAt(index);
			return true;
		}
	}
}
