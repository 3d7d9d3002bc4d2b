// Stand-in for KMPRuntime.Lang.UserMessages, the runtime's standard questions to the user, written
// from ZenteNor's callers: a table view asks before it deletes the current row.
namespace KMPRuntime.Lang
{
    using System.Windows.Forms;

    public static class UserMessages
    {
        /// <summary>True when the user confirms that the current row is to be deleted.</summary>
        public static bool AskDelete()
        {
            return MessageBox.Show(Form.ActiveForm, "Usunąć bieżący rekord?", "Usuwanie", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }
    }
}
