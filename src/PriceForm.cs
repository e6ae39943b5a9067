/*
 * Edits one price table: up to ten unit prices, start and end months for seasons 2 and 3, and for
 * each of three seasons a grid of seven day patterns with five rows of a time and a price ID each.
 * The constructor takes the PriceData held in CommonSetting.ScheduleData[127] and keeps the result
 * of its Copy() in _tempData; every read and check works on that copy, and only saveData puts it
 * back into the shared slot. Only one grid of combos exists, so switching tabs first writes the
 * grid into the season held in _seasonIndex and then loads the newly selected season. The OK path
 * reads prices and months, saves the shown grid, validates every season and day, and only then
 * saves. _nowResetting stops the time-combo list rebuild from running while code, not the user, is
 * filling combos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace LORVEVEX
{
    /// <summary>
    /// 単価の設定を行います。
    /// </summary>
    public partial class PriceForm : Form
    {
        /// <summary>
        /// 価格設定画面でのメッセージの項目ID
        /// </summary>
        private enum MessageId
        {
            /// <summary>
            /// 確認申請料金テーブルの形式が正しくない
            /// </summary>
            /// <suffix>InvalidValue</suffix>
            InvalidValue = 10,
            /// <summary>
            /// 入力の必要がない項目に入力があり、登録を行えない。
            /// </summary>
            /// <suffix>NoInput</suffix>
            NoInput = 20,
            /// <summary>
            /// 金額を１つも入力していない曜日がある。
            /// </summary>
            /// <suffix>NoInputPatternFirstItem</suffix>
            NoInputPatternFirstItem = 30,
            /// <suffix>NoInputPatternOtherTime</suffix>
            NoInputPatternOtherTime = 40,
            /// <suffix>NoSequency</suffix>
            NoSequency = 50,
            /// <suffix>NoInputApplyMonth</suffix>
            NoInputApplyMonth = 60,
            /// <suffix>NoRelationApplyMonth</suffix>
            NoRelationApplyMonth = 70,
            /// <summary>
            /// 料金設定中の適応開始月・適応終了月が重複している。
            /// </summary>
            /// <suffix>SeasonDuplicationError</suffix>
            SeasonDuplicationError = 80
        }
        /// <summary>
        /// These numeric values are the keys passed to the caption dictionary with
        /// FormId.PriceSetting. Renumbering one changes which text is shown; it does not change any
        /// behaviour.
        /// </summary>
        public enum ItemId
        {
            /// <suffix>EntryButton</suffix>
            EntryButton = 10,
            /// <suffix>ExitButton</suffix>
            ExitButton = 20,
            /// <suffix>Price1Label</suffix>
            Price1Label = 30,
            /// <suffix>Price2Label</suffix>
            Price2Label = 40,
            /// <suffix>Price3Label</suffix>
            Price3Label = 50,
            /// <suffix>Priec4Label</suffix>
            Price4Label = 60,
            /// <suffix>Priec5Label</suffix>
            Price5Label = 70,
            /// <suffix>Priec6Label</suffix>
            Price6Label = 80,
            /// <suffix>Priec7Label</suffix>
            Price7Label = 90,
            /// <suffix>Priec8Label</suffix>
            Price8Label = 100,
            /// <suffix>Priec9Label</suffix>
            Price9Label = 110,
            /// <suffix>Priec10Label</suffix>
            Price10Label = 120,
            /// <suffix>PriceUnitLabel</suffix>
            PriceUnitLabel = 130,
            /// <suffix>Season1Label</suffix>
            Season1Label = 140,
            /// <suffix>Season2Label</suffix>
            Season2Label = 150,
            /// <suffix>Season3Label</suffix>
            Season3Label = 160,
            /// <suffix>DayMonLabel</suffix>
            DayMonLabel = 170,
            /// <suffix>DayTueLabel</suffix>
            DayTueLabel = 180,
            /// <suffix>DayWedLabel</suffix>
            DayWedLabel = 190,
            /// <suffix>DayThuLabel</suffix>
            DayThuLabel = 200,
            /// <suffix>DayFriLabel</suffix>
            DayFriLabel = 210,
            /// <suffix>DaySatLabel</suffix>
            DaySatLabel = 220,
            /// <suffix>DaySunLabel</suffix>
            DaySunLabel = 230,
            /// <suffix>Month1Item</suffix>
            Month1Item = 310,
            /// <summary>
            /// The twelve month captions are passed to setComboList in this order, so the month
            /// combos list them in this order.
            /// </summary>
            Month2Item = 320,
            Month3Item = 330,
            Month4Item = 340,
            Month5Item = 350,
            Month6Item = 360,
            Month7Item = 370,
            Month8Item = 380,
            Month9Item = 390,
            Month10Item = 400,
            Month11Item = 410,
            Month12Item = 420,
            PriceCaption = 430,
            SeasonCaption = 440,
            ScheduleCaption = 450,
            Copy = 460,
            CopyFrom = 470,
            CopyTo = 480,
            /// <summary>
            /// Only used as the first entry of the copy-to list, where its value 0 means every day.
            /// </summary>
            DayAllLabel = 490
        }
        /// <summary>
        /// 読み取り専用フラグ(true:読み取り専用)
        /// </summary>
        private bool _isReadOnly = true;
        /// <summary>
        /// 現在のシーズン
        /// </summary>
        private int _seasonIndex;
        /// <summary>
        /// 単価データ
        /// </summary>
        private PriceData _data;
        /// <summary>
        /// 一時的に保持する単価データ
        /// </summary>
        private PriceData _tempData;
        /// <summary>
        /// 設定のリセット中フラグ
        /// </summary>
        private bool _nowResetting;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="title"></param>
        /// <param name="isReadOnly"></param>
        public PriceForm(string title, bool isReadOnly)
        {
            // Must run before anything below touches a control, because the designer code creates
            // them all.
            InitializeComponent();
            this._isReadOnly = isReadOnly;
            // The cast fails with InvalidCastException if that slot holds another type. The form
            // works only on the object Copy() returns, so closing without OK leaves this slot as
            // it was.
            this._data = (PriceData)CommonSetting.ScheduleData[127];
            this._tempData = this._data.Copy();
            // Tab 0 shows season 1, and _seasonIndex must always name the season the grid is
            // showing, because setSeasonData writes the grid into that season.
            this._seasonIndex = 0;
            this.Text = this.titleLabel.Text = title;
            // Replaces the designer's placeholder texts with dictionary captions and hooks the
            // Leave handler on all price boxes.
            initThis();
        }
        private void initThis()
        {
            //ボタン
            this.okButton.Text = GetCaption(ItemId.EntryButton);
            this.exitButton.Text = GetCaption(ItemId.ExitButton);

            //単価ラベル
            this.price1Label.Text = GetCaption(ItemId.Price1Label);
            this.price2Label.Text = GetCaption(ItemId.Price2Label);
            this.price3Label.Text = GetCaption(ItemId.Price3Label);
            this.price4Label.Text = GetCaption(ItemId.Price4Label);
            this.price5Label.Text = GetCaption(ItemId.Price5Label);
            this.price6Label.Text = GetCaption(ItemId.Price6Label);
            this.price7Label.Text = GetCaption(ItemId.Price7Label);
            this.price8Label.Text = GetCaption(ItemId.Price8Label);
            this.price9Label.Text = GetCaption(ItemId.Price9Label);
            this.price10Label.Text = GetCaption(ItemId.Price10Label);
            // The unit caption is fetched once for box 10 and then copied down the chain from box
            // 9 to box 1, so all ten unit labels show the same text.
            this.price9UnitLabel.Text = this.price10UnitLabel.Text = GetCaption(ItemId.PriceUnitLabel);
            this.price8UnitLabel.Text = this.price9UnitLabel.Text;
            this.price7UnitLabel.Text = this.price8UnitLabel.Text;
            this.price6UnitLabel.Text = this.price7UnitLabel.Text;
            this.price5UnitLabel.Text = this.price6UnitLabel.Text;
            this.price4UnitLabel.Text = this.price5UnitLabel.Text;
            this.price3UnitLabel.Text = this.price4UnitLabel.Text;
            this.price2UnitLabel.Text = this.price3UnitLabel.Text;
            this.price1UnitLabel.Text = this.price2UnitLabel.Text;
            this.season1TabPage.Text = GetCaption(ItemId.Season1Label);
            // Season 1 gets only a tab caption because it has no month combos or label.
            this.season2Label.Text = this.season2TabPage.Text = GetCaption(ItemId.Season2Label);
            this.season3Label.Text = this.season3TabPage.Text = GetCaption(ItemId.Season3Label);
            this.DayMonLabel.Text = GetCaption(ItemId.DayMonLabel);
            this.DayTueLabel.Text = GetCaption(ItemId.DayTueLabel);
            this.DayWedLabel.Text = GetCaption(ItemId.DayWedLabel);
            this.DayThuLabel.Text = GetCaption(ItemId.DayThuLabel);
            this.DayFriLabel.Text = GetCaption(ItemId.DayFriLabel);
            this.DaySatLabel.Text = GetCaption(ItemId.DaySatLabel);
            this.DaySunLabel.Text = GetCaption(ItemId.DaySunLabel);

            //曜日コピー関連
            this.labelCopyFrom.Text = GetCaption(ItemId.CopyFrom);
            this.labelCopyTo.Text = GetCaption(ItemId.CopyTo);
            this.buttonCopy.Text = GetCaption(ItemId.Copy);

            // A price is cut to its shown digits when its box is left.
            foreach (PriceData.PriceId priceId in Enum.GetValues(typeof(PriceData.PriceId)))
            {
                // Each PriceId value must have a control named price{n}TextBox on the form itself,
                // or the lookup throws.
                getPriceTextBox(priceId).Leave += priceTextBox_Leave;
            }
        }

        //okボタン
        private void okButton_Click(object sender, EventArgs e)
        {
            // Validation reads _tempData and not the controls, so prices, months and the shown
            // grid are written into it first.
            setPriceAndMonthData();

            // Only the season on screen is written here; the other seasons were saved into
            // _tempData when their tabs were left.
            setSeasonData();
            //シーズン情報入力チェック
            if (!isValidSeason())
            {
                // The failing check has already shown a message and moved focus, so the form stays
                // open with nothing saved.
                return;
            }
            //保存
            saveData();

            // Setting DialogResult to OK closes a form shown with ShowDialog and reports success
            // to the caller.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 保持してるテンポラリデータを本データに保存
        /// </summary>
        private void saveData()
        {
            // Reads the controls again, so what is stored matches the screen at the moment of
            // saving.
            setPriceAndMonthData();
            setSeasonData();
            // The flags go on the working copy, and that object itself, not a further copy, then
            // becomes the shared slot's value.
            _tempData.IsSetting = true;
            _tempData.IsValid = true;
            CommonSetting.ScheduleData[127] = _tempData;
        }
        /// <summary>
        /// コントロールから単価設定とシーズン適応月のデータを取得し、テンポラリデータに書き出す
        /// </summary>
        private void setPriceAndMonthData()
        {
            // Every PriceId needs a matching price box. Months are read only for seasons 2 and 3,
            // because season 1 has no month combos.
            // An emptied box stores no price, so the missing-price check can find it.
            foreach (PriceData.PriceId priceId in Enum.GetValues(typeof(PriceData.PriceId)))
            {
                NumericUpDown textBox = getPriceTextBox(priceId);
                // An empty box stores null, not its last Value, so isValidPatternSetting can
                // report a price that a row refers to but nobody entered.
                _tempData.SetPrice(priceId, string.IsNullOrEmpty(textBox.Text) ? null : CommonFunc.Cast<decimal?>(textBox.Value));
            }
            // isValidSeason treats a month of 1 or more as entered, so the value stored for the
            // blank choice must be below 1 for a season to count as unused.
            _tempData.SetMonth(PriceData.SeasonType.Season2, CommonFunc.Cast<int>(season2FromComboBox.SelectedValue), CommonFunc.Cast<int>(season2ToComboBox.SelectedValue));
            _tempData.SetMonth(PriceData.SeasonType.Season3, CommonFunc.Cast<int>(season3FromComboBox.SelectedValue), CommonFunc.Cast<int>(season3ToComboBox.SelectedValue));
        }
        /// <summary>
        /// シーズン情報入力チェック
        /// </summary>
        private bool isValidSeason()
        {
            // Checks stop at the first failure. Month rules apply only to seasons 2 and 3, but the
            // day-pattern rules run for every season, season 1 included.
            foreach (PriceData.SeasonType season in Enum.GetValues(typeof(PriceData.SeasonType)))
            {
                //最初のシーズン1は無視してよい
                if (season != PriceData.SeasonType.Season1)
                {
                    //入力個数チェック(シーズン2・3のみでチェック。シーズン1を外しているため)
                    if (_tempData.GetMonthFrom(season) >= 1 || _tempData.GetMonthTo(season) >= 1)
                    {
                        // Once either month of a season is set, IsValidMonthInput decides whether
                        // the pair is acceptable; on failure the season's From combo gets focus.
                        if (!_tempData.IsValidMonthInput(season))
                        {
                            showMessage(MessageId.NoInputApplyMonth, MsgIconId.Warning, seasonTypeToString(season));
                            setFocusSeasonCombo(season);
                            return false;
                        }
                        //シーズン3の場合は特別整合チェック
                        if (season == PriceData.SeasonType.Season3)
                        {
                            // The overlap check runs once, at season 3, when the months of both
                            // seasons are already in _tempData.
                            if (!_tempData.IsValidSeasonMonth())
                            {
                                showMessage(MessageId.SeasonDuplicationError, MsgIconId.Warning);
                                season3FromComboBox.Focus();
                                return false;
                            }
                        }
                    }
                }
                //各曜日のパターン入力チェック
                foreach (WeekDay day in Enum.GetValues(typeof(WeekDay)))
                {
                    //パターン入力のチェック
                    if (!isValidPatternSetting(season, day))
                    {
                        // isValidPatternSetting has already shown its message, switched tab and
                        // focused the control.
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// フォーカスを指定したシーズンコンボボックスにセットする
        /// </summary>
        /// <param name="season"></param>
        private void setFocusSeasonCombo(PriceData.SeasonType season)
        {
            // Every season other than 3 focuses the season 2 combo; season 1 never reaches here
            // because its months are not checked.
            if (season == PriceData.SeasonType.Season3)
            {
                season3FromComboBox.Focus();
            }
            else
            {
                season2FromComboBox.Focus();
            }
        }
        /// <summary>
        /// シーズンと曜日から列名を作成
        /// </summary>
        /// <param name="season"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        private string patternToString(PriceData.SeasonType season, WeekDay day)
        {
            // Trim removes the outer space when one of the two captions is empty.
            return string.Format(
                "{0} {1}",
                seasonTypeToString(season),
                dayToString(day)).Trim();
        }
        /// <summary>
        /// SeasonTypeを文字列に変換
        /// </summary>
        /// <param name="season"></param>
        /// <returns></returns>
        private string seasonTypeToString(PriceData.SeasonType season)
        {
            // Values outside the three seasons give an empty string, which patternToString then
            // trims away.
            switch (season)
            {
                case PriceData.SeasonType.Season1:
                    return GetCaption(ItemId.Season1Label);
                case PriceData.SeasonType.Season2:
                    return GetCaption(ItemId.Season2Label);
                case PriceData.SeasonType.Season3:
                    return GetCaption(ItemId.Season3Label);
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// 曜日をを文字列に変換する
        /// </summary>
        /// <param name="day"></param>
        /// <returns></returns>
        private string dayToString(WeekDay day)
        {
            switch (day)
            {
                case WeekDay.Monday:
                    return GetCaption(ItemId.DayMonLabel);
                case WeekDay.Tuesday:
                    return GetCaption(ItemId.DayTueLabel);
                case WeekDay.Wednesday:
                    return GetCaption(ItemId.DayWedLabel);
                case WeekDay.Thursday:
                    return GetCaption(ItemId.DayThuLabel);
                case WeekDay.Friday:
                    return GetCaption(ItemId.DayFriLabel);
                case WeekDay.Saturday:
                    return GetCaption(ItemId.DaySatLabel);
                case WeekDay.Sunday:
                    return GetCaption(ItemId.DaySunLabel);
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// パターン設定の入力をチェック
        /// </summary>
        /// <param name="season"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        private bool isValidPatternSetting(PriceData.SeasonType season, WeekDay day)
        {
            // The day's numeric value is used as the pattern number for getTimeCombo, so WeekDay
            // values must match the pattern numbers 1 to 7 in the control names.
            int dayCode = (int)day;
            //1時制の没チェックを先にする
            //これをやらないと、２時制以上だった場合に飛ばないところにフォーカスが飛ぶ
            if (_tempData.IsEmptyTime(season, dayCode, 1))
            {
                showMessage(MessageId.NoInputPatternFirstItem, MsgIconId.Warning, patternToString(season, day));
                selectSeasonSetting(season);
                getTimeCombo(dayCode, 1).Focus();
                return false;
            }
            //以下、1時制(以外)
            List<int> seqList = new List<int>();
            bool isEmpty = false;
            // Scans from row 5 down; the flag turns on at the last filled row, and that row and
            // all rows above it are collected. Example: rows 1, 2 and 4 filled, 3 and 5 empty
            // gives 4, 3, 2, 1, sorted to 1 to 4, and row 3 then fails as a gap.
            for (int i = 5; i >= 1; i--)
            {
                //発見したら、isEmptyをtrueにする
                if (!isEmpty)
                {
                    // Despite its name, isEmpty becomes true on finding a non-empty row.
                    if (!_tempData.IsEmptyTime(season, dayCode, i)) isEmpty = true;
                }
                //isEmptyがtrueなら、リストに加える
                if (isEmpty) seqList.Add(i);
            }
            //ソーティング(実害なさそうだが、一応)
            seqList.Sort();
            // Rows are checked top down so focus goes to the first problem: a gap, then an invalid
            // time, then a missing price.
            foreach (int seq in seqList)
            {
                //紐づいている料金が空かどうか
                if (_tempData.IsEmptyTime(season, dayCode, seq))
                {
                    showMessage(MessageId.NoSequency, MsgIconId.Warning, patternToString(season, day));
                    selectSeasonSetting(season);
                    getTimeCombo(dayCode, seq).Focus();
                    return false;
                }
                //有効でなければ
                if (!_tempData.IsValidTime(season, dayCode, seq))
                {
                    showMessage(MessageId.NoInputPatternOtherTime, MsgIconId.Warning, patternToString(season, day));
                    selectSeasonSetting(season);
                    getTimeCombo(dayCode, seq).Focus();
                    return false;
                }
                //紐づけられたIDを取得
                int priceId = _tempData.GetPriceId(season, dayCode, seq);
                //単価が空かどうか
                if (!_tempData.GetPrice((PriceData.PriceId)priceId).HasValue)
                {
                    // The message names the price label whose box is empty, and focus goes to that
                    // box on the form rather than to a grid row.
                    showMessage(MessageId.NoInput, MsgIconId.Warning, getPriceIdLabel(priceId).Text);
                    getPriceTextBox((PriceData.PriceId)priceId).Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 指定したIDのメッセージボックスを表示する
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private DialogResult showMessage(MessageId id, MsgIconId icon)
        {
            // The overload without extra text passes an empty string to the message box.
            return MsgBox.Show(FormId.PriceSetting, (int)id, icon, string.Empty);
        }
        /// <summary>
        /// 指定したIDのメッセージボックスを表示する
        /// </summary>
        /// <param name="id"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        private DialogResult showMessage(MessageId id, MsgIconId icon, params string[] args)
        {
            // All extra strings are joined with single spaces into one text for the message.
            return MsgBox.Show(FormId.PriceSetting, (int)id, icon, string.Join(" ", args));
        }
        //「戻る」ボタン
        private void exitButton_Click(object sender, EventArgs e)
        {
            // Closes without saving; _tempData is dropped and the shared slot is unchanged.
            this.Close();
        }
        private void PriceForm_Load(object sender, EventArgs e)
        {
            Cursor oldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            loadThis();
            this.Cursor = oldCursor;
        }
        /// <summary>
        /// 単価の情報を読み込む
        /// </summary>
        private void loadThis()
        {
            //コンボボックスに初期データをセット
            setComboList();
            // Combo lists must be set before loadData assigns SelectedValue, or the values would
            // find no item to select.
            setCopyComboList();
            setReadOnlyMode();
            loadData();
        }
        /// <summary>
        /// 動作モードをセット
        /// </summary>
        private void setReadOnlyMode()
        {
            // In edit mode the controls keep the designer settings.
            if (!_isReadOnly) return;
            //テキストボックス
            foreach (PriceData.PriceId priceId in Enum.GetValues(typeof(PriceData.PriceId)))
            {
                NumericUpDown textBox = getPriceTextBox(priceId);
                textBox.ReadOnly = true;
                textBox.TabStop = false;
            }
            //コンボボックス
            season2FromComboBox.ReadOnly = season2ToComboBox.ReadOnly = season3FromComboBox.ReadOnly = season3ToComboBox.ReadOnly = true;
            // Seven patterns of five rows: 35 time combos and 35 price-ID combos are locked.
            for (int day = 1; day <= 7; day++)
            {
                for (int seq = 1; seq <= 5; seq++)
                {
                    getTimeCombo(day, seq).ReadOnly = true;
                    getPriceIdCombo(day, seq).ReadOnly = true;
                }
            }
            //ボタン
            panelCopy.Visible = false;
            // With the OK button hidden, saveData cannot be reached in read-only mode.
            okButton.Visible = false;
        }
        /// <summary>
        /// モデルから各データを読み込む
        /// </summary>
        private void loadData()
        {
            // Set so Enter events raised while values are loaded do not rebuild the time lists.
            _nowResetting = true;
            //現在設定されている単価をセット
            foreach (PriceData.PriceId price in Enum.GetValues(typeof(PriceData.PriceId)))
            {
                NumericUpDown textBox = getPriceTextBox(price);
                decimal? value = _tempData.GetPrice(price);
                // NumericUpDown throws when Value is set outside Minimum to Maximum (0.001 to 999
                // here). Values that are out of range leave the box at its current value; a price
                // with no value empties the box. The "f3" format rounds to three places, so
                // 12.3456 becomes "12.346".
                if (value.HasValue && textBox.Minimum <= value && value <= textBox.Maximum)
                    textBox.Value = CommonFunc.Cast<decimal>(CommonFunc.decimalCut(string.Format("{0:f" + textBox.DecimalPlaces + "}", value)));
                else if (!value.HasValue)
                    textBox.Text = string.Empty;
            }
            //適応開始月・終了月
            season2FromComboBox.SelectedValue = _tempData.GetMonthFrom(PriceData.SeasonType.Season2);
            season2ToComboBox.SelectedValue = _tempData.GetMonthTo(PriceData.SeasonType.Season2);
            season3FromComboBox.SelectedValue = _tempData.GetMonthFrom(PriceData.SeasonType.Season3);
            season3ToComboBox.SelectedValue = _tempData.GetMonthTo(PriceData.SeasonType.Season3);
            //シーズンをロード
            loadSeasonData();
            _nowResetting = false;
        }
        private NumericUpDown getPriceTextBox(PriceData.PriceId id)
        {
            // Controls.Find with false searches only the form's direct children, where the price
            // boxes sit; [0] throws if no control has that name.
            return (NumericUpDown)this.Controls.Find(string.Format("price{0}TextBox", (int)id), false)[0];
        }
        /// <summary>
        /// シーズンをロード
        /// </summary>
        private void loadSeasonData()
        {
            PriceData.SeasonType season;
            // Tab 1 is season 2, tab 2 is season 3 and anything else is season 1; setSeasonData
            // and selectSeasonSetting use the same mapping and must stay in step with it.
            switch (settingTab.SelectedIndex)
            {
                case 1:
                    season = PriceData.SeasonType.Season2;
                    break;
                case 2:
                    season = PriceData.SeasonType.Season3;
                    break;
                default:
                    season = PriceData.SeasonType.Season1;
                    break;
            }
            for (int pattern = 1; pattern <= 7; pattern++)
            {
                for (int seq = 1; seq <= 5; seq++)
                {
                    ReadOnlyComboBox cbx = getTimeCombo(pattern, seq);
                    string value = _tempData.GetTime(season, pattern, seq);
                    // The time combo gets a list holding only the stored value; the full hour list
                    // is built when the user enters the combo.
                    cbx.DataSource = new string[] { value };
                    cbx.Text = value;
                    cbx = getPriceIdCombo(pattern, seq);
                    // The ID is matched against the list from setComboList; a value not in that
                    // list selects nothing.
                    cbx.SelectedValue = _tempData.GetPriceId(season, pattern, seq);
                }
            }
        }
        /// <summary>
        /// コントロール名から、料金IDコンボボックスを取得
        /// </summary>
        /// <param name="pattern"></param>
        /// <param name="seq"></param>
        /// <returns></returns>
        private ReadOnlyComboBox getPriceIdCombo(int pattern, int seq)
        {
            // Pattern combos live inside the panel, so the search runs on panel.Controls and not
            // on the form.
            return (ReadOnlyComboBox)this.panel.Controls.Find(string.Format("pattern{0}_{1}IdComboBox", pattern, seq), false)[0];
        }
        /// <summary>
        /// コントロール名から、単価ラベルを取得
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private Label getPriceIdLabel(int id)
        {
            // Labels price1Label to price10Label sit directly on the form.
            return (Label)this.Controls.Find(string.Format("price{0}Label", id), false)[0];
        }
        /// <summary>
        /// コントロール名から、時制コンボボックスを取得
        /// </summary>
        /// <param name="pattern"></param>
        /// <param name="seq"></param>
        /// <returns></returns>
        private ReadOnlyComboBox getTimeCombo(int pattern, int seq)
        {
            return (ReadOnlyComboBox)this.panel.Controls.Find(string.Format("pattern{0}_{1}TimeComboBox", pattern, seq), false)[0];
        }
        /// <summary>
        /// 料金コピー先・元曜日lリストを用意
        /// </summary>
        private void setCopyComboList()
        {
            // The copy-from list holds the seven days with values 1 to 7, matching the pattern
            // numbers.
            List<KeyValuePair<string, int>> dt = new List<KeyValuePair<string, int>>();
            dt.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DayMonLabel), 1));
            dt.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DayTueLabel), 2));
            dt.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DayWedLabel), 3));
            dt.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DayThuLabel), 4));
            dt.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DayFriLabel), 5));
            dt.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DaySatLabel), 6));
            dt.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DaySunLabel), 7));
            this.comboBoxCopyFrom.DataSource = dt.ToArray();
            this.comboBoxCopyFrom.DisplayMember = "Key";
            this.comboBoxCopyFrom.ValueMember = "Value";
            this.comboBoxCopyFrom.SelectedIndex = 0;
            // The all-days entry with value 0 is inserted after the from list was made into its
            // own array, so only the copy-to list has it.
            dt.Insert(0, new KeyValuePair<string, int>(GetCaption(ItemId.DayAllLabel), 0));
            this.comboBoxCopyTo.DataSource = dt.ToArray();
            this.comboBoxCopyTo.DisplayMember = "Key";
            this.comboBoxCopyTo.ValueMember = "Value";
            this.comboBoxCopyTo.SelectedIndex = 0;
        }
        /// <summary>
        /// コンボリストを準備
        /// </summary>
        private void setComboList()
        {
            // Row 1 price-ID combos are built with false and rows 2 to 5 with true, so row 1 can
            // be built without the choice the other rows have; this matches row 1 being required.
            DataTable dt = CommonFunc.GetComboTextList(
                true,
                GetCaption(ItemId.Month1Item),
                GetCaption(ItemId.Month2Item),
                GetCaption(ItemId.Month3Item),
                GetCaption(ItemId.Month4Item),
                GetCaption(ItemId.Month5Item),
                GetCaption(ItemId.Month6Item),
                GetCaption(ItemId.Month7Item),
                GetCaption(ItemId.Month8Item),
                GetCaption(ItemId.Month9Item),
                GetCaption(ItemId.Month10Item),
                GetCaption(ItemId.Month11Item),
                GetCaption(ItemId.Month12Item));
            // Each combo gets its own copy of the table, because combos bound to one table through
            // the same binding context move their selection together.
            CommonFunc.SetComboList(this.season2FromComboBox, dt.Copy());
            CommonFunc.SetComboList(this.season2ToComboBox, dt.Copy());
            CommonFunc.SetComboList(this.season3FromComboBox, dt.Copy());
            CommonFunc.SetComboList(this.season3ToComboBox, dt.Copy());
            dt = CommonFunc.GetComboTextList(
                false,
                GetCaption(ItemId.Price1Label),
                GetCaption(ItemId.Price2Label),
                GetCaption(ItemId.Price3Label),
                GetCaption(ItemId.Price4Label),
                GetCaption(ItemId.Price5Label),
                GetCaption(ItemId.Price6Label),
                GetCaption(ItemId.Price7Label),
                GetCaption(ItemId.Price8Label),
                GetCaption(ItemId.Price9Label),
                GetCaption(ItemId.Price10Label));
            for (int pattern = 1; pattern <= 7; pattern++)
            {
                CommonFunc.SetComboList(getPriceIdCombo(pattern, 1), dt.Copy());
            }
            dt = CommonFunc.GetComboTextList(
                true,
                GetCaption(ItemId.Price1Label),
                GetCaption(ItemId.Price2Label),
                GetCaption(ItemId.Price3Label),
                GetCaption(ItemId.Price4Label),
                GetCaption(ItemId.Price5Label),
                GetCaption(ItemId.Price6Label),
                GetCaption(ItemId.Price7Label),
                GetCaption(ItemId.Price8Label),
                GetCaption(ItemId.Price9Label),
                GetCaption(ItemId.Price10Label));
            for (int pattern = 1; pattern <= 7; pattern++)
            {
                for (int seq = 2; seq <= 5; seq++)
                {
                    CommonFunc.SetComboList(getPriceIdCombo(pattern, seq), dt.Copy());
                }
            }
        }
        /// <summary>
        /// コンボボックス用の時制リストを返す
        /// </summary>
        /// <param name="addEmpty"></param>
        /// <returns></returns>
        private string[] getTimeComboList(bool addEmpty)
        {
            // Hourly times from 0:00 to 23:00; addEmpty decides whether a blank choice is
            // included.
            return CommonFunc.GetTimeList("0:00", "23:00", "1:00", addEmpty);
        }
        /// <summary>
        /// 辞書システムから、指定の項目のCaption文字列を取得する。
        /// </summary>
        /// <param name="itemId">アイテムID</param>
        /// <returns></returns>
        public static string GetCaption(ItemId itemId)
        {
            return CommonSetting.MultiLangInfo.GetCaption(FormId.PriceSetting, (int)itemId);
        }

        //TabControl
        private void settingTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The order matters: _seasonIndex still names the season being left, so its grid is
            // saved there before the index changes and the new season is loaded. Reversing it
            // would write the old grid into the new season.
            setSeasonData();
            this._seasonIndex = settingTab.SelectedIndex;
            loadSeasonData();
        }
        /// <summary>
        /// コンボボックスの入力を保存する
        /// </summary>
        private void setSeasonData()
        {
            PriceData.SeasonType season;
            switch (this._seasonIndex)
            {
                case 1:
                    season = PriceData.SeasonType.Season2;
                    break;
                case 2:
                    season = PriceData.SeasonType.Season3;
                    break;
                default:
                    season = PriceData.SeasonType.Season1;
                    break;
            }
            for (int day = 1; day <= 7; day++)
            {
                for (int seq = 1; seq <= 5; seq++)
                {
                    ReadOnlyComboBox time = getTimeCombo(day, seq);
                    ReadOnlyComboBox priceId = getPriceIdCombo(day, seq);
                    // Each row stores its time text and price ID together for the chosen season
                    // and day.
                    _tempData.SetTime(season, day, seq, time.Text, CommonFunc.Cast<int>(priceId.SelectedValue));
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so Enter anywhere on the form moves focus to the next control, as Tab
        /// does.
        /// </summary>
        private void PriceForm_KeyDown(object sender, KeyEventArgs e)
        {
            //Enter
            if (e.KeyCode == Keys.Return) this.ProcessTabKey(true);
        }
        /// <summary>
        /// 指定したシーズンのタブを選択する
        /// </summary>
        /// <param name="season"></param>
        private void selectSeasonSetting(PriceData.SeasonType season)
        {
            int seasonIndex = 0;
            switch (season)
            {
                case PriceData.SeasonType.Season2:
                    seasonIndex = 1;
                    break;
                case PriceData.SeasonType.Season3:
                    seasonIndex = 2;
                    break;
                default:
                    break;
            }
            // Changing SelectedIndex raises SelectedIndexChanged, which saves the shown grid and
            // loads the wanted season, so the control focused next shows the failing season's
            // data.
            if (seasonIndex != this.settingTab.SelectedIndex)
            {
                this.settingTab.SelectedIndex = seasonIndex;
            }
        }
        /// <summary>
        /// リストから特定の値を含む行を返す
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        private int getSeasonPos(DataTable dt, string val)
        {
            // Compares column 1 of each row with the text and returns the first match, or -1 when
            // there is none.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i].ItemArray[1].Equals(val))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// シーズンの時制コンボボックスが入力されたら使用済みの時制は含まないようにリストを作り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeCombobox_Enter(object sender, EventArgs e)
        {
            timeComboOptionsControl(sender);
        }
        /// <summary>
        /// コンボボックスの中身をコントロールする
        /// </summary>
        /// <param name="sender"></param>
        private void timeComboOptionsControl(object sender)
        {
            //リセット入力中は、選否しない。
            if (_nowResetting) return;
            // Rebinding DataSource and Text below can raise events again, so the flag is set for
            // the whole rebuild.
            _nowResetting = true;
            ComboBox cmb = (ComboBox)sender;
            // Reads one character at indexes 7 and 9 of a name like "pattern3_4TimeComboBox",
            // giving pattern 3 and row 4; this works only while both numbers are single digits.
            int pattern = CommonFunc.Cast<int>(cmb.Name.Substring(7, 1));
            int seq = CommonFunc.Cast<int>(cmb.Name.Substring(9, 1));
            //初期リストを作成
            List<string> list = new List<string>(this.getTimeComboList(seq != 1));
            //時制の重複予防(新たな時制から)
            ComboBox ctrl = null;
            // Times already chosen in the pattern's other rows are taken out of this combo's list,
            // so one time cannot appear twice in a day.
            for (int i = 1; i <= 5; i++)
            {
                if (i != seq)
                {
                    ctrl = getTimeCombo(pattern, i);
                    //時制が空でない
                    if (ctrl.SelectedIndex != -1 && !ctrl.Text.Equals(""))
                    {
                        //リストになければ負の値が返る
                        int removeIndex = list.BinarySearch(ctrl.Text);
                        // BinarySearch needs the list sorted in default string order and returns a
                        // negative number when the text is absent. Only matches at index 1 or
                        // above are removed.
                        if (removeIndex >= 1) list.RemoveAt(removeIndex);
                    }
                }
            }
            //コンボボックスの値を保存しないとソートされてるので、しておく。
            ctrl = (ComboBox)sender;
            // Rebinding DataSource resets the shown text, so the current value is saved and
            // written back.
            string saveVal = ctrl.Text;
            ctrl.DataSource = list.ToArray().Clone();
            ctrl.Text = saveVal;
            _nowResetting = false;
        }
        /// <summary>
        /// 料金コピー機能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // The values come from the KeyValuePair lists, so they unbox straight to int: 1 to 7
            // for days, 0 for all days.
            int copyFrom = (int)comboBoxCopyFrom.SelectedValue;
            int copyTo = (int)comboBoxCopyTo.SelectedValue;
            foreach (int day in copyRange(copyFrom, copyTo))
            {
                copyDaySetting(copyFrom, day);
            }
        }
        /// <summary>
        /// 指定した、元・コピー先のindex(1～7および全曜日)から、コピー先のindexが入った配列を返す
        /// </summary>
        /// <returns></returns>
        private IEnumerable<int> copyRange(int from, int to)
        {
            // A target of 0 yields every day except the source; copying a day onto itself yields
            // nothing.
            if (to == 0)
            {
                foreach (WeekDay day in Enum.GetValues(typeof(WeekDay)))
                {
                    if (from != (int)day)
                        yield return (int)day;
                }
            }
            else
            {
                if (from != to)
                    yield return to;
            }
        }
        /// <summary>
        /// 設定をコピーする
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private void copyDaySetting(int source, int target)
        {
            // Set so the DataSource changes below do not start a list rebuild through
            // timeComboOptionsControl.
            this._nowResetting = true;
            for (int count = 1; count <= 5; count++)
            {
                ReadOnlyComboBox tar = getTimeCombo(target, count);
                ReadOnlyComboBox sou = getTimeCombo(source, count);
                // Copies only the rows on screen, that is, the shown season; _tempData gets them
                // at the next setSeasonData. As in loadSeasonData, the target gets a list with
                // just the copied text.
                tar.DataSource = new string[] { sou.Text };
                tar.Text = sou.Text;
                tar = getPriceIdCombo(target, count);
                sou = getPriceIdCombo(source, count);
                tar.SelectedValue = CommonFunc.Cast<int>(sou.SelectedValue);
            }
            this._nowResetting = false;
        }
        /// <summary>
        /// 単価設定のテキストボックスのフォーカスが外れた時の挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void priceTextBox_Leave(object sender, EventArgs e)
        {
            NumericUpDown textBox = (NumericUpDown)sender;
            // NumericUpDown throws when Value is set outside Minimum to Maximum, so the cut value
            // must stay within 0.001 to 999.
            textBox.Value = CommonFunc.decimalCutD(textBox.Value);
        }
    }
}
