/*
 * Remembers every page the TabControl held when the manager was built, with a shown flag for each,
 * so pages can be removed and put back by that original number. A page that is shown again goes in
 * after the shown pages that came before it originally. This keeps the original order whatever mix
 * of hide and show calls is made. Pages added to the control later are not tracked.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORVEVEX
{
    /// <summary>
    /// TabPage管理: 作成時の TabPage を覚えておき、番号で表示・非表示を切り替える
    /// </summary>
    public class TabPageManager
    {
        private readonly TabControl _tabControl;
        private readonly List<TabPage> _pages = new List<TabPage>();
        private readonly List<bool> _visible = new List<bool>();

        public TabPageManager(TabControl tabControl)
        {
            _tabControl = tabControl;
            foreach (TabPage page in tabControl.TabPages)
            {
                _pages.Add(page);
                _visible.Add(true);
            }
        }

        public int Count
        {
            get { return _pages.Count; }
        }

        /// <summary>
        /// 作成時の順で index 番目の TabPage
        /// </summary>
        public TabPage GetTabPage(int index)
        {
            return _pages[index];
        }

        /// <summary>
        /// 指定番号の TabPage を表示・非表示にする(表示順は作成時の順)
        /// </summary>
        public void ChangeTabPageVisible(int index, bool visible)
        {
            // Out-of-range numbers and requests that change nothing return at once, so repeated
            // calls are harmless.
            if (index < 0 || index >= _pages.Count || _visible[index] == visible)
            {
                return;
            }
            _visible[index] = visible;
            if (!visible)
            {
                _tabControl.TabPages.Remove(_pages[index]);
                return;
            }
            // Counts the shown pages before this one. For example, with pages 0 to 3 and pages 1
            // and 2 hidden, showing 2 counts only page 0, so page 2 is inserted at position 1,
            // ahead of page 3.
            int position = 0;
            for (int i = 0; i < index; i++)
            {
                if (_visible[i])
                {
                    position++;
                }
            }
            _tabControl.TabPages.Insert(position, _pages[index]);
        }
    }
}
