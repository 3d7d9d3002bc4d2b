// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's group of
// option buttons bound to a one-letter field, written from ZenteNor's callers. Designers set
// RadioItems ("A Nr inwentarzowy,B KRŚT+Nr inw.", one option a comma), Columns and CheckedChanged;
// the forms read and set Value, the first letter of the chosen option ("A"), which their code
// compares ("Tak, Nie" gives "T" and "N").
namespace KMPRuntime.UI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class MultiRadioButton : Panel
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private string radioItems = "";
        private int columns = 1;

        public event EventHandler CheckedChanged;

        public string RadioItems
        {
            get { return radioItems; }
            set
            {
                radioItems = value ?? "";
                string chosen = Value;
                foreach (RadioButton button in buttons)
                {
                    Controls.Remove(button);
                    button.Dispose();
                }
                buttons.Clear();
                foreach (string item in radioItems.Split(','))
                {
                    RadioButton button = new RadioButton();
                    button.Text = item.Trim();
                    button.AutoSize = false;
                    button.CheckedChanged += OptionCheckedChanged;
                    buttons.Add(button);
                    Controls.Add(button);
                }
                Value = chosen;
                LayOut();
            }
        }

        public int Columns
        {
            get { return columns; }
            set
            {
                columns = Math.Max(1, value);
                LayOut();
            }
        }

        /// <summary>
        /// The first letter of the chosen option, "" when none is chosen; setting it chooses the
        /// option that starts with that letter, or none.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Value
        {
            get
            {
                foreach (RadioButton button in buttons)
                    if (button.Checked)
                        return Code(button.Text);
                return "";
            }
            set
            {
                string code = (value ?? "").Trim();
                string wanted = code.Length > 0 ? code.Substring(0, 1) : "";
                foreach (RadioButton button in buttons)
                    button.Checked = wanted.Length > 0 && Code(button.Text) == wanted;
            }
        }

        private static string Code(string text)
        {
            return text.Length > 0 ? text.Substring(0, 1) : "";
        }

        private void OptionCheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && CheckedChanged != null)
                CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The options go down the columns, as many a column as the count needs.
        /// </summary>
        private void LayOut()
        {
            if (buttons.Count == 0)
                return;
            int rows = (buttons.Count + columns - 1) / columns;
            int width = Math.Max(1, ClientSize.Width / columns);
            int height = Math.Max(1, ClientSize.Height / rows);
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].SetBounds(i / rows * width, i % rows * height, width, height);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            LayOut();
        }
    }
}
