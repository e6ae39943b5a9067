/*
 * Dialog that lets the user choose which setting categories (DHW, 2Zone, Boiler, Cooling, 2Zone
 * valve) can be edited, and stores the choice through Config. The constructor builds the controls
 * and replaces their texts with captions looked up by ItemId. Load reads the stored settings,
 * copies them into the check boxes and writes them straight back. Any close passes through
 * FormClosing, which saves only when the OK button set isOkClick. The two zone check boxes clear
 * each other so that both are never checked together.
 */
using System;
using System.Windows.Forms;

namespace LORVEVEX
{
    /// <summary>
    /// SelectCategoryForm
    /// </summary>
    public partial class SelectCategoryForm : Form
    {
        /// <summary>
        /// ItemId
        /// </summary>
        private enum ItemId
        {
            /// <summary>タイトル文字列</summary>
            Title = 10,
            /// <summary>カテゴリグループ文字列</summary>
            CategoryGroup = 20,
            /// <summary>DHW文字列</summary>
            DhwCheckBox = 30,
            /// <summary>2zone文字列</summary>
            ZoneCheckBox = 40,
            /// <summary>2boiler文字列</summary>
            BoilerCheckBox = 50,
            /// <summary>2cooling文字列</summary>
            CoolingCheckBox = 60,
            /// <summary>2zone_valve文字列</summary>
            ZoneValveCheckBox = 70,
            /// <summary>OKボタン文字列</summary>
            OkButton = 80,
            /// <summary>キャンセルボタン文字列</summary>
            CancelButton = 90
        }

        /// <summary>
        /// 設定オブジェクト
        /// </summary>
        MainRCFTC6Config _config;

        /// <summary>
        /// OKボタン押下フラグ
        /// </summary>
        bool isOkClick;

        /// <summary>
        /// SelectCategoryForm
        /// </summary>
        public SelectCategoryForm()
        {
            // InitializeComponent must run first, because initThis writes the Text of the controls
            // it creates.
            InitializeComponent();
            initThis();
        }

        /// <summary>
        /// 各コントロールの初期化処理を行います
        /// </summary>
        private void initThis()
        {
            this.Text = this.getCaption(ItemId.Title);
            this.categoryGroupBox.Text = this.getCaption(ItemId.CategoryGroup);
            this.dhwCheckBox.Text = this.getCaption(ItemId.DhwCheckBox);
            this.zoneCheckBox.Text = this.getCaption(ItemId.ZoneCheckBox);
            this.boilerCheckBox.Text = this.getCaption(ItemId.BoilerCheckBox);
            this.coolingCheckBox.Text = this.getCaption(ItemId.CoolingCheckBox);
            this.zoneValveCheckBox.Text = this.getCaption(ItemId.ZoneValveCheckBox);
            this.okButton.Text = this.getCaption(ItemId.OkButton);
            this.exitButton.Text = this.getCaption(ItemId.CancelButton);
            // The designer places exitButton at the same position and size as okButton, so hiding
            // it leaves only OK visible; closing the window any other way follows the cancel path
            // in FormClosing.
            this.exitButton.Visible = false;
        }

        /// <summary>
        /// CaptionCodeとMessageIdからキャプションを取得
        /// </summary>
        /// <param name="itemId">ItemId</param>
        /// <returns>文字列</returns>
        private string getCaption(ItemId itemId)
        {
            // The enum value cast to int is the lookup key, so each ItemId number must match the
            // entry for this form in the language data.
            return CommonSetting.MultiLangInfo.GetCaption(FormId.SelectCategory, (int)itemId);
        }

        /// <summary>
        /// 「OK」ボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // OKボタンのフラグをオンに設定
            isOkClick = true;

            // 画面を閉じる
            Close();
        }

        /// <summary>
        /// コントロールの値を設定ファイルに保存する
        /// </summary>
        private void saveConfig()
        {
            // 画面で設定された値を取得
            _config.IsEditDhw = dhwCheckBox.Checked;
            _config.IsEditBoiler = boilerCheckBox.Checked;
            _config.IsEdit2Zone = zoneCheckBox.Checked;
            _config.IsEditCooling = coolingCheckBox.Checked;
            _config.IsEdit2ZoneValve = zoneValveCheckBox.Checked;

            // 設定ファイルに書き込む
            Config.Save(_config);
            // saveConfig runs inside FormClosing, so the DialogResult set here is what the caller
            // of the dialog receives.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 「キャンセル」ボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void exitButton_Click(object sender, EventArgs e)
        {
            // isOkClick stays false on this path, so FormClosing sets Cancel and nothing is saved.
            Close();
        }

        /// <summary>
        /// フォームが開く前の動作
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void MainRCOptionForm_Load(object sender, EventArgs e)
        {
            // 設定ファイルから前回保存したオプションの設定を取得する
            // 取得出来なかった場合は規定値を設定
            if (!Config.Load(out _config))
            {
                // 規定値を設定
                _config.IsEditDhw = true;
            }

            // DHW設定の設定可否
            dhwCheckBox.Checked = _config.IsEditDhw;

            // ボイラー設定の設定可否
            boilerCheckBox.Checked = _config.IsEditBoiler;

            // 2ゾーン設定
            zoneCheckBox.Checked = _config.IsEdit2Zone;

            // 冷却設定の設定可否
            coolingCheckBox.Checked = _config.IsEditCooling;

            // 2ゾーンバルブ制御
            zoneValveCheckBox.Enabled = true;
            // Assigning Checked raises the CheckedChanged handlers: if the stored config has both
            // IsEdit2Zone and IsEdit2ZoneValve true, checking the valve box here unchecks
            // zoneCheckBox, so the valve setting wins. Enabled is set first, overriding the
            // designer's disabled state.
            zoneValveCheckBox.Checked = _config.IsEdit2ZoneValve;

            // Config保存
            Config.Save(_config);
        }

        /// <summary>
        /// キーが押されたときの動作
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void MainRCOptionForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter before the focused control and moves focus
            // to the next control as Tab would.
            switch (e.KeyCode)
            {
                // Enterキーが押された場合
                case Keys.Return:
                    {
                        // Tabが押されたのと同じ動作をする
                        ProcessTabKey(true);
                        break;
                    }
            }
        }

        /// <summary>
        /// フォームが閉じられるときの動作
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void SelectCategoryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs for every close, including the title bar button, so only a close
            // started by OK stores the check box values.
            if (isOkClick)
            {
                // OKボタンが押された場合
                this.saveConfig();
            }
            else
            {
                // キャンセルボタンが押された場合
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 2Zone_ValveがCheck変化時
        /// 2Zone_Valveが選択された場合は、2Zoneのチェックを外す
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void zoneValveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking zoneCheckBox raises its handler, but that handler acts only when its box
            // is checked, so the two handlers do not call each other in a loop.
            if (zoneValveCheckBox.Checked)
            {
                zoneCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// 2ZoneがCheck変化時
        /// 2Zoneが選択された場合は、2Zone_Valveのチェックを外す
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生引数</param>
        private void zoneCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the valve handler: checking 2Zone clears the valve box, and the valve
            // handler then does nothing because its box is no longer checked.
            if (zoneCheckBox.Checked)
            {
                zoneValveCheckBox.Checked = false;
            }
        }
    }
}
