/*
 * Binds a schedule editor form to its data. loadData fills the 7×5 time-slot From/To combo boxes
 * and, when temperature is enabled, the 7×4 temperature time/value combos. saveData reads them
 * back into _data (or into a fresh OpeWorkData when _opeDWH is set) and stores _data in
 * CommonSetting.ScheduleData. Each combo is loaded with a one-item list holding its current value,
 * and its full candidate list is rebuilt only when it gets focus, minus times already used by
 * other slots of the same pattern. The shared _nowResetting flag is raised while code rewrites
 * combos so the change logic doesn't react to it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace LORVEVEX
{
    public partial class OperationForm : Form
    {
        #region コントロール取得

        /// <summary>
        /// 温度コンボボックスを取得する
        /// </summary>
        /// <param name="pattern">パターン番号</param>
        /// <param name="seq">連番</param>
        private ReadOnlyComboBox getTempTemp(int pattern, int seq)
        {
            // Find with false searches only tempPanel's direct children, and indexing [0] on an
            // empty result throws if no control has the composed name. The other three getters
            // follow the same scheme with their own name prefixes and panels.
            return (ReadOnlyComboBox)(tempPanel.Controls.Find(string.Format("tempP{0}_{1}TempComboBox", pattern, seq), false)[0]);
        }

        /// <summary>
        /// 温度設定の時間コンボボックスを取得する
        /// </summary>
        /// <param name="pattern">パターン番号</param>
        /// <param name="seq">連番</param>
        private ReadOnlyComboBox getTempTime(int pattern, int seq)
        {
            return (ReadOnlyComboBox)(tempPanel.Controls.Find(string.Format("tempP{0}_{1}TimeComboBox", pattern, seq), false)[0]);
        }

        /// <summary>
        /// 「To」のコンボボックスを取得する
        /// </summary>
        /// <param name="pattern">パターン番号</param>
        /// <param name="seq">連番</param>
        private ReadOnlyComboBox getTimeToCombo(int pattern, int seq)
        {
            return (ReadOnlyComboBox)(timePanel.Controls.Find(string.Format("timeP{0}_{1}ToComboBox", pattern, seq), false)[0]);
        }

        /// <summary>
        /// 「From」のコンボボックスを取得する
        /// </summary>
        /// <param name="pattern">パターン番号</param>
        /// <param name="seq">連番</param>
        private ReadOnlyComboBox getTimeFromCombo(int pattern, int seq)
        {
            return (ReadOnlyComboBox)(timePanel.Controls.Find(string.Format("timeP{0}_{1}FromComboBox", pattern, seq), false)[0]);
        }

        #endregion

        #region 設定

        /// <summary>
        /// データを読み込む
        /// </summary>
        private void loadData()
        {
            // The apply-month combos are only touched while applyPanel is shown. setItems hides
            // it, so after setItems this branch, the one in saveData and the applyFrom handler do
            // nothing.
            if (applyPanel.Visible)
            {
                applyFromComboBox.SelectedValue = _data.GetApplyFrom();
                applyToComboBox.SelectedValue = _data.GetApplyTo();
            }

            // Raised so the handlers that check it ignore the DataSource and Text changes made
            // below. It is cleared at the end.
            _nowResetting = true;

            // 時間帯
            for (int pattern = 1; pattern <= 7; pattern++)
            {
                for (int seq = 1; seq <= 5; seq++)
                {
                    ReadOnlyComboBox combo;
                    string val;

                    // 開始
                    combo = getTimeFromCombo(pattern, seq);
                    // With _opeDWH the slots come from _opeWorkData instead of _data. The
                    // temperature part below reads _data either way.
                    if (_opeDWH) val = _opeWorkData.GetTimeFrom(pattern, seq);
                    else val = _data.GetTimeFrom(pattern, seq);
                    // Only the saved value is bound, as a one-item list. The full option list is
                    // built later by timeFromOptionsControl or timeToOptionsControl when the combo
                    // gets focus.
                    combo.DataSource = new string[] { val };
                    combo.Text = val;

                    // 終了
                    combo = getTimeToCombo(pattern, seq);
                    if (_opeDWH) val = _opeWorkData.GetTimeTo(pattern, seq);
                    else val = _data.GetTimeTo(pattern, seq);
                    combo.DataSource = new string[] { val };
                    combo.Text = val;
                }
            }

            // 温度
            if (_isValidTemp)
            {
                for (int pattern = 1; pattern <= 7; pattern++)
                {
                    for (int seq = 1; seq <= 4; seq++)
                    {
                        ReadOnlyComboBox combo;
                        string val;

                        combo = getTempTime(pattern, seq);
                        val = _data.GetTempTime(pattern, seq);
                        combo.DataSource = new string[] { val };
                        combo.Text = val;

                        combo = getTempTemp(pattern, seq);
                        // The temperature combo gets only its Text, taken from the value's
                        // ToString(), and no DataSource.
                        combo.Text = _data.GetTempTemp(pattern, seq).ToString();
                    }
                }
            }

            _nowResetting = false;
        }

        /// <summary>
        /// データを保存
        /// </summary>
        private void saveData()
        {
            if (applyPanel.Visible)
            {
                _data.SetApplyMonths(CommonFunc.Cast<int>(applyFromComboBox.SelectedValue), CommonFunc.Cast<int>(applyToComboBox.SelectedValue));
            }

            // 時間帯
            if (_opeDWH)
            {
                // On this path the slots are gathered into a fresh OpeWorkData and passed with
                // _data to CommonFunc.ProhTime2AllowTime, and _data.SetTime is not called.
                OpeWorkData OpeData = new OpeWorkData();
                for (int pattern = 1; pattern <= 7; pattern++)
                {
                    for (int seq = 1; seq <= 5; seq++)
                    {
                        ReadOnlyComboBox comboFrom = getTimeFromCombo(pattern, seq);
                        ReadOnlyComboBox comboTo = getTimeToCombo(pattern, seq);
                        OpeData.SetTimeFrom(pattern, seq, comboFrom.Text);
                        OpeData.SetTimeTo(pattern, seq, comboTo.Text);
                    }
                }
                CommonFunc.ProhTime2AllowTime(_data, OpeData);
            }
            else
            {
                for (int pattern = 1; pattern <= 7; pattern++)
                {
                    for (int seq = 1; seq <= 5; seq++)
                    {
                        ReadOnlyComboBox comboFrom = getTimeFromCombo(pattern, seq);
                        ReadOnlyComboBox comboTo = getTimeToCombo(pattern, seq);
                        _data.SetTime(pattern, seq, comboFrom.Text, comboTo.Text);
                    }
                }
            }

            // 温度
            if (_isValidTemp)
            {
                for (int pattern = 1; pattern <= 7; pattern++)
                {
                    for (int seq = 1; seq <= 4; seq++)
                    {
                        ReadOnlyComboBox comboTime = getTempTime(pattern, seq);
                        ReadOnlyComboBox comboTemp = getTempTemp(pattern, seq);
                        _data.setTemp(pattern, seq, comboTime.Text, comboTemp.Text);
                    }
                }
            }

            // Both flags are set on every save, and _data is then assigned into
            // CommonSetting.ScheduleData under _itemCode.
            _data.IsSetting = true;
            _data.IsValid = true;
            CommonSetting.ScheduleData[_itemCode] = _data;
        }

        /// <summary>
        /// 表示項目設定
        /// </summary>
        private void setItems()
        {
            if (_isValidTemp)
            {
                setTempUnitLabel();
                selectTempSetting();
                this.timeTabPage.Text = "";
            }
            else
            {
                // Without temperature support, tempTabPage is dropped from settingTab, and
                // loadData and saveData skip the temperature combos.
                this.settingTab.TabPages.Remove(tempTabPage);
            }
            applyPanel.Visible = false;
        }

        /// <summary>
        /// キャプション取得メソッド
        /// </summary>
        /// <param name="itemId">FormId</param>
        /// <returns>キャプション</returns>
        public static string GetCaption(ItemId itemId)
        {
            // Captions come from the shared multi-language table under the ScheduleSetting form
            // id, keyed by the ItemId's numeric value.
            return CommonSetting.MultiLangInfo.GetCaption(FormId.ScheduleSetting, (int)itemId);
        }

        #endregion

        #region イベント

        // タブの選択変更
        private void settingTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With temperature enabled, tab 0 is skipped and selecting it switches to tab 1.
            // Setting SelectedIndex raises this handler again, this time with index 1, so it
            // settles there.
            if (_isValidTemp && settingTab.SelectedIndex == 0)
            {
                // タブの選択が「パターン設定」の時「適用日設定」に設定
                settingTab.SelectedIndex = 1;
            }
            setPanelVisible();
        }

        // パネルの表示非表示の切り替え
        private void setPanelVisible()
        {
            // Tab index 1 shows tempPanel and any other index shows timePanel, so exactly one of
            // the two is visible after each call.
            if (settingTab.SelectedIndex == 1)
            {
                tempPanel.Visible = true;
                timePanel.Visible = false;
            }
            else
            {
                timePanel.Visible = true;
                tempPanel.Visible = false;
            }
        }

        // KeyDownイベント
        private void OperationForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves focus forward to the next control in tab order, as the Tab key would.
            if (e.KeyCode == Keys.Return)
            {
                ProcessTabKey(true);
            }
        }

        // 適用月From選択変更
        private void applyFromComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 項目、適用月To処理
            if (!applyPanel.Visible) return;

            // _applyFromIndex holds the previous From index. While it is null the handler returns
            // without even recording the new index.
            if (!_applyFromIndex.HasValue) return;
            if (applyFromComboBox.SelectedIndex > 0)
            {
                // Example: From goes from index 0 to 3 while To is at 0, so To is set to 3. From
                // goes from 3 back to 0 while To is at 5, so To is set to 0 too. Any other change
                // leaves To alone.
                if (_applyFromIndex <= 0 && applyToComboBox.SelectedIndex <= 0)
                    applyToComboBox.SelectedIndex = applyFromComboBox.SelectedIndex;
            }
            else
            {
                if (_applyFromIndex > 0 && applyToComboBox.SelectedIndex > 0)
                    applyToComboBox.SelectedIndex = applyFromComboBox.SelectedIndex;
            }

            _applyFromIndex = applyFromComboBox.SelectedIndex;
        }

        // タイムコンボボックス選択前取得
        private void timeFromComboBox_Enter(object sender, EventArgs e)
        {
            // The selection held before the user changes anything is kept in _beforeIndex, then
            // the option list for this slot is rebuilt.
            _beforeIndex = ((ComboBox)sender).SelectedIndex;
            timeFromOptionsControl(sender);
        }

        // 時間「From」コンボボックスからのフォーカスを失った直後のイベント
        private void timeFromComboBox_Leave(object sender, EventArgs e)
        {
            // フォーカスを失ったら一時退避用を初期化しておく
            _beforeIndex = null;
        }

        // タイムコンボボックスフォーカス受けた時
        private void timeToComboBox_Enter(object sender, EventArgs e)
        {
            timeToOptionsControl(sender);
        }

        // タイムコンボボックス選択変更処理
        private void timeFromComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_nowResetting) return;

            ComboBox fromComboBox = (ComboBox)sender;
            // The paired To box is found by swapping From for To in the name, e.g.
            // timeP3_2FromComboBox becomes timeP3_2ToComboBox.
            ComboBox toComboBox = (ComboBox)timePanel.Controls.Find(fromComboBox.Name.Replace("From", "To"), false)[0];
            if (fromComboBox.SelectedIndex > 0)
            {
                // Times are compared as text with CompareTo, so To is cleared when its text sorts
                // at or before the new From, e.g. From 10:00 with To 09:30. At index 0 or with no
                // selection, the To list is unbound instead.
                if (fromComboBox.Text.CompareTo(toComboBox.Text) >= 0) CommonFunc.clearComboBox(toComboBox);
            }
            else
            {
                toComboBox.DataSource = null;
            }
            _beforeIndex = fromComboBox.SelectedIndex;
        }

        // 時間「To」コンボボックス選択変更後
        private void timeToComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Index -1 (nothing selected) is ignored. Otherwise, other slots that the chosen end
            // time falls inside are cleared.
            if (((ComboBox)sender).SelectedIndex < 0) return;
            clearTimeOptionsControl(sender);
        }

        #endregion

        #region ComboBox制御

        /// <summary>
        /// 「From」変更前のイベント（コンボボックスの候補操作）
        /// </summary>
        /// <param name="sender">「From」コンボボックス</param>
        private void timeFromOptionsControl(object sender)
        {
            if (_nowResetting) return;

            _nowResetting = true;

            // 制御に必要な情報の取得（どのコンボボックスからのイベントか判定）
            ComboBox fromComboBox = (ComboBox)sender;
            // Names are the prefix timeP, the pattern digit, '_', the slot digit, and a suffix, so
            // index 5 is the pattern and index 7 the slot. This holds only for single-digit
            // numbers, which the 1–7 and 1–5 ranges keep.
            string pattern = fromComboBox.Name.Substring(5, 1);
            int seq = CommonFunc.Cast<int>(fromComboBox.Name.Substring(7, 1));

            List<string> optionList = new List<string>(getTimeComboList());
            ComboBox cboFrom = null;
            ComboBox cboTo = null;
            // Each other slot of the same pattern that has both ends selected and a span accepted
            // by CommonFunc.IsValidTime removes from the list the start times lying inside that
            // span.
            for (int s = 1; s <= 5; s++)
            {
                if (s != seq)
                {
                    cboFrom = (ComboBox)timePanel.Controls.Find("timeP" + pattern + "_" + s.ToString() + "FromComboBox", false)[0];
                    cboTo = (ComboBox)timePanel.Controls.Find("timeP" + pattern + "_" + s.ToString() + "ToComboBox", false)[0];
                    if (cboFrom.SelectedIndex == -1 || cboFrom.Text.Equals("") ||
                        cboTo.SelectedIndex == -1 || cboTo.Text.Equals("") ||
                        CommonFunc.IsValidTime(cboFrom.Text, cboTo.Text) == false) continue;

                    // BinarySearch expects optionList in ascending order, and if the To text isn't
                    // found it returns a negative number, so nothing is removed for that slot.
                    // Walking down from To, entries with From <= entry < To are removed, and the
                    // walk stops at the first entry below From. Example: another slot 08:00–10:00
                    // removes 09:00 and 08:00 but keeps 10:00. Index 0 is never examined.
                    for (int compIndex = optionList.BinarySearch(cboTo.Text);
                        compIndex >= 1;
                        compIndex--)
                    {
                        if (cboFrom.Text.CompareTo(optionList[compIndex]) <= 0 &&
                            cboTo.Text.CompareTo(optionList[compIndex]) > 0)
                        {
                            optionList.Remove(optionList[compIndex]);
                            continue;
                        }

                        if (cboFrom.Text.CompareTo(optionList[compIndex]) > 0)
                            break;
                    }
                }
            }

            // The list is bound as a copy and the previous text is put back, because binding a new
            // DataSource can change what the box displays.
            cboFrom = (ComboBox)sender;
            string fromOldText = cboFrom.Text;
            cboFrom.DataSource = optionList.ToArray().Clone();
            cboFrom.Text = fromOldText;

            _nowResetting = false;
        }

        /// <summary>
        /// 「To」変更前の制御
        /// </summary>
        /// <param name="sender">「To」コンボボックス</param>
        private void timeToOptionsControl(object sender)
        {
            if (_nowResetting) return;
            _nowResetting = true;

            ComboBox cboTo = (ComboBox)sender;
            ComboBox cboFrom = (ComboBox)timePanel.Controls.Find(cboTo.Name.Replace("To", "From"), false)[0];
            string pattern = cboFrom.Name.Substring(5, 1);
            int seq = CommonFunc.Cast<int>(cboFrom.Name.Substring(7, 1));

            // 望ましくない時間帯でないコンボボックスの中で
            // Fromの次に大きい値がtoの最大値になるので調べる
            List<string> optionList = new List<string>(getTimeComboList());
            ComboBox tempBox = null;
            // compTime starts at the last option and ends as the smallest From of another slot at
            // or after this slot's From. It is the upper bound for the To choices.
            string compTime = optionList[optionList.Count - 1];

            for (int s = 1; s <= 5; s++)
            {
                if (s != seq)
                {
                    tempBox = (ComboBox)timePanel.Controls.Find("timeP" + pattern + "_" + s.ToString() + "FromComboBox", false)[0];
                    if (cboFrom.Text.CompareTo(tempBox.Text) <= 0 && compTime.CompareTo(tempBox.Text) > 0)
                        compTime = tempBox.Text;
                }
            }

            // If another slot starts at the same time as this one, no end time fits, so To is
            // cleared and the flag is reset before the early return.
            if (compTime.Equals(cboFrom.Text))
            {
                CommonFunc.clearComboBox(cboTo);
                _nowResetting = false;
                return;
            }

            // Keeps options strictly after From and up to compTime inclusive, and never removes
            // index 0. Example: From 08:00 and another slot starting at 12:00 leave the entries
            // from after 08:00 through 12:00.
            for (int i = optionList.Count - 1; i >= 1; i--)
            {
                if (cboFrom.Text.CompareTo(optionList[i]) >= 0 ||
                    compTime.CompareTo(optionList[i]) < 0)
                {
                    optionList.Remove(optionList[i]);
                }
            }

            string oldText = cboTo.Text;
            cboTo.DataSource = optionList.ToArray().Clone();
            cboTo.Text = oldText;

            _nowResetting = false;
        }

        /// <summary>
        /// 「To」変更後の制御
        /// </summary>
        /// <param name="sender">「To」コンボボックス</param>
        private void clearTimeOptionsControl(object sender)
        {
            if (_nowResetting) return; 

            _nowResetting = true;
            ComboBox cboTo = (ComboBox)sender;
            ComboBox cboFrom = (ComboBox)timePanel.Controls.Find(cboTo.Name.Replace("To", "From"), false)[0];

            string pattern = cboFrom.Name.Substring(5, 1);
            int seq = CommonFunc.Cast<int>(cboFrom.Name.Substring(7, 1));
            ComboBox tcFrom = null;
            ComboBox tcTo = null;

            for (int s = 1; s <= 5; s++)
            {
                if (s != seq)
                {
                    tcFrom = (ComboBox)timePanel.Controls.Find("timeP" + pattern + "_" + s.ToString() + "FromComboBox", false)[0];
                    tcTo = (ComboBox)timePanel.Controls.Find("timeP" + pattern + "_" + s.ToString() + "ToComboBox", false)[0];
                    // A slot is cleared only when the new end time lies strictly inside it. With
                    // this To at 11:00, another slot 10:00–12:00 is cleared, while 11:00–12:00 and
                    // 10:00–11:00 are kept.
                    if (tcFrom.Text.CompareTo(cboTo.Text) < 0 && tcTo.Text.CompareTo(cboTo.Text) > 0)
                    {
                        // 他の時間帯の開始と終了の間に選択した終了がある場合、その時間帯を初期化する
                        CommonFunc.clearComboBox(tcFrom);
                        CommonFunc.clearComboBox(tcTo);
                    }
                }
            }
            _nowResetting = false;
        }

        /// <summary>
        ///時間コンボボックスにフォーカスが移動した際のコンボボックス制御を呼び出す
        /// </summary>
        /// <param name="sender">時間コンボボックス</param>
        /// <param name="e">イベント引数</param>
        private void tempTimeComboBox_Enter(object sender, EventArgs e)
        {
            tempTimeComboOptionsControl(sender);        
        }

        /// <summary>
        /// 時間コンボボックスの候補物を制御するメソッド
        /// </summary>
        /// <param name="sender">時間コンボボックス</param>
        private void tempTimeComboOptionsControl(object sender)
        {
            if (_nowResetting) return;
            _nowResetting = true;

            // 制御に必要な情報の取得（どのコンボボックスからのイベントか判定）
            ComboBox combo = (ComboBox)sender;
            string pattern = combo.Name.Substring(5, 1);
            int seq = CommonFunc.Cast<int>(combo.Name.Substring(7, 1));

            // Starts from the one-day list and removes each time already selected in the other
            // three time combos of this pattern, then rebinds the list while keeping the current
            // text.
            List<string> optionList = new List<string>(getTimeComboListOneDay());
            ComboBox timeCombo = null;   // 各パターンの時間コンボボックス

            for (int i = 1; i <= 4; i++)
            {
                // 現在ユーザが使用中のコンボボックスと違う場合
                if (i != seq)
                {
                    timeCombo = (ComboBox)tempPanel.Controls.Find("tempP" + pattern + "_" + i.ToString() + "TimeComboBox", false)[0];
                    if (timeCombo.SelectedIndex != -1 && !timeCombo.Text.Equals("") && optionList.Contains(timeCombo.Text))
                        optionList.Remove(timeCombo.Text);
                }
            }
            timeCombo = (ComboBox)sender;
            string oldText = timeCombo.Text;
            timeCombo.DataSource = optionList.ToArray().Clone();
            timeCombo.Text = oldText;
            _nowResetting = false;
        }

        #endregion

        #region コピー先コンボボックス、複製パターンコンボボックス

        // 複製パターン
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            int source = (int)comboBoxCopyFrom.SelectedValue;
            int target = (int)comboBoxCopyTo.SelectedValue;
            // The visible tab decides what is copied: index 1 copies temperature rows, and any
            // other index copies time slots.
            bool copyTemp = (settingTab.SelectedIndex == 1);
            foreach (int i in copyRange(source, target))
            {
                copyDaySetting(source, i, copyTemp);
            }
        }

        // パターンをコピー（時間帯or温度）
        private void copyDaySetting(int source, int target, bool copyTemp)
        {
            // Raised so the change handlers don't reshape neighbouring slots while the target
            // combos are overwritten.
            _nowResetting = true;

            // When copyTemp is set but temperature is disabled, nothing is copied.
            if (copyTemp)
            {
                if (_isValidTemp)
                {
                    for (int i = 1; i <= 4; i ++)
                    {
                        ReadOnlyComboBox comboDst, comboSrc;

                        comboDst = getTempTime(target, i);
                        comboSrc = getTempTime(source, i);
                        // As in loadData, the target time combo gets a one-item list holding the
                        // source text, while the temperature combo below gets only its Text.
                        comboDst.DataSource = new string[] { comboSrc.Text };
                        comboDst.Text = comboSrc.Text;

                        comboDst = getTempTemp(target, i);
                        comboSrc = getTempTemp(source, i);
                        comboDst.Text = comboSrc.Text;
                    }
                }
            }
            else
            {
                for (int i = 1; i <= 5; i++)
                {
                    ReadOnlyComboBox comboDst, comboSrc;

                    comboDst = getTimeFromCombo(target, i);
                    comboSrc = getTimeFromCombo(source, i);
                    comboDst.DataSource = new string[] { comboSrc.Text };
                    comboDst.Text = comboSrc.Text;

                    comboDst = getTimeToCombo(target, i);
                    comboSrc = getTimeToCombo(source, i);
                    comboDst.DataSource = new string[] { comboSrc.Text };
                    comboDst.Text = comboSrc.Text;
                }
            }
            _nowResetting = false;
        }

        /// <summary>
        /// A target of 0 yields every WeekDay value except the source, each used as a pattern
        /// number. Any other target yields itself unless it equals the source. Example: source 2
        /// with target 0 gives all weekday values but 2, and source 2 with target 2 gives nothing.
        /// </summary>
        private IEnumerable<int> copyRange(int from, int to)
        {
            if (to == 0)
            {
                foreach(WeekDay i in Enum.GetValues(typeof(WeekDay)))
                {
                    if (from != (int)i) yield return (int)i;
                }
            }
            else
            {
                if (from != to) yield return to;
            }
        }

        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true, and the base Form then
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
