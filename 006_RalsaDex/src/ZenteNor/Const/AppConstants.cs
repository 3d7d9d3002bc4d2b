using System.Collections.Generic;
using System.Drawing;

namespace ZenteNor.Const
{
/// <summary>
/// The program's colour codes: a form's BindControls picks a control's look by code
/// (AppConstants.ForeColor(code) / BackColor(code)), e.g. 5 for a field that can be edited and 32
/// for one that can't. Program.Main fills the table once with InitData, before any form opens.
/// Written from its callers: the codes are those the forms use.
/// </summary>
public class AppConstants
{
	private static readonly Dictionary<int, Color[]> colors = new Dictionary<int, Color[]>();

	/// <summary>
	/// Fills the colour table: 1 a plain row, 3 and 17 a caption, 5 a field that can be edited,
	/// 10 and 94 a row or value that needs attention, 13 a caption to notice, 32 a locked field,
	/// 95 a field hidden on its background.
	/// </summary>
	public static void InitData()
	{
		colors.Clear();
		colors[1] = new Color[] { SystemColors.WindowText, SystemColors.Window };
		colors[3] = new Color[] { SystemColors.ControlText, SystemColors.Control };
		colors[5] = new Color[] { SystemColors.WindowText, SystemColors.Window };
		colors[10] = new Color[] { Color.Red, SystemColors.Window };
		colors[13] = new Color[] { Color.Blue, SystemColors.Control };
		colors[17] = new Color[] { SystemColors.ControlText, SystemColors.Control };
		colors[32] = new Color[] { SystemColors.GrayText, SystemColors.ButtonFace };
		colors[94] = new Color[] { Color.Red, SystemColors.Window };
		colors[95] = new Color[] { SystemColors.ButtonFace, SystemColors.ButtonFace };
	}

	/// <summary>The text colour of a code; a code the table lacks gives the window's text colour.</summary>
	public static Color ForeColor(int code)
	{
		Color[] pair;
		return colors.TryGetValue(code, out pair) ? pair[0] : SystemColors.WindowText;
	}

	/// <summary>The background of a code; a code the table lacks gives the window's background.</summary>
	public static Color BackColor(int code)
	{
		Color[] pair;
		return colors.TryGetValue(code, out pair) ? pair[1] : SystemColors.Window;
	}
}
}
