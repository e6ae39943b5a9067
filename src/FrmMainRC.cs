/*
 * Builds a tabbed settings editor from a per-language definition workbook. Each definition row is
 * added to one of six tab spreads and also to allSettingSpread, which mirrors every row and is the
 * sheet that saving, SD writing and Excel export read from. Load runs the category dialog, then
 * loadThis, then initComboControls(true). Later edits flow from spread events into
 * allSettingSpread through SetSpreadValue, and item codes with no spread row fall back to the
 * static _valueKept store. Schedules and prices live in CommonSetting.ScheduleData, _isEditing
 * tracks unsaved changes, and isValidData must pass before SD writing or Excel export.
 */
using C1.C1Excel;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace LORVEVEX
{
    /// <summary>
    /// LORVEVEX のメイン設定
    /// </summary>
    public class FrmMainRC : Form
    {
        #region 機能列挙、文字定義

        /// <summary>
        /// メッセージＩＤ列挙
        /// </summary>
        private enum MessageId
        {
            /// <summary>
            /// 選択リストが未入力です
            /// </summary>
            NoInputList = 10,
            /// <summary>
            /// SD ファイルを出力しました。
            /// </summary>
            SuccessSdFileOutput = 20,
            /// <summary>
            /// 温度設定のスケジュールの全ての時刻が未入力です。
            /// </summary>
            NoInputOperationData = 30,
            /// <summary>
            /// 電力料金のスケジュールの全ての時刻が未入力です。
            /// </summary>
            NoInputPriceData = 40,
            /// <summary>
            /// 温度設定のスケジュールの時刻が不適切です、時刻が未入力の行以降に設定値が存在しています。
            /// </summary>
            InvalidOperationData = 50,
            /// <summary>
            /// 電力料金のスケジュールの時刻が不適切です、時刻が未入力の行以降に設定値が存在しています。
            /// </summary>
            InvalidPriceData = 60,
            /// <summary>
            /// 編集中のものは破棄されますが、よろしいですか？
            /// </summary>
            IsDestroyData = 70,
            /// <summary>
            /// ゾーン{0}の室温下限設定値は適切ではありません。
            /// </summary>
            InvalidLoSetPoint = 80,
            /// <summary>
            /// ゾーン{0}の室温下限設定値は、室温補正値を加味すると適切ではありません。
            /// </summary>
            InvalidLoSetPointWithAd = 90,
            /// <summary>
            /// ゾーン{0}の室温上限設定値は、室温補正値を加味すると適切ではありません。
            /// </summary>
            InvalidHiSetPointWithAd = 100,
            /// <summary>
            /// 既に他のファイルを開いています。
            /// </summary>
            AlreadyOpenError = 110,
            /// <summary>
            /// システム設定が保存されているファイルではありません
            /// </summary>
            NotSystemSaveFile = 120,
            /// <summary>
            /// 室温設定の上限と下限の関係が不適切です。
            /// </summary>
            RoomTempMinMax = 130,
            /// <summary>
            /// FL自動設定の上限と下限の関係が不適切です。 
            /// </summary>
            FLMinMax = 140,
            /// <summary>
            /// 流量センサーの上限と下限の関係が不適切です。 
            /// </summary>
            FlowSensorMinMax = 150,
            /// <summary>
            /// チューニングバッファーの暖房切り替えの推奨値と強制値の関係が不適切です（暖房設定時）。 
            /// </summary>
            BuffHeatingSwitchMinMax = 160,
            /// <summary>
            /// チューニングバッファーの暖房切り替えの推奨値と強制値の関係が不適切です（冷房設定時）。 
            /// </summary>
            BuffCoolingSwitchMinMax = 170,
            /// <summary>
            /// 季節モードの　on と off の関係が不適切です。 
            /// </summary>
            SummerModeOnOff = 180,
            /// <summary>
            /// ヒートポンプ流量の上限と下限の関係が不適切です。 
            /// </summary>
            HeatPumpFlowMinMax = 190,
            /// <summary>
            /// 静音時間の開始と終了の関係が不適切です。 
            /// </summary>
            SilentTimeMinMax = 200,
        }

        /// <summary>
        /// フォームのページＩＤ
        /// </summary>
        private enum ItemId
        {
            /// <summary>
            /// フォームタイトル
            /// </summary>
            Title = 10,
            /// <summary>
            /// [ﾌｧｲﾙ(&F)]
            /// </summary>
            FileMenu = 20,
            /// <summary>
            /// [新規(&N)]
            /// </summary>
            NewMenu = 30,
            /// <summary>
            /// [開く(&O)...]
            /// </summary>
            OpenMenu = 40,
            /// <summary>
            /// [保存(&S)]
            /// </summary>
            SaveMenu = 50,
            /// <summary>
            /// [別名保存(&A)...]
            /// </summary>
            SaveAsMenu = 60,
            /// <summary>
            /// [戻る(&X)]
            /// </summary>
            ExitMenu = 70,
            /// <summary>
            /// [オプション(&O)]
            /// </summary>
            OptionMenu = 80,
            /// <summary>
            /// [設定]
            /// </summary>
            SettingMenu = 81,
            /// <summary>
            /// [列幅を戻す]
            /// </summary>
            ReturnColWidthMenu = 82,
            /// <summary>
            /// [読込(SD->PC)]
            /// </summary>
            ReadButton = 90,
            /// <summary>
            /// [書出(PC->SD)]
            /// </summary>
            WriteButton = 100,
            /// <summary>
            /// [Excel出力]
            /// </summary>
            ExcelButton = 110,
            /// <summary>
            /// [戻る]
            /// </summary>
            ExitButton = 120,
            /// <summary>
            /// [パラメータ]
            /// </summary>
            ParameterColumn = 130,
            /// <summary>
            /// [単位]
            /// </summary>
            UnitColumn = 140,
            /// <summary>
            /// [デフォルト]
            /// </summary>
            DefaultColumn = 150,
            /// <summary>
            /// [ステップ]
            /// </summary>
            StepColumn = 160,
            /// <summary>
            /// [設定値]
            /// </summary>
            SettingColumn = 170,
            /// <summary>
            /// [編集]
            /// </summary>
            CoolingButton = 180,
            /// <summary>
            /// [編集]
            /// </summary>
            HeatingButton = 190,
            /// <summary>
            /// [入力]
            /// </summary>
            PriceButton = 200,
            /// <summary>
            /// [編集]
            /// </summary>
            DhwButton = 210,
            /// <summary>
            /// 一般設定
            /// </summary>
            Setting01Tab = 220,
            /// <summary>
            /// 温度設定
            /// </summary>
            Setting02Tab = 230,
            /// <summary>
            /// センサー・湿度設定
            /// </summary>
            Setting03Tab = 240,
            /// <summary>
            /// スケジュール設定
            /// </summary>
            Setting04Tab = 250,
            /// <summary>
            /// 電力・日没設定
            /// </summary>
            Setting05Tab = 260,
            /// <summary>
            /// 試運転設定
            /// </summary>
            Setting06Tab = 270,
            /// <summary>
            /// すべての設定値
            /// </summary>
            AllSettingTab = 280,
            /// <summary>
            /// 機種名
            /// </summary>
            ModelName = 290,
            /// <summary>
            /// 冷暖房切換え式対応
            /// </summary>
            CoolingHideItem = 420,
            /// <summary>
            /// ﾎﾞｲﾗｰ連携対応
            /// </summary>
            BoilerHideItem = 430,
            /// <summary>
            /// ﾎﾞｲﾗｰ連携対応（ホット側の入る列番号）
            /// </summary>
            HtColHide = 440,
            /// <summary>
            /// ﾎﾞｲﾗｰ連携対応（クール側の入る列番号）
            /// </summary>
            HtColCLFlow = 450,
        }

        /// <summary>
        /// SHEET1 の各列のインデックス
        /// </summary>
        public enum ColIndex
        {
            #pragma warning disable 1591
            /// <summary>
            /// Columns 0-3 hold up to four levels of title text. Columns 4-8 are the visible
            /// parameter, unit, default, step and setting columns. Columns 9-11 are hidden keys
            /// (item code, tab number, input type) that initSpread hides and every Search-based
            /// lookup reads.
            /// </summary>
            Title1 = 0,
            Title2 = 1,
            Title3 = 2,
            Title4 = 3,
            Parameter = 4,
            Unit = 5,
            Default = 6,
            Step = 7,
            Setting = 8,
            ItemCode = 9,
            TabNo = 10,
            InputType = 11,
            #pragma warning restore 1591
        }

        /// <summary>
        /// Zero-based field positions in the definition workbook's Setting sheet, read by
        /// loadSetting and setItemData. The ItemCode..ListItems range is also the span the
        /// blank-row check inspects to end loading.
        /// </summary>
        private enum FieldIndex
        {
            ItemCode = 0,
            TabNo = 1,
            Title01 = 2,
            Title02 = 3,
            Title03 = 4,
            Title04 = 5,
            InputRange = 6,
            Unit = 7,
            DefaultValue = 8,
            InputType = 9,
            MinValue = 10,
            MaxValue = 11,
            Step = 12,
            ListItems = 13
        }

        /// <summary>
        /// セルの入力タイプ
        /// </summary>
        public enum InputType
        {
            /// <summary>不明</summary>
            Unknown = 0,
            /// <summary>自由入力（数字）</summary>
            TextNum = 1,
            /// <summary>数字のコンボボックス</summary>
            NumCombo = 2,
            /// <summary>時刻のコンボボックス</summary>
            TimeCombo = 3,
            /// <summary>文字のコンボボックス</summary>
            TextCombo = 4,
            /// <summary>ヒートポンプ設定</summary>
            HeatPump = 5,
            /// <summary>冷房温度設定ボタン</summary>
            Cooling = 6,
            /// <summary>暖房温度設定ボタン</summary>
            Heating = 7,
            /// <summary>給湯温度設定ボタン</summary>
            DHW = 8,
            /// <summary>単価設定ボタン</summary>
            Price = 9,
            /// <summary>連絡先番号</summary>
            ContactNumber = 10,
            /// <summary>日時</summary>
            Date = 11
        }

        #endregion

        #region コードの列挙と文字定義
        /// <summary>
        /// 項目コード
        /// </summary>
        public enum ItemCode
        {
            #region HBP 機器状態確認用のアイテムコード
            /// <summary>ヒートポンプ設定</summary>
            HeatPumpSetting = 500,
            /// <summary>ボイラー運転の結果ヒートポンプ運転用（システム設定状態確認用）</summary>
            ServiceOperationBoiler2HeatPump = 503,
            /// <summary>ブースターSV用（システム設定状態確認用）</summary>
            Sv_Boost_Heat1_Sub = 520,
            /// <summary>ブースターSV用（システム設定状態確認用、システムでのチェック用）</summary>
            Sv_Boost_Heat2_Sub = 521,
            #endregion

            #region 項目コードの列挙 & 保存すべき値
            /// <summary>
            /// These numbers are what the hidden ItemCode column stores as text and what
            /// CommonSetting.ScheduleData uses as keys. Declaration order does not follow the
            /// numbers (for example Sc_Sch1_DHW is 37 but is declared before 34), so always look
            /// members up by value.
            /// </summary>
            DHW_ope_mode = 1,
            DHW_tank_temp = 2,
            DHW_ope_start_temp = 3,
            DHW_max_ope_time = 4,
            DHW_ope_rest_time = 5,
            Leg_ope = 6,
            Leg_hot_water_temp = 7,
            Leg_ope_Frequency = 8,
            Leg_ope_Start_time = 9,
            Leg_max_ope_time = 10,
            Leg_temp_keep_time = 11,
            Ht_Z1_Operation_mode = 12,
            Ht_Z1_Target_room_temp = 13,
            Ht_Z1_Target_flow_temp = 14,
            Ht_Z1_Target_flow_temp_Curve = 15,
            Ht_Z1_Target_room_temp_Cool = 16,
            Ht_Z1_Target_flow_temp_Cool = 17,
            Ht_Z2_Operation_mode = 18,
            Ht_Z2_Target_room_temp = 19,
            Ht_Z2_Target_flow_temp = 20,
            Ht_Z2_Target_flow_temp_Curve = 21,

            Cp_Z1_Low_set_TH7 = 22,
            Cp_Z1_Low_set_THW1 = 23,
            Cp_Z1_Hi_set_TH7 = 24,
            Cp_Z1_Hi_set_THW1 = 25,
            Cp_Z1_Adjust_TH7 = 26,
            Cp_Z1_Adjust_THW1 = 27,
            Cp_Z2_Low_set_TH7 = 28,
            Cp_Z2_Low_set_THW1 = 29,
            Cp_Z2_Hi_set_TH7 = 30,
            Cp_Z2_Hi_set_THW1 = 31,
            Cp_Z2_Adjust_TH7 = 32,
            Cp_Z2_Adjust_THW1 = 33,
            Ht_Z2_Target_room_temp_Cool = 159,
            Ht_Z2_Target_flow_temp_Cool = 160,

            Sc_Sch1_DHW = 37,
            Sc_Sch1_Heating_Z1 = 34,
            Sc_Sch1_Heating_Z2 = 35,
            Sc_Sch1_Cooling_Z1 = 36,
            Sc_Sch1_Cooling_Z2 = 153,
            Sc_Sch2_DHW = 38,
            Sc_Sch2_Heating_Z1 = 154,
            Sc_Sch2_Heating_Z2 = 155,
            Sc_Sch2_Cooling_Z1 = 156,
            Sc_Sch2_Cooling_Z2 = 157,
            Sc_Sch2_from = 161,
            Sc_Sch2_to = 162,
            Hl_DHW = 39,
            Hl_Heat_Cool = 40,
            Hl_Start_Date = 41,
            Hl_End_Date = 42,
            Hl_Z1_Cool_Target_room_temp = 43,
            Hl_Z1_Cool_Target_flow_temp = 44,
            Hl_Z1_Heat_Target_room_temp = 45,
            Hl_Z1_Heat_Target_flow_temp = 46,
            Hl_Z2_Heat_Target_room_temp = 47,
            Hl_Z2_Heat_Target_flow_temp = 48,
            Hl_Z2_Cool_Target_flow_temp = 158,

            In_Lang = 49,
            In_CF = 50,
            In_Temp_display = 51,
            In_Contact_number = 52,
            In_Time_display = 53,
            In_Zcon_Room_RC_1 = 54,
            In_Zcon_Room_RC_2 = 55,
            In_Zcon_Room_RC_3 = 56,
            In_Zcon_Room_RC_4 = 57,
            In_Zcon_Room_RC_5 = 58,
            In_Zcon_Room_RC_6 = 59,
            In_Zcon_Room_RC_7 = 60,
            In_Zcon_Room_RC_8 = 61,
            In_Z1_Room_sensor_setting = 62,
            In_Z1_Select_Time_St_Tm_1 = 63,
            In_Z1_Select_Time_ID_1 = 64,
            In_Z1_Select_Time_St_Tm_2 = 65,
            In_Z1_Select_Time_ID_2 = 66,
            In_Z1_Select_Time_St_Tm_3 = 67,
            In_Z1_Select_Time_ID_3 = 68,
            In_Z1_Select_Time_St_Tm_4 = 69,
            In_Z1_Select_Time_ID_4 = 70,
            In_Z1_Select_Time_St_Tm_5 = 71,
            In_Z1_Select_Time_ID_5 = 72,
            In_Z2_Room_sensor_setting = 73,
            In_Z2_Select_Time_St_Tm_1 = 74,
            In_Z2_Select_Time_ID_1 = 75,
            In_Z2_Select_Time_St_Tm_2 = 76,
            In_Z2_Select_Time_ID_2 = 77,
            In_Z2_Select_Time_St_Tm_3 = 78,
            In_Z2_Select_Time_ID_3 = 79,
            In_Z2_Select_Time_St_Tm_4 = 80,
            In_Z2_Select_Time_ID_4 = 81,
            In_Z2_Select_Time_St_Tm_5 = 82,
            In_Z2_Select_Time_ID_5 = 83,

            Sv_Therm_THW1 = 99,
            Sv_Therm_THW2 = 100,
            Sv_Therm_THW5 = 101,
            Sv_Therm_THW6 = 102,
            Sv_Therm_THW7 = 103,
            Sv_Therm_THW8 = 104,
            Sv_Therm_THW9 = 105,
            Sv_Therm_THWB1 = 106,
            Sv_Therm_THWB2 = 107,
            Sv_Pomp1_stop_umu = 108,
            Sv_Pomp1_stop_temp = 109,
            Sv_Freeze_Target_flow_temp = 110,
            Sv_Freeze_Out_temp = 111,
            Sv_Au_El_Heat_Use = 85,
            Sv_Au_El_Heat_time = 86,
            Sv_Au_El_DHW_Use = 87,
            Sv_Au_El_DHW_time = 88,
            Sv_Au_Mix_Max_ope_time = 89,
            Sv_Au_Mix_interval = 90,
            Sv_Wat_Punp1 = 112,
            Sv_Heat_source_setting = 84,
            Sv_Ope_umu = 113,
            Sv_Ope_Out_temp = 114,
            Sv_L_Heat_Chg = 117,
            Sv_L_Heat_Chg_Out_temp = 118,
            Sv_Op_Room_interval = 91,
            Sv_Op_Room_Flow_temp_Min = 93,
            Sv_Op_Room_Flow_temp_Max = 92,
            Sv_Interim_Comp_umu = 137,
            Sv_Interim_Comp_Min = 138,
            Sv_Interim_Comp_Max = 139,
            Sv_Tei_Set = 119,
            Sv_Boost_Heat1 = 120,
            Sv_Boost_Heat2 = 121,
            Sv_Op_Bo_Priority = 95,
            Sv_Op_Bo_Out_temp = 94,
            Sv_Op_Bo_Boiler_eff = 98,
            Sv_Op_Bo_Price_Boi = 97,
            Sv_Electric_Co2 = 96,
            Sv_Boiler_Co2 = 140,
            Sv_COP_1 = 141,
            Sv_COP_2 = 142,
            Sv_COP_3 = 143,
            Sv_COP_4 = 144,
            Sv_COP_5 = 145,
            Sv_COP_6 = 146,
            Sv_COP_7 = 147,
            Sv_COP_8 = 148,
            Sv_COP_9 = 149,
            Sv_COP_10 = 150,
            Sv_COP_11 = 151,
            Sv_COP_12 = 152,
            Sv_Price = 127,

            Sv_Immersion_Heater = 163,
            Sv_Power_Meter_Pulse = 164,
            Sv_Ability_Meter_Pulse = 165,
            Sv_Water_Circulation_Pump1 = 166,
            Sv_Water_Circulation_Pump2 = 167,
            Sv_Water_Circulation_Pump3 = 168,
            Sv_Ability_Correction = 169,
            Sv_Flow_Sensor_lowest = 170,
            Sv_Flow_Sensor_maximum = 171,
            Sv_DHW_Booster_Heater = 172,
            Sv_Room_Temp_Operation_mode = 173,

            Sv_Fl_start_stop_temp = 128,
            Sv_Fl_Max_temp = 129,
            Sv_Fl_Max_temp_From_To = 130,
            Sv_Fl_up = 131,
            Sv_Fl_Up_keep = 132,
            Sv_Fl_Down = 133,
            Sv_Fl_Down_keep = 134,
            Sv_Fl_ele_rec_set = 135,
            Sv_Fl_Low_rec_set = 136,

            Sv_SG_Ready_Hw_SetTemp = 174,
            Sv_SG_Ready_Ht_SetTemp = 175,
            Sv_Hc_Thermo_Off_Setting = 176,
            Sv_DHW_Start_Thermo_Setting = 177,
            Sv_Var_Flow_Setting = 178,
            Sv_0_10V_Out_Control = 179,
            Sv_0_10V_Interval_Time = 180,
            Sv_0_10V_Power_Setting = 181,
            Sv_Wat_Pump4_Power = 182,
            Sv_Air_Pump4_Circuit = 183,
            Sv_0_10V_Control_Priority = 184,
            Sv_Out_Flow_Range_Lower = 185,
            Sv_Out_Flow_Range_Upper = 186,
            Sv_HtSource_Hybrid_Temp = 187,
            Sv_Buff_Temp_Correction = 188,
            Sv_Buff_HtCool_Control = 189,
            Sv_Buff_On_Heat_Recommend = 190,
            Sv_Buff_On_Heat_Force = 191,
            Sv_Buff_On_Cool_Recommend = 192,
            Sv_Buff_On_Cool_Force = 193,
            Sv_Wat_Pump2_Heat_Inter_Drive = 194,
            Sv_Wat_Pump2_Cool_Inter_Drive = 195,
            Sv_Wat_Pump2_Drive_Cycle = 196,
            Sv_Buff_HtCool_Cool_Control = 197,
            Sv_Heater_Capa_Limit = 198,
            Sv_Season_Func_Setting = 199,
            Sv_Season_Outside_Parmit = 200,
            Sv_Season_Outside_Prohibited = 201,
            Sv_Season_Time_Parmit = 202,
            Sv_Season_Time_Prohibited = 203,
            Sv_Season_Force_Parmit = 204,
            Sv_Silent_Func_OnOff_Mon = 205,
            Sv_Silent_Func_OnOff_Tue = 206,
            Sv_Silent_Func_OnOff_Wed = 207,
            Sv_Silent_Func_OnOff_Thu = 208,
            Sv_Silent_Func_OnOff_Fri = 209,
            Sv_Silent_Func_OnOff_Sat = 210,
            Sv_Silent_Func_OnOff_Sun = 211,
            Sv_Silent_Time_Start = 212,
            Sv_Silent_Time_End = 213,
            Sv_Silent_Lv_Setting = 214,
            Sv_Therm_THW5A = 215,
            #endregion
        }

        #endregion
        #region Fields

        /// <summary>
        /// loadSetting reads only the workbook sheet whose name matches this through
        /// string.Compare, which is case-sensitive.
        /// </summary>
        private const string SHEET_NAME = "Setting";
        /// <summary>
        /// Separator between entries in a row's ListItems text. getComboDataText builds its regex
        /// from it, and setSpreadRow pads it with spaces to join list labels into the Parameter
        /// column.
        /// </summary>
        private const string SLUSH = "/";

        /// <summary>
        /// Loaded through Config.Load in SelectCategory and loadThis, and reloaded after the option
        /// dialog. Its flags (IsEditDhw, IsEdit2Zone, IsEdit2ZoneValve, IsEditCooling, IsEditBoiler
        /// and the column visibility flags) decide which rows are editable and which columns show.
        /// It also carries the last directories, the last file name and the column widths passed to
        /// Config.Save.
        /// </summary>
        private MainRCFTC6Config _config;
        /// <summary>
        /// Set when a Setting cell's value changes in edit mode or when a schedule or price dialog
        /// returns OK. Cleared after new, open, SD read or a successful save. checkModified reads
        /// it before anything replaces the data.
        /// </summary>
        private bool _isEditing;

        private IContainer components;
        private TabControl settingTab;
        private Button readButton;
        private Button writeButton;
        private Button excelButton;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Button exitButton;
        private TabPage setting01TabPage;
        private FpSpread setting01Spread;
        private SheetView setting01Spread_Sheet1;
        private TabPage setting02TabPage;
        private TabPage setting03TabPage;
        private TabPage setting04TabPage;
        private TabPage setting05TabPage;
        private TabPage setting06TabPage;
        private FpSpread setting02Spread;
        private SheetView setting02Spread_Sheet1;
        private FpSpread setting03Spread;
        private SheetView setting03Spread_Sheet1;
        private FpSpread setting04Spread;
        private SheetView setting04Spread_Sheet1;
        private FpSpread setting05Spread;
        private SheetView setting05Spread_Sheet1;
        private FpSpread setting06Spread;
        private SheetView setting06Spread_Sheet1;
        private TabPage allSettingTabPage;
        private FpSpread allSettingSpread;
        private SheetView allSettingSpread_Sheet1;
        private ToolStripMenuItem optionToolStripMenuItem;
        private ToolStripMenuItem settingToolStripMenuItem;
        private ToolStripMenuItem returnColWidthToolStripMenuItem;

        #endregion
        #region Properties

        /// <summary>
        /// ヒートポンプ設定値
        /// </summary>
        public HeatPumpItem HeatPumpSetting { get; private set; }

        #endregion
        #region 静的な設定値（デフォルト値を保存するために残す）

        /// <summary>
        /// Static, so it is shared by every instance of the form. It is keyed by item code text and
        /// holds the defaults from ItemSetting_Default.txt plus any value SetSpreadValue could not
        /// place because the target spread has no row for that code. GetSpreadValue and
        /// GetSpreadText fall back to it when their Search finds no row.
        /// </summary>
        private static Dictionary<string,object> _valueKept = new Dictionary<string, object>();

        /// <summary>
        /// 設定保持値をクリアします
        /// </summary>
        public static void ClearSpreadValue()
        {
            _valueKept.Clear();
        }

        #endregion

        #region デフォルト値を ItemSetting_Default.txt から読み込む

        /// <summary>
        /// デフォルト値を ItemSetting_Default.txt から読み込みます
        /// </summary>
        public static void LoadSpreadValueDefault()
        {
            // Clearing first means the Add calls in loadSpreadValueDefault only ever see keys from
            // this file, not ones left over from an earlier load.
            ClearSpreadValue();
            loadSpreadValueDefault(_valueKept);
        }

        /// <summary>
        /// 設定保持値を列挙します
        /// </summary>
        public static IEnumerable<KeyValuePair<string,object>> SpreadValue
        {
            get
            {
                // Yields the live dictionary entries lazily. If _valueKept changes while a caller
                // is still enumerating, the Dictionary enumerator throws.
                foreach (var keyValue in _valueKept)
                {
                    yield return keyValue;
                }
            }
        }

        /// <summary>
        /// Reads lines of the form key,value from ItemSetting_Default.txt in the definition
        /// directory into the given dictionary. A missing file leaves the dictionary unchanged, and
        /// any read error is swallowed.
        /// </summary>
        private static void loadSpreadValueDefault(Dictionary<string, object> dictionary)
        {
            string fileName = Path.Combine(Program._dirTeigi, "ItemSetting_Default.txt");
            if (File.Exists(fileName))
            {
                try
                {
                    using (FileStream stream = new FileStream(fileName, FileMode.Open))
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        while(!reader.EndOfStream)
                        {
                            // Only lines that split into exactly two fields are kept, both trimmed
                            // and stored as strings. For example "13, 21" gives key "13" and value
                            // "21". A blank line, or a line with a second comma, is skipped.
                            string[] items = reader.ReadLine().Split(new char[] {','});
                            if (items.Length == 2)
                            {
                                // Add throws on a key that is already present. The catch below
                                // then ends the whole read, so lines after a duplicate key are not
                                // loaded.
                                dictionary.Add(items[0].Trim(), items[1].Trim());
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // 読込に失敗は無視
                }
            }
        }
        #endregion

        #region スプレッドの登録できない項目の値を保存する

        /// <summary>
        /// Overwrites any earlier value for the code, unlike the Add used when defaults are loaded.
        /// </summary>
        private static void setSpreadValue(string itemCode, object value)
        {
            _valueKept[itemCode] = value;
        }

        /// <summary>
        /// On a miss, TryGetValue leaves value null and the method returns false.
        /// </summary>
        private static bool getSpreadValue(string itemCode, out object value)
        {
            var result = false;
            
            if (_valueKept.TryGetValue(itemCode, out value))
            {
                result = true;
            }

            return result;
        }

        #endregion

        #region 項目コードの現物を確認する

        /// <summary>
        /// Calls are compiled out unless DEBUG is defined. Convert.ToInt32 throws on non-numeric
        /// text. Enum.Parse accepts any number, so a number not declared in ItemCode prints as the
        /// number itself rather than as a name.
        /// </summary>
        [Conditional("DEBUG")]
        private static void debugPrintItemCode(string itemCode, string additional)
        {
            var numCde = Convert.ToInt32(itemCode);
            string defName = string.Empty;

            try
            {
                defName = ((ItemCode) Enum.Parse(typeof (ItemCode), itemCode)).ToString();
            }
            catch {/* ignore*/}

            // Prints, for example, "(note)  13 : Ht_Z1_Target_room_temp", with the code
            // right-aligned in three places.
            Console.WriteLine( string.Format( "({2}) {0,3:0} : {1}", numCde, defName, additional));
        }

        #endregion

        #region Public、Protected、Pirvate Methods


        /// <summary>
        /// Separator for splitting the slash-separated hide-item captions in getHideItems.
        /// </summary>
        private string[] SLASHDELIMITER = new string[] { "/" };
        /// <summary>
        /// File name only, without directory, of the temp file last opened or saved. It is shown in
        /// the caption and combined with the save directory into LastSaveFilename. It is empty
        /// after new or an SD read.
        /// </summary>
        private string _tempFilename = string.Empty;
        private string _comFilename = string.Empty;
        /// <summary>
        /// Column widths of setting01Spread captured right after initThis, before the saved widths
        /// are applied. This is the target the reset-width menu restores, and the reference
        /// setColWidthMenuEnabled compares against.
        /// </summary>
        private float[] _colWidth = new float[0];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmMainRC()
        {
            // InitializeComponent creates the controls and wires their events. loadDefault then
            // resets HeatPumpSetting and reloads the static defaults, all before the Load event
            // builds any rows.
            InitializeComponent();
            loadDefault();
        }

        /// <summary>
        /// Reads the widths from the spread's active sheet in column order. Array index i is
        /// ColIndex value i, which both setSpreadColumnWidths and setColWidthMenuEnabled rely on.
        /// </summary>
        private float[] getColWidth(FpSpread spread)
        {
            var colWidths = new List<float>();
            var sheetView = spread.ActiveSheet;
            for (int i = 0; i < sheetView.ColumnCount; i++)
            {
                colWidths.Add(sheetView.Columns[i].Width);
            }
            return colWidths.ToArray();
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータ</param>
        private void FrmMainRC_Load(object sender, EventArgs e)
        {
            // If the category dialog is cancelled, no spread is built. SelectCategory has already
            // hooked Shown so that the form closes.
            if (!SelectCategory())
            {
                return;
            }

            // loadThis must run first so the rows exist. initComboControls(true) then narrows the
            // operation-mode, adjust, silent-time and schedule OFF/ON lists to match the loaded
            // defaults.
            loadThis();
            initComboControls(true);
            // The RCFile instance is not stored; only its construction runs here.
            new RCFile();
        }

        /// <summary>
        /// Does nothing unless the last saved file still exists and RCTempFile.Load reports
        /// success. It widens the lists with initComboControls(false) before copying values from
        /// all-settings, so loaded values are not rejected by narrowed lists. It then shows the
        /// file name in the caption and clears the edit flag.
        /// </summary>
        private void loadLastSaveFile()
        {
            if (File.Exists(_config.LastSaveFilename) &&
                new RCTempFile().Load(this, _config.LastSaveFilename))
            {
                initComboControls(false);
                setFromAllSetting();
                setInitialCell();

                _tempFilename = Path.GetFileName(_config.LastSaveFilename);
                setFormCaption();
                _isEditing = false;
            }
        }

        /// <summary>
        /// Passes any existing config to Config.Save before showing the dialog. After OK it reloads
        /// _config from Config.Load, so everything built afterwards uses whatever that returns.
        /// </summary>
        private bool SelectCategory()
        {
            var result = false;
            if (_config != null)
            {
                Config.Save<MainRCFTC6Config>(_config);
            }

            using (var dlg = new SelectCategoryForm())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Config.Load<MainRCFTC6Config>(out _config);
                    result = true;
                }
                else
                {
                    // Closed once shown: under Mono, Application.Run does not end after a Close() inside Load.
                    Shown += (s, e) => Close();
                    result = false;
                }

                // Lets pending window messages be processed before the caller goes on to build the
                // spreads.
                Application.DoEvents();
            }

            return result;
        }

        /// <summary>
        /// 初期表示を行います
        /// </summary>
        private void loadThis()
        {
            var beforeCursor = Cursor;
            Cursor = Cursors.WaitCursor;

            // The order matters. initThis gives captions and empty 12-column sheets. Default
            // widths are captured before saved widths overwrite them. loadSetting adds rows before
            // borders, active cells and schedule objects are set up on them.
            Config.Load<MainRCFTC6Config>(out _config);

            initThis();
            _colWidth = getColWidth(setting01Spread);
            setSpreadColumnWidths(_config.SpreadColumnWidths);
            setColWidthMenuEnabled();
            setVisibleColumns();
            loadSetting();
            setSpreadLines();
            setInitialCell();
            initScheduleData();

            Cursor = beforeCursor;
        }

        private void setColWidthMenuEnabled()
        {
            bool flag = false;
            // Columns 0-8 (through the Setting column) are compared, only when more than eight
            // saved widths exist. Otherwise the menu stays disabled.
            if (_config.SpreadColumnWidths.Length > 8 )
            {
                for (int i = 0; i <= 8; i++)
                {
                    // Exact float comparison: a width restored from config counts as unchanged
                    // only if it equals the captured value exactly.
                    if (_colWidth[i] != _config.SpreadColumnWidths[i])
                    {
                        flag = true;
                        break;
                    }
                }
            }
            returnColWidthToolStripMenuItem.Enabled = flag;
        }

        /// <summary>
        /// デフォルト時のカレントセルの指定をします
        /// </summary>
        private void setInitialCell()
        {
            setInitialCell(setting01Spread);
            setInitialCell(setting02Spread);
            setInitialCell(setting03Spread);
            setInitialCell(setting04Spread);
            setInitialCell(setting05Spread);
            setInitialCell(setting06Spread);
            setInitialCell(allSettingSpread);
        }

        /// <summary>
        /// Leaves edit mode first so the active cell can be moved. A sheet with no rows is left
        /// alone, so SetActiveCell is never called on an empty sheet.
        /// </summary>
        private void setInitialCell(FpSpread spread)
        {
            var sheet = spread.ActiveSheet;

            if (spread.EditMode)
            {
                spread.EditMode = false;
            }

            if (sheet.RowCount == 0)
            {
                return;
            }
            // Row 0 of the Setting column becomes active and is scrolled into view at the top and
            // right.
            sheet.SetActiveCell(0, (int)ColIndex.Setting);
            spread.ShowActiveCell(VerticalPosition.Top, HorizontalPosition.Right);
        }

        /// <summary>
        /// EXCEL から設定を読み込みます
        /// </summary>
        private void loadSetting()
        {
            // Loads Teigi\RCSetting_{sign}.xls under the start-up directory, where sign comes from
            // the configured language. Any exception is swallowed, so a failure partway keeps the
            // rows added before it. The workbook is always disposed in finally.
            C1XLBook xlBook = null;
            try
            {
                string sign = LangFunc.GetLanguageSign((LanguageType)CommonSetting.UseLanguage);
                xlBook = CommonFunc.LoadExcel(Path.Combine(Application.StartupPath, string.Format(@"Teigi\RCSetting_{0}.xls", sign)));

                foreach (XLSheet xlSheet in xlBook.Sheets)
                {
                    if (string.Compare(xlSheet.Name, SHEET_NAME) == 0)
                    {
                        var lastTabNo = 0;
                        // Reading starts at row index 1, so index 0 is never read. It stops at the
                        // first row whose ItemCode..ListItems fields are all blank, so rows after
                        // such a gap are ignored.
                        for (int xlRow = 1; xlRow <= xlSheet.Rows.Count; xlRow++)
                        {
                            if (CommonFunc.IsExcelBlankRow(xlSheet, xlRow, (int)FieldIndex.ItemCode, (int)FieldIndex.ListItems))
                            {
                                break;
                            }

                            var tabNo = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(xlSheet, xlRow, (int)FieldIndex.TabNo));
                            // 概算金額のタグ番号・項目コード列は未入力なので、補完しています。
                            if (tabNo == 0)
                            {
                                // For example, rows with tab numbers 5, blank, blank are all
                                // placed on tab 5. A blank tab number in the first data row stays
                                // 0, which setItemData rejects.
                                tabNo = lastTabNo;
                            }
                            setItemData(tabNo, xlSheet, xlRow);
                            lastTabNo = tabNo;
                        }
                    }
                }

            }
            catch
            {
                // ignora
            }
            finally
            {
                if (xlBook != null)
                {
                    xlBook.Dispose();
                }
            }
        }
        /// <summary>
        /// セルに線を引きます
        /// </summary>
        private void setSpreadLines()
        {
            // Must run after loadSetting, because both the borders and the merges depend on row
            // count and title text.
            setSpreadLines(setting01Spread);
            setSpreadLines(setting02Spread);
            setSpreadLines(setting03Spread);
            setSpreadLines(setting04Spread);
            setSpreadLines(setting05Spread);
            setSpreadLines(setting06Spread);
            setSpreadLines(allSettingSpread);
        }

        /// <summary>
        /// Draws the title tree and grid by hand, since initSpread turns grid lines off. A title
        /// cell where a new title starts gets a top line, and a left line runs down the rows it
        /// covers. Later passes add bottom lines on the last row and merge title cells right across
        /// empty title columns and down across empty rows.
        /// </summary>
        private void setSpreadLines(FpSpread spread)
        {
            var sv = spread.ActiveSheet;
            // LineBorder flags run left, top, right, bottom. For example, topBorder draws the left
            // and top sides, and lastTemp draws all four.
            var allBorder = new LineBorder( SystemColors.WindowFrame, 1, true, false, false, false );
            var topBorder = new LineBorder( SystemColors.WindowFrame, 1, true, true, false, false );
            var rightBorder = new LineBorder( SystemColors.WindowFrame, 1, false, true, false, false );
            var bottomBorder = new LineBorder( SystemColors.WindowFrame, 1, false, false, false, true );
            var lastRight = new LineBorder(SystemColors.WindowFrame, 1, true, true, true, false);
            var lastBottom = new LineBorder(SystemColors.WindowFrame, 1, true, true, false, true);
            var lastTemp = new LineBorder(SystemColors.WindowFrame, 1, true, true, true, true);

            // The method expects at least one row, since lastRow is RowCount - 1 and the ranges
            // below use it.
            var lastRow = sv.RowCount - 1;
            // Columns Parameter..Step get left and top lines on every row, plus a bottom line on
            // the last row. The Setting column also gets a right line, which closes the grid on
            // the right.
            sv.Cells[0, (int)ColIndex.Parameter, lastRow, (int)ColIndex.Step].Border = topBorder;
            sv.Cells[lastRow, (int)ColIndex.Parameter, lastRow, (int)ColIndex.Step].Border = lastBottom;
            sv.Cells[0, (int)ColIndex.Setting, lastRow, (int)ColIndex.Setting].Border = lastRight;
            sv.Cells[lastRow, (int)ColIndex.Setting].Border = lastTemp;

            // For each title column, walks blocks downward. A non-empty title starts a block that
            // runs until the next non-empty cell, or a cell already given a border by a title
            // column to its left that was processed earlier.
            for (int col = 0; col <= (int)ColIndex.Title4; col++)
            {
                lastRow = 0;
                while (lastRow < sv.RowCount)
                {
                    var currentRow = lastRow;
                    if (string.IsNullOrEmpty(sv.GetText(currentRow, col)))
                    {
                        lastRow++;
                        continue;
                    }

                    var eraseLineRow = currentRow;
                    for (int row = currentRow + 1; row < sv.RowCount; row++)
                    {
                        if (!string.IsNullOrEmpty(sv.GetText(row, col))
                            || sv.Cells[row, col].Border != null )
                        {
                            // The block stops one row above the next title or bordered cell.
                            // Reaching the last row instead makes it run to the end of the sheet.
                            eraseLineRow = row -1;
                            break;

                        }
                        else if (row == sv.RowCount - 1)
                        {
                            eraseLineRow = sv.RowCount - 1;
                            break;
                        }
                    }
                    // The block's first cell gets a top line. The rows under it get a left line,
                    // keeping whatever top, right and bottom lines they already had.
                    sv.Cells[currentRow, col].Border = topBorder;
                    for (int row = currentRow + 1; row <= eraseLineRow; row++)
                    {
                        if (sv.Cells[row, col].Border == null)
                        {
                            sv.Cells[row, col].Border = allBorder;
                        }
                        else
                        {
                            var border = (LineBorder)sv.Cells[row,col].Border;
                            sv.Cells[row, col].Border = new LineBorder(SystemColors.WindowFrame, 1, true, border.Top, border.Right, border.Bottom);
                        }
                    }
                    // Empty title columns to the right on the block's first row get a top line, so
                    // a shallow title path still closes the row across all four title columns.
                    for (int i = col + 1; i <= (int)ColIndex.Title4; i++)
                    {
                        if (sv.Cells[currentRow, i].Border == null)
                        {
                            sv.Cells[currentRow, i].Border = rightBorder;
                        }
                        else
                        {
                            var border = (LineBorder)sv.Cells[currentRow, i].Border;
                            sv.Cells[currentRow, i].Border = new LineBorder(SystemColors.WindowFrame, 1, border.Left, true, border.Right, border.Bottom);
                        }
                    }
                    // Resume scanning right after the block just drawn.
                    lastRow = eraseLineRow + 1;
                }
            }

            // Every title cell in the last row gets a bottom line, keeping its other sides.
            lastRow = sv.RowCount - 1;
            for (int col = 0; col <= (int)ColIndex.Title4; col++)
            {
                if (sv.Cells[lastRow, col].Border == null)
                {
                    sv.Cells[lastRow, col].Border = bottomBorder;
                }
                else
                {
                    var border = (LineBorder)sv.Cells[lastRow, col].Border;
                    sv.Cells[lastRow, col].Border = new LineBorder(SystemColors.WindowFrame, 1, border.Left, border.Top, border.Right, true);
                }
            }

            // Column merge: a title in columns 0-2 spans right across the empty title columns
            // after it, up to Title4. For example, text only in Title1 and Title2 makes Title2
            // span three columns, while Title1 stays single because Title2 is filled.
            for( int col = 0; col <= (int)ColIndex.Title3; col++)
            {
                for (int row = 0; row < sv.RowCount; row++)
                {
                    if (!string.IsNullOrEmpty(sv.GetText(row, col)))
                    {
                        var lastColumn = col;
                        for (int column = col + 1; column <= (int) ColIndex.Title4; column++)
                        {
                            if (!string.IsNullOrEmpty(sv.GetText(row , column)))
                            {
                                break;
                            }
                            else
                            {
                                lastColumn = column;
                            }
                        }
                        if (col != lastColumn)
                        {
                            sv.Cells[row, col].ColumnSpan = lastColumn - col + 1;
                        }
                    }
                }
            }

            // Row merge: a title cell spans down over rows whose cells under its column span are
            // empty and have no top line. A span that reaches the last row gets its bottom line
            // set on the merged cell.
            for (int row = 0; row < sv.RowCount; row++)
            {
                for (int col = 0; col <= (int)ColIndex.Title4; col++)
                {
                    if (!string.IsNullOrEmpty(sv.GetText(row, col)))
                    {
                        var spanCol = sv.Cells[row, col].ColumnSpan;
                        var rowSpanCount = row;
                        for (int r = row + 1; r < sv.RowCount; r++)
                        {
                            var flag = true;
                            for (int c = col; c < col + spanCol; c++)
                            {
                                if (!string.IsNullOrEmpty(sv.GetText(r, c)))
                                {
                                    flag = false;
                                    break;
                                }
                                else if (sv.Cells[r, c].Border != null && ((LineBorder)sv.Cells[r, c].Border).Top)
                                {
                                    flag = false;
                                    break;
                                }
                            }
                            if (!flag)
                            {
                                break;
                            }
                            rowSpanCount = r;
                        }
                        if (row != rowSpanCount)
                        {
                            Cell cell = sv.Cells[row, col];
                            cell.RowSpan = rowSpanCount - row + 1;
                            if (rowSpanCount == sv.RowCount - 1)
                            {
                                var border = (LineBorder)cell.Border;
                                cell.Border = new LineBorder(SystemColors.WindowFrame, 1, border.Left, border.Top, border.Right, true);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Adds one definition row twice. The copy on its own tab is editable. The all-settings
        /// copy has its list, text, number and date inputs locked, while button rows stay clickable
        /// there.
        /// </summary>
        private void setItemData(int tabNo, XLSheet xlSheet, int xlRow)
        {
            // Only tabs 1-6 are accepted. Tab 0, which comes from a blank first row, and higher
            // numbers are dropped.
            if (tabNo < 1 ||
                tabNo > 6)
            {
                // 不正なタブ番号なら無視
                return;
            }

            var inputType = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(xlSheet, xlRow, (int)FieldIndex.InputType));
            // Only numbers declared in InputType pass. 0 (Unknown) is declared, so it still
            // reaches setSpreadRow and ends up as a locked text cell.
            if (!Enum.IsDefined(typeof(InputType), inputType))
            {
                // 入力タイプが未定義なら無視
                return;
            }

            var itemCode = CommonFunc.GetExcelCellValue(xlSheet, xlRow, (int)FieldIndex.ItemCode);
            var title1 = CommonFunc.GetExcelCellValue(xlSheet, xlRow, (int)FieldIndex.Title01);
            var title2 = CommonFunc.GetExcelCellValue(xlSheet, xlRow, (int)FieldIndex.Title02);
            var title3 = CommonFunc.GetExcelCellValue(xlSheet, xlRow, (int)FieldIndex.Title03);
            var title4 = CommonFunc.GetExcelCellValue(xlSheet, xlRow, (int)FieldIndex.Title04);
            var inputRange = CommonFunc.GetExcelCellValue(xlSheet, xlRow, (int)FieldIndex.InputRange);
            var unit = CommonFunc.GetExcelCellValue(xlSheet, xlRow, (int)FieldIndex.Unit);
            // Default, min, max and step go through getExcelValue, so time and date rows get text
            // from the time and date helpers rather than the raw cell value.
            var defaultValue = getExcelValue((InputType)inputType, xlSheet, xlRow, (int)FieldIndex.DefaultValue);
            var minValue = getExcelValue((InputType)inputType, xlSheet, xlRow, (int)FieldIndex.MinValue);
            var maxValue = getExcelValue((InputType)inputType, xlSheet, xlRow, (int)FieldIndex.MaxValue);
            var step = getExcelValue((InputType)inputType, xlSheet, xlRow, (int)FieldIndex.Step);
            var listItems = CommonFunc.GetExcelCellValue(xlSheet, xlRow, (int)FieldIndex.ListItems);
            // Every dot becomes the current culture's decimal separator. For example, "0.5"
            // becomes "0,5" under a comma culture, and dots inside label text change too.
            listItems = listItems.Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            // Cannot be null here, because tabNo was already limited to 1-6.
            var spreadView = getSpreadSheetView(tabNo);
            if (spreadView == null)
            {
                return;
            }

            // Both rows carry the same item code text. The Search-based helpers use that code to
            // pair a tab row with its all-settings row.
            setSpreadRow(spreadView, title1, title2, title3, title4, inputRange, (InputType)inputType, unit, defaultValue, minValue, maxValue, step, listItems, itemCode, tabNo, true);
            setSpreadRow(allSettingSpread.ActiveSheet, title1, title2, title3, title4, inputRange, (InputType)inputType, unit, defaultValue, minValue, maxValue, step, listItems, itemCode, tabNo, false);
        }

        private SheetView getSpreadSheetView(int tabNo)
        {
            var spread = getSpread(tabNo);
            if (spread != null)
            {
                return spread.ActiveSheet;
            }
            return null;
        }

        /// <summary>
        /// タブ番号に対応したスプレッドシートを返します
        /// </summary>
        /// <param name="tabNo">タブ番号</param>
        /// <returns>スプレッドシート</returns>
        public FpSpread getSpread(int tabNo)
        {
            switch (tabNo)
            {
                case 1: return setting01Spread;
                case 2: return setting02Spread;
                case 3: return setting03Spread;
                case 4: return setting04Spread;
                case 5: return setting05Spread;
                case 6: return setting06Spread;
            }

            return null;
        }

        private string getExcelValue(InputType inputType, XLSheet xlSheet, int xlRow, int xlCol)
        {
            switch (inputType)
            {
                case InputType.TimeCombo :
                    // 時間の場合には、時間として値を取得する。日本語 Excel へのフォーマットも間違わないため
                    return CommonFunc.GetExcelCellTime(xlSheet, xlRow, xlCol);
                case InputType.Date:
                    // 時間の場合には、時間として値を取得する。日本語 Excel へのフォーマットも間違わないため
                    return CommonFunc.GetExcelCellDate(xlSheet, xlRow, xlCol);
                default:
                    return CommonFunc.GetExcelCellValue(xlSheet, xlRow, xlCol);
            }
        }

        /// <summary>
        /// スプレッドの行にプロパティを設定します
        /// </summary>
        private void setSpreadRow(SheetView sv, string title1, string title2, string title3, string title4, string inputRange, InputType inputType, string unit, string defaultValue, string min, string max, string step, string listItems, string itemCode, int tabNo, bool isInput)
        {
            // Appends one row. Title text goes into columns 0-3, the input type picks the Setting
            // cell type and the Parameter text, and then locks, defaults and the hidden keys are
            // filled in.
            sv.RowCount++;
            var lastRow = sv.RowCount - 1;
            sv.SetText(lastRow, (int)ColIndex.Title1, title1);
            sv.SetText(lastRow, (int)ColIndex.Title2, title2);
            sv.SetText(lastRow, (int)ColIndex.Title3, title3);
            sv.SetText(lastRow, (int)ColIndex.Title4, title4);
            // The separator padded with spaces, " / ", used to join list labels for the Parameter
            // column.
            var SLASH = String.Format(" {0} ", SLUSH);

            BaseCellType cellType;

            switch (inputType)
            {
                // Free text limited to 16 characters. While the cell is edited, spread_EditModeOn
                // attaches a key filter that lets only digits and backspace through.
                case InputType.ContactNumber:
                    if (!isInput) sv.Cells[lastRow, (int)ColIndex.Setting].Locked = true;
                    cellType = new TextCellType();
                    ((TextCellType)cellType).MaxLength = 16;
                    break;

                // The four button types open the schedule or price dialogs through
                // spread_ButtonClicked. They are not locked for all-settings, so they stay
                // clickable there unless IsEditableItem locks them below.
                case InputType.Cooling:
                    cellType = new ButtonCellType();
                    ((ButtonCellType)cellType).Text = getCaption(ItemId.CoolingButton);
                    break;

                case InputType.Heating:
                    cellType = new ButtonCellType();
                    ((ButtonCellType)cellType).Text = getCaption(ItemId.HeatingButton);
                    break;

                case InputType.Price:
                    cellType = new ButtonCellType();
                    ((ButtonCellType)cellType).Text = getCaption(ItemId.PriceButton);
                    break;

                case InputType.DHW:
                    cellType = new ButtonCellType();
                    ((ButtonCellType)cellType).Text = getCaption(ItemId.DhwButton);
                    break;

                // Parameter shows the model-name caption, and the list comes from HeatPump.
                // Because EditorValue is ItemData, the cell stores the item data rather than the
                // label.
                case InputType.HeatPump:
                    if (!isInput) sv.Cells[lastRow, (int)ColIndex.Setting].Locked = true;
                    sv.SetText(lastRow, (int)ColIndex.Parameter, getCaption(ItemId.ModelName));
                    List<string> hbpItems;
                    List<string> hbpItemData;
                    HeatPump.GetInstance().GetComboItems(out hbpItems, out hbpItemData);
                    cellType = new ComboBoxCellType();
                    ((ComboBoxCellType)cellType).Items = hbpItems.ToArray();
                    ((ComboBoxCellType)cellType).ItemData = hbpItemData.ToArray();
                    ((ComboBoxCellType)cellType).EditorValue = EditorValue.ItemData;
                    ((ComboBoxCellType)cellType).Editable = false;
                    break;

                // The list runs from min to max by step, and Parameter shows, for example, "20 -
                // 60". The step is kept in the Tag of the hidden ItemCode column, where
                // setAdjustTemp reads it back.
                case InputType.NumCombo:
                    if (!isInput) sv.Cells[lastRow, (int)ColIndex.Setting].Locked = true;
                    sv.SetText(lastRow, (int)ColIndex.Parameter, string.Format("{0} {1} {2}", min, "-", max));
                    sv.Cells[lastRow, (int)ColIndex.Setting].HorizontalAlignment = CellHorizontalAlignment.Right;
                    List<string> items;
                    List<string> itemData;
                    getComboDataNum(min, max, step, out items, out itemData);
                    // Two codes get an extra first entry: Sv_Freeze_Out_temp shows "**" stored as
                    // -40, and Sv_Water_Circulation_Pump1 shows "***" stored as 9999.
                    if (CommonFunc.Cast<int>(itemCode) == (int)ItemCode.Sv_Freeze_Out_temp)
                    {
                        items.Insert(0, "**");
                        itemData.Insert(0, "-40");
                    }
                    if (CommonFunc.Cast<int>(itemCode) == (int)ItemCode.Sv_Water_Circulation_Pump1)
                    {
                        items.Insert(0, "***");
                        itemData.Insert(0, "9999");
                    }
                   
                    cellType = new ComboBoxCellType();
                    ((ComboBoxCellType)cellType).Items = items.ToArray();
                    ((ComboBoxCellType)cellType).ItemData = itemData.ToArray();
                    ((ComboBoxCellType)cellType).ListAlignment = ListAlignment.Right;
                    ((ComboBoxCellType)cellType).EditorValue = EditorValue.ItemData;
                    ((ComboBoxCellType)cellType).Editable = false;
                    sv.SetTag(lastRow, (int)ColIndex.ItemCode, step);
                    break;

                // Times come from CommonFunc.GetTimeList over min..max by step. No ItemData is set
                // for this list.
                case InputType.TimeCombo:
                    if (!isInput) sv.Cells[lastRow, (int)ColIndex.Setting].Locked = true;
                    sv.SetText(lastRow, (int)ColIndex.Parameter, string.Format("{0} {1} {2}", min, "-", max));
                    sv.Cells[lastRow, (int)ColIndex.Setting].HorizontalAlignment = CellHorizontalAlignment.Right;
                    var timeSource = CommonFunc.GetTimeList(min, max, step, false);
                    
                    // For the silent start time, the last slash-separated entry of the input-range
                    // text goes to index 0. That first item is the one silentTimeSetting,
                    // isFTC6Check and GetSilentAll treat specially: choosing it locks the end
                    // time.
                    if (CommonFunc.Cast<int>(itemCode) == (int)ItemCode.Sv_Silent_Time_Start)
                    {
                        // 入力範囲の最後の項目を配列の先頭に追加する
                        var last = inputRange.Split('/').Last();
                        List<string> detailed = new List<string>();
                        detailed.AddRange(timeSource);
                        detailed.Insert(0, last);
                        timeSource = detailed.ToArray();
                    }
                    
                    cellType = new ComboBoxCellType();
                    ((ComboBoxCellType)cellType).Items = timeSource;
                    ((ComboBoxCellType)cellType).Editable = false;
                    break;

                case InputType.Date:
                    if (!isInput) sv.Cells[lastRow, (int)ColIndex.Setting].Locked = true;
                    DateTime maxDate;
                    // A max that does not parse, or that lies before today, becomes
                    // DateTime.MaxValue. The allowed range always starts today.
                    if (!DateTime.TryParse(max, out maxDate) || DateTime.Today > maxDate)
                    {
                        maxDate = DateTime.MaxValue;
                    }
                    sv.SetText(lastRow, (int)ColIndex.Parameter, string.Format("{0:D} {1} {2:D}", DateTime.Today, "-", maxDate));
                    cellType = new DateTimeCellType();
                    ((DateTimeCellType)cellType).MinimumDate = DateTime.Today;
                    ((DateTimeCellType)cellType).MaximumDate = maxDate;
                    break;

                // The Default column becomes plain text. Labels come from ListItems after the hide
                // rules are applied, and Parameter shows them joined by " / ". A leading separator
                // left by an empty first label is trimmed.
                case InputType.TextCombo:
                    if (!isInput) sv.Cells[lastRow, (int)ColIndex.Setting].Locked = true;
                    sv.Cells[lastRow, (int)ColIndex.Default].CellType = new TextCellType();
                    List<string> listItemsView;
                    List<string> listItemsData;
                    getComboDataText(listItems, itemCode, out listItemsView, out listItemsData);
                    var defaultValueText = string.Join(SLASH, listItemsView.ToArray());
                    if (defaultValueText.StartsWith(SLASH))
                    {
                        defaultValueText = defaultValueText.Substring(SLASH.Length);
                    }
                    sv.SetText(lastRow, (int)ColIndex.Parameter, defaultValueText);

                    // With exactly one visible label, the default becomes that label unless it
                    // already equals it.
                    if (listItemsView.Count(item => true) == 1
                     && !defaultValueText.Equals(defaultValue))
                    {
                        defaultValue = defaultValueText;
                    }

                    cellType = new ComboBoxCellType();
                    ((ComboBoxCellType) cellType).Items = listItemsView.ToArray();
                    ((ComboBoxCellType)cellType).ItemData = listItemsData.ToArray();
                    ((ComboBoxCellType)cellType).EditorValue = EditorValue.ItemData;
                    ((ComboBoxCellType)cellType).Editable = false;

                    CommonFunc.Cast<int>(itemCode);

                    // The raw ListItems text is kept in the Tag of the hidden ItemCode column, so
                    // htclZoneOperationControl can rebuild lists from it later.
                    sv.SetTag(lastRow, (int)ColIndex.ItemCode, listItems);
                    break;

                // Uses the current culture and three decimal places. Min and max bound the value,
                // and the spin buttons step by the row's step when that is above zero.
                case InputType.TextNum:
                    if (!isInput) sv.Cells[lastRow, (int)ColIndex.Setting].Locked = true;
                    sv.SetText(lastRow, (int)ColIndex.Parameter, string.Format("{0} {1} {2}", min, "-", max));
                    sv.Cells[lastRow, (int)ColIndex.Setting].HorizontalAlignment = CellHorizontalAlignment.Right;
                    cellType = new NumberCellType();
                    // 文化情報の適用を行うことで、############# を回避する
                    ((NumberCellType)cellType).SetCurrentCulture(Thread.CurrentThread.CurrentCulture);
                    ((NumberCellType)cellType).EnableSubEditor = true;
                    ((NumberCellType)cellType).MinimumValue = (double)CommonFunc.Cast<decimal>(min);
                    ((NumberCellType) cellType).MaximumValue = (double) CommonFunc.Cast<decimal>(max);
                    ((NumberCellType)cellType).DecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    ((NumberCellType) cellType).DecimalPlaces = 3;
                    ((NumberCellType)cellType).SpinButton = true;

                    if (CommonFunc.Cast<float>(step) > 0)
                    {
                        ((NumberCellType) cellType).SpinDecimalIncrement = CommonFunc.Cast<float>(step);
                        ((NumberCellType)cellType).SpinIntegerIncrement = CommonFunc.Cast<float>(step);
                    }

                    break;

                // Unknown input types become locked text cells and are reported on the console.
                default:
                    cellType = new TextCellType();
                    sv.Cells[lastRow, (int)ColIndex.Setting].Locked = true;
                    Console.WriteLine("入力タイプ不明");
                    break;
            }

            // Items the current configuration does not enable are locked. Fore and back colours
            // are both the control colour, so their value is not visible.
            if (!IsEditableItem(_config, CommonFunc.Cast<int>(itemCode)))
            {
                sv.Cells[lastRow, (int)ColIndex.Setting].Locked = true;
                sv.Cells[lastRow, (int)ColIndex.Setting].BackColor = SystemColors.Control;
                sv.Cells[lastRow, (int)ColIndex.Setting].ForeColor = SystemColors.Control;
            }

            // 入力不可のコンボボックスはテキストセルにする
            if (sv.Cells[lastRow, (int)ColIndex.Setting].Locked)
            {
                cellType = new TextCellType();
            }

            // In valve mode, zone-2 items that mirror zone 1 are locked and greyed but keep their
            // cell type, so a list row shows the label of the value copied from zone 1.
            if (!Is2ZoneValveEditableItem(_config, CommonFunc.Cast<int>(itemCode)))
            {
                sv.Cells[lastRow, (int)ColIndex.Setting].Locked = true;
                sv.Cells[lastRow, (int)ColIndex.Setting].BackColor = SystemColors.Control;
            }

            // SetText is tried first. If the cell type cannot read the default as display text and
            // the Setting text stays empty, SetValue stores it as the underlying value instead,
            // for example a list default given as item data rather than label.
            sv.Cells[lastRow, (int)ColIndex.Setting].CellType = cellType;
            sv.SetText(lastRow, (int)ColIndex.Default, defaultValue);
            sv.SetText(lastRow, (int)ColIndex.Setting, defaultValue);
            if (!string.IsNullOrEmpty(defaultValue)
             && string.IsNullOrEmpty(sv.GetText(lastRow, (int)ColIndex.Setting)))
            {
                sv.SetValue(lastRow, (int)ColIndex.Setting, defaultValue);
            }

            sv.SetText(lastRow, (int)ColIndex.Unit, unit);
            sv.SetText(lastRow, (int)ColIndex.Step, step);
            // Hidden keys: item code as text, plus tab number and input type as ints. Lookups and
            // validation depend on these.
            sv.SetText(lastRow, (int)ColIndex.ItemCode, itemCode);
            sv.SetValue(lastRow, (int)ColIndex.TabNo, tabNo);
            sv.SetValue(lastRow, (int)ColIndex.InputType, (int)inputType);
            sv.Rows[lastRow].Resizable = false;
        }

        /// <summary>
        /// Same as the full overload, with no extra exclusions.
        /// </summary>
        private void getComboDataText(string listItems, string itemCode, out List<string> item, out List<string> data)
        {
            getComboDataText(listItems, itemCode, new List<string>(), out item, out data);
        }

        /// <summary>
        /// Splits list text into parallel label and value lists. Each entry is value:label or just
        /// a label. An entry without a colon gets the count of entries kept so far as its value, so
        /// hidden entries do not use up a number.
        /// </summary>
        private void getComboDataText(string listItems, string itemCode, List<string> exclusionItems, out List<string> item, out List<string> data)
        {
            item = new List<string>();
            data = new List<string>();

            List<string> hideItems = getHideItems(itemCode);

            bool flag = false;

            // Each match is either a quoted run or a run without slashes, followed by a slash. A
            // slash is appended so the last entry matches too. For example, "\"A/B\"/C" gives
            // labels A/B and C with values 0 and 1, but a quote only protects a slash when it
            // opens the entry.
            var regex = new Regex(string.Format("(\"(?:[^\"]|\"\")*\"|[^{0}]*){0}", SLUSH), RegexOptions.None);
            string str = listItems + SLUSH;
            for (Match match = regex.Match(str); match.Success; match = match.NextMatch())
            {
                var itemData = match.Groups[1].Value;
                var colonIndex = itemData.IndexOf(":");
                // Only the first colon splits, so "1:a:b" gives value 1 and label "a:b". Label and
                // value are trimmed only when a colon is present.
                var itemValue = colonIndex < 0 ? itemData : itemData.Substring(colonIndex + 1).Trim();
                var value = colonIndex < 0 ? data.Count.ToString() : itemData.Substring(0, colonIndex).Trim();

                // A label wrapped in quotes loses the outer quotes, and each doubled quote becomes
                // one quote.
                if (itemValue.StartsWith("\"") && itemValue.EndsWith("\""))
                {
                    itemValue = itemValue.Substring(1, itemValue.Length - 2 );
                    itemValue = itemValue.Replace("\"\"" , "\"");
                }

                // An entry is dropped when its label starts with any hide text or exclusion text.
                // An empty string in either list would match, and so drop, every label.
                flag = true;
                foreach (var text in hideItems)
                {
                    if (itemValue.StartsWith(text))
                    {
                        flag = false;
                        break;
                    }
                }

                foreach (var text in exclusionItems)
                {
                    if (itemValue.StartsWith(text))
                    {
                        flag = false;
                        break;
                    }
                }

                if (flag)
                {
                    item.Add(itemValue);
                    data.Add(value);
                }
            }
        }

        /// <summary>
        /// 項目コードに応じて、選択リストから非表示にする項目を取得します
        /// </summary>
        /// <param name="itemCode">項目コード</param>
        /// <returns>非表示にする項目</returns>
        private List<string> getHideItems(string itemCode)
        {
            var itemCd = CommonFunc.Cast<int>(itemCode);

            List<string> hideItems = null;
            switch ((ItemCode)itemCd)
            {
                case ItemCode.Ht_Z1_Operation_mode:
                case ItemCode.Ht_Z2_Operation_mode:
                    if (!_config.IsEditCooling)
                    {
                        hideItems = new List<string>(getCaption(ItemId.CoolingHideItem).Split(SLASHDELIMITER, StringSplitOptions.None));
                    }
                    break;
                case ItemCode.Sv_Heat_source_setting:
                case ItemCode.Sv_Fl_ele_rec_set:
                case ItemCode.Sv_Fl_Low_rec_set:
                    if (!_config.IsEditBoiler)
                    {
                        hideItems = new List<string>(getCaption(ItemId.BoilerHideItem).Split(SLASHDELIMITER, StringSplitOptions.None));
                    }
                    break;
            }

            if (hideItems == null)
            {
                hideItems = new List<string>();
            }

            return hideItems;
        }

        /// <summary>
        /// Labels use the format from CommonFunc.GetFormat. Data uses up to six decimals without
        /// trailing zeros in the current culture, so min 0.5, max 1.5, step 0.5 gives data 0.5, 1,
        /// 1.5. The step must be positive for the loop to end, and max is included only when min
        /// plus whole steps reaches it exactly.
        /// </summary>
        private void getComboDataNum(string min, string max, string increment, out List<string> item, out List<string> data)
        {
            item = new List<string>();
            data = new List<string>();

            var format = CommonFunc.GetFormat(min, max, increment);

            decimal minVal = CommonFunc.Cast<decimal>(min);
            decimal maxVal = CommonFunc.Cast<decimal>(max);
            decimal increm = CommonFunc.Cast<decimal>(increment);

            for (decimal i = minVal; i <= maxVal; i = i + increm)
            {
                item.Add(string.Format(format, i));
                data.Add(string.Format("{0:#####0.######}", i));
            }
        }

        #region 列幅の復元を行うための処理

        /// <summary>
        /// スプレッドに列情報を設定します
        /// </summary>
        /// <param name="widths"></param>
        private void setSpreadColumnWidths(float[] widths)
        {
            // An empty array leaves all widths as they are. Otherwise the same widths go to all
            // seven spreads, so their columns stay aligned.
            if (widths.Length == 0)
            {
                return;
            }
            setSpreadColumnWidths(setting01Spread, widths);
            setSpreadColumnWidths(setting02Spread, widths);
            setSpreadColumnWidths(setting03Spread, widths);
            setSpreadColumnWidths(setting04Spread, widths);
            setSpreadColumnWidths(setting05Spread, widths);
            setSpreadColumnWidths(setting06Spread, widths);
            setSpreadColumnWidths(allSettingSpread, widths);
        }

        private void setSpreadColumnWidths(FpSpread spread, float[] widths)
        {
            if (widths.Length == 0)
            {
                return;
            }

            // Width i is applied to column i of the first sheet, starting at column 0.
            for (int i = 0; i < widths.Length; i++)
            {
                spread.Sheets[0].Columns[i].Width = widths[i];
            }
        }

        #endregion

        #region イベントのハンドラ＆Private Method
        //----------------------------
        // イベントのハンドラ＆Private Method
        //----------------------------
        private void initThis()
        {
            // Sets every caption from the multi-language table, then resets each spread to an
            // empty 12-column layout.
            setFormCaption();
            fileToolStripMenuItem.Text = getCaption(ItemId.FileMenu);
            newToolStripMenuItem.Text = getCaption(ItemId.NewMenu);
            openToolStripMenuItem.Text = getCaption(ItemId.OpenMenu);
            saveToolStripMenuItem.Text = getCaption(ItemId.SaveMenu);
            saveAsToolStripMenuItem.Text = getCaption(ItemId.SaveAsMenu);
            exitToolStripMenuItem.Text = getCaption(ItemId.ExitMenu);
            optionToolStripMenuItem.Text = getCaption(ItemId.OptionMenu);
            settingToolStripMenuItem.Text = getCaption(ItemId.SettingMenu);
            returnColWidthToolStripMenuItem.Text = getCaption(ItemId.ReturnColWidthMenu);
            readButton.Text = getCaption(ItemId.ReadButton);
            writeButton.Text = getCaption(ItemId.WriteButton);
            excelButton.Text = getCaption(ItemId.ExcelButton);
            exitButton.Text = getCaption(ItemId.ExitButton);
            setting01TabPage.Text = getCaption(ItemId.Setting01Tab);
            setting02TabPage.Text = getCaption(ItemId.Setting02Tab);
            setting03TabPage.Text = getCaption(ItemId.Setting03Tab);
            setting04TabPage.Text = getCaption(ItemId.Setting04Tab);
            setting05TabPage.Text = getCaption(ItemId.Setting05Tab);
            setting06TabPage.Text = getCaption(ItemId.Setting06Tab);
            allSettingTabPage.Text = getCaption(ItemId.AllSettingTab);

            initSpread(setting01Spread);
            initSpread(setting02Spread);
            initSpread(setting03Spread);
            initSpread(setting04Spread);
            initSpread(setting05Spread);
            initSpread(setting06Spread);
            initSpread(allSettingSpread);
        }

        private void setFormCaption()
        {
            // The caption is the title, plus " - name" when a temp file name is known.
            var sb = new StringBuilder();
            sb.Append(getCaption(ItemId.Title));
            if (!string.IsNullOrEmpty(_tempFilename))
            {
                sb.AppendFormat(" - {0}", _tempFilename);
            }
            this.Text = sb.ToString();
        }

        private void initSpread(FpSpread spread)
        {
            // Applies print options, key bindings and column layout. It also sets RowCount to 0,
            // so it must run before loadSetting adds rows.
            var pi = spread.ActiveSheet.PrintInfo;
            pi.ShowGrid = false;
            pi.ShowColumnHeader = PrintHeader.Show;
            pi.ShowRowHeader = PrintHeader.Hide;

            spread.EditModeReplace = true;
            spread.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            spread.SelectionBlockOptions = SelectionBlockOptions.None;

            // While editing, Delete clears the cell, F2 stops editing and F3 does nothing. When
            // the cell only has focus, F2 starts editing, F4 opens a list, and Ctrl+Z and F3 do
            // nothing.
            var EditInputMap = spread.GetInputMap(InputMapMode.WhenAncestorOfFocused);
            EditInputMap.Put(new Keystroke(Keys.Delete, Keys.None), SpreadActions.ClearCell);
            EditInputMap.Put(new Keystroke(Keys.F2, Keys.None), SpreadActions.StopEditing);
            EditInputMap.Put(new Keystroke(Keys.F3, Keys.None), SpreadActions.None);

            var AsInputMap = spread.GetInputMap(InputMapMode.WhenFocused);
            AsInputMap.Put(new Keystroke(Keys.Delete, Keys.None), SpreadActions.ClearCell);
            AsInputMap.Put(new Keystroke(Keys.F2, Keys.None), SpreadActions.StartEditing);
            AsInputMap.Put(new Keystroke(Keys.F3, Keys.None), SpreadActions.None);
            AsInputMap.Put(new Keystroke(Keys.F4, Keys.None), SpreadActions.ComboShowList);   // ドロップダウンリストを開く
            AsInputMap.Put(new Keystroke(Keys.Z, Keys.Control), SpreadActions.None);

            var sv = spread.ActiveSheet;
            sv.RowCount = 0;
            // Twelve columns, one per ColIndex value. The four title columns are frozen so they
            // stay visible when scrolling sideways.
            sv.ColumnCount = 12;
            sv.FrozenColumnCount = (int)ColIndex.Title4 + 1;
            sv.ColumnHeaderAutoText = HeaderAutoText.Blank;

            // A header height of -1 is left as it is; any other height is doubled.
            if ( sv.ColumnHeader.Rows[0].Height != -1)
            {
                sv.ColumnHeader.Rows[0].Height = sv.ColumnHeader.Rows[0].Height * 2;
            }

            var headerRender = new EnhancedColumnHeaderRenderer();
            headerRender.WordWrap = false;
            sv.ColumnHeader.DefaultStyle.Renderer = headerRender;
            sv.HorizontalGridLine = new GridLine(GridLineType.None);
            sv.VerticalGridLine = new GridLine(GridLineType.None);

            var textCellType = new TextCellType();
            textCellType.MaxLength = 32767;
            textCellType.WordWrap = true;

            Column column;

            column = sv.Columns[(int)ColIndex.Title1];
            column.Width = 120;
            column.Locked = true;
            column.CanFocus = false;
            column.CellType = textCellType;
            // The first header cell spans the four title columns. Its text stays blank because
            // auto text is blank and no caption is set.
            sv.ColumnHeader.Cells[0, column.Index].ColumnSpan = (int)ColIndex.Title4 + 1;

            column = sv.Columns[(int)ColIndex.Title2];
            column.Width = 120;
            column.Locked = true;
            column.CanFocus = false;
            column.CellType = textCellType;

            column = sv.Columns[(int)ColIndex.Title3];
            column.Width = 160;
            column.Locked = true;
            column.CanFocus = false;
            column.CellType = textCellType;

            column = sv.Columns[(int)ColIndex.Title4];
            column.Width = 145;
            column.Locked = true;
            column.CanFocus = false;
            column.CellType = textCellType;

            column = sv.Columns[(int)ColIndex.Parameter];
            column.Width = 140;
            column.Locked = true;
            column.CanFocus = false;
            column.CellType = textCellType;
            sv.ColumnHeader.Cells[0, column.Index].Text = getCaption(ItemId.ParameterColumn);

            column = sv.Columns[(int)ColIndex.Unit];
            column.Width = 50;
            column.Locked = true;
            column.CanFocus = false;
            sv.ColumnHeader.Cells[0, column.Index].Text = getCaption(ItemId.UnitColumn);

            column = sv.Columns[(int)ColIndex.Default];
            column.Width = 85;
            column.Locked = true;
            column.CanFocus = false;
            sv.ColumnHeader.Cells[0, column.Index].Text = getCaption(ItemId.DefaultColumn);

            column = sv.Columns[(int)ColIndex.Step];
            column.Width = 42;
            column.Locked = true;
            column.CanFocus = false;
            sv.ColumnHeader.Cells[0, column.Index].Text = getCaption(ItemId.StepColumn);

            column = sv.Columns[(int)ColIndex.Setting];
            column.Width = 100;
            sv.ColumnHeader.Cells[0, column.Index].Text = getCaption(ItemId.SettingColumn);

            // Hidden columns hold item code, tab number and input type. Every code lookup searches
            // the ItemCode column.
            column = sv.Columns[(int)ColIndex.ItemCode];
            column.Locked = true;
            column.Visible = false;

            column = sv.Columns[(int)ColIndex.TabNo];
            column.Locked = true;
            column.Visible = false;

            column = sv.Columns[(int)ColIndex.InputType];
            column.Locked = true;
            column.Visible = false;
        }

        /// <summary>
        /// Asks whether to discard or save unsaved edits first; Cancel keeps the current data.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!checkModified())
            {
                return;
            }

            implementNewFile();
        }

        /// <summary>
        /// 変更があった場合には、破棄して良いかの確認ダイアログを表示します。
        /// </summary>
        /// <returns>変更が無い、もしくは破棄して良い場合 true、それ以外は false を返却する</returns>
        private bool checkModified()
        {
            // Commits an open cell edit first, so _isEditing includes it. Yes runs the Save menu
            // and proceeds only if that cleared _isEditing; a cancelled save dialog leaves it set
            // and stops here. No discards the edits, and Cancel stops.
            stopSpreadEditing();

            var result = true;
            if (_isEditing)
            {
                result = false;
                switch (showMessage(MessageId.IsDestroyData, MsgIconId.Question2))
                {
                    case DialogResult.Cancel:
                        break;
                    case DialogResult.Yes:
                        saveToolStripMenuItem.PerformClick();
                        if (_isEditing)
                        {
                            break;
                        }
                        result = true;
                        break;
                    case DialogResult.No:
                        result = true;
                        break;
                }
            }

            return result;
        }

        private void implementNewFile()
        {
            // Lists are widened before the defaults go in, then spread defaults, schedules and the
            // static store are reset, and the lists and locks are narrowed again.
            initComboControls(false);
            setSpreadDefaultValue();
            setInitialCell();
            initScheduleData();
            // loadDefault resets HeatPumpSetting and reloads _valueKept from
            // ItemSetting_Default.txt, dropping values held for codes with no row.
            loadDefault();
            initComboControls(true);

            _isEditing = false;
            _tempFilename = string.Empty;
            // With LastSaveFilename empty, loadLastSaveFile has no file to reopen.
            _config.LastSaveFilename = string.Empty;
            setFormCaption();
        }

        private void initScheduleData()
        {
            // Replaces the shared schedule dictionary with fresh objects: an OperationData for
            // each of the ten schedule codes and a PriceData under Sv_Price. isValidData, the
            // schedule and price dialogs and the OFF/ON helpers index this dictionary, so every
            // key they use must be added here.
            CommonSetting.ScheduleData = new Dictionary<int, object>();
            var itemCode = (int)ItemCode.Sc_Sch1_DHW;
            CommonSetting.ScheduleData.Add(itemCode, new OperationData(itemCode));

            itemCode = (int) ItemCode.Sc_Sch1_Cooling_Z1;
            CommonSetting.ScheduleData.Add(itemCode, new OperationData(itemCode));

            itemCode = (int) ItemCode.Sc_Sch1_Cooling_Z2;
            CommonSetting.ScheduleData.Add(itemCode, new OperationData(itemCode));

            itemCode = (int) ItemCode.Sc_Sch1_Heating_Z1;
            CommonSetting.ScheduleData.Add(itemCode, new OperationData(itemCode));

            itemCode = (int)ItemCode.Sc_Sch1_Heating_Z2;
            CommonSetting.ScheduleData.Add(itemCode, new OperationData(itemCode));

            itemCode = (int)ItemCode.Sc_Sch2_DHW;
            CommonSetting.ScheduleData.Add(itemCode, new OperationData(itemCode));

            itemCode = (int)ItemCode.Sc_Sch2_Cooling_Z1;
            CommonSetting.ScheduleData.Add(itemCode, new OperationData(itemCode));

            itemCode = (int)ItemCode.Sc_Sch2_Cooling_Z2;
            CommonSetting.ScheduleData.Add(itemCode, new OperationData(itemCode));

            itemCode = (int)ItemCode.Sc_Sch2_Heating_Z1;
            CommonSetting.ScheduleData.Add(itemCode, new OperationData(itemCode));

            itemCode = (int)ItemCode.Sc_Sch2_Heating_Z2;
            CommonSetting.ScheduleData.Add(itemCode, new OperationData(itemCode));

            itemCode = (int)ItemCode.Sv_Price;
            CommonSetting.ScheduleData.Add(itemCode, new PriceData());
        }

        private void setSpreadDefaultValue()
        {
            SetSpreadDefaultValue(setting01Spread);
            SetSpreadDefaultValue(setting02Spread);
            SetSpreadDefaultValue(setting03Spread);
            SetSpreadDefaultValue(setting04Spread);
            SetSpreadDefaultValue(setting05Spread);
            SetSpreadDefaultValue(setting06Spread);
            SetSpreadDefaultValue(allSettingSpread);
        }

        /// <summary>
        /// スプレッドの設定値をデフォルト値に戻します
        /// </summary>
        /// <param name="spread">スプレッド</param>
        public static void SetSpreadDefaultValue(FpSpread spread)
        {
            var sv = spread.ActiveSheet;
            // Clears the data of the whole Setting column, then copies each row's Default text
            // back into it.
            sv.ClearRange(0, (int)ColIndex.Setting, sv.RowCount, 1, true);
            for (int row = 0; row < sv.RowCount; row++)
            {
                var spreadText = sv.GetText(row, (int)ColIndex.Default);
                sv.SetText(row, (int)ColIndex.Setting, spreadText);
                if (!string.IsNullOrEmpty(spreadText)
                    && string.IsNullOrEmpty(sv.GetText(row, (int)ColIndex.Setting)))
                {
                    // When the text does not take, the value is set directly. Time defaults are
                    // left-padded to five characters, so "7:00" becomes "07:00" to match the list
                    // entries.
                    if ((int)InputType.TimeCombo == CommonFunc.Cast<int>(sv.GetValue(row, (int)ColIndex.InputType)))
                    {
                        sv.SetValue(row, (int)ColIndex.Setting, spreadText.PadLeft(5, '0'));
                    }
                    else
                    {
                        sv.SetValue(row, (int)ColIndex.Setting, spreadText);
                    }
                }
            }
        }

        /// <summary>
        /// Open may change the directory and _tempFilename through ref. On success, values are
        /// copied from all-settings with full lists, then the lists are narrowed again.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!checkModified())
            {
                return;
            }

            var dir = _config.SaveDirectory;
            var rcTempFile = new RCTempFile();
            if (rcTempFile.Open(this, ref dir, ref _tempFilename))
            {
                initComboControls(false);
                setFromAllSetting();
                setInitialCell();
                initComboControls(true);

                setFormCaption();
                _config.SaveDirectory = dir;
                _config.LastSaveFilename = Path.Combine(dir, _tempFilename);
                _isEditing = false;
            }
        }

        /// <summary>
        /// Resets the six tab spreads to defaults, then writes each all-settings value to the row
        /// with the same code on its tab. The tab's display text is then written back, so
        /// all-settings shows the label rather than stored data. Each all-settings row must carry a
        /// tab number from 1 to 6.
        /// </summary>
        private void setFromAllSetting()
        {
            SetSpreadDefaultValue(setting01Spread);
            SetSpreadDefaultValue(setting02Spread);
            SetSpreadDefaultValue(setting03Spread);
            SetSpreadDefaultValue(setting04Spread);
            SetSpreadDefaultValue(setting05Spread);
            SetSpreadDefaultValue(setting06Spread);

            var sv = allSettingSpread.ActiveSheet;
            for (int row = 0; row < sv.RowCount; row++)
            {
                var tabNo = CommonFunc.Cast<int>(sv.GetValue(row, (int)ColIndex.TabNo));
                var itemCode = sv.GetText(row, (int)ColIndex.ItemCode);
                var itemVal = sv.GetValue(row, (int) ColIndex.Setting);
                var spread = getSpread(tabNo);
                if (spread.ActiveSheet != null)
                {
                    SetSpreadValue(spread, itemCode, itemVal);
                    sv.SetText(row, (int) ColIndex.Setting, GetSpreadText(spread, itemCode));
                }
            }
        }

        /// <summary>
        /// 項目コードを取得します。
        /// </summary>
        /// <param name="spread">スプレッド</param>
        /// <param name="itemCode">設定を取得したい項目コード</param>
        /// <returns>スプレッドの値を返します</returns>
        public static string GetSpreadValue(FpSpread spread, ItemCode itemCode)
        {
            return GetSpreadValue(spread, ((int)itemCode).ToString());
        }

        /// <summary>
        /// Searches the hidden ItemCode column of the active sheet and returns the Setting value of
        /// the matching row. With no row, it falls back to _valueKept, then to an empty string.
        /// </summary>
        public static string GetSpreadValue(FpSpread spread, string itemCode)
        {
            var rowIndex = -1;
            var colIndex = 0;
            spread.Search(0, itemCode, false, true, true, false, 0, (int)ColIndex.ItemCode, spread.ActiveSheet.RowCount - 1, (int) ColIndex.ItemCode, ref rowIndex, ref colIndex);

            if (rowIndex >= 0)
            {
                return CommonFunc.Cast<string>(spread.ActiveSheet.GetValue(rowIndex, (int) ColIndex.Setting) );
            }

            var value = new object();
            if (getSpreadValue(itemCode, out value))
            {
                return CommonFunc.Cast<string>(value);
            }

            return string.Empty;
        }

        /// <summary>
        /// 項目コードを取得します。
        /// </summary>
        /// <param name="spread">スプレッド</param>
        /// <param name="itemCode">設定を取得したい項目コード</param>
        /// <returns>スプレッドの値を返します</returns>
        public static string GetSpreadText(FpSpread spread, ItemCode itemCode)
        {
            return GetSpreadText(spread, ((int)itemCode).ToString());
        }

        /// <summary>
        /// Same lookup as GetSpreadValue but returns the displayed text, for example a list label
        /// rather than its item data.
        /// </summary>
        private static string GetSpreadText(FpSpread spread, string itemCode)
        {
            var rowIndex = -1;
            var colIndex = 0;
            spread.Search(0, itemCode, false, true, true, false, 0, (int)ColIndex.ItemCode, spread.ActiveSheet.RowCount - 1, (int)ColIndex.ItemCode, ref rowIndex, ref colIndex);

            if (rowIndex >= 0)
            {
                return spread.ActiveSheet.GetText(rowIndex, (int)ColIndex.Setting);
            }

            var value = new object();
            if (getSpreadValue(itemCode, out value))
            {
                return CommonFunc.Cast<string>(value);
            }

            return string.Empty;
        }

        /// <summary>
        /// 項目コードに対して、値を設定します。
        /// </summary>
        /// <param name="spread">スプレッド</param>
        /// <param name="itemCode">設定したい項目コード</param>
        /// <param name="value">設定値</param>
        public static void SetSpreadValue(FpSpread spread, ItemCode itemCode, object value)
        {
            SetSpreadValue(spread, ((int)itemCode).ToString(), value);
        }

        /// <summary>
        /// Writes to the row with this code in the given spread. A value the cell rejects is only
        /// logged to the console. With no such row the value goes to _valueKept, which is how codes
        /// without a row keep their values.
        /// </summary>
        public static void SetSpreadValue(FpSpread spread, string itemCode, object value)
        {
            var rowIndex = -1;
            var colIndex = 0;
            spread.Search(0, itemCode, false, true, true, false, 0, (int)ColIndex.ItemCode, spread.ActiveSheet.RowCount - 1, (int)ColIndex.ItemCode, ref rowIndex, ref colIndex);
            
            if (rowIndex >= 0)
            {
                try
                {
                    spread.ActiveSheet.SetValue(rowIndex, (int) ColIndex.Setting, value);
                }
                catch (Exception)
                {
                    Console.WriteLine("値設定エラー:{0} {1}", itemCode, value);
                }
            }
            else
            {
                setSpreadValue(itemCode, value);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dir = _config.SaveDirectory;
            var rcTempFile = new RCTempFile();
            // RCTempFile.Save writes from allSettingSpread. On success the directory and name are
            // remembered and _isEditing is cleared, which checkModified checks after it clicks
            // Save.
            if (rcTempFile.Save(this, allSettingSpread, ref dir, ref _tempFilename))
            {
                _config.SaveDirectory = dir;
                _config.LastSaveFilename = Path.Combine(dir, _tempFilename);
                _isEditing = false;
                setFormCaption();
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dir = _config.SaveDirectory;
            var rcTempFile = new RCTempFile();
            // Like Save, but through RCTempFile.NewSave. The same fields are updated on success.
            if (rcTempFile.NewSave(this, allSettingSpread, ref dir, ref _tempFilename))
            {
                _config.SaveDirectory = dir;
                _config.LastSaveFilename = Path.Combine(dir, _tempFilename);
                _isEditing = false;
                setFormCaption();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing runs FrmMainRC_FormClosing, which can cancel the close.
            Close();
        }

        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Commits any open cell edit as soon as the options menu is opened.
            stopSpreadEditing();
        }

        private void setVisibleColumns()
        {
            setVisibleColumns(setting01Spread);
            setVisibleColumns(setting02Spread);
            setVisibleColumns(setting03Spread);
            setVisibleColumns(setting04Spread);
            setVisibleColumns(setting05Spread);
            setVisibleColumns(setting06Spread);
            setVisibleColumns(allSettingSpread);
        }

        private void setVisibleColumns(FpSpread spread)
        {
            // Shows or hides the Parameter, Default, Unit and Step columns according to the config
            // flags.
            var sv = spread.ActiveSheet;
            sv.Columns[(int)ColIndex.Parameter].Visible = _config.IsVisibleParameter;
            sv.Columns[(int)ColIndex.Default].Visible = _config.IsVisibleDefault;
            sv.Columns[(int)ColIndex.Unit].Visible = _config.IsVisibleUnit;
            sv.Columns[(int)ColIndex.Step].Visible = _config.IsVisibleStep;
        }

        private void readButton_Click(object sender, EventArgs e)
        {
            if (!checkModified())
            {
                return;
            }

            // Reads from SD through RCFile.SDRead, then refreshes the tabs from all-settings as
            // open does. The data is no longer tied to a temp file, so the file name and
            // LastSaveFilename are cleared.
            var dir = _config.ComDirectory;
            var rcFile = new RCFile();
            if (rcFile.SDRead(this, ref dir))
            {
                initComboControls(false);
                setFromAllSetting();
                setInitialCell();
                initComboControls(true);

                _config.ComDirectory = dir;
                _tempFilename = string.Empty;
                _config.LastSaveFilename = string.Empty;
                setFormCaption();
                _isEditing = false;
            }
        }

        private void writeButton_Click(object sender, EventArgs e)
        { 
            // Validation must pass before writing. The SD directory is remembered only when the
            // write succeeds.
            if (!isValidData())
            {
                return;
            }

            var dir = _config.ComDirectory;
            var rcFile = new RCFile();
            if (rcFile.SDWrite(this, ref dir))
            {
                _config.ComDirectory = dir;
            }
        }

        private void excelButton_Click(object sender, EventArgs e)
        {
            // Validation must pass before export. The export reads allSettingSpread, and the
            // chosen directory is kept on success.
            if (!isValidData())
            {
                return;
            }

            var dir = _config.SaveDirectory;
            var filename = string.Empty;

            var beforeCursor = Cursor;
            Cursor = Cursors.WaitCursor;
            var rcExcelFile = new RCExcelFile();
            if (rcExcelFile.Save(_config, allSettingSpread, ref dir, ref filename))
            {
                _config.SaveDirectory = dir;
            }
            Cursor = beforeCursor;
        }

        /// <summary>
        /// Stops at the first problem, shows its message and focuses that cell. The empty check
        /// covers rows that are editable in this config, not mirrored from zone 1, not allowed to
        /// be blank and not schedules. Temperature, schedule, price and range checks follow in that
        /// order.
        /// </summary>
        private bool isValidData()
        {
            stopSpreadEditing();

            var sv = allSettingSpread.ActiveSheet;

            // 未入力チェック
            for (int row = 0; row < sv.RowCount; row++)
            {
                var curItemCode = CommonFunc.Cast<int>(sv.GetValue(row, (int)ColIndex.ItemCode));
                var tabNo = CommonFunc.Cast<int>(sv.GetValue(row, (int)ColIndex.TabNo));
                if (IsEditableItem(_config, curItemCode) && Is2ZoneValveEditableItem(_config, curItemCode) && !isEmptyAccord(curItemCode) && !IsOperationData(curItemCode))
                {
                    // The price row is checked through its PriceData.IsSetting rather than the
                    // cell text.
                    if (IsPriceData(curItemCode))
                    {
                        if (!((PriceData)CommonSetting.ScheduleData[curItemCode]).IsSetting)
                        {
                            showMessage(MessageId.NoInputPriceData, MsgIconId.Warning);
                            setFocusCell(tabNo, curItemCode);
                            return false;
                        }
                    }
                    else if ( curItemCode == (int)ItemCode.Sc_Sch2_from || curItemCode == (int)ItemCode.Sc_Sch2_to )
                    {
                        // The Schedule 2 from and to values must be both filled or both empty. The
                        // empty one of the pair gets focus.
                        var itemFrom = getCell(allSettingSpread, ItemCode.Sc_Sch2_from );
                        var itemTo = getCell(allSettingSpread, ItemCode.Sc_Sch2_to);
                        var valueFrom = sv.GetText(itemFrom.Row.Index, (int)ColIndex.Setting);
                        var valueTo = sv.GetText(itemTo.Row.Index, (int)ColIndex.Setting);
                        if ( (valueFrom.Length != 0 && valueTo.Length == 0) || 
                             (valueFrom.Length == 0 && valueTo.Length != 0) )
                        {
                            if (valueFrom.Length == 0)
                            {
                                showMessage(MessageId.NoInputList, MsgIconId.Warning);
                                setFocusCell(tabNo, (int)ItemCode.Sc_Sch2_from);
                            }
                            else if (valueTo.Length == 0)
                            {
                                showMessage(MessageId.NoInputList, MsgIconId.Warning);
                                setFocusCell(tabNo, (int)ItemCode.Sc_Sch2_to);
                            }

                            return false;
                        }
                    }
                    else if (string.IsNullOrEmpty(sv.GetText(row, (int) ColIndex.Setting)))
                    {
                        showMessage(MessageId.NoInputList, MsgIconId.Warning);
                        setFocusCell(tabNo, curItemCode);
                        return false;
                    }
                }
            }

            if (!isValidTemp())
            {
                return false;
            }

            if (!isValidDataOperation())
            {
                return false;
            }

            if (!isValidDataPrice())
            {
                return false;
            }

            if (!isTempTereko())
            {
                return false;
            }

            if (!isFTC6Check())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each max must be strictly above its min. For example, max 45 with min 45 fails. The
        /// first failing pair focuses its max, or the lowest value for the flow sensor.
        /// </summary>
        private bool isTempTereko()
        {
            // 室温設定（上限／下限）
            var spreadValueMax = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Op_Room_Flow_temp_Max));
            var spreadValueMin = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Op_Room_Flow_temp_Min));
            if (spreadValueMax.CompareTo(spreadValueMin) <= 0)
            {
                showMessage(MessageId.RoomTempMinMax, MsgIconId.Warning);
                var tabNo = getTabNo(ItemCode.Sv_Op_Room_Flow_temp_Max);
                setFocusCell(tabNo, (int)ItemCode.Sv_Op_Room_Flow_temp_Max);
                return false;
            }

            // FL自動設定最高／最低
            spreadValueMax = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Fl_Max_temp));
            spreadValueMin = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Fl_start_stop_temp));
            if (spreadValueMax.CompareTo(spreadValueMin) <= 0)
            {
                showMessage(MessageId.FLMinMax, MsgIconId.Warning);
                var tabNo = getTabNo(ItemCode.Sv_Fl_Max_temp);
                setFocusCell(tabNo, (int)ItemCode.Sv_Fl_Max_temp);
                return false;
            }

            // 流量センサー最高／最低
            spreadValueMax = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Flow_Sensor_maximum));
            spreadValueMin = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Flow_Sensor_lowest));
            if (spreadValueMax.CompareTo(spreadValueMin) <= 0)
            {
                showMessage(MessageId.FlowSensorMinMax, MsgIconId.Warning);
                var tabNo = getTabNo(ItemCode.Sv_Flow_Sensor_lowest);
                setFocusCell(tabNo, (int)ItemCode.Sv_Flow_Sensor_lowest);
                return false;
            }

            return true;
        }

        private bool isValidTemp()
        {
            // Zone 1 is always checked. Zone 2 is checked only when 2-zone or 2-zone valve editing
            // is on.
            var tabNo = getTabNo(ItemCode.Cp_Z1_Low_set_TH7);
            if (!isValidTemp(tabNo, ItemCode.Cp_Z1_Low_set_TH7, ItemCode.Cp_Z1_Hi_set_TH7, ItemCode.Cp_Z1_Adjust_TH7))
            {
                return false;
            }

            if (_config.IsEdit2Zone || _config.IsEdit2ZoneValve)
            {
                tabNo = getTabNo(ItemCode.Cp_Z2_Low_set_TH7);
                if (!isValidTemp(tabNo, ItemCode.Cp_Z2_Low_set_TH7, ItemCode.Cp_Z2_Hi_set_TH7, ItemCode.Cp_Z2_Adjust_TH7))
                {
                    return false;
                }
            }

            return true;
        }

        private bool isFTC6Check()
        {
            // バッファー冷暖房切換
            var targetVal = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Buff_On_Heat_Recommend));
            var forceVal = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Buff_On_Heat_Force));
            if (forceVal.CompareTo(targetVal) < 0)
            {
                showMessage(MessageId.BuffHeatingSwitchMinMax, MsgIconId.Warning);
                var tabNo = getTabNo(ItemCode.Sv_Buff_On_Heat_Recommend);
                setFocusCell(tabNo, (int)ItemCode.Sv_Buff_On_Heat_Recommend);
                return false;
            }

            targetVal = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Buff_On_Cool_Recommend));
            forceVal = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Buff_On_Cool_Force));
            if (targetVal.CompareTo(forceVal) < 0)
            {
                showMessage(MessageId.BuffCoolingSwitchMinMax, MsgIconId.Warning);
                var tabNo = getTabNo(ItemCode.Sv_Buff_On_Cool_Recommend);
                setFocusCell(tabNo, (int)ItemCode.Sv_Buff_On_Cool_Recommend);
                return false;
            }

            // 季節切り換え運転
            targetVal = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Season_Outside_Parmit));
            forceVal = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Season_Outside_Prohibited));
            if (forceVal.CompareTo(targetVal) <= 0)
            {
                showMessage(MessageId.SummerModeOnOff, MsgIconId.Warning);
                var tabNo = getTabNo(ItemCode.Sv_Season_Outside_Parmit);
                setFocusCell(tabNo, (int)ItemCode.Sv_Season_Outside_Parmit);
                return false;
            }

            // ヒートポンプ流量範囲
            targetVal = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Out_Flow_Range_Lower));
            forceVal = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Out_Flow_Range_Upper));
            if (forceVal.CompareTo(targetVal) <= 0)
            {
                showMessage(MessageId.HeatPumpFlowMinMax, MsgIconId.Warning);
                var tabNo = getTabNo(ItemCode.Sv_Out_Flow_Range_Lower);
                setFocusCell(tabNo, (int)ItemCode.Sv_Out_Flow_Range_Lower);
                return false;
            }

            // 静音設定
            var sheet = setting06Spread;
            var cell = getCell(sheet, ItemCode.Sv_Silent_Time_Start);
            // The exact type check means a row turned into a text cell skips the silent-time
            // check.
            if (cell.CellType.GetType() == typeof(ComboBoxCellType))
            {
                var comboBox = (ComboBoxCellType)cell.CellType;
                var start = CommonFunc.Cast<string>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Silent_Time_Start));
                var end = CommonFunc.Cast<string>(GetSpreadValue(allSettingSpread, ItemCode.Sv_Silent_Time_End));
                // Fails only when start is not the first list entry and start equals end, compared
                // as text.
                if (!comboBox.Items[0].Equals(start) && start.Equals(end))
                {
                    showMessage(MessageId.SilentTimeMinMax, MsgIconId.Warning);
                    var tabNo = getTabNo(ItemCode.Sv_Silent_Time_Start);
                    setFocusCell(tabNo, (int)ItemCode.Sv_Silent_Time_Start);
                    return false;
                }
            }
            return true;
        }

        private int getTabNo(ItemCode itemCode)
        {
            // Delegates to the int overload, which finds the row in allSettingSpread.
            return getTabNo((int) itemCode);
        }

        private bool isValidTemp(int tabNo, ItemCode itemCodeLo, ItemCode itemCodeHi, ItemCode itemCodeAd)
        {
            // 室温補正値との差の最低値
            const int minDif = 1;

            // Without an adjust value, low must be at least 2 below high: 20 and 22 passes, 21 and
            // 22 fails. With adjust a, low must be at most a-1 and high at least a+1: a of 22
            // needs low 21 or less and high 23 or more.
            var lo = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, itemCodeLo));
            var hi = CommonFunc.Cast<decimal>(GetSpreadValue(allSettingSpread, itemCodeHi));
            var ad = CommonFunc.Cast<decimal?>(GetSpreadValue(allSettingSpread, itemCodeAd));
            if (!ad.HasValue)
            {
                if (!(lo <= hi - 2 ))
                {
                    showMessage(MessageId.InvalidLoSetPoint, MsgIconId.Warning);
                    setFocusCell(tabNo, (int)itemCodeLo);
                    return false;
                }
            }
            else
            {
                if (!(lo <= ad - minDif))
                {
                    showMessage(MessageId.InvalidLoSetPointWithAd, MsgIconId.Warning);
                    setFocusCell(tabNo, (int)itemCodeLo);
                    return false;
                }

                if (!(hi >= ad + minDif))
                {
                    showMessage(MessageId.InvalidHiSetPointWithAd, MsgIconId.Warning);
                    setFocusCell(tabNo, (int)itemCodeHi);
                    return false;
                }
            }

            return true;
        }

        private bool isValidDataOperation()
        {
            // Checks OperationData.IsValid for each schedule key that is editable and not mirrored
            // in valve mode. The first invalid one is reported.
            foreach (int itemCode in CommonSetting.ScheduleData.Keys)
            {
                if (!IsEditableItem(_config, itemCode))
                {
                    continue;
                }

                if (!IsOperationData(itemCode))
                {
                    continue;
                }

                if (!Is2ZoneValveEditableItem(_config, itemCode))
                {
                    continue;
                }

                if (!((OperationData)CommonSetting.ScheduleData[itemCode]).IsValid)
                {
                    var tabNo = getTabNo(itemCode);
                    showMessage(MessageId.InvalidOperationData, MsgIconId.Warning);
                    setFocusCell(tabNo, itemCode);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Finds the code in all-settings and returns its tab number. A code with no row gives 1.
        /// </summary>
        public int getTabNo(int itemCode)
        {
            var rowIndex = -1;
            var colIndex = 0;
            allSettingSpread.Search(0, itemCode.ToString(), false, true, true, false, 0, (int)ColIndex.ItemCode, allSettingSpread.ActiveSheet.RowCount - 1, (int)ColIndex.ItemCode, ref rowIndex, ref colIndex);

            if (rowIndex >= 0)
            {
                return CommonFunc.Cast<int>(allSettingSpread.ActiveSheet.GetValue(rowIndex, (int)ColIndex.TabNo));
            }
            return 1;
        }

        private bool isValidDataPrice()
        {
            // Same filtering as isValidDataOperation, but for the PriceData entry.
            foreach (int itemCode in CommonSetting.ScheduleData.Keys)
            {
                if (!IsEditableItem(_config ,itemCode))
                {
                    continue;
                }

                if (!IsPriceData(itemCode))
                {
                    continue;
                }

                if (!Is2ZoneValveEditableItem(_config, itemCode))
                {
                    continue;
                }

                if (!((PriceData)CommonSetting.ScheduleData[itemCode]).IsValid)
                {
                    var tabNo = getTabNo(itemCode);
                    showMessage(MessageId.InvalidPriceData, MsgIconId.Warning);
                    setFocusCell(tabNo, itemCode);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 項目が現在の設定で編集可能かを判定します
        /// </summary>
        /// <param name="config">設定</param>
        /// <param name="itemCode">項目コード</param>
        /// <returns>編集可能なら true</returns>
        public static bool IsEditableItem(MainRCFTC6Config config, int itemCode)
        {
            // Codes not declared in ItemCode are never editable. Any declared code outside the
            // groups below stays editable.
            if (!Enum.IsDefined(typeof(FrmMainRC.ItemCode), itemCode))
            {
                return false;
            }

            bool result = true;
            switch ((ItemCode)itemCode)
            {
                // DHW items depend on IsEditDhw.
                case ItemCode.DHW_ope_mode:
                case ItemCode.DHW_tank_temp:
                case ItemCode.DHW_ope_start_temp:
                case ItemCode.DHW_max_ope_time:
                case ItemCode.DHW_ope_rest_time:
                case ItemCode.Leg_ope:
                case ItemCode.Leg_hot_water_temp:
                case ItemCode.Leg_ope_Frequency:
                case ItemCode.Leg_ope_Start_time:
                case ItemCode.Leg_max_ope_time:
                case ItemCode.Leg_temp_keep_time:
                case ItemCode.Sc_Sch1_DHW:
                case ItemCode.Sc_Sch2_DHW:
                case ItemCode.Hl_DHW:
                case ItemCode.Sv_Au_El_DHW_Use:
                case ItemCode.Sv_Au_El_DHW_time:
                    result = config.IsEditDhw;
                    break;

                // Zone-2 items need 2-zone or 2-zone valve mode.
                case ItemCode.Ht_Z2_Operation_mode:
                case ItemCode.Ht_Z2_Target_room_temp:
                case ItemCode.Ht_Z2_Target_flow_temp:
                case ItemCode.Cp_Z2_Low_set_TH7:
                case ItemCode.Cp_Z2_Low_set_THW1:
                case ItemCode.Cp_Z2_Hi_set_TH7:
                case ItemCode.Cp_Z2_Hi_set_THW1:
                case ItemCode.Cp_Z2_Adjust_TH7:
                case ItemCode.Cp_Z2_Adjust_THW1:
                case ItemCode.Sc_Sch1_Heating_Z2:
                case ItemCode.Hl_Z2_Heat_Target_room_temp:
                case ItemCode.Hl_Z2_Heat_Target_flow_temp:
                    result = config.IsEdit2Zone || config.IsEdit2ZoneValve;
                    break;

                // Boiler-linked items depend on IsEditBoiler.
                case ItemCode.Sv_Op_Bo_Out_temp:
                case ItemCode.Sv_Op_Bo_Priority:
                case ItemCode.Sv_Electric_Co2:
                case ItemCode.Sv_Op_Bo_Price_Boi:
                case ItemCode.Sv_Op_Bo_Boiler_eff:
                case ItemCode.Sv_Price:
                case ItemCode.Sv_Boiler_Co2:
                case ItemCode.ServiceOperationBoiler2HeatPump:
                case ItemCode.Sv_Boost_Heat1_Sub:
                case ItemCode.Sv_Boost_Heat2_Sub:
                    result = config.IsEditBoiler;
                    break;

                // Zone-1 cooling items and the Schedule 2 cooling items depend on IsEditCooling.
                case ItemCode.Ht_Z1_Target_flow_temp_Cool:
                case ItemCode.Sc_Sch1_Cooling_Z1:
                case ItemCode.Hl_Z1_Cool_Target_flow_temp:
                case ItemCode.Sc_Sch2_Cooling_Z1:
                case ItemCode.Sc_Sch2_Cooling_Z2:
                    result = config.IsEditCooling;
                    break;

                // Zone-2 cooling items need cooling plus one of the 2-zone modes.
                case ItemCode.Sc_Sch1_Cooling_Z2:
                case ItemCode.Hl_Z2_Cool_Target_flow_temp:
                case ItemCode.Ht_Z2_Target_flow_temp_Cool:
                    result = config.IsEditCooling && ( config.IsEdit2Zone || config.IsEdit2ZoneValve );
                    break;
            }

            return result;
        }

        public static bool Is2ZoneValveEditableItem(MainRCFTC6Config config, int itemCode)
        {
            if (!Enum.IsDefined(typeof (FrmMainRC.ItemCode), itemCode))
            {
                return false;
            }
            bool result = true;

            // In valve mode the listed zone-2 codes are not editable; they are exactly the codes
            // copyZone1toZone2 writes. Outside valve mode every declared code passes.
            if (config.IsEdit2ZoneValve)
            {
                var itemCd = CommonFunc.Cast<int>(itemCode);
                var targetCds = new[]
                {
                    (int)ItemCode.Ht_Z2_Operation_mode,
                    (int) ItemCode.Ht_Z2_Target_flow_temp,
                    (int) ItemCode.Cp_Z2_Low_set_TH7,
                    (int) ItemCode.Cp_Z2_Low_set_THW1,
                    (int) ItemCode.Cp_Z2_Hi_set_TH7,
                    (int) ItemCode.Cp_Z2_Hi_set_THW1,
                    (int) ItemCode.Cp_Z2_Adjust_TH7,
                    (int) ItemCode.Cp_Z2_Adjust_THW1,
                    (int) ItemCode.Hl_Z2_Heat_Target_flow_temp,
                    (int) ItemCode.Hl_Z2_Cool_Target_flow_temp,
                    (int) ItemCode.Ht_Z2_Target_flow_temp_Cool,
                };

                foreach (var targetCd in targetCds)
                {
                    if (targetCd == itemCd)
                    {
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        public static bool IsCoolingItem(MainRCFTC6Config config, int itemCode)
        {
            if (!Enum.IsDefined(typeof (FrmMainRC.ItemCode), itemCode))
            {
                return false;
            }

            bool result = true;
            switch ((ItemCode)itemCode)
            {
                case ItemCode.Ht_Z1_Target_flow_temp_Cool:
                case ItemCode.Sc_Sch1_Cooling_Z1:
                case ItemCode.Hl_Z1_Cool_Target_flow_temp:
                case ItemCode.Sc_Sch1_Cooling_Z2:
                case ItemCode.Sc_Sch2_Cooling_Z1:
                case ItemCode.Sc_Sch2_Cooling_Z2:
                case ItemCode.Hl_Z2_Cool_Target_flow_temp:
                case ItemCode.Ht_Z2_Target_flow_temp_Cool:
                    result = config.IsEditCooling;
                    break;
            }

            return true;
        }

        private void setFocusCell(int tabNo, int itemCode)
        {
            // Does nothing when the code has no row on that tab. Otherwise it selects the tab,
            // makes the Setting cell active and focuses the spread.
            var spreadInfo = getSpreadSettingCell(tabNo, itemCode);
            if (spreadInfo == null)
            {
                return;
            }

            selectSettingTab(tabNo);

            var spread = getSpread(tabNo);
            spread.ActiveSheet.SetActiveCell(spreadInfo.Row.Index, spreadInfo.Column.Index, true);
            spread.ShowActiveCell(VerticalPosition.Nearest, HorizontalPosition.Right);
            spread.Focus();
        }

        /// <summary>
        /// タブに設定された番号（１～）からタブページのインデックス（０～）に変換し、
        /// タブページを選択状態にします
        /// </summary>
        /// <param name="tabNo">タブのインデックス（１～）</param>
        private void selectSettingTab(int tabNo)
        {
            // For example, 3 selects index 2, and a number past the last tab selects the first
            // tab.
            int index = tabNo <= settingTab.TabCount ? tabNo - 1 : 0;
            settingTab.SelectedIndex = index;
        }

        private Cell getSpreadSettingCell(int tabNo, int itemCode)
        {
            var spread = getSpread(tabNo);
            var rowIndex = -1;
            var colIndex = 0;
            spread.Search(0, itemCode.ToString(), false, true, true, false, 0, (int)ColIndex.ItemCode, spread.ActiveSheet.RowCount - 1, (int)ColIndex.ItemCode, ref rowIndex, ref colIndex);

            if (rowIndex >= 0)
            {
                return spread.ActiveSheet.Cells[rowIndex, (int)ColIndex.Setting];
            }

            return null;
        }

        private DialogResult showMessage(MessageId id, MsgIconId icon)
        {
            // Messages are looked up by form and MessageId number. The params overload passes only
            // its first argument.
            return MsgBox.Show(FormId.MainRC, (int)id, icon, string.Empty);
        }

        private DialogResult showMessage(MessageId id, MsgIconId icon, params string[] args)
        {
            return MsgBox.Show(FormId.MainRC, (int)id, icon, args[0]);
        }

        /// <summary>
        /// 項目コードが値未入力でも良いかを判定します
        /// </summary>
        /// <param name="itemCode">項目コード</param>
        /// <returns>値入力が無くても良い場合は True、それ以外は False を返却する</returns>
        private bool isEmptyAccord(int itemCode)
        {
            // These codes may be left empty: the four adjust values, the contact number, the
            // freeze outside temperature and the boiler-to-heat-pump row.
            switch (itemCode)
            {
                case (int)ItemCode.Cp_Z1_Adjust_TH7:
                case (int)ItemCode.Cp_Z1_Adjust_THW1:
                case (int)ItemCode.Cp_Z2_Adjust_TH7:
                case (int)ItemCode.Cp_Z2_Adjust_THW1:
                case (int)ItemCode.In_Contact_number:
                case (int)ItemCode.Sv_Freeze_Out_temp:
                case (int)ItemCode.ServiceOperationBoiler2HeatPump:
                    return true;

                default:
                    return false;
            }
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            exitToolStripMenuItem.PerformClick();
        }

        private void FrmMainRC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close when the user backs out of discarding edits. Otherwise it passes
            // the config to Config.Save and drops the shared schedule data.
            if (!checkModified())
            {
                e.Cancel = true;
                return;
            }

            Config.Save<MainRCFTC6Config>(_config);
            CommonSetting.ScheduleData = null;
        }

        #endregion

        private string getCaption(ItemId itemId)
        {
            return CommonSetting.MultiLangInfo.GetCaption(FormId.MainRC, (int)itemId);
        }

        private void spread_ColumnWidthChanged(object sender, FarPoint.Win.Spread.ColumnWidthChangedEventArgs e)
        {
            // A width change in any spread is stored and applied to all seven spreads, then the
            // reset menu state is refreshed.
            _config.SpreadColumnWidths = getColWidth((FpSpread)sender);
            setSpreadColumnWidths(_config.SpreadColumnWidths);
            setColWidthMenuEnabled();
        }

        private void spread_ButtonClicked(object sender, EditorNotifyEventArgs e)
        {
            var spread = (FpSpread) sender;
            var spreadView = spread.ActiveSheet;
            // Schedule codes open OperationForm, named from Title2 and Title3. Every other button
            // row opens PriceForm, named from Title4. isAllSetting tells the dialog which spread
            // it was opened from, and OK marks the data as edited.
            if (spreadView.ActiveCell.CellType is ButtonCellType)
            {
                var curItemCode = CommonFunc.Cast<int>(spreadView.GetValue(spreadView.ActiveRowIndex, (int)ColIndex.ItemCode));
                var isAllSetting = (spread == allSettingSpread);

                if (IsOperationData(curItemCode))
                {
                    var itemName = getItemTitle(spreadView, spreadView.ActiveRowIndex, (int)ColIndex.Title2, (int)ColIndex.Title3);
                    using (var dlg = new OperationForm(curItemCode, itemName, isAllSetting))
                    {
                        if (DialogResult.OK == dlg.ShowDialog(this))
                        {
                            _isEditing = true;
                        }
                    }
                }
                else
                {
                    var itemName = getItemTitle(spreadView, spreadView.ActiveRowIndex, (int)ColIndex.Title4, (int)ColIndex.Title4);
                    using (var dlg = new PriceForm(itemName, isAllSetting))
                    {
                        if (DialogResult.OK == dlg.ShowDialog(this))
                        {
                            _isEditing = true;
                        }
                    }
                }
            }
        }

        public static bool IsPriceData(int itemCode)
        {
            var itemCd = CommonFunc.Cast<int>(itemCode);
            return (itemCd == (int)ItemCode.Sv_Price);
        }

        public static bool IsHeatPumpSetting(int itemCode)
        {
            var itemCd = CommonFunc.Cast<int>(itemCode);
            return (itemCd == (int)ItemCode.HeatPumpSetting);
        }

        public static bool IsPriceData(ItemCode itemCode)
        {
            return IsPriceData((int)itemCode);
        }

        /// <summary>
        /// The ten schedule codes that have an OperationData in ScheduleData.
        /// </summary>
        public static bool IsOperationData(int itemCode)
        {
            var itemCd = CommonFunc.Cast<int>(itemCode);
            switch ((ItemCode)itemCd)
            {
                case ItemCode.Sc_Sch2_Cooling_Z2:
                case ItemCode.Sc_Sch2_Cooling_Z1:
                case ItemCode.Sc_Sch1_Cooling_Z2:
                case ItemCode.Sc_Sch2_Heating_Z2:
                case ItemCode.Sc_Sch2_Heating_Z1:
                case ItemCode.Sc_Sch1_Heating_Z2:
                case ItemCode.Sc_Sch1_Heating_Z1:
                case ItemCode.Sc_Sch1_Cooling_Z1:
                case ItemCode.Sc_Sch2_DHW:
                case ItemCode.Sc_Sch1_DHW:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsOperationData(ItemCode itemCode)
        {
            return IsOperationData((int)itemCode);
        }

        private string getItemTitle(SheetView sv, int row, int columnFrom, int columnTo)
        {
            // Joins the title cells in the range with single spaces. An empty cell still adds a
            // space after the first part, so "A" and "" give "A ".
            var sb = new StringBuilder();
            for (int column = columnFrom; column <= columnTo; column++)
            {
                var text = sv.GetText(row, column);
                if (sb.Length > 0)
                {
                    sb.Append(" ");
                }
                sb.Append(text);
            }
            return sb.ToString();
        }

        private void spread_EditModeOff(object sender, EventArgs e)
        {
            // Reverses what EditModeOn attached and re-enables the editor. It compares the new
            // value with the one EditModeOn stored in the cell's Tag; only a change is copied to
            // all-settings, marks the data as edited and, in valve mode, recopies zone 1 to zone
            // 2.
            var spread = (FpSpread)sender;
            var sv = spread.ActiveSheet;
            spread.EditingControl.Enabled = true;
            if ((int)InputType.ContactNumber == CommonFunc.Cast<int>(sv.GetValue(sv.ActiveRowIndex, (int)ColIndex.InputType)))
            {
                spread.EditingControl.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(EditingControl_KeyPress);
            }
            var curItemCode = CommonFunc.Cast<int>(sv.GetValue(sv.ActiveRowIndex, (int)ColIndex.ItemCode));

            if ((int)ItemCode.Ht_Z1_Operation_mode == curItemCode || (int)ItemCode.Ht_Z2_Operation_mode == curItemCode)
            {
                spread.KeyDown -= new System.Windows.Forms.KeyEventHandler(EditingControl_KeyDown);
            }

            var tagVal = Convert.ToString(sv.GetTag(sv.ActiveRowIndex, sv.ActiveColumnIndex));
            var selVal = Convert.ToString(sv.GetValue(sv.ActiveRowIndex, sv.ActiveColumnIndex));

            // TextNum values are cut through CommonFunc.decimalCut and written back before the
            // comparison.
            if ((int)InputType.TextNum == CommonFunc.Cast<int>(sv.GetValue(sv.ActiveRowIndex, (int)ColIndex.InputType)))
            {
                selVal = CommonFunc.decimalCut(selVal);
                sv.SetValue(sv.ActiveRowIndex, sv.ActiveColumnIndex, selVal);
            }

            if (!tagVal.Equals(selVal)) 
            {
                // All-settings receives the display text, matching how setFromAllSetting fills it.
                var sValue = sv.GetText(sv.ActiveRowIndex, (int) ColIndex.ItemCode);
                var iValue = (object)sv.GetText(sv.ActiveRowIndex, (int) ColIndex.Setting);
                if ((int)InputType.TextNum == CommonFunc.Cast<int>(sv.GetValue(sv.ActiveRowIndex, (int)ColIndex.InputType)))
                {
                    iValue = CommonFunc.decimalCut((string)iValue);
                }
                SetSpreadValue(allSettingSpread, sValue, iValue);

                if (!_isEditing)
                {
                    _isEditing = true;
                }

                if ( _config.IsEdit2ZoneValve && Is2ZoneONOFFBase(curItemCode) )
                {
                    copyZone1toZone2(false);
                }

            }
        }


        private void spread_Leave(object sender, EventArgs e)
        {
            // Commits an open edit when focus leaves the spread.
            stopSpreadEditing((FpSpread)sender);
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            stopSpreadEditing();
        }

        /// <summary>
        /// すべてのスプレッドの編集を終了します
        /// </summary>
        private void stopSpreadEditing()
        {
            // Commits open edits in the six tab spreads.
            stopSpreadEditing(setting01Spread);
            stopSpreadEditing(setting02Spread);
            stopSpreadEditing(setting03Spread);
            stopSpreadEditing(setting04Spread);
            stopSpreadEditing(setting05Spread);
            stopSpreadEditing(setting06Spread);
        }

        /// <summary>
        /// スプレッドの編集を終了します
        /// </summary>
        private void stopSpreadEditing(FpSpread spread)
        {
            if (spread.EditMode)
            {
                spread.StopCellEditing();
            }
        }

        private void spread_EditModeOn(object sender, EventArgs e)
        {
            // Attaches the digit filter for contact numbers and the Delete blocker for operation
            // modes. It widens list drop-downs to fit the longest item and disables the editor for
            // In_CF.
            var spread = (FpSpread)sender;
            var sv = spread.ActiveSheet;

            if ((int)InputType.ContactNumber == CommonFunc.Cast<int>(sv.GetValue(sv.ActiveRowIndex, (int)ColIndex.InputType)))
            {
                spread.EditingControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(EditingControl_KeyPress);
            }

            var curItemCode = CommonFunc.Cast<int>(sv.GetValue(sv.ActiveRowIndex, (int)ColIndex.ItemCode));

            if ((int)ItemCode.Ht_Z1_Operation_mode == curItemCode || (int)ItemCode.Ht_Z2_Operation_mode == curItemCode)
            {
                spread.KeyDown += new System.Windows.Forms.KeyEventHandler(EditingControl_KeyDown);
            }

            if (sv.GetCellType(sv.ActiveRowIndex, sv.ActiveColumnIndex) is ComboBoxCellType)
            {
                var comboBoxCellType = sv.GetCellType(sv.ActiveRowIndex, sv.ActiveColumnIndex) as ComboBoxCellType;
                var c = comboBoxCellType as ComboBoxCellType;
                c.ListWidth = getDropDownListWidth(c.Items, c.MaxDrop, (int)sv.Columns[sv.ActiveColumnIndex].Width, spread.Font);
            }

            if ((int)ItemCode.In_CF == CommonFunc.Cast<int>(sv.GetValue(sv.ActiveRowIndex, (int)ColIndex.ItemCode)))
            {
                spread.EditingControl.Enabled = false;
            }

            // Stores the starting value in the active cell's own Tag, not the ItemCode column's
            // Tag, so EditModeOff can detect a change.
            sv.SetTag(sv.ActiveRowIndex, sv.ActiveColumnIndex, sv.ActiveCell.Value);
        }

        /// <summary>
        /// ドロップダウンリストの横幅を取得します
        /// </summary>
        /// <param name="items">ドロップダウンに表示する項目配列</param>
        /// <param name="maxDrop">ドロップする最大項目数</param>
        /// <param name="defaultWidth">Column のデフォルト幅</param>
        /// <param name="font">ドロップダウンリストに使用されるフォント</param>
        /// <returns>ドロップダウンリストの横幅</returns>
        private int getDropDownListWidth(object[] items, int maxDrop, int defaultWidth, Font font)
        {
            // Starts from the column width and grows to the widest item plus a scroll-bar
            // allowance: three bar widths with more items than maxDrop, otherwise one. For
            // example, column 100, bar 17 and an item 150 wide with a bar gives 201.
            var result = defaultWidth;

            // Measure the width of the vertical scroll bar.
            int vertScrollBarWidth = 0;
            if (items.Length > maxDrop)
            {
                vertScrollBarWidth = SystemInformation.VerticalScrollBarWidth * 3;
            }
            else
            {
                vertScrollBarWidth = SystemInformation.VerticalScrollBarWidth;
            }

            // Get the width of the largest item.
            for (int i = 0; i < items.Length; i++)
            {
                int itemWidth = TextRenderer.MeasureText(Convert.ToString(items[i]), font).Width + vertScrollBarWidth;
                if (result < itemWidth)
                {
                    result = itemWidth;
                }
            }

            return result;
        }

        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace (char 8) pass; every other character is swallowed.
            if (('0' <= e.KeyChar) && (e.KeyChar <= '9'))
            {
                return;
            }
            else if (e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // While attached to an operation-mode row, the Delete key is ignored, so the mode
            // cannot be cleared with it.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                return;
            }
        }

        internal string GetDegreeUnit()
        {
            // Returns the displayed In_CF text from all-settings, or an empty string when the row
            // is missing.
            int rowIndex = -1;
            int colIndex = 0;
            allSettingSpread.Search(0, ((int)ItemCode.In_CF).ToString(), false, true, true, false, 0, (int)ColIndex.ItemCode, allSettingSpread.ActiveSheet.RowCount - 1, (int)ColIndex.ItemCode, ref rowIndex, ref colIndex);

            if (rowIndex >= 0)
            {
                return allSettingSpread.ActiveSheet.GetText(rowIndex, (int)ColIndex.Setting);
            }
            return string.Empty;
        }

        public static bool IsPossibleTempSettingItem(int itemCode)
        {
            // Heating and cooling schedules of both schedule sets; the DHW schedules are not
            // included.
            var possibleTempSettingItems = new List<int>()
            {
                (int)ItemCode.Sc_Sch1_Heating_Z1,
                (int)ItemCode.Sc_Sch1_Heating_Z2,
                (int)ItemCode.Sc_Sch1_Cooling_Z1,
                (int)ItemCode.Sc_Sch1_Cooling_Z2,
                (int)ItemCode.Sc_Sch2_Heating_Z1,
                (int)ItemCode.Sc_Sch2_Heating_Z2,
                (int)ItemCode.Sc_Sch2_Cooling_Z1,
                (int)ItemCode.Sc_Sch2_Cooling_Z2
            };

            return possibleTempSettingItems.Contains(itemCode);
        }


        #region ２ゾーンへのコンボボックスセレクトイベント対応

        /// <summary>
        /// コンボボックスの値が変更された時のイベントです
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータ</param>
        private void spread_ComboSelChange(object sender, EditorNotifyEventArgs e)
        {
            // Runs on each list change in a tab spread. The label from the FpCombo is used when
            // there is one, and an empty selection clears the cell value. Per tab it then updates
            // linked data: mode and adjust lists on tab 2, zone copy on tabs 2 and 3, booster and
            // silent time on tab 6, and schedule OFF/ON on tab 4.
            var spread = (FpSpread)sender;
            var sv = spread.ActiveSheet;

            // 未入力の場合への対応
            string editText = sv.ActiveCell.Text;
            if (e.EditingControl is FpCombo)
            {
                editText = (string)((FpCombo)e.EditingControl).SelectedItem;
            }
            if (string.IsNullOrEmpty(editText))
            {
                ((FpSpread)sender).ActiveSheet.ActiveCell.Value = null;
            }

            if (spread.Equals(setting02Spread)) 
            {
                var curItemCode = CommonFunc.Cast<int>(sv.GetValue(e.Row, (int)ColIndex.ItemCode));
                switch (curItemCode)
                {
                    case (int)ItemCode.Ht_Z1_Operation_mode:
                        htclZoneOperationControl((ItemCode)curItemCode, true);
                        break;

                    case (int)ItemCode.Cp_Z1_Low_set_TH7:
                    case (int)ItemCode.Cp_Z1_Hi_set_TH7:
                        setAdjustTemp(ItemCode.Cp_Z1_Low_set_TH7, ItemCode.Cp_Z1_Hi_set_TH7, ItemCode.Cp_Z1_Adjust_TH7, true);
                        break;

                    case (int)ItemCode.Cp_Z2_Low_set_TH7:
                    case (int)ItemCode.Cp_Z2_Hi_set_TH7:
                        setAdjustTemp(ItemCode.Cp_Z2_Low_set_TH7, ItemCode.Cp_Z2_Hi_set_TH7, ItemCode.Cp_Z2_Adjust_TH7, true);
                        break;
                }
                
                // Valve mode mirrors zone-1 changes to zone 2 right away, without waiting for
                // EditModeOff.
                if ( _config.IsEdit2ZoneValve && FrmMainRC.Is2ZoneONOFFBase(curItemCode) )
                {
                    copyZone1toZone2(false);
                }
            }

            if (spread.Equals(setting03Spread))
            {
                var curItemCode = CommonFunc.Cast<int>(sv.GetValue(e.Row, (int)ColIndex.ItemCode));
                if (_config.IsEdit2ZoneValve && FrmMainRC.Is2ZoneONOFFBase(curItemCode))
                {
                    copyZone1toZone2(false);
                }
            }

            // 追加熱源＿ブースター設定
            if (spread.Equals(setting06Spread))
            {
                var curItemCode = CommonFunc.Cast<int>(sv.GetValue(e.Row, (int)ColIndex.ItemCode));

                // A change on either side of the booster pair is copied to the other side, keeping
                // the two pairs equal.
                if (curItemCode == (int)ItemCode.Sv_Boost_Heat1 ||
                    curItemCode == (int)ItemCode.Sv_Boost_Heat2)
                {
                    copyBooster(0);
                }
                else if (curItemCode == (int)ItemCode.Sv_Boost_Heat1_Sub ||
                         curItemCode == (int)ItemCode.Sv_Boost_Heat2_Sub)
                {
                    copyBooster(1);
                }
            
                if (curItemCode == (int)ItemCode.Sv_Silent_Time_Start)
                {
                    silentTimeSetting(editText);
                }
            }


            // 終日禁止設定チェック
            if (spread.Equals(setting04Spread))
            {
                var curItemCode = CommonFunc.Cast<int>(sv.GetValue(e.Row, (int)ColIndex.ItemCode));    // 対象項目

                // Each Schedule 2 list row sets two OperationData entries. For example,
                // Sc_Sch2_Heating_Z1 sets both Sc_Sch1 heating entries, and Sc_Sch2_Heating_Z2
                // sets both Sc_Sch2 heating entries. getScheduleValue reads the same pairing back.
                if (curItemCode == (int)ItemCode.Sc_Sch2_Heating_Z1)              // スケジュール２＿暖房運転ゾーン1
                {
                    SetProhibitedData((int)ItemCode.Sc_Sch1_Heating_Z1, editText);
                    SetProhibitedData((int)ItemCode.Sc_Sch1_Heating_Z2, editText);
                }
                else if (curItemCode == (int)ItemCode.Sc_Sch2_Heating_Z2)         // スケジュール２＿暖房運転ゾーン２
                {
                    SetProhibitedData((int)ItemCode.Sc_Sch2_Heating_Z1, editText);
                    SetProhibitedData((int)ItemCode.Sc_Sch2_Heating_Z2, editText);
                }
                else if (curItemCode == (int)ItemCode.Sc_Sch2_Cooling_Z1)            // スケジュール２＿冷房運転ゾーン１
                {
                    SetProhibitedData((int)ItemCode.Sc_Sch1_Cooling_Z1, editText);
                    SetProhibitedData((int)ItemCode.Sc_Sch1_Cooling_Z2, editText);
                }
                else if (curItemCode == (int)ItemCode.Sc_Sch2_Cooling_Z2)           // スケジュール２＿冷房運転ゾーン２
                {
                    SetProhibitedData((int)ItemCode.Sc_Sch2_Cooling_Z1, editText);
                    SetProhibitedData((int)ItemCode.Sc_Sch2_Cooling_Z2, editText);
                }
            }
        }

        /// <summary>
        /// スケジュール設定「ＯＦＦ／ＯＮ（暖房・冷房）」における値の変更に伴う内部データの更新に使います。
        /// </summary>
        /// <param name="item_id">更新するデータが対象のスケジュール項目ＩＤ</param>
        /// <param name="value">値</param>
        private void SetProhibitedData(int item_id, string value)
        {
            // For days 1-7, slot 1 becomes 00:00-24:00 for "OFF" or empty for "ON", and slots 2-5
            // are always emptied. Any other text shows a message box and leaves slot 1 as it was.
            // IsProhibited decodes these slot-1 patterns.
            OperationData data = (OperationData)CommonSetting.ScheduleData[(int)item_id];

            for (int i = 1; i <= 7; i++)
            {
                for (int j = 1; j <= 5; j++)
                {
                    if (j == 1)
                    {
                        if (value == "OFF")
                        {
                            //
                            //  OFFに選択された場合（運転期間設定を行わないように設定する）
                            //
                            data.SetTime(i, j, "00:00", "24:00");
                        }
                        else if (value == "ON")
                        {
                            //
                            //  ONに選択された場合（運転期間設定を行うように設定する）
                            //
                            data.SetTime(i, j, "", "");
                        }
                        else
                        {
                            MessageBox.Show("SetProhibitedData, Error");
                        }
                    }
                    else
                    {
                        data.SetTime(i, j, "", "");
                    }
                }
            }
            CommonSetting.ScheduleData[(int)item_id] = data;
        }

        /// <summary>
        /// オプション設定画面を表示し、変更された表示列の設定を反映します。
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータ</param>
        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the current config to Config.Save before the option dialog opens.
            Config.Save<MainRCFTC6Config>(_config);
            using (var dlg = new MainRCOptionForm())
            {
                if (DialogResult.OK == dlg.ShowDialog(this))
                {
                    // Reloads the config the dialog stored, then reapplies column visibility.
                    Config.Load<MainRCFTC6Config>(out _config);
                    setVisibleColumns();
                }
            }
        }

        /// <summary>
        /// 列の横幅を戻すの処理を行います
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータ</param>
        private void returnColWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores the widths captured at start in every spread and stores them as the saved
            // widths, so the reset menu becomes disabled again.
            setSpreadColumnWidths(_colWidth);
            _config.SpreadColumnWidths = _colWidth;
            setColWidthMenuEnabled();
        }

        /// <summary>
        /// 冷暖房切り替え式可能時に、コンボボックスの選択リストを変更します。
        /// また、暖房の設定値に応じて、値の入力を可能とします。
        /// </summary>
        private void initComboControls(bool exclude)
        {
            // 運転設定（暖房運転／冷房運転／停止）
            htclZoneOperationControl(ItemCode.Ht_Z1_Operation_mode, exclude);

            // With exclude false, lists are widened to their full range so values about to be
            // loaded are not rejected. With exclude true, they are narrowed against the current
            // values, and silent time and schedule OFF/ON are applied too. The zone-2 mode list is
            // rebuilt only in the full pass.
            if (!exclude)
            {
                htclZoneOperationControl(ItemCode.Ht_Z2_Operation_mode, exclude);
            }

            //インバータポンプ特性
            setAdjustTemp(ItemCode.Cp_Z1_Low_set_TH7, ItemCode.Cp_Z1_Hi_set_TH7, ItemCode.Cp_Z1_Adjust_TH7, exclude );
            setAdjustTemp(ItemCode.Cp_Z2_Low_set_TH7, ItemCode.Cp_Z2_Hi_set_TH7, ItemCode.Cp_Z2_Adjust_TH7, exclude );
            
            // ゾーン１からゾーン２へのコピー
            if (_config.IsEdit2ZoneValve )
            {
                copyZone1toZone2(exclude);
            }


            if (exclude)
            {
                silentTimeSetting("");
                SetSpreadValueOfComboBoxSchedule();
            }

        }

        /// <summary>
        /// 室温冷温切り替えリモコン式で、冷暖房モードが変更された場合の対応です。
        /// </summary>
        /// <param name="itemCode">新規に対象のアイテムコード</param>
        /// <param name="exclude">除外</param>
        private void htclZoneOperationControl(ItemCode itemCode, bool exclude)
        {
            // Skipped in valve mode. Rebuilds the other zone's mode list from its ListItems tag.
            // In the narrowing pass with zone 1's value: "0" removes item "0", "0", "1" or "2"
            // remove item "4", and "4" leaves only zone 1's item "4". One remaining entry is
            // selected; a value no longer listed is cleared.
            if (_config.IsEdit2ZoneValve)
            {
                return;
            }

            var spread = setting02Spread;
            var cellCurrent = getCell(spread, itemCode);
            Cell cellLinked = null;
            Cell cellOpeMode = null;
            ItemCode itemCdLinked = ItemCode.Ht_Z2_Operation_mode;

            if (itemCode == ItemCode.Ht_Z1_Operation_mode)
            {
                cellLinked = getCell(spread, ItemCode.Ht_Z2_Operation_mode);
                itemCdLinked = ItemCode.Ht_Z2_Operation_mode;
            }
            else
            {
                cellLinked = getCell(spread, ItemCode.Ht_Z1_Operation_mode);
                itemCdLinked = ItemCode.Ht_Z1_Operation_mode;
            }
            cellOpeMode = getCell(spread, FrmMainRC.ItemCode.Ht_Z1_Operation_mode);


            if (cellLinked == null)
            {
                return;
            }

            // Both rows must still be list cells; a locked row turned into a text cell ends the
            // method.
            if (cellCurrent.CellType.GetType() != typeof(ComboBoxCellType) ||
                cellLinked.CellType.GetType() != typeof(ComboBoxCellType))
            {
                return;
            }

            var spreadView = spread.ActiveSheet;
            var value = cellLinked.Value;
            var openModeValue = (string)spreadView.GetTag(cellLinked.Row.Index, (int)ColIndex.ItemCode);
            var cellData = (string)spreadView.GetTag(cellOpeMode.Row.Index, (int)ColIndex.ItemCode);

            List<string> tempItems;
            List<string> tempDatas;
            getComboDataText(openModeValue, ((int)itemCdLinked).ToString(), out tempItems, out tempDatas);

            List<string> heatItems;
            List<string> heatDatas;
            getComboDataText(cellData, ((int)itemCdLinked).ToString(), out heatItems, out heatDatas);

            // 暖房設定の値に応じて選択肢を絞り込む
            if (exclude && cellCurrent.Value != null)
            {
                var currentVal = cellCurrent.Value.ToString();
                if (currentVal.Equals("0")) //運転モードが停止なら停止を除外
                {
                    var stopIndex = tempDatas.IndexOf("0");
                    if (stopIndex >= 0)
                    {
                        tempItems.RemoveAt(stopIndex);
                        tempDatas.RemoveAt(stopIndex);
                    }
                }

                if (currentVal.Equals("0") || currentVal.Equals("1") || currentVal.Equals("2")) //運転モードが停止、暖房運転、保冷（暖房）運転のとき、切換を除外
                {
                    var switchIndex = tempDatas.IndexOf("4");
                    if (switchIndex >= 0)
                    {
                        tempItems.RemoveAt(switchIndex);
                        tempDatas.RemoveAt(switchIndex);
                    }
                }

                else if (currentVal.Equals("4"))                               //運転モードが切換なら切換を使用可とする
                {
                    var switchIndex = heatDatas.IndexOf("4");
                    if (switchIndex >= 0)
                    {
                        tempItems = new List<string> { heatItems[switchIndex] };
                        tempDatas = new List<string> { heatDatas[switchIndex] };
                    }
                }
            }

            var cellType = (ComboBoxCellType)cellLinked.CellType;
            cellType.Items = tempItems.ToArray();
            cellType.ItemData = tempDatas.ToArray();
            // The earlier value is put back after the lists are swapped, then checked against the
            // new data.
            cellLinked.Value = value;

            if (tempDatas.Count() == 1)
            {
                cellLinked.Value = tempDatas[0];
                // The tab cell gets the data value, while all-settings gets the label.
                SetSpreadValue(allSettingSpread, itemCdLinked, tempItems[0]);
            }
            else if (value != null && !tempDatas.Contains(Convert.ToString(value)))
            {
                cellLinked.Value = null;
                SetSpreadValue(allSettingSpread, itemCdLinked, null);
            }

        }

        /// <summary>
        /// 補正値の選択リストを、下限値と上限値に合わせて設定します
        /// </summary>
        private void setAdjustTemp(ItemCode lo, ItemCode hi, ItemCode adjust, bool exclude)
        {
            // In the narrowing pass the adjust list runs from low+1 to high-1 by the stored step,
            // so low 18 and high 26 give 19-25. The full pass uses the first low item and the last
            // high item. A value missing from the new labels is cleared on the tab and in
            // all-settings.
            var spread = setting02Spread;
            var sv = spread.ActiveSheet;
            var loCell = getCell(spread, lo);
            var hiCell = getCell(spread, hi);
            var aCell = getCell(spread, adjust);

            if (loCell.CellType.GetType() != typeof(ComboBoxCellType) ||
                hiCell.CellType.GetType() != typeof(ComboBoxCellType) ||
                aCell.CellType.GetType() != typeof(ComboBoxCellType))
            {
                return;
            }

            var step = (string)sv.GetTag(aCell.Row.Index, (int)ColIndex.ItemCode);
            int min, max;
            if (exclude)
            {
                // Low and high are read from display text as whole numbers.
                min = CommonFunc.Cast<int>(loCell.Text) + 1;
                max = CommonFunc.Cast<int>(hiCell.Text) - 1;
            }
            else
            {
                var loCellType = (ComboBoxCellType)loCell.CellType;
                var hiCellType = (ComboBoxCellType)hiCell.CellType;
                min = CommonFunc.Cast<int>(loCellType.Items.First());
                max = CommonFunc.Cast<int>(hiCellType.Items.Last());
            }

            var value = aCell.Value;
            List<string> items;
            List<string> datas;
            getComboDataNum(min.ToString(), max.ToString(), step, out items, out datas);

            var cellType = (ComboBoxCellType)aCell.CellType;
            cellType.Items = items.ToArray();
            cellType.ItemData = datas.ToArray();
            aCell.Value = value;

            if (value != null && !items.Contains(Convert.ToString(value)))
            {
                aCell.Value = null;
                SetSpreadValue(allSettingSpread, adjust, null);
            }
        }

        /// <summary>
        /// 項目コードに対応する設定値セルを取得します
        /// </summary>
        /// <param name="spread">スプレッド</param>
        /// <param name="itemCode">項目コード</param>
        /// <returns>設定値セル、見つからない場合は null</returns>
        private Cell getCell(FpSpread spread, ItemCode itemCode)
        {
            // Returns the Setting cell of the row with this code on the given spread, or null.
            var rowIndex = -1;
            var colIndex = 0;
            var code = (int) itemCode;
            spread.Search(0, code.ToString(), false, true, true, false, 0, (int)ColIndex.ItemCode, spread.ActiveSheet.RowCount - 1, (int)ColIndex.ItemCode, ref rowIndex, ref colIndex);

            if (rowIndex >= 0)
            {
                return spread.ActiveSheet.Cells[rowIndex, (int)ColIndex.Setting];
            }
            return null;
        }

        /// <summary>
        /// ロード時の初期設定を行います。
        /// </summary>
        private void loadDefault()
        {
            // Resets HeatPumpSetting and reloads the static defaults from file.
            HeatPumpSetting = HeatPumpItem.Default;
            LoadSpreadValueDefault();
        }

        public void Clear()
        {
            // Resets HeatPumpSetting, the static store, the all-settings values and the schedule
            // data. The tab spreads are not touched here.
            HeatPumpSetting = HeatPumpItem.Default;
            ClearSpreadValue();
            SetSpreadDefaultValue(allSettingSpread);
            CommonFunc.InitScheduleData();
        }

        /// <summary>
        /// すべての設定値のスプレッドを返します
        /// </summary>
        /// <returns>スプレッドのインスタンス</returns>
        public FpSpread GetSettingSheetAll()
        {
            return allSettingSpread;
        }

        /// <summary>
        /// 設定タブ１のスプレッドを返します
        /// </summary>
        /// <returns>スプレッドのインスタンス</returns>
        public FpSpread GetSettingSheet1()
        {
            return setting01Spread;
        }

        /// <summary>
        /// 設定タブ２のスプレッドを返します
        /// </summary>
        /// <returns>スプレッドのインスタンス</returns>
        public FpSpread GetSettingSheet2()
        {
            return setting02Spread;
        }

        /// <summary>
        /// 設定タブ３のスプレッドを返します
        /// </summary>
        /// <returns>スプレッドのインスタンス</returns>
        public FpSpread GetSettingSheet3()
        {
            return setting03Spread;
        }

        /// <summary>
        /// 設定タブ４のスプレッドを返します
        /// </summary>
        /// <returns>スプレッドのインスタンス</returns>
        public FpSpread GetSettingSheet4()
        {
            return setting04Spread;
        }

        /// <summary>
        /// 設定タブ５のスプレッドを返します
        /// </summary>
        /// <returns>スプレッドのインスタンス</returns>
        public FpSpread GetSettingSheet5()
        {
            return setting05Spread;
        }

        /// <summary>
        /// 設定タブ６のスプレッドを返します
        /// </summary>
        /// <returns>スプレッドのインスタンス</returns>
        public FpSpread GetSettingSheet6()
        {
            return setting06Spread;
        }

        public string GetSilentAll()
        {
            // Returns the first silent-start list entry, the choice that locks the end time, or an
            // empty string when the row is not a list cell.
            var sheet = setting06Spread;
            var cell = getCell(sheet, ItemCode.Sv_Silent_Time_Start);
            if (cell.CellType.GetType() == typeof(ComboBoxCellType))
            {
                return ((ComboBoxCellType)cell.CellType).Items[0];
            }
            return "";
        }

        #endregion

        private void setting05Spread_ComboDropDown(object sender, EditorNotifyEventArgs e)
        {
            var xSelectionPopupComboBox = (FpCombo)e.EditingControl;
        }

        private void setting05Spread_EnterCell(object sender, EnterCellEventArgs e)
        {
            var spread = (FpSpread)sender;
            var ss = spread.ActiveSheet;

            var curItemCode = CommonFunc.Cast<int>(ss.GetValue(e.Row, (int)ColIndex.ItemCode));
        }

        private void setting05Spread_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
        }

        private void setting05Spread_EditorFocused(object sender, EditorNotifyEventArgs e)
        {
            // Disables each editor that gains focus on tab 5; spread_EditModeOff enables it again.
            e.EditingControl.Enabled = false;
        }

        /// <summary>
        /// 入力を制限するBase・Targetを弾く
        /// </summary>
        /// <param name="itemCode">項目コード</param>
        /// <returns>True:Base・Target</returns>
        private static Boolean Is2ZoneONOFFTarget(int itemCode)
        {
            // The same eleven codes as the valve-mode list in Is2ZoneValveEditableItem.
            switch ((ItemCode)itemCode)
            {
                case ItemCode.Ht_Z2_Operation_mode:
                case ItemCode.Ht_Z2_Target_flow_temp:
                case ItemCode.Cp_Z2_Low_set_TH7:
                case ItemCode.Cp_Z2_Low_set_THW1:
                case ItemCode.Cp_Z2_Hi_set_TH7:
                case ItemCode.Cp_Z2_Hi_set_THW1:
                case ItemCode.Cp_Z2_Adjust_TH7:
                case ItemCode.Cp_Z2_Adjust_THW1:
                case ItemCode.Hl_Z2_Heat_Target_flow_temp:
                case ItemCode.Hl_Z2_Cool_Target_flow_temp:
                case ItemCode.Ht_Z2_Target_flow_temp_Cool:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Ｚ２の入力制限中の値が変更された場合にはTrue
        /// </summary>
        /// <param name="itemCode">項目コード</param>
        /// <returns>True:Ｚ１の入力制限下の値</returns>
        private static Boolean Is2ZoneONOFFBase(int itemCode)
        {
            // Zone-1 codes whose change makes valve mode recopy zone 1 to zone 2.
            switch ((ItemCode)itemCode)
            {
                case ItemCode.Ht_Z1_Operation_mode:
                case ItemCode.Ht_Z1_Target_flow_temp:
                case ItemCode.Ht_Z1_Target_flow_temp_Cool:

                case ItemCode.Cp_Z1_Low_set_TH7:
                case ItemCode.Cp_Z1_Low_set_THW1:
                case ItemCode.Cp_Z1_Hi_set_TH7:
                case ItemCode.Cp_Z1_Hi_set_THW1:
                case ItemCode.Cp_Z1_Adjust_TH7:
                case ItemCode.Cp_Z1_Adjust_THW1:

                case ItemCode.Hl_Z1_Cool_Target_flow_temp:
                case ItemCode.Hl_Z1_Heat_Target_flow_temp:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Zone1の値をZone2にコピーする
        /// </summary>
        /// <param name="exclude">上下限入力時きの削除</param>
        private void copyZone1toZone2(bool exclude)
        {
            // Copies nine zone-1 rows to zone 2 on tab 2 and two holiday flow temperatures on tab
            // 3.
            FpSpread spreadSetting2 = setting02Spread;
            FpSpread spreadSetting3 = setting03Spread;

            //※注意点、同じシートにある項目でしか利用できません。別シートでは利用できません

            //Zone1設定值項目
            copyCellData(spreadSetting2, ItemCode.Ht_Z1_Operation_mode, ItemCode.Ht_Z2_Operation_mode);
            copyCellData(spreadSetting2, ItemCode.Ht_Z1_Target_flow_temp, ItemCode.Ht_Z2_Target_flow_temp);

            //冷暖房切換え時
            copyCellData(spreadSetting2, ItemCode.Ht_Z1_Target_flow_temp_Cool, ItemCode.Ht_Z2_Target_flow_temp_Cool);
            //インバーターポンプ
            copyCellData(spreadSetting2, ItemCode.Cp_Z1_Low_set_TH7, ItemCode.Cp_Z2_Low_set_TH7);
            copyCellData(spreadSetting2, ItemCode.Cp_Z1_Low_set_THW1, ItemCode.Cp_Z2_Low_set_THW1);
            copyCellData(spreadSetting2, ItemCode.Cp_Z1_Hi_set_TH7, ItemCode.Cp_Z2_Hi_set_TH7);
            copyCellData(spreadSetting2, ItemCode.Cp_Z1_Hi_set_THW1, ItemCode.Cp_Z2_Hi_set_THW1);
            copyCellData(spreadSetting2, ItemCode.Cp_Z1_Adjust_TH7, ItemCode.Cp_Z2_Adjust_TH7);
            copyCellData(spreadSetting2, ItemCode.Cp_Z1_Adjust_THW1, ItemCode.Cp_Z2_Adjust_THW1);

            copyCellData(spreadSetting3, ItemCode.Hl_Z1_Heat_Target_flow_temp, ItemCode.Hl_Z2_Heat_Target_flow_temp);
            copyCellData(spreadSetting3, ItemCode.Hl_Z1_Cool_Target_flow_temp, ItemCode.Hl_Z2_Cool_Target_flow_temp);

        }


        /// <summary>
        /// booster設定をコピーする
        /// 試運転設定タブにあるので連動コピーはイベント元を同じスプレッドに指定する。
        /// </summary>
        /// <param name="mode">0の時：[外部熱源]→[ブースター機能側]にコピーします、1の時：[ブースター機能側]→[外部熱源]にコピーします</param>
        private void copyBooster(int mode)
        {
            // A mode other than 0 or 1 copies nothing.
            FpSpread spreadSetting6 = setting06Spread;

            // mode 0:外部熱源から参照初期設定
            if (mode == 0)
            {
                copyCellData(spreadSetting6, ItemCode.Sv_Boost_Heat1, ItemCode.Sv_Boost_Heat1_Sub);
                copyCellData(spreadSetting6, ItemCode.Sv_Boost_Heat2, ItemCode.Sv_Boost_Heat2_Sub);
            }

            // mode 1:ブースターの選択によりコピー
            if (mode == 1)
            {
                copyCellData(spreadSetting6, ItemCode.Sv_Boost_Heat1_Sub, ItemCode.Sv_Boost_Heat1);
                copyCellData(spreadSetting6, ItemCode.Sv_Boost_Heat2_Sub, ItemCode.Sv_Boost_Heat2);
            }
        }

        /// <summary>
        /// コピー元の項目の値をコピー先の項目に設定する
        /// </summary>
        private void copyCellData(FpSpread spread, ItemCode itemCodeSrc, ItemCode itemCodeDst)
        {
            SheetView sv = spread.ActiveSheet;

            Cell cell1 = getCell(spread, itemCodeSrc);
            Cell cell2 = getCell(spread, itemCodeDst);
            // Copies the value to the destination row in the same spread and the displayed text
            // to all-settings. Both codes must have rows in that spread.
            object data = cell1.Text;
            // The destination code is read back from its row's hidden column, as the text Search
            // matches.
            string itemcode = sv.GetText(cell2.Row.Index, (int)ColIndex.ItemCode);    // コピー先の項目コード

            SetSpreadValue(spread, itemcode, cell1.Value);
            SetSpreadValue(allSettingSpread, itemcode, data);
        }

        /// <summary>
        /// 静音時間開始の選択に応じて、静音時間終了の入力可否を切り替える
        /// </summary>
        private void silentTimeSetting(string selText)
        {
            // With an empty argument, the current start value is used. If the start equals the
            // first start item, the end cell is cleared, locked and greyed, and all-settings gets
            // "-". Otherwise a locked end cell is unlocked, given the first end item if it is
            // empty, and mirrored to all-settings; an unlocked end cell is left alone.
            FpSpread spread = setting06Spread;
            SheetView sv = spread.ActiveSheet;

            Cell cellFrom = getCell(spread, ItemCode.Sv_Silent_Time_Start);
            Cell cellTo = getCell(spread, ItemCode.Sv_Silent_Time_End);

            if (cellFrom.CellType.GetType() != typeof(ComboBoxCellType) ||
                cellTo.CellType.GetType() != typeof(ComboBoxCellType))
            {
                return;
            }
            int row = cellTo.Row.Index;     // 静音時間終了の行を入手

            ComboBoxCellType toCellType = (ComboBoxCellType)cellTo.CellType;                                                 // 終了コンボボックスセルのセルタイプ

            ComboBoxCellType fromCellType = (ComboBoxCellType)cellFrom.CellType;
            String selectText = selText;
            if (selectText == null || selectText.Length == 0)
            {
                selectText = ((object)cellFrom.Value).ToString();
            }
            if (fromCellType.Items[0].Equals(selectText))
            {
                cellTo.Value = "";
                sv.Cells[row, (int)ColIndex.Setting].Locked = true;
                sv.Cells[row, (int)ColIndex.Setting].BackColor = SystemColors.Control;
                sv.Cells[row, (int)ColIndex.Setting].ForeColor = SystemColors.Control;
                SetSpreadValue(allSettingSpread, ItemCode.Sv_Silent_Time_End, "-");
            }
            else
            {
                if (sv.Cells[row, (int)ColIndex.Setting].Locked)
                {
                    if (((object)cellTo.Value).ToString().Length == 0)
                    {
                        cellTo.Value = toCellType.Items[0];
                    }
                    sv.Cells[row, (int)ColIndex.Setting].Locked = false;
                    sv.Cells[row, (int)ColIndex.Setting].BackColor = Color.White;
                    sv.Cells[row, (int)ColIndex.Setting].ForeColor = Color.Black;
                    SetSpreadValue(allSettingSpread, ItemCode.Sv_Silent_Time_End, cellTo.Value);
                }
            }
        }


        /// <summary>
        /// スケジュール設定ＯＦＦ／ＯＮ（暖房・冷房）をスプレッドへ反映する（４項目のみ）
        /// </summary>
        private void SetSpreadValueOfComboBoxSchedule()
        {
            // For each Schedule 2 list row, derives OFF (0) or ON (1) from the data it controls.
            // It writes that to tab 4 and the resulting label to all-settings; -1 leaves the row
            // as it is.
            int data = 0;

            data = getScheduleValue((int)ItemCode.Sc_Sch2_Heating_Z1);
            if (data != -1)
            {
                SetSpreadValue(setting04Spread, ItemCode.Sc_Sch2_Heating_Z1, data);   // スケジュール設定２－暖房運転ゾーン１
                String rnt = GetSpreadText(setting04Spread, ItemCode.Sc_Sch2_Heating_Z1);
                SetSpreadValue(allSettingSpread, ItemCode.Sc_Sch2_Heating_Z1, rnt);
            }
            data = getScheduleValue((int)ItemCode.Sc_Sch2_Heating_Z2);
            if (data != -1)
            {
                SetSpreadValue(setting04Spread, ItemCode.Sc_Sch2_Heating_Z2, data);   // スケジュール設定２－暖房運転ゾーン２
                String rnt = GetSpreadText(setting04Spread, ItemCode.Sc_Sch2_Heating_Z2);
                SetSpreadValue(allSettingSpread, ItemCode.Sc_Sch2_Heating_Z2, rnt);
            }

            data = getScheduleValue((int)ItemCode.Sc_Sch2_Cooling_Z1);
            if (data != -1)
            {
                SetSpreadValue(setting04Spread, ItemCode.Sc_Sch2_Cooling_Z1, data);   // スケジュール設定２－冷房運転ゾーン１
                String rnt = GetSpreadText(setting04Spread, ItemCode.Sc_Sch2_Cooling_Z1);
                SetSpreadValue(allSettingSpread, ItemCode.Sc_Sch2_Cooling_Z1, rnt);
            }
            data = getScheduleValue((int)ItemCode.Sc_Sch2_Cooling_Z2);
            if (data != -1)
            {
                SetSpreadValue(setting04Spread, ItemCode.Sc_Sch2_Cooling_Z2, data);   // スケジュール設定２－冷房運転ゾーン２
                String rnt = GetSpreadText(setting04Spread, ItemCode.Sc_Sch2_Cooling_Z2);
                SetSpreadValue(allSettingSpread, ItemCode.Sc_Sch2_Cooling_Z2, rnt);
            }

        }

        /// <summary>
        /// スプレッドの値を変更するために作成したメソッドです
        /// </summary>
        /// <param name="itemCode">アイテムコード</param>
        private int getScheduleValue(int itemCode)
        {
            // Uses the same pairing as spread_ComboSelChange. Only the first entry's state
            // decides; the second IsProhibited result is not used.
            int data = -1;

            if ((int)ItemCode.Sc_Sch2_Heating_Z1 == itemCode)
            {
                data = IsProhibited((int)ItemCode.Sc_Sch1_Heating_Z1);
                IsProhibited((int)ItemCode.Sc_Sch1_Heating_Z2);
            }
            else if ((int)ItemCode.Sc_Sch2_Heating_Z2 == itemCode)
            {
                data = IsProhibited((int)ItemCode.Sc_Sch2_Heating_Z1);
                IsProhibited((int)ItemCode.Sc_Sch2_Heating_Z2);
            }
            else if ((int)ItemCode.Sc_Sch2_Cooling_Z1 == itemCode)
            {
                data = IsProhibited((int)ItemCode.Sc_Sch1_Cooling_Z1);
                IsProhibited((int)ItemCode.Sc_Sch1_Cooling_Z2);
            }
            else if ((int)ItemCode.Sc_Sch2_Cooling_Z2 == itemCode)
            {
                data = IsProhibited((int)ItemCode.Sc_Sch2_Cooling_Z1);
                IsProhibited((int)ItemCode.Sc_Sch2_Cooling_Z2);
            }

            if (data == 0)
            {
                return 0; // OFFに対応する値を色んな画面に反映
            }
            else if (data == 1)
            {
                return 1; // ONに対応する値を色んな画面に反映
            }
            else
            {
                return -1; // （条件が不定判定のときは、初期値・現在の値を利用）
            }
        }


        //
        //  項目コード（時間保持）からONかOFFか判定する
        //
        //  パターン 1. Time_From=00:00 ～ Time_To=00:00 または未入力の場合、ON設定（1）
        //  パターン 2   Time_From=00:00 ～ Time_To=24:00 となっている場合、OFF設定（0）
        //  パターン 3   不正値                            答えは、-1
        //
        /// <summary>
        /// 値を取得するメソッドです
        /// </summary>
        private int IsProhibited(int itemCode)
        {
            OperationData curOpData = (OperationData)CommonSetting.ScheduleData[(int)itemCode];
            int res = -1;

            const int XMODE = 1;
            const int YMODE = 1;

            // Only day 1, slot 1 decides, which is the slot SetProhibitedData writes for every
            // day.
            var from = curOpData.GetTimeFrom(XMODE, YMODE);
            var to = curOpData.GetTimeTo(XMODE, YMODE);


            if (from == "00:00" && to == "00:00")
            {
                res = 1;//on
            }
            else if (from == "" && to == "")
            {
                res = 1;
            }
            else if (from == "00:00" && to == "24:00")
            {
                res = 0;//off
            }
            else
            {
                res = -1;//不定値
            }
            return res;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: seven tab pages, each holding one spread. All six tab spreads share the
        /// editing handlers. allSettingSpread gets only the width and button handlers, so edits
        /// there never trigger list linking, and only setting01Spread has the Leave handler. Tab 5
        /// also disables its editor on focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.settingTab = new TabControl();
            this.setting01TabPage = new TabPage();
            this.setting01Spread = new FpSpread();
            this.setting01Spread_Sheet1 = new SheetView();
            this.setting02TabPage = new TabPage();
            this.setting02Spread = new FpSpread();
            this.setting02Spread_Sheet1 = new SheetView();
            this.setting03TabPage = new TabPage();
            this.setting03Spread = new FpSpread();
            this.setting03Spread_Sheet1 = new SheetView();
            this.setting04TabPage = new TabPage();
            this.setting04Spread = new FpSpread();
            this.setting04Spread_Sheet1 = new SheetView();
            this.setting05TabPage = new TabPage();
            this.setting05Spread = new FpSpread();
            this.setting05Spread_Sheet1 = new SheetView();
            this.setting06TabPage = new TabPage();
            this.setting06Spread = new FpSpread();
            this.setting06Spread_Sheet1 = new SheetView();
            this.allSettingTabPage = new TabPage();
            this.allSettingSpread = new FpSpread();
            this.allSettingSpread_Sheet1 = new SheetView();
            this.readButton = new Button();
            this.writeButton = new Button();
            this.excelButton = new Button();
            this.menuStrip = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.optionToolStripMenuItem = new ToolStripMenuItem();
            this.settingToolStripMenuItem = new ToolStripMenuItem();
            this.returnColWidthToolStripMenuItem = new ToolStripMenuItem();
            this.exitButton = new Button();
            this.settingTab.SuspendLayout();
            this.setting01TabPage.SuspendLayout();
            ((ISupportInitialize)(this.setting01Spread)).BeginInit();
            ((ISupportInitialize)(this.setting01Spread_Sheet1)).BeginInit();
            this.setting02TabPage.SuspendLayout();
            ((ISupportInitialize)(this.setting02Spread)).BeginInit();
            ((ISupportInitialize)(this.setting02Spread_Sheet1)).BeginInit();
            this.setting03TabPage.SuspendLayout();
            ((ISupportInitialize)(this.setting03Spread)).BeginInit();
            ((ISupportInitialize)(this.setting03Spread_Sheet1)).BeginInit();
            this.setting04TabPage.SuspendLayout();
            ((ISupportInitialize)(this.setting04Spread)).BeginInit();
            ((ISupportInitialize)(this.setting04Spread_Sheet1)).BeginInit();
            this.setting05TabPage.SuspendLayout();
            ((ISupportInitialize)(this.setting05Spread)).BeginInit();
            ((ISupportInitialize)(this.setting05Spread_Sheet1)).BeginInit();
            this.setting06TabPage.SuspendLayout();
            ((ISupportInitialize)(this.setting06Spread)).BeginInit();
            ((ISupportInitialize)(this.setting06Spread_Sheet1)).BeginInit();
            this.allSettingTabPage.SuspendLayout();
            ((ISupportInitialize)(this.allSettingSpread)).BeginInit();
            ((ISupportInitialize)(this.allSettingSpread_Sheet1)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // settingTab
            // 
            this.settingTab.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.settingTab.Controls.Add(this.setting01TabPage);
            this.settingTab.Controls.Add(this.setting02TabPage);
            this.settingTab.Controls.Add(this.setting03TabPage);
            this.settingTab.Controls.Add(this.setting04TabPage);
            this.settingTab.Controls.Add(this.setting05TabPage);
            this.settingTab.Controls.Add(this.setting06TabPage);
            this.settingTab.Controls.Add(this.allSettingTabPage);
            this.settingTab.Location = new Point(12, 68);
            this.settingTab.Name = "settingTab";
            this.settingTab.SelectedIndex = 0;
            this.settingTab.Size = new Size(1027, 513);
            this.settingTab.TabIndex = 1;
            // 
            // setting01TabPage
            // 
            this.setting01TabPage.Controls.Add(this.setting01Spread);
            this.setting01TabPage.Location = new Point(4, 25);
            this.setting01TabPage.Name = "setting01TabPage";
            this.setting01TabPage.Size = new Size(1019, 484);
            this.setting01TabPage.TabIndex = 0;
            this.setting01TabPage.Text = "setting01";
            this.setting01TabPage.UseVisualStyleBackColor = true;
            // 
            // setting01Spread
            // 
            this.setting01Spread.AccessibleDescription = "";
            this.setting01Spread.Dock = DockStyle.Fill;
            this.setting01Spread.ImeMode = ImeMode.NoControl;
            this.setting01Spread.Location = new Point(0, 0);
            this.setting01Spread.Name = "setting01Spread";
            this.setting01Spread.Sheets.AddRange(new SheetView[] { this.setting01Spread_Sheet1 });
            this.setting01Spread.Size = new Size(1019, 484);
            this.setting01Spread.TabIndex = 0;
            this.setting01Spread.Leave += new EventHandler(this.spread_Leave);
            this.setting01Spread.ColumnWidthChanged += new FarPoint.Win.Spread.ColumnWidthChangedEventHandler(this.spread_ColumnWidthChanged);
            this.setting01Spread.ComboSelChange += new EditorNotifyEventHandler(this.spread_ComboSelChange);
            this.setting01Spread.EditModeOff += new EventHandler(this.spread_EditModeOff);
            this.setting01Spread.EditModeOn += new EventHandler(this.spread_EditModeOn);
            this.setting01Spread.ButtonClicked += new EditorNotifyEventHandler(this.spread_ButtonClicked);
            // 
            // setting01Spread_Sheet1
            // 
            this.setting01Spread_Sheet1.Reset();
            this.setting01Spread_Sheet1.SheetName = "Sheet1";
            // 
            // setting02TabPage
            // 
            this.setting02TabPage.Controls.Add(this.setting02Spread);
            this.setting02TabPage.Location = new Point(4, 25);
            this.setting02TabPage.Name = "setting02TabPage";
            this.setting02TabPage.Size = new Size(1019, 484);
            this.setting02TabPage.TabIndex = 1;
            this.setting02TabPage.Text = "setting02";
            this.setting02TabPage.UseVisualStyleBackColor = true;
            // 
            // setting02Spread
            // 
            this.setting02Spread.AccessibleDescription = "";
            this.setting02Spread.Dock = DockStyle.Fill;
            this.setting02Spread.ImeMode = ImeMode.NoControl;
            this.setting02Spread.Location = new Point(0, 0);
            this.setting02Spread.Name = "setting02Spread";
            this.setting02Spread.Sheets.AddRange(new SheetView[] { this.setting02Spread_Sheet1 });
            this.setting02Spread.Size = new Size(1019, 484);
            this.setting02Spread.TabIndex = 0;
            this.setting02Spread.ColumnWidthChanged += new FarPoint.Win.Spread.ColumnWidthChangedEventHandler(this.spread_ColumnWidthChanged);
            this.setting02Spread.ComboSelChange += new EditorNotifyEventHandler(this.spread_ComboSelChange);
            this.setting02Spread.EditModeOff += new EventHandler(this.spread_EditModeOff);
            this.setting02Spread.EditModeOn += new EventHandler(this.spread_EditModeOn);
            this.setting02Spread.ButtonClicked += new EditorNotifyEventHandler(this.spread_ButtonClicked);
            // 
            // setting02Spread_Sheet1
            // 
            this.setting02Spread_Sheet1.Reset();
            this.setting02Spread_Sheet1.SheetName = "Sheet1";
            // 
            // setting03TabPage
            // 
            this.setting03TabPage.Controls.Add(this.setting03Spread);
            this.setting03TabPage.Location = new Point(4, 25);
            this.setting03TabPage.Name = "setting03TabPage";
            this.setting03TabPage.Size = new Size(1019, 484);
            this.setting03TabPage.TabIndex = 2;
            this.setting03TabPage.Text = "setting03";
            this.setting03TabPage.UseVisualStyleBackColor = true;
            // 
            // setting03Spread
            // 
            this.setting03Spread.AccessibleDescription = "";
            this.setting03Spread.Dock = DockStyle.Fill;
            this.setting03Spread.ImeMode = ImeMode.NoControl;
            this.setting03Spread.Location = new Point(0, 0);
            this.setting03Spread.Name = "setting03Spread";
            this.setting03Spread.Sheets.AddRange(new SheetView[] { this.setting03Spread_Sheet1 });
            this.setting03Spread.Size = new Size(1019, 484);
            this.setting03Spread.TabIndex = 0;
            this.setting03Spread.ColumnWidthChanged += new FarPoint.Win.Spread.ColumnWidthChangedEventHandler(this.spread_ColumnWidthChanged);
            this.setting03Spread.ComboSelChange += new EditorNotifyEventHandler(this.spread_ComboSelChange);
            this.setting03Spread.EditModeOff += new EventHandler(this.spread_EditModeOff);
            this.setting03Spread.EditModeOn += new EventHandler(this.spread_EditModeOn);
            this.setting03Spread.ButtonClicked += new EditorNotifyEventHandler(this.spread_ButtonClicked);
            // 
            // setting03Spread_Sheet1
            // 
            this.setting03Spread_Sheet1.Reset();
            this.setting03Spread_Sheet1.SheetName = "Sheet1";
            // 
            // setting04TabPage
            // 
            this.setting04TabPage.Controls.Add(this.setting04Spread);
            this.setting04TabPage.Location = new Point(4, 25);
            this.setting04TabPage.Name = "setting04TabPage";
            this.setting04TabPage.Size = new Size(1019, 484);
            this.setting04TabPage.TabIndex = 3;
            this.setting04TabPage.Text = "setting04";
            this.setting04TabPage.UseVisualStyleBackColor = true;
            // 
            // setting04Spread
            // 
            this.setting04Spread.AccessibleDescription = "";
            this.setting04Spread.Dock = DockStyle.Fill;
            this.setting04Spread.ImeMode = ImeMode.NoControl;
            this.setting04Spread.Location = new Point(0, 0);
            this.setting04Spread.Name = "setting04Spread";
            this.setting04Spread.Sheets.AddRange(new SheetView[] { this.setting04Spread_Sheet1 });
            this.setting04Spread.Size = new Size(1019, 484);
            this.setting04Spread.TabIndex = 0;
            this.setting04Spread.ColumnWidthChanged += new FarPoint.Win.Spread.ColumnWidthChangedEventHandler(this.spread_ColumnWidthChanged);
            this.setting04Spread.ComboSelChange += new EditorNotifyEventHandler(this.spread_ComboSelChange);
            this.setting04Spread.EditModeOff += new EventHandler(this.spread_EditModeOff);
            this.setting04Spread.EditModeOn += new EventHandler(this.spread_EditModeOn);
            this.setting04Spread.ButtonClicked += new EditorNotifyEventHandler(this.spread_ButtonClicked);
            // 
            // setting04Spread_Sheet1
            // 
            this.setting04Spread_Sheet1.Reset();
            this.setting04Spread_Sheet1.SheetName = "Sheet1";
            // 
            // setting05TabPage
            // 
            this.setting05TabPage.Controls.Add(this.setting05Spread);
            this.setting05TabPage.Location = new Point(4, 25);
            this.setting05TabPage.Name = "setting05TabPage";
            this.setting05TabPage.Size = new Size(1019, 484);
            this.setting05TabPage.TabIndex = 4;
            this.setting05TabPage.Text = "setting05";
            this.setting05TabPage.UseVisualStyleBackColor = true;
            // 
            // setting05Spread
            // 
            this.setting05Spread.AccessibleDescription = "";
            this.setting05Spread.Dock = DockStyle.Fill;
            this.setting05Spread.ImeMode = ImeMode.NoControl;
            this.setting05Spread.Location = new Point(0, 0);
            this.setting05Spread.Name = "setting05Spread";
            this.setting05Spread.Sheets.AddRange(new SheetView[] { this.setting05Spread_Sheet1 });
            this.setting05Spread.Size = new Size(1019, 484);
            this.setting05Spread.TabIndex = 0;
            this.setting05Spread.EditorFocused += new EditorNotifyEventHandler(this.setting05Spread_EditorFocused);
            this.setting05Spread.ColumnWidthChanged += new FarPoint.Win.Spread.ColumnWidthChangedEventHandler(this.spread_ColumnWidthChanged);
            this.setting05Spread.ComboSelChange += new EditorNotifyEventHandler(this.spread_ComboSelChange);
            this.setting05Spread.EditModeOff += new EventHandler(this.spread_EditModeOff);
            this.setting05Spread.EditModeOn += new EventHandler(this.spread_EditModeOn);
            this.setting05Spread.ButtonClicked += new EditorNotifyEventHandler(this.spread_ButtonClicked);
            this.setting05Spread.EnterCell += new EnterCellEventHandler(this.setting05Spread_EnterCell);
            this.setting05Spread.ComboDropDown += new EditorNotifyEventHandler(this.setting05Spread_ComboDropDown);
            this.setting05Spread.EditModeStarting += new EditModeStartingEventHandler(this.setting05Spread_EditModeStarting);
            // 
            // setting05Spread_Sheet1
            // 
            this.setting05Spread_Sheet1.Reset();
            this.setting05Spread_Sheet1.SheetName = "Sheet1";
            // 
            // setting06TabPage
            // 
            this.setting06TabPage.Controls.Add(this.setting06Spread);
            this.setting06TabPage.Location = new Point(4, 25);
            this.setting06TabPage.Name = "setting06TabPage";
            this.setting06TabPage.Size = new Size(1019, 484);
            this.setting06TabPage.TabIndex = 5;
            this.setting06TabPage.Text = "setting06";
            this.setting06TabPage.UseVisualStyleBackColor = true;
            // 
            // setting06Spread
            // 
            this.setting06Spread.AccessibleDescription = "";
            this.setting06Spread.Dock = DockStyle.Fill;
            this.setting06Spread.ImeMode = ImeMode.NoControl;
            this.setting06Spread.Location = new Point(0, 0);
            this.setting06Spread.Name = "setting06Spread";
            this.setting06Spread.Sheets.AddRange(new SheetView[] { this.setting06Spread_Sheet1 });
            this.setting06Spread.Size = new Size(1019, 484);
            this.setting06Spread.TabIndex = 0;
            this.setting06Spread.ColumnWidthChanged += new FarPoint.Win.Spread.ColumnWidthChangedEventHandler(this.spread_ColumnWidthChanged);
            this.setting06Spread.ComboSelChange += new EditorNotifyEventHandler(this.spread_ComboSelChange);
            this.setting06Spread.EditModeOff += new EventHandler(this.spread_EditModeOff);
            this.setting06Spread.EditModeOn += new EventHandler(this.spread_EditModeOn);
            this.setting06Spread.ButtonClicked += new EditorNotifyEventHandler(this.spread_ButtonClicked);
            // 
            // setting06Spread_Sheet1
            // 
            this.setting06Spread_Sheet1.Reset();
            this.setting06Spread_Sheet1.SheetName = "Sheet1";
            // 
            // allSettingTabPage
            // 
            this.allSettingTabPage.Controls.Add(this.allSettingSpread);
            this.allSettingTabPage.Location = new Point(4, 25);
            this.allSettingTabPage.Name = "allSettingTabPage";
            this.allSettingTabPage.Size = new Size(1019, 484);
            this.allSettingTabPage.TabIndex = 6;
            this.allSettingTabPage.Text = "allSetting";
            this.allSettingTabPage.UseVisualStyleBackColor = true;
            // 
            // allSettingSpread
            // 
            this.allSettingSpread.AccessibleDescription = "";
            this.allSettingSpread.Dock = DockStyle.Fill;
            this.allSettingSpread.ImeMode = ImeMode.NoControl;
            this.allSettingSpread.Location = new Point(0, 0);
            this.allSettingSpread.Name = "allSettingSpread";
            this.allSettingSpread.Sheets.AddRange(new SheetView[] { this.allSettingSpread_Sheet1 });
            this.allSettingSpread.Size = new Size(1019, 484);
            this.allSettingSpread.TabIndex = 0;
            this.allSettingSpread.ColumnWidthChanged += new FarPoint.Win.Spread.ColumnWidthChangedEventHandler(this.spread_ColumnWidthChanged);
            this.allSettingSpread.ButtonClicked += new EditorNotifyEventHandler(this.spread_ButtonClicked);
            // 
            // allSettingSpread_Sheet1
            // 
            this.allSettingSpread_Sheet1.Reset();
            this.allSettingSpread_Sheet1.SheetName = "Sheet1";
            // 
            // readButton
            // 
            this.readButton.Location = new Point(12, 32);
            this.readButton.Name = "readButton";
            this.readButton.Size = new Size(140, 30);
            this.readButton.TabIndex = 2;
            this.readButton.Text = "読込(SD->PC)";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new EventHandler(this.readButton_Click);
            // 
            // writeButton
            // 
            this.writeButton.Location = new Point(158, 32);
            this.writeButton.Name = "writeButton";
            this.writeButton.Size = new Size(140, 30);
            this.writeButton.TabIndex = 3;
            this.writeButton.Text = "書出(PC->SD)";
            this.writeButton.UseVisualStyleBackColor = true;
            this.writeButton.Click += new EventHandler(this.writeButton_Click);
            // 
            // excelButton
            // 
            this.excelButton.Location = new Point(304, 32);
            this.excelButton.Name = "excelButton";
            this.excelButton.Size = new Size(140, 30);
            this.excelButton.TabIndex = 4;
            this.excelButton.Text = "Excel出力";
            this.excelButton.UseVisualStyleBackColor = true;
            this.excelButton.Click += new EventHandler(this.excelButton_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionToolStripMenuItem});
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new Size(1051, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(69, 20);
            this.fileToolStripMenuItem.Text = "ファイル(F)";
            this.fileToolStripMenuItem.Click += new EventHandler(this.toolStripMenuItem_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = Keys.N | Keys.Control;
            this.newToolStripMenuItem.Size = new Size(165, 22);
            this.newToolStripMenuItem.Text = "新規(&N)";
            this.newToolStripMenuItem.Click += new EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = Keys.O | Keys.Control;
            this.openToolStripMenuItem.Size = new Size(165, 22);
            this.openToolStripMenuItem.Text = "開く(&O)...";
            this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = Keys.S | Keys.Control;
            this.saveToolStripMenuItem.Size = new Size(165, 22);
            this.saveToolStripMenuItem.Text = "保存(&S)";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new Size(165, 22);
            this.saveAsToolStripMenuItem.Text = "別名保存(&A)...";
            this.saveAsToolStripMenuItem.Click += new EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(165, 22);
            this.exitToolStripMenuItem.Text = "戻る(&X)";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.settingToolStripMenuItem,
            this.returnColWidthToolStripMenuItem});
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            this.optionToolStripMenuItem.Size = new Size(81, 20);
            this.optionToolStripMenuItem.Text = "オプション(&O)";
            this.optionToolStripMenuItem.Click += new EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new Size(129, 22);
            this.settingToolStripMenuItem.Text = "設定";
            this.settingToolStripMenuItem.Click += new EventHandler(this.settingToolStripMenuItem_Click);
            // 
            // returnColWidthToolStripMenuItem
            // 
            this.returnColWidthToolStripMenuItem.Name = "returnColWidthToolStripMenuItem";
            this.returnColWidthToolStripMenuItem.Size = new Size(129, 22);
            this.returnColWidthToolStripMenuItem.Text = "列幅を戻す";
            this.returnColWidthToolStripMenuItem.Click += new EventHandler(this.returnColWidthToolStripMenuItem_Click);
            // 
            // exitButton
            // 
            this.exitButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.exitButton.Location = new Point(899, 32);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new Size(140, 30);
            this.exitButton.TabIndex = 5;
            this.exitButton.Text = "戻る";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new EventHandler(this.exitButton_Click);
            // 
            // FrmMainRC
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1051, 591);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.excelButton);
            this.Controls.Add(this.writeButton);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.settingTab);
            this.Controls.Add(this.menuStrip);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FrmMainRC";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Main RC settings";
            this.Load += new EventHandler(this.FrmMainRC_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmMainRC_FormClosing);
            this.settingTab.ResumeLayout(false);
            this.setting01TabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.setting01Spread)).EndInit();
            ((ISupportInitialize)(this.setting01Spread_Sheet1)).EndInit();
            this.setting02TabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.setting02Spread)).EndInit();
            ((ISupportInitialize)(this.setting02Spread_Sheet1)).EndInit();
            this.setting03TabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.setting03Spread)).EndInit();
            ((ISupportInitialize)(this.setting03Spread_Sheet1)).EndInit();
            this.setting04TabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.setting04Spread)).EndInit();
            ((ISupportInitialize)(this.setting04Spread_Sheet1)).EndInit();
            this.setting05TabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.setting05Spread)).EndInit();
            ((ISupportInitialize)(this.setting05Spread_Sheet1)).EndInit();
            this.setting06TabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.setting06Spread)).EndInit();
            ((ISupportInitialize)(this.setting06Spread_Sheet1)).EndInit();
            this.allSettingTabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.allSettingSpread)).EndInit();
            ((ISupportInitialize)(this.allSettingSpread_Sheet1)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
