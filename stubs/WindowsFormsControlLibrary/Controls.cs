// Stand-in for the maker's control library (namespace WindowsFormsControlLibrary控件库), which no
// package registry serves: only the members that the designers and the program use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsControlLibrary控件库
{
    /// <summary>A combo box that draws its own border.</summary>
    public class ComboBox_New : ComboBox
    {
        public Color BorderColorOut { get; set; } = Color.Gray;
        public ButtonBorderStyle BorderColorStyle { get; set; } = ButtonBorderStyle.Solid;

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && IsHandleCreated)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                {
                    ControlPaint.DrawBorder(g, ClientRectangle, BorderColorOut, BorderColorStyle);
                }
            }
        }
    }

    /// <summary>A text box whose border takes HotColor while it has the focus.</summary>
    public class TextBox_New : TextBox
    {
        public Color BorderColor { get; set; } = Color.Gray;
        public Color HotColor { get; set; } = Color.Black;

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && IsHandleCreated)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                {
                    ControlPaint.DrawBorder(g, ClientRectangle, Focused ? HotColor : BorderColor, ButtonBorderStyle.Solid);
                }
            }
        }
    }

    /// <summary>A text box that shows WaterText in grey while it is empty.</summary>
    public class Water_Mark_TextBox : TextBox
    {
        private string waterText = "";
        public string WaterText
        {
            get { return waterText; }
            set { waterText = value ?? ""; Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && IsHandleCreated && TextLength == 0 && WaterText.Length > 0)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                {
                    TextRenderer.DrawText(g, WaterText, Font, ClientRectangle, Color.Gray, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                }
            }
        }
    }

    /// <summary>One package of More_Text_Button.</summary>
    public class TimeChoice
    {
        public string time;
        public string integral;
        public string give;
        public string id;
    }

    /// <summary>One choosable button per TimeChoice, showing its time, integral and give.</summary>
    public class More_Text_Button : UserControl
    {
        private List<TimeChoice> buttonGroup;
        private readonly List<Button> buttons = new List<Button>();
        private bool useThisButton;

        public event EventHandler ButtonClick;

        public Color ButtonBorderAndCheckColor { get; set; } = Color.Red;

        /// <summary>Index in ButtonGroup of the chosen button.</summary>
        public int CheckType { get; private set; }

        /// <summary>True once a button is chosen; false turns the choice off.</summary>
        public bool UseThisButton
        {
            get { return useThisButton; }
            set { useThisButton = value; Mark(); }
        }

        public List<TimeChoice> ButtonGroup
        {
            get { return buttonGroup; }
            set
            {
                buttonGroup = value;
                foreach (Button b in buttons)
                {
                    Controls.Remove(b);
                    b.Dispose();
                }
                buttons.Clear();
                CheckType = 0;
                int i = 0;
                foreach (TimeChoice choice in value ?? new List<TimeChoice>())
                {
                    int index = i++;
                    var b = new Button
                    {
                        FlatStyle = FlatStyle.Flat,
                        BackColor = Color.White,
                        Size = new Size(100, 56),
                        Location = new Point(index % 3 * 110, index / 3 * 64),
                        Text = string.Join("\n", new[] { choice.time, choice.integral, choice.give }.Where(s => !string.IsNullOrEmpty(s))),
                        RightToLeft = RightToLeft.No
                    };
                    b.Click += (s, e) =>
                    {
                        CheckType = index;
                        UseThisButton = true;
                        ButtonClick?.Invoke(this, e);
                    };
                    buttons.Add(b);
                    Controls.Add(b);
                }
                Mark();
            }
        }

        private void Mark()
        {
            for (int i = 0; i < buttons.Count; i++)
            {
                bool chosen = useThisButton && i == CheckType;
                buttons[i].FlatAppearance.BorderColor = chosen ? ButtonBorderAndCheckColor : Color.DarkGray;
                buttons[i].FlatAppearance.BorderSize = chosen ? 2 : 1;
                buttons[i].ForeColor = chosen ? ButtonBorderAndCheckColor : Color.Black;
            }
        }
    }

    public static class InputValidation
    {
        /// <summary>True when text is all digits; digitsOnly gets text with every other character taken out.</summary>
        public static bool IsNumber(string text, out string digitsOnly)
        {
            digitsOnly = new string((text ?? "").Where(c => c >= '0' && c <= '9').ToArray());
            return digitsOnly.Length > 0 && digitsOnly.Length == (text ?? "").Length;
        }
    }
}
