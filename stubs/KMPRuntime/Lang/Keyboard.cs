// KMPRuntime stand-in (the converted platform's runtime is not served): written from ZenteNor's callers.
// The keyboard buffer: keys and events that a form or a task puts for the flow to take, by their names
// (e.g. "<Esc>"). A task loop polls it for Esc to stop between rows.
// A form's ProcessCmdKey passes each pressed key to KeyPress and its KeyDown to KeyPut, then takes the
// buffer with PeekKeyBuffer/PoolKeyBuffer and asks IsEventKey which event a key raises (the bindings
// of AddEventKey, made by 006 Const/EventMap). A key that no handler took can be sent back to the
// focused control (SendKeys); that key then passes the next ProcessCmdKey untouched (IgnoreNextKey).
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace KMPRuntime.Lang
{
	public static class Keyboard
	{
		private const string EscKey = "<Esc>";

		private static readonly List<string> buffer = new List<string>();
		private static readonly Dictionary<string, List<string>> eventKeys = new Dictionary<string, List<string>>();
		private static readonly List<Keys> sentBack = new List<Keys>();
		private static string lastKey = "";
		private static readonly List<KeyValuePair<Keys, int>> pressed = new List<KeyValuePair<Keys, int>>();

		/// <summary>Puts a key or event name at the end of the buffer; keys joined in one string ("&lt;Enter&gt;&lt;F5&gt;") each as its own.</summary>
		public static void KeyPut(string key)
		{
			if (!string.IsNullOrEmpty(key))
				buffer.AddRange(Regex.IsMatch(key, "^(<[^<>]+>)+$") ? Regex.Split(key, "(?<=>)(?=<)") : new[] { key });
		}

		/// <summary>
		/// Puts a key from a KeyDown; the same key that ProcessCmdKey passed to KeyPress before is
		/// in the buffer already. A window that key opened takes keys of its own (its Esc) before
		/// the KeyDown comes, and Mono gives the KeyDown the modifiers held then: the key is known
		/// by its code among the keys pressed last in each open window, and those pressed in the
		/// windows it opened go with it.
		/// </summary>
		public static void KeyPut(Keys keyData)
		{
			int index = pressed.FindLastIndex(key => key.Key == (keyData & Keys.KeyCode));
			if (index >= 0)
			{
				pressed.RemoveRange(index, pressed.Count - index);
				return;
			}
			KeyPut(KeyName(keyData));
		}

		/// <summary>A key pressed on a form (ProcessCmdKey) goes into the buffer.</summary>
		public static void KeyPress(Keys keyData)
		{
			string name = KeyName(keyData);
			int windows = Application.OpenForms.Count;
			pressed.RemoveAll(key => key.Value >= windows);
			if (name != null)
				pressed.Add(new KeyValuePair<Keys, int>(keyData & Keys.KeyCode, windows));
			KeyPut(name);
		}

		public static void KeyPress(string key)
		{
			KeyPut(key);
		}

		/// <summary>Takes a waiting Esc out of the buffer; true when there was one.</summary>
		public static bool PoolEscKey()
		{
			int index = buffer.IndexOf(EscKey);
			if (index < 0)
				return false;
			buffer.RemoveAt(index);
			lastKey = EscKey;
			return true;
		}

		/// <summary>The next key or event, left in the buffer; "" when it is empty.</summary>
		public static string PeekKeyBuffer()
		{
			return buffer.Count == 0 ? "" : buffer[0];
		}

		/// <summary>Takes the next key or event out of the buffer; it becomes the last key.</summary>
		public static string PoolKeyBuffer()
		{
			if (buffer.Count == 0)
				return "";
			string key = buffer[0];
			buffer.RemoveAt(0);
			lastKey = key;
			return key;
		}

		/// <summary>The key or event taken last (PoolKeyBuffer, PoolEscKey, SetLastKey).</summary>
		public static string GetLastKey()
		{
			return lastKey;
		}

		/// <summary>A key a window takes in its own KeyDown, past the buffer, is taken as well: it becomes the last key.</summary>
		public static void SetLastKey(Keys keyData)
		{
			lastKey = KeyName(keyData) ?? lastKey;
		}

		public static void KeyClear()
		{
			buffer.Clear();
		}

		/// <summary>Takes the keys out of the buffer to be put back later: none of them is taken, the last key stays.</summary>
		public static List<string> SetAside()
		{
			List<string> keys = new List<string>(buffer);
			buffer.Clear();
			return keys;
		}

		/// <summary>Binds a key to an event; one key may raise several events.</summary>
		public static void AddEventKey(string eventName, string key)
		{
			List<string> keys;
			if (!eventKeys.TryGetValue(eventName, out keys))
				eventKeys[eventName] = keys = new List<string>();
			if (!keys.Contains(key))
				keys.Add(key);
		}

		/// <summary>True when the key is the event itself or a key bound to it.</summary>
		public static bool IsEventKey(string key, string eventName)
		{
			if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(eventName))
				return false;
			if (key == eventName)
				return true;
			List<string> keys;
			return eventKeys.TryGetValue(eventName, out keys) && keys.Contains(key);
		}

		/// <summary>
		/// True when the focused control uses the key itself: Enter in a button or a text box that
		/// takes returns, Up and Down in lists and multi-line text, Left and Right in text.
		/// </summary>
		public static bool AcceptsKey(string key, Control control)
		{
			if (control == null || string.IsNullOrEmpty(key))
				return false;
			TextBoxBase text = control as TextBoxBase;
			switch (key)
			{
				case "<Enter>":
					return control is ButtonBase || text != null && text.Multiline && (!(text is TextBox) || ((TextBox)text).AcceptsReturn);
				case "<Up>":
				case "<Down>":
					return control is ListControl || control is DataGridView || control is ListView || control is TreeView
						|| control is UpDownBase || text != null && text.Multiline;
				case "<Left>":
				case "<Rght>":
					return text != null;
				case "<Tab>":
					return text != null && text.Multiline && text.AcceptsTab;
			}
			return false;
		}

		/// <summary>True once for a key that SendKeys sent back: it goes to the control as it is.</summary>
		public static bool IgnoreNextKey(Keys keyData)
		{
			return sentBack.Remove(keyData);
		}

		/// <summary>
		/// Sends a key that no handler took to the focused control. An event goes as the first key
		/// bound to it; an event with no key is dropped.
		/// </summary>
		public static void SendKeys(string key)
		{
			if (string.IsNullOrEmpty(key))
				return;
			if (key.StartsWith("{"))
			{
				List<string> keys;
				if (!eventKeys.TryGetValue(key, out keys) || keys.Count == 0)
					return;
				key = keys[0];
			}
			Keys keyData = KeyData(key);
			if (keyData == Keys.None || Form.ActiveForm == null)
				return;
			sentBack.Add(keyData);
			System.Windows.Forms.SendKeys.Send(SendKeysCode(keyData));
		}

		public static void SendKeys(Keys keyData)
		{
			SendKeys(KeyName(keyData));
		}

		/// <summary>Moves the focus to the previous control of the active form.</summary>
		public static void SendShiftTabKey()
		{
			Form form = Form.ActiveForm;
			if (form != null)
				form.SelectNextControl(form.ActiveControl, false, true, true, true);
		}

		public static bool ConvertToBoolean(object value)
		{
			return Convert.ToBoolean(value);
		}

		// ---------------------------------------------------------------- key names

		private static readonly Dictionary<Keys, string> names = new Dictionary<Keys, string>
		{
			{ Keys.Escape, "Esc" }, { Keys.Return, "Enter" }, { Keys.Tab, "Tab" }, { Keys.Left, "Left" },
			{ Keys.Right, "Rght" }, { Keys.Up, "Up" }, { Keys.Down, "Down" }, { Keys.PageUp, "PgUp" },
			{ Keys.PageDown, "PgDn" }, { Keys.Home, "Home" }, { Keys.End, "End" }, { Keys.Delete, "Del" },
			{ Keys.Back, "Back" }, { Keys.Insert, "Ins" }, { Keys.Space, "Space" },
		};

		/// <summary>"&lt;Ctrl+Alt+Shift+Name&gt;" of a pressed key; null for a modifier alone.</summary>
		private static string KeyName(Keys keyData)
		{
			Keys code = keyData & Keys.KeyCode;
			if (code == Keys.None || code == Keys.ShiftKey || code == Keys.ControlKey || code == Keys.Menu
				|| code == Keys.LWin || code == Keys.RWin)
				return null;
			string name;
			if (!names.TryGetValue(code, out name))
			{
				if (code >= Keys.D0 && code <= Keys.D9)
					name = ((char)('0' + (code - Keys.D0))).ToString();
				else
					name = code.ToString();
			}
			return "<" + ((keyData & Keys.Control) != 0 ? "Ctrl+" : "") + ((keyData & Keys.Alt) != 0 ? "Alt+" : "")
				+ ((keyData & Keys.Shift) != 0 ? "Shift+" : "") + name + ">";
		}

		private static Keys KeyData(string key)
		{
			if (!key.StartsWith("<") || !key.EndsWith(">"))
				return Keys.None;
			Keys modifiers = Keys.None;
			string name = key.Substring(1, key.Length - 2);
			foreach (KeyValuePair<string, Keys> modifier in new[] {
				new KeyValuePair<string, Keys>("Ctrl+", Keys.Control), new KeyValuePair<string, Keys>("Alt+", Keys.Alt),
				new KeyValuePair<string, Keys>("Shift+", Keys.Shift) })
			{
				if (name.StartsWith(modifier.Key) && name.Length > modifier.Key.Length)
				{
					modifiers |= modifier.Value;
					name = name.Substring(modifier.Key.Length);
				}
			}
			foreach (KeyValuePair<Keys, string> pair in names)
				if (pair.Value == name)
					return pair.Key | modifiers;
			if (name.Length == 1 && char.IsDigit(name[0]))
				return (Keys.D0 + (name[0] - '0')) | modifiers;
			Keys code;
			return Enum.TryParse(name, out code) ? code | modifiers : Keys.None;
		}

		private static string SendKeysCode(Keys keyData)
		{
			Keys code = keyData & Keys.KeyCode;
			string name;
			switch (code)
			{
				case Keys.Escape: name = "{ESC}"; break;
				case Keys.Return: name = "{ENTER}"; break;
				case Keys.Tab: name = "{TAB}"; break;
				case Keys.Left: name = "{LEFT}"; break;
				case Keys.Right: name = "{RIGHT}"; break;
				case Keys.Up: name = "{UP}"; break;
				case Keys.Down: name = "{DOWN}"; break;
				case Keys.PageUp: name = "{PGUP}"; break;
				case Keys.PageDown: name = "{PGDN}"; break;
				case Keys.Home: name = "{HOME}"; break;
				case Keys.End: name = "{END}"; break;
				case Keys.Delete: name = "{DEL}"; break;
				case Keys.Back: name = "{BS}"; break;
				case Keys.Insert: name = "{INS}"; break;
				case Keys.Space: name = " "; break;
				default:
					if (code >= Keys.F1 && code <= Keys.F16)
						name = "{F" + (code - Keys.F1 + 1) + "}";
					else if (code >= Keys.D0 && code <= Keys.D9)
						name = ((char)('0' + (code - Keys.D0))).ToString();
					else if (code >= Keys.A && code <= Keys.Z)
						name = ((char)('a' + (code - Keys.A))).ToString();
					else
						name = "";
					break;
			}
			return ((keyData & Keys.Control) != 0 ? "^" : "") + ((keyData & Keys.Alt) != 0 ? "%" : "")
				+ ((keyData & Keys.Shift) != 0 ? "+" : "") + name;
		}
	}
}
