/*
 * A drop-down list that code can still set while the user is locked out of it. When ReadOnly is
 * on, the control leaves the tab order and drops mouse clicks, keys and wheel messages before they
 * reach the list. Any list that opens anyway is closed again.
 */
using System.Windows.Forms;

namespace LORVEVEX
{
    /// <summary>
    /// 読み取り専用にできるドロップダウンリスト。ReadOnly の間は利用者が変更できず、コードからは値を設定できる
    /// </summary>
    public class ReadOnlyComboBox : ComboBox
    {
        private bool _readOnly;

        public ReadOnlyComboBox()
        {
            // DropDownList allows no typed text, so the value can only come from the item list.
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                TabStop = !value;
            }
        }

        protected override void OnDropDown(System.EventArgs e)
        {
            base.OnDropDown(e);
            if (_readOnly)
            {
                // Posted to run once the drop-down handling has finished, so the list that just
                // opened is shut again.
                BeginInvoke((MethodInvoker)(() => DroppedDown = false));
            }
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_LBUTTONDOWN = 0x201, WM_LBUTTONDBLCLK = 0x203, WM_KEYDOWN = 0x100, WM_CHAR = 0x102, WM_MOUSEWHEEL = 0x20A;
            if (_readOnly && (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK || m.Msg == WM_KEYDOWN || m.Msg == WM_CHAR || m.Msg == WM_MOUSEWHEEL))
            {
                return;
            }
            base.WndProc(ref m);
        }
    }
}
