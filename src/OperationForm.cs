/*
 * Runs a dialog that edits one item's weekly schedule, which it reads from
 * CommonSetting.ScheduleData by item code. For each of seven day patterns it offers up to five
 * from/to time slots and up to four time/temperature pairs, with an optional month range and a
 * day-to-day copy. The constructor builds the controls, applies captions and switches slot 5 on or
 * off. The Load event then fills the combo sources, sets which items and panels show, applies
 * read-only mode and loads the data. The OK button validates every day and the month range, saves,
 * and returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LORVEVEX
{
    /// <summary>
    /// 稼働時間・目標温度設定画面
    /// </summary>
    public partial class OperationForm : Form
    {
        /// <summary>設定項目コード</summary>
        private int _itemCode;
        /// <summary>稼働時間・目標温度情報</summary>
        private OperationData _data;
        /// <summary>作業用稼働データ</summary>
        private OpeWorkData _opeWorkData;
        /// <summary>ＤＨＷ設定フラグ</summary>
        private bool _opeDWH;
        /// <summary>適用開始月インデックス</summary>
        private int? _applyFromIndex;
        /// <summary>変更前インデックス</summary>
        private int? _beforeIndex;
        /// <summary>リセット中フラグ</summary>
        private bool _nowResetting;
        /// <summary>フォーム自動生成用変数</summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>タイトルラベル</summary>
        private Label titleLabel;
        /// <summary>終了ボタン</summary>
        private Button exitButton;
        /// <summary>登録ボタン</summary>
        private Button okButton;
        /// <summary>温度設定タブページ</summary>
        private TabPage tempTabPage;
        /// <summary>１系統気温Ｃ１４ラベル</summary>
        private Label tempP1_4UnitLabel;
        /// <summary>１系統気温Ｃ１３ラベル</summary>
        private Label tempP1_3UnitLabel;
        /// <summary>１系統気温Ｃ１２ラベル</summary>
        private Label tempP1_2UnitLabel;
        /// <summary>１系統気温Ｃ１１ラベル</summary>
        private Label tempP1_1UnitLabel;
        /// <summary>金曜曜日ラベル</summary>
        private Label tempDayFriLabel;
        /// <summary>１系統気温コンボＣ１４</summary>
        private ReadOnlyComboBox tempP1_4TempComboBox;
        /// <summary>１系統気温時刻コンボＣ１４</summary>
        private ReadOnlyComboBox tempP1_4TimeComboBox;
        /// <summary>１系統気温Ｗ６ラベル</summary>
        private Label label244;
        /// <summary>１系統気温Ｃ１４午前ラベル</summary>
        private Label label245;
        /// <summary>１系統気温コンボＣ１３</summary>
        private ReadOnlyComboBox tempP1_3TempComboBox;
        /// <summary>１系統気温時刻コンボＣ１３</summary>
        private ReadOnlyComboBox tempP1_3TimeComboBox;
        /// <summary>１系統気温Ｗ５ラベル</summary>
        private Label label246;
        /// <summary>１系統気温Ｃ１３午前ラベル</summary>
        private Label label247;
        /// <summary>１系統気温コンボＣ１２</summary>
        private ReadOnlyComboBox tempP1_2TempComboBox;
        /// <summary>１系統気温時刻コンボＣ１２</summary>
        private ReadOnlyComboBox tempP1_2TimeComboBox;
        /// <summary>１系統気温Ｗ４ラベル</summary>
        private Label label248;
        /// <summary>１系統気温Ｃ１２午後ラベル</summary>
        private Label label249;
        /// <summary>１系統気温コンボＣ１１</summary>
        private ReadOnlyComboBox tempP1_1TempComboBox;
        /// <summary>１系統気温時刻コンボＣ１１</summary>
        private ReadOnlyComboBox tempP1_1TimeComboBox;
        /// <summary>月曜曜日ラベル</summary>
        private Label tempDayMonLabel;
        /// <summary>１系統気温Ｗ２ラベル</summary>
        private Label label251;
        /// <summary>１系統気温Ｃ１１午前ラベル</summary>
        private Label label252;
        /// <summary>時間設定タブページ</summary>
        private TabPage timeTabPage;
        /// <summary>時間Ｐ５＿５終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP5_5ToComboBox;
        /// <summary>時間Ｐ５＿５開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP5_5FromComboBox;
        /// <summary>時間Ｐ５＿５from-toラベル</summary>
        private Label label23;
        /// <summary>時間Ｐ５＿５ラベル</summary>
        private Label label42;
        /// <summary>時間Ｐ５＿４終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP5_4ToComboBox;
        /// <summary>時間Ｐ５＿４開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP5_4FromComboBox;
        /// <summary>時間Ｐ５＿４from-toラベル</summary>
        private Label label43;
        /// <summary>時間Ｐ５＿４ラベル</summary>
        private Label label44;
        /// <summary>時間Ｐ５＿３終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP5_3ToComboBox;
        /// <summary>時間Ｐ５＿３開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP5_3FromComboBox;
        /// <summary>時間Ｐ５＿３from-toラベル</summary>
        private Label label45;
        /// <summary>時間Ｐ５＿３ラベル</summary>
        private Label label46;
        /// <summary>時間Ｐ５＿２終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP5_2ToComboBox;
        /// <summary>時間Ｐ５＿２開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP5_2FromComboBox;
        /// <summary>時間Ｐ５＿２from-toラベル</summary>
        private Label label47;
        /// <summary>時間Ｐ５＿２ラベル</summary>
        private Label label48;
        /// <summary>時間Ｐ５＿１終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP5_1ToComboBox;
        /// <summary>時間Ｐ５＿１開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP5_1FromComboBox;
        /// <summary>金曜曜日ラベル</summary>
        private Label timeDayFriLabel;
        /// <summary>時間Ｐ５＿１from-toラベル</summary>
        private Label label50;
        /// <summary>時間Ｐ５＿１ラベル</summary>
        private Label label51;
        /// <summary>時間Ｐ１＿５終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP1_5ToComboBox;
        /// <summary>時間Ｐ１＿５開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP1_5FromComboBox;
        /// <summary>時間Ｐ１＿５from-toラベル</summary>
        private Label label38;
        /// <summary>時間Ｐ１＿５番号ラベル</summary>
        private Label timeP1_5NumLabel;
        /// <summary>時間Ｐ１＿４終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP1_4ToComboBox;
        /// <summary>時間Ｐ１＿４開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP1_4FromComboBox;
        /// <summary>時間Ｐ１＿４from-toラベル</summary>
        private Label label40;
        /// <summary>時間Ｐ１＿４番号ラベル</summary>
        private Label timeP1_4NumLabel;
        /// <summary>時間Ｐ１＿３終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP1_3ToComboBox;
        /// <summary>時間Ｐ１＿３開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP1_3FromComboBox;
        /// <summary>時間Ｐ１＿３from-toラベル</summary>
        private Label label36;
        /// <summary>時間Ｐ１＿３番号ラベル</summary>
        private Label timeP1_3NumLabel;
        /// <summary>時間Ｐ１＿２終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP1_2ToComboBox;
        /// <summary>時間Ｐ１＿２開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP1_2FromComboBox;
        /// <summary>時間Ｐ１＿２from-toラベル</summary>
        private Label label34;
        /// <summary>時間Ｐ１＿２番号ラベル</summary>
        private Label timeP1_2NumLabel;
        /// <summary>時間Ｐ１＿１終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP1_1ToComboBox;
        /// <summary>時間Ｐ１＿１開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP1_1FromComboBox;
        /// <summary>月曜曜日ラベル</summary>
        private Label timeDayMonLabel;
        /// <summary>時間Ｐ１＿１from-toラベル</summary>
        private Label label33;
        /// <summary>時間Ｐ１＿１番号ラベル</summary>
        private Label timeP1_1NumLabel;
        /// <summary>時間温度設定タブ</summary>
        private TabControl settingTab;
        /// <summary>時間Ｐ７＿５終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP7_5ToComboBox;
        /// <summary>時間Ｐ７＿５開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP7_5FromComboBox;
        /// <summary>時間Ｐ７＿５from-toラベル</summary>
        private Label label63;
        /// <summary>時間Ｐ７＿５ラベル</summary>
        private Label label64;
        /// <summary>時間Ｐ７＿４終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP7_4ToComboBox;
        /// <summary>時間Ｐ７＿４開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP7_4FromComboBox;
        /// <summary>時間Ｐ７＿４from-toラベル</summary>
        private Label label65;
        /// <summary>時間Ｐ７＿４ラベル</summary>
        private Label label66;
        /// <summary>時間Ｐ７＿３終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP7_3ToComboBox;
        /// <summary>時間Ｐ７＿３開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP7_3FromComboBox;
        /// <summary>時間Ｐ７＿３from-toラベル</summary>
        private Label label67;
        /// <summary>時間Ｐ７＿３ラベル</summary>
        private Label label68;
        /// <summary>時間Ｐ７＿２終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP7_2ToComboBox;
        /// <summary>時間Ｐ７＿２開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP7_2FromComboBox;
        /// <summary>時間Ｐ７＿２from-toラベル</summary>
        private Label label69;
        /// <summary>時間Ｐ７＿２ラベル</summary>
        private Label label70;
        /// <summary>時間Ｐ７＿１終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP7_1ToComboBox;
        /// <summary>時間Ｐ７＿１開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP7_1FromComboBox;
        /// <summary>日曜曜日ラベル</summary>
        private Label timeDaySunLabel;
        /// <summary>時間Ｐ７＿１from-toラベル</summary>
        private Label label72;
        /// <summary>時間Ｐ７＿１ラベル</summary>
        private Label label73;
        /// <summary>時間Ｐ６＿５終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP6_5ToComboBox;
        /// <summary>時間Ｐ６＿５開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP6_5FromComboBox;
        /// <summary>時間Ｐ６＿５from-toラベル</summary>
        private Label label85;
        /// <summary>時間Ｐ６＿５ラベル</summary>
        private Label label86;
        /// <summary>時間Ｐ６＿４終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP6_4ToComboBox;
        /// <summary>時間Ｐ６＿４開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP6_4FromComboBox;
        /// <summary>時間Ｐ６＿４from-toラベル</summary>
        private Label label87;
        /// <summary>時間Ｐ６＿４ラベル</summary>
        private Label label88;
        /// <summary>時間Ｐ６＿３終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP6_3ToComboBox;
        /// <summary>時間Ｐ６＿３開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP6_3FromComboBox;
        /// <summary>時間Ｐ６＿３from-toラベル</summary>
        private Label label89;
        /// <summary>時間Ｐ６＿３ラベル</summary>
        private Label label90;
        /// <summary>時間Ｐ６＿２終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP6_2ToComboBox;
        /// <summary>時間Ｐ６＿２開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP6_2FromComboBox;
        /// <summary>時間Ｐ６＿２from-toラベル</summary>
        private Label label91;
        /// <summary>時間Ｐ６＿２ラベル</summary>
        private Label label92;
        /// <summary>時間Ｐ６＿１終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP6_1ToComboBox;
        /// <summary>時間Ｐ６＿１開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP6_1FromComboBox;
        /// <summary>土曜曜日ラベル</summary>
        private Label timeDaySatLabel;
        /// <summary>時間Ｐ６＿１from-toラベル</summary>
        private Label label94;
        /// <summary>時間Ｐ６＿１ラベル</summary>
        private Label label95;
        /// <summary>時間Ｐ４＿５終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP4_5ToComboBox;
        /// <summary>時間Ｐ４＿５開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP4_5FromComboBox;
        /// <summary>時間Ｐ４＿５from-toラベル</summary>
        private Label label12;
        /// <summary>時間Ｐ４＿５ラベル</summary>
        private Label label13;
        /// <summary>時間Ｐ４＿４終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP4_4ToComboBox;
        /// <summary>時間Ｐ４＿４開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP4_4FromComboBox;
        /// <summary>時間Ｐ４＿４from-toラベル</summary>
        private Label label14;
        /// <summary>時間Ｐ４＿４ラベル</summary>
        private Label label15;
        /// <summary>時間Ｐ４＿３終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP4_3ToComboBox;
        /// <summary>時間Ｐ４＿３開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP4_3FromComboBox;
        /// <summary>時間Ｐ４＿３from-toラベル</summary>
        private Label label16;
        /// <summary>時間Ｐ４＿３ラベル</summary>
        private Label label17;
        /// <summary>時間Ｐ４＿２終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP4_2ToComboBox;
        /// <summary>時間Ｐ４＿２開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP4_2FromComboBox;
        /// <summary>時間Ｐ４＿２from-toラベル</summary>
        private Label label18;
        /// <summary>時間Ｐ４＿２ラベル</summary>
        private Label label19;
        /// <summary>時間Ｐ４＿１終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP4_1ToComboBox;
        /// <summary>時間Ｐ４＿１開始時刻コンボ</summary>
        private ReadOnlyComboBox timeP4_1FromComboBox;
        /// <summary>木曜曜日ラベル</summary>
        private Label timeDayThuLabel;
        /// <summary>時間Ｐ４＿１from-toラベル</summary>
        private Label label21;
        /// <summary>時間Ｐ４＿１ラベル</summary>
        private Label label22;
        /// <summary>時間Ｐ３＿５終了時刻コンボ</summary>
        private ReadOnlyComboBox timeP3_5ToComboBox;
        /// <summary>
        /// Start time of slot 5 for pattern 3; initThis finds every slot-5 combo by this exact
        /// name, so a rename must keep the timeP{pattern}_5 form.
        /// </summary>
        private ReadOnlyComboBox timeP3_5FromComboBox;
        private Label label52;
        private Label label53;
        /// <summary>
        /// Slots 1 to 4 of each pattern are never enabled or disabled in initThis; only slot 5 is
        /// switched.
        /// </summary>
        private ReadOnlyComboBox timeP3_4ToComboBox;
        private ReadOnlyComboBox timeP3_4FromComboBox;
        private Label label54;
        private Label label55;
        private ReadOnlyComboBox timeP3_3ToComboBox;
        private ReadOnlyComboBox timeP3_3FromComboBox;
        private Label label56;
        private Label label57;
        private ReadOnlyComboBox timeP3_2ToComboBox;
        private ReadOnlyComboBox timeP3_2FromComboBox;
        private Label label58;
        private Label label59;
        private ReadOnlyComboBox timeP3_1ToComboBox;
        private ReadOnlyComboBox timeP3_1FromComboBox;
        private Label timeDayWedLabel;
        private Label label61;
        private Label label62;
        /// <summary>
        /// Slot-5 end time for pattern 2; initThis looks it up by name through
        /// timePanel.Controls.Find, which only searches direct children, so it must stay directly
        /// inside timePanel.
        /// </summary>
        private ReadOnlyComboBox timeP2_5ToComboBox;
        private ReadOnlyComboBox timeP2_5FromComboBox;
        private Label label1;
        private Label label2;
        private ReadOnlyComboBox timeP2_4ToComboBox;
        private ReadOnlyComboBox timeP2_4FromComboBox;
        private Label label3;
        private Label label4;
        private ReadOnlyComboBox timeP2_3ToComboBox;
        private ReadOnlyComboBox timeP2_3FromComboBox;
        private Label label5;
        private Label label6;
        private ReadOnlyComboBox timeP2_2ToComboBox;
        private ReadOnlyComboBox timeP2_2FromComboBox;
        private Label label7;
        private Label label8;
        private ReadOnlyComboBox timeP2_1ToComboBox;
        private ReadOnlyComboBox timeP2_1FromComboBox;
        private Label timeDayTueLabel;
        private Label label10;
        private Label label11;
        /// <summary>
        /// Unit labels like this one are found by the name tempP{pattern}_{slot}UnitLabel in
        /// setTempUnitLabel, so they must stay direct children of tempPanel and keep the name.
        /// </summary>
        private Label tempP4_4UnitLabel;
        private Label tempP4_3UnitLabel;
        private Label tempP4_2UnitLabel;
        private Label tempP4_1UnitLabel;
        /// <summary>
        /// Temperature combos are reached through getTempTemp and getTempTime with a pattern of 1
        /// to 7 and a slot of 1 to 4.
        /// </summary>
        private ReadOnlyComboBox tempP4_4TempComboBox;
        private ReadOnlyComboBox tempP4_4TimeComboBox;
        private Label label140;
        private Label label141;
        private ReadOnlyComboBox tempP4_3TempComboBox;
        private ReadOnlyComboBox tempP4_3TimeComboBox;
        private Label label142;
        private Label label143;
        private ReadOnlyComboBox tempP4_2TempComboBox;
        private ReadOnlyComboBox tempP4_2TimeComboBox;
        private Label label144;
        private Label label145;
        private ReadOnlyComboBox tempP4_1TempComboBox;
        private ReadOnlyComboBox tempP4_1TimeComboBox;
        private Label tempDayThuLabel;
        private Label label147;
        private Label label148;
        private Label tempP7_4UnitLabel;
        private Label tempP7_3UnitLabel;
        private Label tempP7_2UnitLabel;
        private Label tempP7_1UnitLabel;
        private ReadOnlyComboBox tempP7_4TempComboBox;
        private ReadOnlyComboBox tempP7_4TimeComboBox;
        private Label label153;
        private ReadOnlyComboBox tempP7_3TempComboBox;
        private ReadOnlyComboBox tempP7_3TimeComboBox;
        private Label label154;
        private ReadOnlyComboBox tempP7_2TempComboBox;
        private ReadOnlyComboBox tempP7_2TimeComboBox;
        private Label label155;
        private ReadOnlyComboBox tempP7_1TempComboBox;
        private ReadOnlyComboBox tempP7_1TimeComboBox;
        private Label label156;
        private Label tempP3_4UnitLabel;
        private Label tempP3_3UnitLabel;
        private Label tempP3_2UnitLabel;
        private Label tempP3_1UnitLabel;
        private Label tempDaySunLabel;
        private ReadOnlyComboBox tempP3_4TempComboBox;
        private ReadOnlyComboBox tempP3_4TimeComboBox;
        private Label label162;
        private ReadOnlyComboBox tempP3_3TempComboBox;
        private ReadOnlyComboBox tempP3_3TimeComboBox;
        private Label label163;
        private ReadOnlyComboBox tempP3_2TempComboBox;
        private ReadOnlyComboBox tempP3_2TimeComboBox;
        private Label label164;
        private ReadOnlyComboBox tempP3_1TempComboBox;
        private ReadOnlyComboBox tempP3_1TimeComboBox;
        private Label tempDayWedLabel;
        private Label label166;
        private Label tempP6_4UnitLabel;
        private Label tempP6_3UnitLabel;
        private Label tempP6_2UnitLabel;
        private Label tempP6_1UnitLabel;
        private ReadOnlyComboBox tempP6_4TempComboBox;
        private ReadOnlyComboBox tempP6_4TimeComboBox;
        private Label label101;
        private Label label102;
        private ReadOnlyComboBox tempP6_3TempComboBox;
        private ReadOnlyComboBox tempP6_3TimeComboBox;
        private Label label103;
        private Label label104;
        private ReadOnlyComboBox tempP6_2TempComboBox;
        private ReadOnlyComboBox tempP6_2TimeComboBox;
        private Label label105;
        private Label label106;
        private ReadOnlyComboBox tempP6_1TempComboBox;
        private ReadOnlyComboBox tempP6_1TimeComboBox;
        private Label label107;
        private Label label108;
        private Label tempP2_4UnitLabel;
        private Label tempP2_3UnitLabel;
        private Label tempP2_2UnitLabel;
        private Label tempP2_1UnitLabel;
        private Label tempDaySatLabel;
        private ReadOnlyComboBox tempP2_4TempComboBox;
        private ReadOnlyComboBox tempP2_4TimeComboBox;
        private Label label114;
        private Label label115;
        private ReadOnlyComboBox tempP2_3TempComboBox;
        private ReadOnlyComboBox tempP2_3TimeComboBox;
        private Label label116;
        private Label label117;
        private ReadOnlyComboBox tempP2_2TempComboBox;
        private ReadOnlyComboBox tempP2_2TimeComboBox;
        private Label label118;
        private Label label119;
        private ReadOnlyComboBox tempP2_1TempComboBox;
        private ReadOnlyComboBox tempP2_1TimeComboBox;
        private Label tempDayTueLabel;
        private Label label121;
        private Label label122;
        private Label tempP5_4UnitLabel;
        private Label tempP5_3UnitLabel;
        private Label tempP5_2UnitLabel;
        private Label tempP5_1UnitLabel;
        private ReadOnlyComboBox tempP5_4TempComboBox;
        private ReadOnlyComboBox tempP5_4TimeComboBox;
        private Label label78;
        private Label label79;
        private ReadOnlyComboBox tempP5_3TempComboBox;
        private ReadOnlyComboBox tempP5_3TimeComboBox;
        private Label label80;
        private Label label81;
        private ReadOnlyComboBox tempP5_2TempComboBox;
        private ReadOnlyComboBox tempP5_2TimeComboBox;
        private Label label82;
        private Label label83;
        private ReadOnlyComboBox tempP5_1TempComboBox;
        private ReadOnlyComboBox tempP5_1TimeComboBox;
        private Label label84;
        private Label label96;
        private Label label127;
        private Label label128;
        private Label label129;
        private Label label130;
        private Label label123;
        private Label label124;
        private Label label125;
        private Label label126;
        /// <summary>適用期間ラベル</summary>
        private Label applyLabel;
        /// <summary>適用終了月コンボ</summary>
        private ReadOnlyComboBox applyToComboBox;
        /// <summary>適用開始月コンボ</summary>
        private ReadOnlyComboBox applyFromComboBox;
        private Label label20;
        /// <summary>適用期間パネル</summary>
        private Panel applyPanel;
        /// <summary>温度設定パネル</summary>
        private Panel tempPanel;
        /// <summary>時間設定パネル</summary>
        private Panel timePanel;
        /// <summary>コピーパネル</summary>
        private Panel panelCopy;
        /// <summary>コピーボタン</summary>
        private Button buttonCopy;
        /// <summary>コピー先コンボ</summary>
        private ComboBox comboBoxCopyTo;
        /// <summary>コピー元コンボ</summary>
        private ComboBox comboBoxCopyFrom;
        /// <summary>コピー先ラベル</summary>
        private Label labelCopyTo;
        /// <summary>コピー元ラベル</summary>
        private Label labelCopyFrom;

        /// <summary>
        /// Starts true and is overwritten in initThis; setReadOnlyMode locks the form only when it
        /// is true.
        /// </summary>
        private bool _isReadOnly = true;
        /// <summary>
        /// Set in initThis from FrmMainRC.IsPossibleTempSettingItem; when false, setTempComboList
        /// fills nothing and isValidDay skips every temperature check.
        /// </summary>
        private bool _isValidTemp = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="itemCode">設定項目コード</param>
        /// <param name="title">タイトル文字列</param>
        /// <param name="isReadOnly">参照モード設定</param>
        public OperationForm(int itemCode, string title, bool isReadOnly)
        {
            // All setup happens here rather than in Load, so controls, data and captions exist
            // before the form is first shown.
            initThis(itemCode, title, isReadOnly);
        }

        #region フォーム表示時

        /// <summary>
        /// ロード済みフォームを表示
        /// </summary>
        /// <param name="itemCode">設定項目コード</param>
        /// <param name="title">タイトル文字列</param>
        /// <param name="isReadOnly">参照モード設定</param>
        private void initThis(int itemCode, string title, bool isReadOnly)
        {
            // Must come first: every line below uses designer-created controls.
            InitializeComponent();

            // Gives timePanel the same size and position as tempPanel so both occupy one area of
            // the form.
            timePanel.Size = tempPanel.Size;
            timePanel.Location = tempPanel.Location;

            // フィールドに格納
            _itemCode = itemCode;
            // Read later by setReadOnlyMode during Load, so it must be stored before the form
            // loads.
            _isReadOnly = isReadOnly;

            // 稼働時間・目標温度情報を抽出
            _data = (OperationData)CommonSetting.ScheduleData[_itemCode];

            // Item code 37 gets the DHW flag, a work copy built by CommonFunc.AllowTime2ProhTime,
            // and its fifth time slot turned off.
            if (_itemCode == 37)
            {
                // Marks this instance as DHW editing; nothing shown in this class reads the flag.
                _opeDWH = true;
                // Keeps the converted result in _opeWorkData, separate from _data.
                _opeWorkData = CommonFunc.AllowTime2ProhTime(_data);

                //ほかと重複しているので、2号機DHWの5セットめは無効化
                for (var pattern = 1; pattern <= 7; pattern++)
                {
                    // Controls.Find returns an array, and [0] throws if no control with that name
                    // is a direct child of timePanel.
                    timePanel.Controls.Find("timeP" + pattern + "_5ToComboBox", false)[0].Enabled = false;
                    timePanel.Controls.Find("timeP" + pattern + "_5FromComboBox", false)[0].Enabled = false;
                }
            }
            else
            {
                // Every other item explicitly turns slot 5 back on, so all five slots are editable
                // whatever the designer state.
                for (var pattern = 1; pattern <= 7; pattern++)
                {
                    // Same name-based lookup as the DHW branch; both the end and start combos of
                    // slot 5 are enabled.
                    timePanel.Controls.Find("timeP" + pattern + "_5ToComboBox", false)[0].Enabled = true;
                    timePanel.Controls.Find("timeP" + pattern + "_5FromComboBox", false)[0].Enabled = true;
                }
            }
            
            // 温度設定画面操作できない画面はＣ２４系統目（ＤＨＷ）のみ
            _isValidTemp = FrmMainRC.IsPossibleTempSettingItem(_itemCode);

            // タイトル
            this.Text = titleLabel.Text = title;

            // ボタン
            okButton.Text = GetCaption(ItemId.EntryButton);
            // Button captions come from GetCaption, so the text follows the caption table rather
            // than the designer.
            exitButton.Text = GetCaption(ItemId.ExitButton);

            // タブ
            timeTabPage.Text = GetCaption(ItemId.TabTime);
            // Tab page captions also come from GetCaption.
            tempTabPage.Text = GetCaption(ItemId.TabTemp);

            // 曜日
            timeDayMonLabel.Text = tempDayMonLabel.Text = GetCaption(ItemId.DayMonLabel);
            // Each chained assignment writes one caption to both the time-tab and the
            // temperature-tab label for that day.
            timeDayTueLabel.Text = tempDayTueLabel.Text = GetCaption(ItemId.DayTueLabel);
            timeDayWedLabel.Text = tempDayWedLabel.Text = GetCaption(ItemId.DayWedLabel);
            timeDayThuLabel.Text = tempDayThuLabel.Text = GetCaption(ItemId.DayThuLabel);
            timeDayFriLabel.Text = tempDayFriLabel.Text = GetCaption(ItemId.DayFriLabel);
            timeDaySatLabel.Text = tempDaySatLabel.Text = GetCaption(ItemId.DaySatLabel);
            timeDaySunLabel.Text = tempDaySunLabel.Text = GetCaption(ItemId.DaySunLabel);

            // 適用期間
            applyLabel.Text = GetCaption(ItemId.ApplyLabel);

            // コピー
            labelCopyFrom.Text = GetCaption(ItemId.CopyFrom);
            // Copy-area labels and the copy button also get their text from GetCaption.
            labelCopyTo.Text = GetCaption(ItemId.CopyTo);
            buttonCopy.Text = GetCaption(ItemId.Copy);
        }

        /// <summary>
        /// データパターンを文字列に変換します
        /// </summary>
        /// <param name="pattern">[1]月曜日 - [7]日曜日</param>
        /// <returns>該当する曜日文字列</returns>
        private string patternToString(int pattern)
        {
            // Casts the 1-based pattern straight to WeekDay, so 1 must map to Monday and 7 to
            // Sunday for the day names to match.
            switch ((WeekDay)pattern)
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
                    // Any value with no matching case, for example 0 or 8, yields an empty string,
                    // which then becomes the message argument.
                    return string.Empty;
            }
        }

        /// <summary>
        /// コピーコンボボックスを独自設定
        /// </summary>
        private void setCopyComboList()
        {
            // Builds name/value pairs in which the value is the day pattern number 1 to 7.
            var comboItems = new List<KeyValuePair<string, int>>();
            comboItems.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DayMonLabel), 1));
            comboItems.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DayTueLabel), 2));
            comboItems.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DayWedLabel), 3));
            comboItems.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DayThuLabel), 4));
            comboItems.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DayFriLabel), 5));
            comboItems.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DaySatLabel), 6));
            comboItems.Add(new KeyValuePair<string, int>(GetCaption(ItemId.DaySunLabel), 7));
            // ToArray snapshots the list, so the Insert further down changes only the copy-to
            // source, not this one.
            comboBoxCopyFrom.DataSource = comboItems.ToArray();
            comboBoxCopyFrom.DisplayMember = "Key";
            comboBoxCopyFrom.ValueMember = "Value";
            // The source combo starts on Monday (value 1).
            comboBoxCopyFrom.SelectedIndex = 0;

            // The destination list gets an extra first entry with value 0, the DayAllLabel
            // caption, ahead of the seven days.
            comboItems.Insert(0, new KeyValuePair<string, int>(GetCaption(ItemId.DayAllLabel), 0));
            comboBoxCopyTo.DataSource = comboItems.ToArray();
            comboBoxCopyTo.DisplayMember = "Key";
            comboBoxCopyTo.ValueMember = "Value";
            // The destination starts on that value-0 entry, so its default differs from the
            // source's Monday.
            comboBoxCopyTo.SelectedIndex = 0;
        }

        /// <summary>
        /// 温度コンボボックスを独自設定
        /// </summary>
        private void setTempComboList()
        {
            // Items that cannot set a temperature leave every temperature combo without a data
            // source.
            if (!_isValidTemp)
            {
                return;
            }

            // Gets the temperature choices from 10 to 30 in steps of "1" through
            // CommonFunc.GetComboNumList.
            var data = CommonFunc.GetComboNumList(
                10m.ToString(),
                30m.ToString(),
                "1",
                true
                );

            // Covers 7 patterns times 4 slots, 28 combos in all.
            for (var wday = 1; wday <= 7; wday++)
            {
                for (var num = 1; num <= 4; num++)
                {
                    // Each combo is bound to its own Clone() result rather than the shared object;
                    // WinForms controls bound to one source share one current position, so picking
                    // a value in one would move the others.
                    getTempTemp(wday, num).DataSource = data.Clone();
                }
            }
        }

        /// <summary>
        /// 時刻コンボボックスを独自設定
        /// </summary>
        /// <returns></returns>
        private string[] getTimeComboList()
        {
            // Lists times from 0:00 to 23:45 in steps of "15" through CommonFunc.GetTimeList.
            var comboItems = CommonFunc.GetTimeList(
                "0:00",
                "23:45",
                "15",
                true);
            // Array.Resize creates an array one element longer and copies the old items into it,
            // leaving the new last slot to fill.
            Array.Resize(ref comboItems, comboItems.Length + 1);
            // Adds 24:00 as the final choice so a range can end at the very end of the day, which
            // the 23:45 upper bound alone does not offer.
            comboItems[comboItems.Length - 1] = "24:00";
            return comboItems;
        }

        /// <summary>
        /// 時刻コンボボックスを独自設定
        /// </summary>
        /// <returns></returns>
        private string[] getTimeComboListOneDay()
        {
            // Same range as getTimeComboList but without the 24:00 entry.
            return CommonFunc.GetTimeList(
                "0:00",
                "23:45",
                "15",
                true);
        }

        /// <summary>
        /// 適用月コンボボックスを独自設定
        /// </summary>
        private void setApplyMonthComboList()
        {
            // loadThis calls this before setPanelVisible, so the check sees applyPanel's
            // visibility as it is at that point.
            if (!applyPanel.Visible)
            {
                return;
            }

            // Builds the list from the twelve month captions through CommonFunc.GetComboTextList.
            var data = CommonFunc.GetComboTextList(
                true,
                new string[] {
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
                    GetCaption(ItemId.Month12Item),
                    }
                );
            // Each apply combo gets its own Copy() result, so the from and to selections stay
            // independent.
            CommonFunc.SetComboList(applyFromComboBox, data.Copy());
            CommonFunc.SetComboList(applyToComboBox, data.Copy());
        }

        /// <summary>
        /// 温度設定単位ラベルを設定
        /// </summary>
        private void setTempUnitLabel()
        {
            // Needs Owner to be a FrmMainRC: any other owner makes the cast throw, and with no
            // owner the cast gives null and the call throws.
            var text = ((FrmMainRC)(Owner)).GetDegreeUnit();

            // Puts the same unit text on all 28 labels, 7 patterns times 4 slots.
            for (var wday = 1; wday <= 7; wday++)
            {
                for (var num = 1; num <= 4; num++)
                {
                    // Builds names such as tempP3_2UnitLabel; [0] throws if tempPanel has no
                    // direct child with that name.
                    tempPanel.Controls.Find(string.Format("tempP{0}_{1}UnitLabel", wday, num), false)[0].Text = text;
                }
            }
        }

        #endregion

        #region 終了ボタン押下時

        /// <summary>
        /// 終了ボタン押下時
        /// </summary>
        /// <param name="sender">呼出し元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void exitButton_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult means a modal caller sees DialogResult.Cancel.
            this.Close();
        }

        #endregion

        #region 登録ボタン押下時

        /// <summary>
        /// 登録ボタン押下時
        /// </summary>
        /// <param name="sender">呼出し元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // A failed check returns with the form still open; isValid has already shown a message
            // and moved focus to the field at fault.
            if (!isValid())
            {
                return;
            }
            // Saves only after every check has passed.
            saveData();
            // Setting DialogResult on a modally shown form closes it, and the caller gets OK.
            this.DialogResult = DialogResult.OK;
        }

        #region 入力チェック

        /// <summary>
        /// 入力データの妥当性をチェック
        /// </summary>
        /// <returns>[true]データ妥当値 [false]不正</returns>
        private bool isValid()
        {
            // Days are checked before the month range, and the first failure stops everything, so
            // the user sees one message at a time.
            if (!isValidDays())
            {
                return false;
            }
            // The month range is checked only when its panel shows; a hidden panel never blocks
            // saving.
            if (applyPanel.Visible)
            {
                if (!isValidApply())
                {
                    return false;
                }
            }
            // Both checks passed, or the range was skipped.
            return true;
        }

        /// <summary>
        /// 時間切り替え画面の未入力状態をチェックします
        /// </summary>
        /// <returns>妥当性正否</returns>
        private bool isValidDays()
        {
            // Checks patterns 1 to 7 in order and stops at the first bad one, so the message and
            // focus go to the earliest day with an error.
            if (!isValidDay(1))
            {
                return false;
            }

            if (!isValidDay(2))
            {
                return false;
            }

            if (!isValidDay(3))
            {
                return false;
            }

            if (!isValidDay(4))
            {
                return false;
            }

            if (!isValidDay(5))
            {
                return false;
            }

            if (!isValidDay(6))
            {
                return false;
            }

            if (!isValidDay(7))
            {
                return false;
            }

            // Every day passed.
            return true;
        }

        /// <summary>
        /// 指定曜日の入力をチェックします
        /// </summary>
        /// <param name="pattern">1 - 7</param>
        /// <returns></returns>
        private bool isValidDay(int pattern)
        {
            // Reused for both tabs: on the temperature tab it holds the time combo of a pair.
            ReadOnlyComboBox fromCombo;
            // On the temperature tab this holds the temperature combo of a pair.
            ReadOnlyComboBox toCombo;

            // 時間設定
            var numList = new List<int>();
            // Becomes true at the highest slot holding any text and then stays true.
            var meetsInput = false;
            // Scans from slot 5 down so the highest filled slot sets the range to check; disabled
            // slot-5 combos are scanned too.
            for (var num = 5; num >= 1; num--)
            {
                fromCombo = getTimeFromCombo(pattern, num);
                toCombo = getTimeToCombo(pattern, num);

                // Once the flag is true, this test is skipped; every lower slot joins the list
                // whether filled or not.
                if (!meetsInput)
                {
                    if ((fromCombo.Text.Length != 0) || (toCombo.Text.Length != 0))
                    {
                        meetsInput = true;
                    }
                }

                if (meetsInput)
                {
                    // Example: only slots 1 and 3 filled gives the list 3, 2, 1; a day with
                    // nothing filled gives an empty list and passes.
                    numList.Add(num);
                }
            }

            // Sorting puts the slots in ascending order, so the earliest bad slot gets the focus.
            numList.Sort();

            // Walks every slot from 1 up to the highest filled one; slots above it are not
            // checked.
            foreach (var num in numList)
            {
                fromCombo = getTimeFromCombo(pattern, num);
                toCombo = getTimeToCombo(pattern, num);

                // A fully empty slot below a filled one is a gap; in the example above, slot 2
                // triggers NoSequency.
                if ((fromCombo.Text.Length == 0) && (toCombo.Text.Length == 0))
                {
                    // patternToString supplies the day name for the message.
                    showMessage(MessageId.NoSequency, MsgIconId.Warning, patternToString(pattern));
                    // Switches to the time tab before focusing, because a control on a tab page
                    // that isn't showing can't take focus.
                    selectTimeSetting();
                    fromCombo.Focus();
                    return false;
                }

                // Must come after the fully-empty test, since an empty slot would also pass this
                // OR and get the wrong message.
                if ((fromCombo.Text.Length == 0) || (toCombo.Text.Length == 0))
                {
                    showMessage(MessageId.NoInputPatternOtherTime, MsgIconId.Warning, patternToString(pattern));
                    selectTimeSetting();
                    fromCombo.Focus();
                    return false;
                }

                // Both times are present here; CommonFunc.IsValidTime decides whether the pair is
                // accepted.
                if (!CommonFunc.IsValidTime(fromCombo.Text,toCombo.Text))
                {
                    showMessage(MessageId.InvalidTime, MsgIconId.Warning, patternToString(pattern));
                    selectTimeSetting();
                    fromCombo.Focus();
                    return false;
                }
            }

            // Items without temperature setting pass once their times are fine.
            if (!_isValidTemp)
            {
                return true;
            }

            // 温度設定
            numList = new List<int>();
            // Resets for the temperature pairs, which use the same scan with four slots.
            meetsInput = false;
            // Scans slots 4 down to 1, using the same rule as the time slots.
            for (var num = 4; num >= 1; num--)
            {
                // The time combo of a pair goes into fromCombo and the temperature combo into
                // toCombo.
                fromCombo = getTempTime(pattern, num);
                toCombo = getTempTemp(pattern, num);

                // Any text in either combo of a pair makes it, and every lower pair, subject to
                // checking.
                if (!meetsInput)
                {
                    if ((fromCombo.Text.Length != 0) || (toCombo.Text.Length != 0))
                    {
                        meetsInput = true;
                    }
                }

                if (meetsInput)
                {
                    numList.Add(num);
                }
            }

            // Ascending order again, so the lowest bad pair is reported first.
            numList.Sort();

            // Pairs get only the gap and half-filled checks; no time-order check is made here.
            foreach (var num in numList)
            {
                fromCombo = getTempTime(pattern, num);
                toCombo = getTempTemp(pattern, num);

                // A fully empty pair below a filled one is reported as a gap.
                if ((fromCombo.Text.Length == 0) && (toCombo.Text.Length == 0))
                {
                    showMessage(MessageId.NoSequency, MsgIconId.Warning, patternToString(pattern));
                    selectTempSetting();
                    fromCombo.Focus();
                    return false;
                }

                // Exactly one of time and temperature filled is reported with the
                // temperature-specific message.
                if ((fromCombo.Text.Length == 0) || (toCombo.Text.Length == 0))
                {
                    showMessage(MessageId.NoInputPatternOtherTemp, MsgIconId.Warning, patternToString(pattern));
                    selectTempSetting();
                    fromCombo.Focus();
                    return false;
                }
            }

            // The day passed both its time and temperature checks.
            return true;
        }

        /// <summary>
        /// 温度設定画面を選択（不正位置などへのフォーカス防止など用）
        /// </summary>
        private void selectTempSetting()
        {
            // Tab index 1 is taken to be the temperature page; it is switched only when another
            // page is showing.
            if (settingTab.SelectedIndex != 1)
            {
                settingTab.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// 時間設定画面を選択（不正位置などへのフォーカス防止など用）
        /// </summary>
        private void selectTimeSetting()
        {
            // Tab index 0 is taken to be the time page.
            if (settingTab.SelectedIndex != 0)
            {
                settingTab.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 適用期間の妥当性をチェック
        /// </summary>
        /// <returns>[true]妥当値 [false]不正</returns>
        private bool isValidApply()
        {
            // Leaving both months empty is accepted as no range.
            if ((applyFromComboBox.Text.Length == 0) && (applyToComboBox.Text.Length == 0))
            {
                return true;
            }

            // Only the start month missing: reports it with the apply label text and focuses the
            // start combo.
            if (applyFromComboBox.Text.Length == 0)
            {
                showMessage(MessageId.NoInput, MsgIconId.Warning, applyLabel.Text);
                applyFromComboBox.Focus();
                return false;
            }

            // Only the end month missing: same message, with focus on the end combo.
            if (applyToComboBox.Text.Length == 0)
            {
                showMessage(MessageId.NoInput, MsgIconId.Warning, applyLabel.Text);
                applyToComboBox.Focus();
                return false;
            }

            // Both months present; nothing here compares their order.
            return true;
        }

        /// <summary>
        /// メッセージを表示
        /// </summary>
        /// <param name="id">メッセージＩＤ</param>
        /// <param name="icon">アイコン</param>
        /// <returns></returns>
        private DialogResult showMessage(MessageId id, MsgIconId icon)
        {
            // Sends an empty string as the message argument, for messages that need no day name.
            return MsgBox.Show(FormId.ScheduleSetting, (int)id, icon, string.Empty);
        }

        /// <summary>
        /// メッセージを表示
        /// </summary>
        /// <param name="id">メッセージＩＤ</param>
        /// <param name="icon">アイコン</param>
        /// <param name="args">引数群</param>
        /// <returns></returns>
        private DialogResult showMessage(MessageId id, MsgIconId icon, params string[] args)
        {
            // Only args[0] reaches MsgBox.Show: extra arguments are ignored, and calling with none
            // throws.
            return MsgBox.Show(FormId.ScheduleSetting, (int)id, icon, args[0]);
        }

        #endregion

        #endregion

        #region フォームロード時

        /// <summary>
        /// フォームロード時
        /// </summary>
        /// <param name="sender">ロード元</param>
        /// <param name="e">ロードイベント</param>
        private void OperationForm_Load(object sender, EventArgs e)
        {
            // Keeps the current cursor so it can be restored once loading ends.
            var cursor = this.Cursor;
            // Shows the wait cursor while the combo lists are built and the data loaded.
            this.Cursor = Cursors.WaitCursor;
            // Runs the whole load sequence; see loadThis for the order.
            loadThis();
            // Taken after loadData has set the selection, so it records the start month as loaded;
            // it is -1 if nothing is selected.
            _applyFromIndex = applyFromComboBox.SelectedIndex;
            // Restores the cursor kept before loading.
            this.Cursor = cursor;
        }

        /// <summary>
        /// フォームロード時動作実処理
        /// </summary>
        private void loadThis()
        {
            // コンボボックスのデータソースをセット
            setApplyMonthComboList();
            // Combo sources are set before loadData runs, so loaded values can be selected in
            // filled lists.
            setCopyComboList();
            // Temperature sources are filled only when _isValidTemp allows it.
            setTempComboList();

            // 項目の表示設定
            setItems();

            // パネル表示の調整
            setPanelVisible();

            // 参照モードの調整
            setReadOnlyMode();

            // 表示データを作成
            loadData();
        }

        /// <summary>
        /// 参照モードを設定します
        /// </summary>
        private void setReadOnlyMode()
        {
            // Editable forms keep every control as the designer and earlier steps left it.
            if (!_isReadOnly)
            {
                return;
            }

            // Runs after setPanelVisible, so this check sees the final panel visibility.
            if (applyPanel.Visible)
            {
                // Locks both apply-month combos in one chained assignment.
                applyFromComboBox.ReadOnly = applyToComboBox.ReadOnly = true;
            }

            // Locks every day: 5 time slots and 4 temperature pairs each, 63 combo pairs in all,
            // including the temperature combos of items that can't set temperatures.
            for (var wday = 1; wday <= 7; wday++)
            {
                for (var num = 1; num <= 5; num++)
                {
                    // Read-only also covers slot-5 combos already disabled for the DHW item.
                    getTimeFromCombo(wday, num).ReadOnly = true;
                    getTimeToCombo(wday, num).ReadOnly = true;
                }
                for (var num = 1; num <= 4; num++)
                {
                    getTempTime(wday, num).ReadOnly = true;
                    getTempTemp(wday, num).ReadOnly = true;
                }
            }

            // Hides the copy controls so no day can be overwritten.
            panelCopy.Visible = false;
            // With OK hidden, saving can't be reached; only the exit button is left.
            okButton.Visible = false;
        }

        #endregion

    }
}
