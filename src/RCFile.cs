using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace LORVEVEX
{
    /// <summary>
    /// RCファイル管理クラス
    /// </summary>
    public class RCFile
    {
        #region"定義"
        /// <summary>
        /// The values are message ids passed to MsgBox.Show with FormId.MainRC: SDRead shows
        /// SDOpen_NoData when the chosen folder holds no .DAT file, and SDWrite shows
        /// SDOut_Complete after all sixteen files are written.
        /// </summary>
        private enum MessageId
        {
            /// <summary>
            /// 必須項目空によるエラー 
            /// </summary>
            Not_Set_Item_Err = 10,
            /// <summary>
            /// アウトプット完了メッセージ 
            /// </summary>
            SDOut_Complete = 20,
            /// <summary>
            /// ファイルを開いて正しくないデータ 
            /// </summary>
            SDOpen_NoData = 30
        }

        /// <summary>
        /// DHWファイル位置情報 
        /// </summary>
        private enum SD_DHW_Pos
        {
            /// <summary>
            /// Offsets into 6_HW.DAT, three bytes apart. Each value is the start of a slot:
            /// WriteDHW puts a header byte there and the data in the next one or two bytes, so
            /// ReadDHW reads one-byte fields at +2 and two-byte fields (Read_3, Read_4) starting at
            /// +1. The last slot, Leg_temp_keep_time, ends at byte 32.
            /// </summary>
            Leg_ope = 0,
            DHW_tank_temp = 3,
            DHW_ope_start_temp = 6,
            DHW_max_ope_time = 9,
            DHW_ope_rest_time = 12,
            DHW_ope_mode = 15,
            Leg_hot_water_temp = 18,
            Leg_ope_Frequency = 21,
            Leg_ope_Start_time = 24,
            Leg_max_ope_time = 27,
            Leg_temp_keep_time = 30,
        }

        /// <summary>
        /// 暖・冷制御モードファイル位置情報 
        /// </summary>
        private enum SD_HtCl_Pos
        {
            /// <summary>
            /// Offsets into 6_AC.DAT, three bytes apart. Members with the same value (each Cp_*_TH7
            /// and Cp_*_THW1 pair) share one slot: the TH7 value sits at +1 and the THW1 value at
            /// +2, behind the single header byte written at the TH7 offset.
            /// </summary>
            Ht_Z1_Operation_mode = 0,
            Ht_Z2_Operation_mode = 3,
            Ht_Z1_Target_room_temp = 6,
            Ht_Z1_Target_flow_temp = 9,
            Ht_Z1_Target_flow_temp_Curve = 12,
            Ht_Z1_Target_room_temp_Cool = 15,
            Ht_Z1_Target_flow_temp_Cool = 18,
            Cp_Z1_Low_set_TH7 = 21,
            Cp_Z1_Low_set_THW1 = 21,
            Cp_Z1_Hi_set_TH7 = 24,
            Cp_Z1_Hi_set_THW1 = 24,
            Cp_Z1_Adjust_TH7 = 27,
            Cp_Z1_Adjust_THW1 = 27,
            Ht_Z2_Target_room_temp = 30,
            Ht_Z2_Target_flow_temp = 33,
            Ht_Z2_Target_flow_temp_Curve = 36,
            Cp_Z2_Low_set_TH7 = 39,
            Cp_Z2_Low_set_THW1 = 39,
            Cp_Z2_Hi_set_TH7 = 42,
            Cp_Z2_Hi_set_THW1 = 42,
            Cp_Z2_Adjust_TH7 = 45,
            Cp_Z2_Adjust_THW1 = 45,
            Ht_Z2_Target_room_temp_Cool = 48,
            Ht_Z2_Target_flow_temp_Cool = 51,
        }

        /// <summary>
        /// 情報ファイル位置情報 
        /// </summary>
        private enum SD_Is_Pos
        {
            /// <summary>
            /// Offsets into 6_INI.DAT. In_Contact_number spans twelve bytes, four groups of a
            /// header plus two data bytes, which is why the next member jumps from 9 to 21. Each
            /// St_Tm/ID pair shares one slot, with the time at +1 and the id at +2.
            /// </summary>
            In_Lang = 0,
            In_CF = 3,
            In_Temp_display = 6,
            In_Contact_number = 9,
            In_Time_display = 21,
            In_Zcon_Room_RC = 24,
            In_Z1_Room_sensor_setting = 27,
            In_Z2_Room_sensor_setting = 30,
            In_Z1_Select_Time_St_Tm_1 = 33,
            In_Z1_Select_Time_ID_1 = 33,
            In_Z1_Select_Time_St_Tm_2 = 36,
            In_Z1_Select_Time_ID_2 = 36,
            In_Z1_Select_Time_St_Tm_3 = 39,
            In_Z1_Select_Time_ID_3 = 39,
            In_Z1_Select_Time_St_Tm_4 = 42,
            In_Z1_Select_Time_ID_4 = 42,
            In_Z1_Select_Time_St_Tm_5 = 45,
            In_Z1_Select_Time_ID_5 = 45,
            In_Z2_Select_Time_St_Tm_1 = 48,
            In_Z2_Select_Time_ID_1 = 48,
            In_Z2_Select_Time_St_Tm_2 = 51,
            In_Z2_Select_Time_ID_2 = 51,
            In_Z2_Select_Time_St_Tm_3 = 54,
            In_Z2_Select_Time_ID_3 = 54,
            In_Z2_Select_Time_St_Tm_4 = 57,
            In_Z2_Select_Time_ID_4 = 57,
            In_Z2_Select_Time_St_Tm_5 = 60,
            In_Z2_Select_Time_ID_5 = 60
        }

        /// <summary>
        /// HOLファイル位置情報 
        /// </summary>
        private enum SD_Hol_Pos
        {
            /// <summary>
            /// Offsets into 6_HOL.DAT. Hl_DHW and Hl_Heat_Cool share slot 0, the DHW flag at +1 and
            /// the heat/cool flag at +2; each other member holds one two-byte value at +1 and +2.
            /// </summary>
            Hl_DHW = 0,
            Hl_Heat_Cool = 0,
            Hl_Start_Date = 3,
            Hl_End_Date = 6,
            Hl_Z1_Heat_Target_room_temp = 9,
            Hl_Z1_Heat_Target_flow_temp = 12,
            Hl_Z1_Cool_Target_room_temp = 15,
            Hl_Z1_Cool_Target_flow_temp = 18,
            Hl_Z2_Heat_Target_room_temp = 21,
            Hl_Z2_Heat_Target_flow_temp = 24,
            Hl_Z2_Cool_Target_flow_temp = 27
        }

        /// <summary>
        /// SCHファイル種別定数 
        /// </summary>
        private enum SD_SCH_KIND
        {
            /// <summary>
            /// 設定用EXCEL タブSCH1 "DHW"セット 
            /// </summary>
            SCH1_DHW = 0,
            /// <summary>
            /// 設定用EXCEL タブSCH1 "暖房1"セット 
            /// </summary>
            SCH1_HEAT_ZONE1 = 1,
            /// <summary>
            /// 設定用EXCEL タブSCH1 "暖房2"セット 
            /// </summary>
            SCH1_HEAT_ZONE2 = 2,
            /// <summary>
            /// 設定用EXCEL タブSCH1 "冷房1"セット 
            /// </summary>
            SCH1_COOL_ZONE1 = 3,
            /// <summary>
            /// 設定用EXCEL タブSCH1 "冷房2"セット 
            /// </summary>
            SCH1_COOL_ZONE2 = 4,
            /// <summary>
            /// 設定用EXCEL タブSCH2 "DHW"セット 
            /// </summary>
            SCH2_DHW = 5,
            /// <summary>
            /// 設定用EXCEL タブSCH2 "暖房1"セット 
            /// </summary>
            SCH2_HEAT_ZONE1 = 6,
            /// <summary>
            /// 設定用EXCEL タブSCH2 "暖房2"セット 
            /// </summary>
            SCH2_HEAT_ZONE2 = 7,
            /// <summary>
            /// 設定用EXCEL タブSCH2 "冷房1"セット 
            /// </summary>
            SCH2_COOL_ZONE1 = 8,
            /// <summary>
            /// 設定用EXCEL タブSCH2 "冷房2"セット 
            /// </summary>
            SCH2_COOL_ZONE2 = 9
        }

        /// <summary>
        /// SERファイル位置情報 
        /// </summary>
        private enum SD_SV_Pos
        {
            /// <summary>
            /// Offsets into 6_SER1.DAT. Most slots are three bytes apart; the fields decoded by
            /// Read_9_9 (Sv_Op_Bo_Price_Boi, both Co2 values and Sv_Tan_ele1 to 10) take six bytes
            /// each, a header, two data bytes and three filler bytes that WriteSER1 sets to Dummy,
            /// hence the steps of 6 in their values.
            /// </summary>
            Sv_Therm_THW1 = 0,
            Sv_Therm_THW2 = 3,
            Sv_Therm_THW5 = 6,
            Sv_Therm_THW6 = 9,
            Sv_Therm_THW7 = 12,
            Sv_Therm_THW8 = 15,
            Sv_Therm_THW9 = 18,
            Sv_Therm_THWB1 = 21,
            Sv_Therm_THWB2 = 24,
            Sv_Pomp1_stop_umu = 27,
            Sv_Pomp1_stop_temp = 30,
            Sv_Freeze_Target_flow_temp = 33,
            Sv_Freeze_Out_temp = 36,
            Sv_Au_El_Heat_Use = 39,
            Sv_Au_El_Heat_time = 42,
            Sv_Au_El_DHW_Use = 45,
            Sv_Au_El_DHW_time = 48,
            Sv_Au_Mix_Max_ope_time = 51,
            Sv_Au_Mix_interval = 54,
            Sv_Wat_Punp1 = 57,
            Sv_Heat_source_setting = 60,
            Sv_Ope_umu = 63,
            Sv_Ope_Out_temp = 66,
            Sv_L_Heat_Chg = 69,
            Sv_L_Heat_Chg_Out_temp = 72,
            Sv_Op_Room_interval = 75,
            Sv_Op_Room_Flow_temp_Min = 78,
            Sv_Op_Room_Flow_temp_Max = 81,
            Sv_Interim_Comp_umu = 84,
            Sv_Interim_Comp_Min = 87,
            Sv_Interim_Comp_Max = 90,
            Sv_Tei_Set = 93,
            Sv_Boost_Heat1 = 96,
            Sv_Boost_Heat2 = 99,
            Sv_Op_Bo_Priority = 102,
            Sv_Op_Bo_Out_temp = 105,
            Sv_Op_Bo_Boiler_eff = 108,
            Sv_Op_Bo_Price_Boi = 111,
            Sv_Electric_Co2 = 117,
            Sv_Boiler_Co2 = 123,
            Sv_COP_1 = 129,
            Sv_COP_2 = 132,
            Sv_COP_3 = 135,
            Sv_COP_4 = 138,
            Sv_COP_5 = 141,
            Sv_COP_6 = 144,
            Sv_COP_7 = 147,
            Sv_COP_8 = 150,
            Sv_COP_9 = 153,
            Sv_COP_10 = 156,
            Sv_COP_11 = 159,
            Sv_COP_12 = 162,
            Sv_Tan_season2_from_to = 165,
            Sv_Tan_season3_from_to = 168,
            Sv_Tan_ele1 = 171,
            Sv_Tan_ele2 = 177,
            Sv_Tan_ele3 = 183,
            Sv_Tan_ele4 = 189,
            Sv_Tan_ele5 = 195,
            Sv_Tan_ele6 = 201,
            Sv_Tan_ele7 = 207,
            Sv_Tan_ele8 = 213,
            Sv_Tan_ele9 = 219,
            Sv_Tan_ele10 = 225,
            Sv_Immersion_Heater = 231,
            Sv_Power_Meter_Pulse = 234,
            Sv_Ability_Meter_Pulse = 237,
            Sv_Water_Circulation_Pump1 = 240,
            Sv_Water_Circulation_Pump2 = 243,
            Sv_Water_Circulation_Pump3 = 246,
            Sv_Ability_Correction = 249,
            Sv_Flow_Sensor_lowest = 252,
            Sv_Flow_Sensor_maximum = 255,
            Sv_DHW_Booster_Heater = 258,
            Sv_Room_Temp_Operation_mode = 261,
            Sv_Therm_THW5A = 264,
        }

        /// <summary>
        /// SERファイル位置情報 
        /// </summary>
        private enum SD_SV2_Pos
        {
            /// <summary>
            /// Offsets into 6_SER2.DAT for the service fields. They start at 315 because bytes 0 to
            /// 314 hold three 105-byte tariff time tables that ReadSER2 and WriteSER2 address by
            /// arithmetic instead of through this enum. Shared values again mean one slot carrying
            /// two fields at +1 and +2.
            /// </summary>
            Sv_Fl_start_stop_temp = 315,
            Sv_Fl_Max_temp = 318,
            Sv_Fl_Max_temp_From_To = 321,
            Sv_Fl_up = 324,
            Sv_Fl_Up_keep = 327,
            Sv_Fl_Down = 330,
            Sv_Fl_Down_keep = 333,
            Sv_Fl_ele_rec_set = 336,
            Sv_Fl_Low_rec_set = 336,
            Sv_SG_Ready_Hw_SetTemp = 339,
            Sv_SG_Ready_Ht_SetTemp = 342,
            Sv_Hc_Thermo_Off_Setting = 345,
            Sv_DHW_Start_Thermo_Setting = 348,
            Sv_Var_Flow_Setting = 351,
            Sv_0_10V_Out_Control = 354,
            Sv_0_10V_Interval_Time = 357,
            Sv_0_10V_Power_Setting = 360,
            Sv_Wat_Pump4_Power = 363,
            Sv_Air_Pump4_Circuit = 366,
            Sv_0_10V_Control_Priority = 369,
            Sv_Out_Flow_Range_Lower = 372,
            Sv_Out_Flow_Range_Upper = 375,
            Sv_HtSource_Hybrid_Temp = 378,
            Sv_Buff_Temp_Correction = 381,
            Sv_Buff_HtCool_Control = 384,
            Sv_Buff_On_Heat_Recommend = 387,
            Sv_Buff_On_Heat_Force = 390,
            Sv_Buff_On_Cool_Recommend = 393,
            Sv_Buff_On_Cool_Force = 396,
            Sv_Wat_Pump2_Heat_Inter_Drive = 399,
            Sv_Wat_Pump2_Cool_Inter_Drive = 402,
            Sv_Wat_Pump2_Drive_Cycle = 405,
            Sv_Buff_HtCool_Cool_Control = 408,
            Sv_Heater_Capa_Limit = 411,
            Sv_Season_Func_Setting = 414,
            Sv_Season_Outside_Parmit = 417,
            Sv_Season_Outside_Prohibited = 417,
            Sv_Season_Time_Parmit = 420,
            Sv_Season_Time_Prohibited = 420,
            Sv_Season_Force_Parmit = 423,
            Sv_Silent_Func_OnOff = 426,
            Sv_Silent_Time_Start = 429,
            Sv_Silent_Time_End = 429,
            Sv_Silent_Lv_Setting = 432,
        }

        /// <summary>
        /// SCHファイル位置情報 
        /// </summary>
        private enum SD_Sch_Pos
        {
            /// <summary>
            /// Offset 105 in a schedule file starts the second block: for heating and cooling kinds
            /// the per-day temperature entries begin here, while for the DHW kinds this slot holds
            /// the Sc_Sch2 from value at +1 and the to value at +2.
            /// </summary>
            Sc_Sch2_from = 105,
            Sc_Sch2_to = 105
        }

        /// <summary>
        /// DHWデータファイル 
        /// </summary>
        private const string DHW = "6_HW.DAT";

        /// <summary>
        /// 暖・冷制御モードデータファイル 
        /// </summary>
        private const string HTCL = "6_AC.DAT";

        /// <summary>
        /// 設定用EXCEL タブSCH1 "暖房1"ファイル 
        /// </summary>
        private const string SCH1_1 = "6_S1_1.DAT";

        /// <summary>
        /// 設定用EXCEL タブSCH1 "暖房2"ファイル 
        /// </summary>
        private const string SCH1_2 = "6_S1_2.DAT";

        /// <summary>
        /// 設定用EXCEL タブSCH1 "冷房1"ファイル 
        /// </summary>
        private const string SCH1_3 = "6_S1_3.DAT";

        /// <summary>
        /// 設定用EXCEL タブSCH1 "DHW"ファイル 
        /// </summary>
        private const string SCH1_4 = "6_S1_4.DAT";

        /// <summary>
        /// 設定用EXCEL タブSCH1 "冷房2"ファイル 
        /// </summary>
        private const string SCH1_5 = "6_S1_5.DAT";

        /// <summary>
        /// 設定用EXCEL タブSCH2 "暖房1"ファイル 
        /// </summary>
        private const string SCH2_1 = "6_S2_1.DAT";

        /// <summary>
        /// 設定用EXCEL タブSCH2 "暖房2"ファイル 
        /// </summary>
        private const string SCH2_2 = "6_S2_2.DAT";

        /// <summary>
        /// 設定用EXCEL タブSCH2 "冷房1"ファイル 
        /// </summary>
        private const string SCH2_3 = "6_S2_3.DAT";

        /// <summary>
        /// 設定用EXCEL タブSCH2 "DHW"ファイル 
        /// </summary>
        private const string SCH2_4 = "6_S2_4.DAT";

        /// <summary>
        /// 設定用EXCEL タブSCH2 "冷房2"ファイル 
        /// </summary>
        private const string SCH2_5 = "6_S2_5.DAT";

        /// <summary>
        /// HOLデータファイル 
        /// </summary>
        private const string HOL = "6_HOL.DAT";

        /// <summary>
        /// 初期設定データファイル 
        /// </summary>
        private const string INIT = "6_INI.DAT";

        /// <summary>
        /// 設定用EXCEL タブSERV "サービス1"ファイル 
        /// </summary>
        private const string SER_1 = "6_SER1.DAT";

        /// <summary>
        /// 設定用EXCEL タブSERV "サービス2"ファイル 
        /// </summary>
        private const string SER_2 = "6_SER2.DAT";

        /// <summary>
        /// 設定データサイズ 
        /// </summary>
        private const int SETT_FILE_LENGTH = 512;

        #region "バイナリ値変換処理用定数"
        /// <summary>
        /// D0001 
        /// </summary>
        private const byte D0001 = 0x01;
        /// <summary>
        /// D0010 
        /// </summary>
        private const byte D0010 = 0x02;
        /// <summary>
        /// D0011 
        /// </summary>
        private const byte D0011 = 0x03;
        /// <summary>
        /// D0100 
        /// </summary>
        private const byte D0100 = 0x04;
        /// <summary>
        /// D0101 
        /// </summary>
        private const byte D0101 = 0x05;
        /// <summary>
        /// D0110 
        /// </summary>
        private const byte D0110 = 0x06;
        /// <summary>
        /// D0111 
        /// </summary>
        private const byte D0111 = 0x07;
        /// <summary>
        /// D1000 
        /// </summary>
        private const byte D1000 = 0x08;
        /// <summary>
        /// D1001 
        /// </summary>
        private const byte D1001 = 0x09;
        /// <summary>
        /// D1111 
        /// </summary>
        private const byte D1111 = 0x0f;
        /// <summary>
        /// 0x00 
        /// </summary>
        private const byte Dummy = 0x00;
        /// <summary>
        /// 0xFF 
        /// </summary>
        private const byte SNone = 0xff;
        #endregion
        #endregion

        /// <summary>
        /// スケジュール読み込みデータ
        /// </summary>
        private ArrayList arySetData = new ArrayList();

        /// <summary>
        /// SDリード
        /// </summary>
        /// <param name="form"></param>
        /// <param name="directory"></param>
        /// <returns></returns>
        public bool SDRead(FrmMainRC form, ref string directory)
        {
            // 設定値を保持する Readonly スプレッドのオブジェクト
            FarPoint.Win.Spread.FpSpread allSpread = form.GetSettingSheetAll();

            // Mode 1 opens the folder dialog without a New Folder button; an empty result means
            // the dialog was cancelled, and the load ends with false before the form is touched.
            string folderName = getFolderName(directory, 1);
            if (string.IsNullOrEmpty(folderName))
            {
                return false;
            }
            // The chosen path goes back to the caller through the ref parameter before any check,
            // so the next dialog opens there even if the folder turns out to be empty or missing.
            directory = folderName;

            // When the folder no longer exists the whole load is skipped and the method still
            // reaches return true.
            if (Directory.Exists(folderName))
            {
                // Only files matching *.DAT are collected; the switch below decides which of them
                // are decoded.
                string[] fileList = Directory.GetFiles(folderName, "*.DAT");
                string fileName;

                // An empty folder is reported with the SDOpen_NoData warning and treated as a
                // failed load, so the form keeps its current values.
                if (fileList.Length == 0)
                {
                    MsgBox.Show(FormId.MainRC, (int)MessageId.SDOpen_NoData, MsgIconId.Warning);
                    return false;
                }

                // The form is cleared only once at least one candidate file exists. After this
                // point a failure returns false with the form already cleared and the files
                // handled before it already applied.
                form.Clear();

                foreach (string FileName in fileList)
                {
                    // Every file gets its own zeroed 512-byte buffer for SDFile.LoadFile to fill.
                    byte[] aryBinary = new byte[SETT_FILE_LENGTH];
                    // One unreadable file aborts the loop at that file; nothing read earlier is
                    // rolled back.
                    if (!SDFile.LoadFile(FileName, SETT_FILE_LENGTH, ref aryBinary))
                    {
                        return false;
                    }
                    // Dispatch uses the bare file name. A string switch compares case-sensitively
                    // against the upper-case constants, so a file whose name differs only in
                    // letter case, or any other .DAT name, matches no case and is ignored.
                    fileName = System.IO.Path.GetFileName(FileName);


                    switch ((fileName))
                    {
                        case DHW:
                            ReadDHW(aryBinary, allSpread);
                            break;

                        case HTCL:
                            ReadHTCL(aryBinary, allSpread);
                            break;

                        // ReadSCH refills arySetData and the next line hands that list to the
                        // OperationData for the same kind, so the two calls must stay together and
                        // in this order; the next schedule or SER2 file clears the list again.
                        case SCH1_1:
                            ReadSCH(SD_SCH_KIND.SCH1_HEAT_ZONE1, aryBinary, allSpread);
                            ((OperationData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sc_Sch1_Heating_Z1]).SetTimes(arySetData);
                            break;

                        case SCH1_2:
                            ReadSCH(SD_SCH_KIND.SCH1_HEAT_ZONE2, aryBinary, allSpread);
                            ((OperationData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sc_Sch1_Heating_Z2]).SetTimes(arySetData);
                            break;

                        case SCH1_3:
                            ReadSCH(SD_SCH_KIND.SCH1_COOL_ZONE1, aryBinary, allSpread);
                            ((OperationData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sc_Sch1_Cooling_Z1]).SetTimes(arySetData);
                            break;

                        // 6_S1_4.DAT feeds the DHW schedule; the file constants are tied to
                        // schedule kinds case by case here and in SDWrite, not by the digit in
                        // their names.
                        case SCH1_4:
                            ReadSCH(SD_SCH_KIND.SCH1_DHW, aryBinary, allSpread);
                            ((OperationData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sc_Sch1_DHW]).SetTimes(arySetData);
                            break;

                        case SCH1_5:
                            ReadSCH(SD_SCH_KIND.SCH1_COOL_ZONE2, aryBinary, allSpread);
                            ((OperationData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sc_Sch1_Cooling_Z2]).SetTimes(arySetData);
                            break;

                        case SCH2_1:
                            ReadSCH(SD_SCH_KIND.SCH2_HEAT_ZONE1, aryBinary, allSpread);
                            ((OperationData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sc_Sch2_Heating_Z1]).SetTimes(arySetData);
                            break;

                        case SCH2_2:
                            ReadSCH(SD_SCH_KIND.SCH2_HEAT_ZONE2, aryBinary, allSpread);
                            ((OperationData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sc_Sch2_Heating_Z2]).SetTimes(arySetData);
                            break;

                        case SCH2_3:
                            ReadSCH(SD_SCH_KIND.SCH2_COOL_ZONE1, aryBinary, allSpread);
                            ((OperationData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sc_Sch2_Cooling_Z1]).SetTimes(arySetData);
                            break;

                        case SCH2_4:
                            ReadSCH(SD_SCH_KIND.SCH2_DHW, aryBinary, allSpread);
                            ((OperationData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sc_Sch2_DHW]).SetTimes(arySetData);
                            break;

                        case SCH2_5:
                            ReadSCH(SD_SCH_KIND.SCH2_COOL_ZONE2, aryBinary, allSpread);
                            ((OperationData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sc_Sch2_Cooling_Z2]).SetTimes(arySetData);
                            break;

                        // The HOL and INIT readers only write cells of the read-only spread and
                        // touch no shared schedule object.
                        case HOL:
                            ReadHOL(aryBinary, allSpread);

                            break;

                        case INIT:
                            ReadINIT(aryBinary, allSpread);

                            break;

                        // Besides spread cells, ReadSER1 writes season months and prices into the
                        // shared Sv_Price PriceData and copies a new HeatPumpItem into the form's
                        // HeatPumpSetting through Assign.
                        case SER_1:
                            ReadSER1(aryBinary, allSpread, form.HeatPumpSetting);

                            break;

                        // ReadSER2 receives the form's all-day silent text, shown when the silent
                        // start and end times are equal, and fills arySetData with the three
                        // tariff time tables that the next line passes to the Sv_Price PriceData.
                        case SER_2:
                            ReadSER2(aryBinary, allSpread, form.GetSilentAll());
                            ((PriceData)CommonSetting.ScheduleData[(int)FrmMainRC.ItemCode.Sv_Price]).SetTimes(arySetData);

                            break;

                    }
                }
            }

            // Reached after a full load and also when the chosen folder did not exist.
            return true;
        }

        /// <summary>
        /// SDライト
        /// </summary>
        /// <param name="form"></param>
        /// <param name="directory"></param>
        /// <returns></returns>
        public bool SDWrite(FrmMainRC form, ref string directory)
        {
            // Mode 2 lets the dialog offer a New Folder button; cancelling returns false and
            // nothing is written.
            string folderName = getFolderName(directory, 2);
            if (string.IsNullOrEmpty(folderName))
            {
                return false;
            }
            directory = folderName;


            // A path that no longer exists skips all writing, including the completion message,
            // yet the method still returns true.
            if (Directory.Exists(folderName))
            {
                // Output always goes to a folder whose path ends in SETTING: the chosen folder is
                // used directly when its path already ends with those letters in any letter case,
                // otherwise a SETTING subfolder is created when missing and used instead.
                if (!folderName.ToUpper().EndsWith("SETTING"))
                {
                    string settingFolder = Path.Combine(folderName, "SETTING");

                    if (!Directory.Exists(settingFolder))
                    { 
                        Directory.CreateDirectory(settingFolder);
                    }

                    folderName = settingFolder;
                }

                // One iteration per output file; the case number fixes the writing order and which
                // sheet feeds each file.
                for (int i = 0; i < 16; i++)
                {
                    // A fresh zero-filled buffer per file means every byte a Write* method leaves
                    // alone goes out as 0x00, except the last byte, which WriteFile overwrites
                    // with the checksum.
                    byte[] aryBinary = new byte[SETT_FILE_LENGTH];
                    string fileName = string.Empty;

                    switch (i)
                    {
                        case 0:
                            fileName = Path.Combine(folderName, DHW);
                            WriteDHW(form.GetSettingSheet1(), aryBinary);
                            break;

                        case 1:
                            fileName = Path.Combine(folderName, HTCL);
                            WriteHTCL(form.GetSettingSheet2(), aryBinary);
                            break;

                        // All ten schedule files receive the same sheet; WriteSCH reads it only
                        // for the DHW kinds' Sc_Sch2 values, while times and temperatures come
                        // from the shared OperationData objects.
                        case 2:
                            fileName = Path.Combine(folderName, SCH1_1);
                            WriteSCH(SD_SCH_KIND.SCH1_HEAT_ZONE1, aryBinary, form.GetSettingSheet4());
                            break;

                        case 3:
                            fileName = Path.Combine(folderName, SCH1_2);
                            WriteSCH(SD_SCH_KIND.SCH1_HEAT_ZONE2, aryBinary, form.GetSettingSheet4());
                            break;

                        case 4:
                            fileName = Path.Combine(folderName, SCH1_3);
                            WriteSCH(SD_SCH_KIND.SCH1_COOL_ZONE1, aryBinary, form.GetSettingSheet4());
                            break;

                        case 5:
                            fileName = Path.Combine(folderName, SCH1_4);
                            WriteSCH(SD_SCH_KIND.SCH1_DHW, aryBinary, form.GetSettingSheet4());
                            break;

                        case 6:
                            fileName = Path.Combine(folderName, SCH1_5);
                            WriteSCH(SD_SCH_KIND.SCH1_COOL_ZONE2, aryBinary, form.GetSettingSheet4());
                            break;

                        case 7:
                            fileName = Path.Combine(folderName, SCH2_1);
                            WriteSCH(SD_SCH_KIND.SCH2_HEAT_ZONE1, aryBinary, form.GetSettingSheet4());
                            break;

                        case 8:
                            fileName = Path.Combine(folderName, SCH2_2);
                            WriteSCH(SD_SCH_KIND.SCH2_HEAT_ZONE2, aryBinary, form.GetSettingSheet4());
                            break;

                        case 9:
                            fileName = Path.Combine(folderName, SCH2_3);
                            WriteSCH(SD_SCH_KIND.SCH2_COOL_ZONE1, aryBinary, form.GetSettingSheet4());
                            break;

                        case 10:
                            fileName = Path.Combine(folderName, SCH2_4);
                            WriteSCH(SD_SCH_KIND.SCH2_DHW, aryBinary, form.GetSettingSheet4());
                            break;

                        case 11:
                            fileName = Path.Combine(folderName, SCH2_5);
                            WriteSCH(SD_SCH_KIND.SCH2_COOL_ZONE2, aryBinary, form.GetSettingSheet4());
                            break;

                        case 12:
                            fileName = Path.Combine(folderName, HOL);
                            WriteHOL(form.GetSettingSheet3(), aryBinary);
                            break;

                        case 13:
                            fileName = Path.Combine(folderName, INIT);
                            WriteINIT(form.GetSettingSheet5(), aryBinary);
                            break;

                        case 14:
                            fileName = Path.Combine(folderName, SER_1);
                            WriteSER1(form.GetSettingSheet6(), form.HeatPumpSetting, aryBinary);
                            break;

                        // SER2 takes two sheets: sheet 1 supplies only the DHW start thermo
                        // setting and sheet 6 supplies every other cell.
                        case 15:
                            fileName = Path.Combine(folderName, SER_2);
                            WriteSER2(form.GetSettingSheet1(), form.GetSettingSheet6(), aryBinary);
                            break;

                    }

                    // ファイルの書き込みが失敗したら処理を抜けます。
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        // A failed write stops at this file and returns false; files written in
                        // earlier iterations stay on disk and no completion message appears.
                        if (!WriteFile(fileName, SETT_FILE_LENGTH, ref aryBinary))
                        {
                            return false;
                        }
                    }
                }

                // Shown only after the loop has written all sixteen files.
                MsgBox.Show(FormId.MainRC, (int)MessageId.SDOut_Complete, MsgIconId.info);
            }

            return true;
        }

        /// <summary>
        /// Shows a folder picker rooted at My Computer and preselected on the previous directory.
        /// rw 1 marks a read, any other value a write, which only changes whether a New Folder
        /// button is offered. Returns the selected path, or an empty string when the dialog closes
        /// with anything but OK.
        /// </summary>
        private string getFolderName(string directory, int rw)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.RootFolder = System.Environment.SpecialFolder.MyComputer;
            folder.SelectedPath = directory;

            if (rw == 1)
            {
                folder.ShowNewFolderButton = false;
            }
            else
            {
                folder.ShowNewFolderButton = true;
            }

            if (folder.ShowDialog() == DialogResult.OK)
            {
                return folder.SelectedPath;
            }

            return string.Empty;
        }

        /// <summary>
        /// DHWファイル読み込み 
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列 </param>
        /// <remarks>DHW/テスト運転なし</remarks>
        private void ReadDHW(byte[] aryBinary, FarPoint.Win.Spread.FpSpread allSpread)
        {
            // Each field is decoded with the helper that matches how WriteDHW encoded it and
            // stored in the read-only spread by item code; every assignment reads its own slot, so
            // their order does not matter.
            int intData;
            // Only bit 0 of the data byte at +2 becomes the mode; WriteDHW stores it through
            // Write_1_1 as a single hex digit in the low nibble.
            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_DHW_Pos.DHW_ope_mode + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.DHW_ope_mode, intData);

            //--9.2項目の取得
            double doubleData;

            // Read_9_2 gives temperatures in 0.5-degree steps from -20: byte 80 becomes (80*50 -
            // 2000)/100 = 20.0.
            doubleData = (double)(Read_9_2(aryBinary[(int)SD_DHW_Pos.DHW_tank_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.DHW_tank_temp, doubleData);

            // Read_3 takes the two data bytes starting at +1, which WriteDHW fills through Write_3
            // with sign, hundreds, tens, ones and tenths digits.
            doubleData = (double)(Read_3(aryBinary, (int)SD_DHW_Pos.DHW_ope_start_temp + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.DHW_ope_start_temp, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_DHW_Pos.DHW_max_ope_time + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.DHW_max_ope_time, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_DHW_Pos.DHW_ope_rest_time + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.DHW_ope_rest_time, doubleData);

            // Same bit-0 flag layout as the mode above, in the slot at offset 0.
            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_DHW_Pos.Leg_ope + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Leg_ope, intData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_DHW_Pos.Leg_hot_water_temp + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Leg_hot_water_temp, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_DHW_Pos.Leg_ope_Frequency + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Leg_ope_Frequency, doubleData);

            string strData;
            // The start time is two BCD bytes, hours at +1 and minutes at +2, returned as text
            // such as 06:30; WriteDHW later cuts that text back apart at fixed character
            // positions.
            strData = Read_4(aryBinary, (int)SD_DHW_Pos.Leg_ope_Start_time + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Leg_ope_Start_time, strData);


            doubleData = (double)(Read_3(aryBinary, (int)SD_DHW_Pos.Leg_max_ope_time + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Leg_max_ope_time, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_DHW_Pos.Leg_temp_keep_time + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Leg_temp_keep_time, doubleData);
        }

        /// <summary>
        /// HTCLファイル読み込み 
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列 </param>
        /// <remarks>/テスト運転なし</remarks>
        private void ReadHTCL(byte[] aryBinary, FarPoint.Win.Spread.FpSpread allSpread)
        {
            int intData;
            // Only the low nibble of the data byte at +2 becomes the operation mode.
            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Operation_mode + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z1_Operation_mode, intData);


            //--9.2項目の取得
            double doubleData;
            doubleData = (double)(Read_9_2(aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_room_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z1_Target_room_temp, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z1_Target_flow_temp, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp_Curve + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z1_Target_flow_temp_Curve, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_room_temp_Cool + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z1_Target_room_temp_Cool, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp_Cool + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z1_Target_flow_temp_Cool, doubleData);

            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Operation_mode + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z2_Operation_mode, intData);


            doubleData = (double)(Read_9_2(aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_room_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z2_Target_room_temp, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z2_Target_flow_temp, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp_Curve + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z2_Target_flow_temp_Curve, doubleData);

            // The TH7 and THW1 values share the slot at offset 21: TH7 is the byte at +1 and THW1
            // the byte at +2, each a signed two-digit value decoded by Read_2.
            intData = Read_2((aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Low_set_TH7 + 1]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z1_Low_set_TH7, intData);

            intData = Read_2((aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Low_set_THW1 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z1_Low_set_THW1, intData);

            intData = Read_2((aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Hi_set_TH7 + 1]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z1_Hi_set_TH7, intData);

            intData = Read_2((aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Hi_set_THW1 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z1_Hi_set_THW1, intData);

            // Adjust values use Read_2_1, so a byte of 0xFF comes back as 255 instead of being
            // decoded; WriteHTCL writes 0xFF for an empty adjust cell.
            intData = Read_2_1((aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Adjust_TH7 + 1]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z1_Adjust_TH7, intData);

            intData = Read_2_1((aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Adjust_THW1 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z1_Adjust_THW1, intData);

            //以下はz2を取ってくる、
            intData = Read_2((aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Low_set_TH7 + 1]));
            // Zone 2 repeats the zone 1 pattern in the shared slots at offsets 39, 42 and 45.
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z2_Low_set_TH7, intData);

            intData = Read_2((aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Low_set_THW1 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z2_Low_set_THW1, intData);

            intData = Read_2((aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Hi_set_TH7 + 1]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z2_Hi_set_TH7, intData);

            intData = Read_2((aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Hi_set_THW1 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z2_Hi_set_THW1, intData);

            intData = Read_2_1((aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Adjust_TH7 + 1]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z2_Adjust_TH7, intData);

            intData = Read_2_1((aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Adjust_THW1 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Cp_Z2_Adjust_THW1, intData);


            doubleData = (double)(Read_9_2(aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_room_temp_Cool + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z2_Target_room_temp_Cool, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp_Cool + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Ht_Z2_Target_flow_temp_Cool, doubleData);
        }

        /// <summary>
        /// SCHファイル読み込み 
        /// </summary>
        /// <param name="DataKbn"> </param>
        /// <param name="aryBinary">ファイルデーターバイナリ配列 </param>
        private void ReadSCH(SD_SCH_KIND DataKbn, byte[] aryBinary, FarPoint.Win.Spread.FpSpread allSpread)
        {
            // Builds arySetData as string arrays, one per schedule entry, and for SCH1_DHW also
            // sets the Sc_Sch2 range cells. Heating and cooling kinds get 35 time rows followed by
            // 28 temperature rows; DHW kinds get only the 35 time rows.
            int intData;
            string strData;
            int i;
            //--arysetdataの初期化
            List<string> list = new List<string>();
            // arySetData is shared with ReadSER2 and SDRead, so it is emptied before refilling;
            // the caller has to pass it to SetTimes before the next ReadSCH or ReadSER2 call
            // clears it again.
            arySetData.Clear();
            getOperationData(DataKbn);


            // Only SCH1_DHW fills the range cells. Bytes 106 and 107 go through Read_P, so an
            // empty 0xFF reads as 0, and then through Read_2.
            if (DataKbn == SD_SCH_KIND.SCH1_DHW)
            {
                //--主スケジュールの取得
                intData = Read_2(Read_P(aryBinary[(int)SD_Sch_Pos.Sc_Sch2_from + 1]));
                FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sc_Sch2_from, intData);

                intData = Read_2(Read_P(aryBinary[(int)SD_Sch_Pos.Sc_Sch2_to + 2]));
                FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sc_Sch2_to, intData);
            }

            // 曜日ごとに配列に格納する。
            i = 0;
            // 35 entries are seven days of five time slots; entry j starts at byte 3j, with the
            // from-time at 3j+1 and the to-time at 3j+2, the same 15 bytes per day WriteSCH uses.
            for (int j = 0; j < 35; j++)
            {
                // Convert.ToString on an enum gives its member name, for example SCH1_HEAT_ZONE1,
                // not its number.
                list.Add(Convert.ToString(DataKbn));
                // Adds the day number as text: entries 0 to 4 are day 1, 5 to 9 day 2, up to 30 to
                // 34 as day 7.
                Yobi_set1(j, list);


                // The slot number cycles 1 to 5 inside each day and wraps back to 1 after 5.
                i++;
                if (i > 5) i = 1;
                list.Add(Convert.ToString(i));

                // An empty slot stored as 0xFF becomes an empty string through Read_6.
                strData = Read_6(aryBinary, j * 2 + j + 1);
                list.Add(strData);

                strData = Read_6(aryBinary, j * 2 + j + 2);
                list.Add(strData);
                // Time rows have seven columns: kind, day, slot, from, to, then two empty strings.
                list.Add("");
                list.Add("");

                arySetData.Add(list.ToArray());
                list.Clear();
            }

            switch (DataKbn)
            {
                case SD_SCH_KIND.SCH1_DHW:
                case SD_SCH_KIND.SCH2_DHW:
                    break;
                default:
                    list.Clear();
                    i = 0;
                    // Heating and cooling files continue at byte 105 with 28 temperature entries,
                    // seven days of four; entry j has its time at 105+3j+1 and its temperature at
                    // 105+3j+2.
                    for (int j = 0; j < 28; j++)
                    {
                        // These rows are tagged with Convert.ToString(DataKbn + 1): the name of
                        // the next SD_SCH_KIND member, or "10" after SCH2_COOL_ZONE2, which has no
                        // successor.
                        list.Add(Convert.ToString(DataKbn + 1));
                        Yobi_set2(j, list);


                        // The slot number cycles 1 to 4 per day, in step with Yobi_set2's groups
                        // of four.
                        i++;
                        if (i > 4) i = 1;
                        list.Add(Convert.ToString(i));

                        strData = Read_6(aryBinary, j * 2 + 105 + j + 1);
                        list.Add(strData);
                        list.Add("");

                        // 0xFF means no temperature and yields 0; any other byte is a signed
                        // two-digit value from Read_7. A result of 0 is shown as an empty cell,
                        // matching WriteSCH, which writes 0xFF for a temperature of 0.
                        byte bData = aryBinary[j * 2 + 105 + j + 2];
                        intData = bData != SNone ? Read_7(bData) : 0;
                        strData = intData != 0 ? intData.ToString() : string.Empty;
                        list.Add(strData);
                        list.Add("");

                        // Temperature rows also have seven columns: kind, day, slot, time, an
                        // empty string, the temperature text and another empty string.
                        arySetData.Add(list.ToArray());
                        list.Clear();
                    }
                    break;
            }
        }

        /// <summary>
        /// データソースの取得
        /// </summary>
        /// <param name="DataKbn">データ種別</param>
        /// <returns>データソース</returns>
        private OperationData getOperationData(SD_SCH_KIND DataKbn)
        {
            // Maps a schedule kind to the item code under which CommonSetting.ScheduleData holds
            // its OperationData; SDRead uses the same codes when it calls SetTimes after each
            // ReadSCH.
            FrmMainRC.ItemCode key;
            switch (DataKbn)
            {
                case SD_SCH_KIND.SCH1_HEAT_ZONE1:
                    key = FrmMainRC.ItemCode.Sc_Sch1_Heating_Z1;
                    break;

                case SD_SCH_KIND.SCH1_HEAT_ZONE2:
                    key = FrmMainRC.ItemCode.Sc_Sch1_Heating_Z2;
                    break;

                case SD_SCH_KIND.SCH1_COOL_ZONE1:
                    key = FrmMainRC.ItemCode.Sc_Sch1_Cooling_Z1;
                    break;

                case SD_SCH_KIND.SCH1_COOL_ZONE2:
                    key = FrmMainRC.ItemCode.Sc_Sch1_Cooling_Z2;
                    break;

                case SD_SCH_KIND.SCH1_DHW:
                    key = FrmMainRC.ItemCode.Sc_Sch1_DHW;
                    break;

                case SD_SCH_KIND.SCH2_HEAT_ZONE1:
                    key = FrmMainRC.ItemCode.Sc_Sch2_Heating_Z1;
                    break;

                case SD_SCH_KIND.SCH2_HEAT_ZONE2:
                    key = FrmMainRC.ItemCode.Sc_Sch2_Heating_Z2;
                    break;

                case SD_SCH_KIND.SCH2_COOL_ZONE1:
                    key = FrmMainRC.ItemCode.Sc_Sch2_Cooling_Z1;
                    break;

                case SD_SCH_KIND.SCH2_COOL_ZONE2:
                    key = FrmMainRC.ItemCode.Sc_Sch2_Cooling_Z2;
                    break;

                case SD_SCH_KIND.SCH2_DHW:
                    key = FrmMainRC.ItemCode.Sc_Sch2_DHW;
                    break;

                // None of the ten defined kinds reaches this branch; any other value falls back to
                // the first DHW schedule instead of failing.
                default:
                    key = FrmMainRC.ItemCode.Sc_Sch1_DHW;
                    break;
            }

            // The cast throws InvalidCastException if the entry under that code is not an
            // OperationData.
            return (OperationData)CommonSetting.ScheduleData[(int)key];
        }

        /// <summary>
        /// HOL.DATファイル読み込み 
        /// </summary>
        /// <param name="aryBinary">ファイルデーターバイナリ配列 </param>
        /// <remarks>外出FUNC/テスト運転無し</remarks>
        private void ReadHOL(byte[] aryBinary, FarPoint.Win.Spread.FpSpread allSpread)
        {
            int intData;
            // Slot 0 holds two flags: DHW in the low nibble of byte 1 and heat/cool in the low
            // nibble of byte 2, both written by WriteHOL through Write_1_1.
            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_Hol_Pos.Hl_DHW + 1], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_DHW, intData);

            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_Hol_Pos.Hl_Heat_Cool + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_Heat_Cool, intData);

            // Dates are two packed bytes; Read_5 returns default(DateTime) for 0xFF 0xFF or 0x00
            // 0x00, and WriteHOL writes default(DateTime) back as 0xFF 0xFF.
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_Start_Date, Read_5(aryBinary, (int)SD_Hol_Pos.Hl_Start_Date + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_End_Date, Read_5(aryBinary, (int)SD_Hol_Pos.Hl_End_Date + 1));


            //---9.2項目の取得
            double doubleData;
            double? doubleData2;
            // Only this temperature is nullable: two data bytes of 0xFF give null, the value
            // Write_3_1 produces for an empty cell, while the other temperatures below always
            // decode to a number.
            doubleData2 = Read_3_1(aryBinary, (int)SD_Hol_Pos.Hl_Z1_Cool_Target_room_temp + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_Z1_Cool_Target_room_temp, (double?)doubleData2);

            doubleData = (double)(Read_3(aryBinary, (int)SD_Hol_Pos.Hl_Z1_Cool_Target_flow_temp + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_Z1_Cool_Target_flow_temp, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_Hol_Pos.Hl_Z1_Heat_Target_room_temp + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_Z1_Heat_Target_room_temp, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_Hol_Pos.Hl_Z1_Heat_Target_flow_temp + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_Z1_Heat_Target_flow_temp, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_Hol_Pos.Hl_Z2_Heat_Target_room_temp + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_Z2_Heat_Target_room_temp, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_Hol_Pos.Hl_Z2_Heat_Target_flow_temp + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_Z2_Heat_Target_flow_temp, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_Hol_Pos.Hl_Z2_Cool_Target_flow_temp + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Hl_Z2_Cool_Target_flow_temp, doubleData);
        }

        /// <summary>
        /// INIT.DATファイル読み込み 
        /// </summary>
        /// <param name="aryBinary">ファイルデーターバイナリ配列 </param>
        private void ReadINIT(byte[] aryBinary, FarPoint.Win.Spread.FpSpread allSpread)
        {
            int intData;
            // Language, temperature display and time display keep only the low nibble of their
            // data byte; WriteINIT stores language and temperature display as a whole byte.
            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_Is_Pos.In_Lang + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Lang, intData);

            // The temperature unit flag is bit 0 of its data byte, written by WriteINIT through
            // Write_1_1.
            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_Is_Pos.In_CF + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_CF, intData);

            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_Is_Pos.In_Temp_display + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Temp_display, intData);

            string strData;
            // Read_1 gets the slot start itself, not +1, because it picks its eight data bytes at
            // fixed offsets around the four header bytes; a non-empty result is always 16
            // characters, trailing blanks included.
            strData = Read_1(aryBinary, (int)(SD_Is_Pos.In_Contact_number));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Contact_number, strData);

            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_Is_Pos.In_Time_display + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Time_display, intData);

            // One byte holds eight on/off flags: bit 0 feeds In_Zcon_Room_RC_1 up to bit 7 for
            // In_Zcon_Room_RC_8, the order in which WriteINIT passes them to MergeBits.
            byte byteData = aryBinary[(int)SD_Is_Pos.In_Zcon_Room_RC + 2];

            intData = CommonFunc.Bit_OnOff(byteData, 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Zcon_Room_RC_1, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Zcon_Room_RC_2, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 2);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Zcon_Room_RC_3, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 3);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Zcon_Room_RC_4, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 4);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Zcon_Room_RC_5, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 5);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Zcon_Room_RC_6, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 6);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Zcon_Room_RC_7, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 7);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Zcon_Room_RC_8, intData);

            // The zone 1 room sensor setting keeps only the low nibble, though WriteINIT stores
            // the whole byte.
            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_Is_Pos.In_Z1_Room_sensor_setting + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Room_sensor_setting, intData);


            // Each of the five select-time entries shares one slot: Read_6 decodes the start time
            // at +1 and Read_Mode returns the id byte at +2 unchanged.
            strData = Read_6(aryBinary, (int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_1 + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Select_Time_St_Tm_1, strData);

            intData = Read_Mode(aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_ID_1 + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Select_Time_ID_1, intData);



            strData = Read_6(aryBinary, (int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_2 + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Select_Time_St_Tm_2, strData);

            intData = Read_Mode(aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_ID_2 + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Select_Time_ID_2, intData);


            strData = Read_6(aryBinary, (int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_3 + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Select_Time_St_Tm_3, strData);

            intData = Read_Mode(aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_ID_3 + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Select_Time_ID_3, intData);


            strData = Read_6(aryBinary, (int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_4 + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Select_Time_St_Tm_4, strData);

            intData = Read_Mode(aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_ID_4 + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Select_Time_ID_4, intData);


            strData = Read_6(aryBinary, (int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_5 + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Select_Time_St_Tm_5, strData);

            intData = Read_Mode(aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_ID_5 + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z1_Select_Time_ID_5, intData);

            //--zone2のデータ

            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_Is_Pos.In_Z2_Room_sensor_setting + 2], Nibble.Low);
            // Zone 2 mirrors zone 1, its sensor setting at offset 30 and its select times at 48 to
            // 60.
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Room_sensor_setting, intData);


            strData = Read_6(aryBinary, (int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_1 + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Select_Time_St_Tm_1, strData);

            intData = Read_Mode(aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_ID_1 + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Select_Time_ID_1, intData);


            strData = Read_6(aryBinary, (int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_2 + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Select_Time_St_Tm_2, strData);

            intData = Read_Mode(aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_ID_2 + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Select_Time_ID_2, intData);


            strData = Read_6(aryBinary, (int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_3 + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Select_Time_St_Tm_3, strData);

            intData = Read_Mode(aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_ID_3 + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Select_Time_ID_3, intData);


            strData = Read_6(aryBinary, (int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_4 + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Select_Time_St_Tm_4, strData);

            intData = Read_Mode(aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_ID_4 + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Select_Time_ID_4, intData);


            strData = Read_6(aryBinary, (int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_5 + 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Select_Time_St_Tm_5, strData);

            intData = Read_Mode(aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_ID_5 + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.In_Z2_Select_Time_ID_5, intData);
        }

        /// <summary>
        /// SERVICE1ファイル読み込み 
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列  </param>
        private void ReadSER1(byte[] aryBinary, FarPoint.Win.Spread.FpSpread allSpread, HeatPumpItem setting)
        {
            // 変数定義
            int intData;
            //--9.2のデータの読み込み
            double doubleData;
            // Thermistor values use Read_9_2's 0.5-degree steps from -20, so a byte of 0 reads as
            // -20.0 and 255 as 107.5.
            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Therm_THW1 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Therm_THW1, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Therm_THW2 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Therm_THW2, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Therm_THW5 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Therm_THW5, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Therm_THW6 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Therm_THW6, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Therm_THW7 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Therm_THW7, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Therm_THW8 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Therm_THW8, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Therm_THW9 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Therm_THW9, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Therm_THWB1 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Therm_THWB1, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Therm_THWB2 + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Therm_THWB2, doubleData);

            // On/off fields take bit 0 of their data byte; WriteSER1 writes them with Write_1_1 as
            // a single hex digit.
            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV_Pos.Sv_Pomp1_stop_umu + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Pomp1_stop_umu, intData);

            // Read_9_3 is the raw byte as a number, 0 to 255, with no scaling.
            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV_Pos.Sv_Pomp1_stop_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Pomp1_stop_temp, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Freeze_Target_flow_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Freeze_Target_flow_temp, doubleData);

            // Read_9_5 uses the same 0.5 steps as Read_9_2 but from -40: byte 60 gives (3000 -
            // 4000)/100 = -10.0.
            doubleData = (double)(Read_9_5(aryBinary[(int)SD_SV_Pos.Sv_Freeze_Out_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Freeze_Out_temp, doubleData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV_Pos.Sv_Au_El_Heat_Use + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Au_El_Heat_Use, intData);

            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV_Pos.Sv_Au_El_Heat_time + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Au_El_Heat_time, doubleData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV_Pos.Sv_Au_El_DHW_Use + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Au_El_DHW_Use, intData);

            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV_Pos.Sv_Au_El_DHW_time + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Au_El_DHW_time, doubleData);

            // These three fields are the raw data byte with no conversion at all.
            intData = aryBinary[(int)SD_SV_Pos.Sv_Au_Mix_Max_ope_time + 2];
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Au_Mix_Max_ope_time, intData);

            intData = aryBinary[(int)SD_SV_Pos.Sv_Au_Mix_interval + 2];
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Au_Mix_interval, intData);

            intData = aryBinary[(int)SD_SV_Pos.Sv_Wat_Punp1 + 2];
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Wat_Punp1, intData);

            // The heat source setting keeps only the low nibble of its byte.
            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_SV_Pos.Sv_Heat_source_setting + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Heat_source_setting, intData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV_Pos.Sv_Ope_umu + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Ope_umu, intData);

            doubleData = (double)(Read_9_5(aryBinary[(int)SD_SV_Pos.Sv_Ope_Out_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Ope_Out_temp, doubleData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV_Pos.Sv_L_Heat_Chg + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_L_Heat_Chg, intData);

            doubleData = (double)(Read_9_5(aryBinary[(int)SD_SV_Pos.Sv_L_Heat_Chg_Out_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_L_Heat_Chg_Out_temp, doubleData);

            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV_Pos.Sv_Op_Room_interval + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Op_Room_interval, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Op_Room_Flow_temp_Max + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Op_Room_Flow_temp_Max, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Op_Room_Flow_temp_Min + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Op_Room_Flow_temp_Min, doubleData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_umu + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Interim_Comp_umu, intData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_Min + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Interim_Comp_Min, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_Max + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Interim_Comp_Max, doubleData);

            // The nominal capacity is a 16-bit value read through ConvByteToUInt16_rev and scaled
            // by 0.1; the same two bytes are read again below for the HeatPumpItem.
            doubleData = (double)(Read_9_6_4bit(aryBinary, (int)SD_SV_Pos.Sv_Tei_Set + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Tei_Set, doubleData);


            // One stored byte fills two cells each time, so the main and _Sub items always load
            // with the same value; WriteSER1 writes back only the main item.
            doubleData = (double)(Read_9_6(aryBinary[(int)SD_SV_Pos.Sv_Boost_Heat1 + 2]));
            // 初回起動運転実行時間 / 追焚機能実行時間
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Boost_Heat1, doubleData);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Boost_Heat1_Sub, doubleData);

            doubleData = (double)(Read_9_6(aryBinary[(int)SD_SV_Pos.Sv_Boost_Heat2 + 2]));
            // サーモON遅れ時間 / 追焚サーモON遅れ時間
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Boost_Heat2, doubleData);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Boost_Heat2_Sub, doubleData);

            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Priority + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Op_Bo_Priority, intData);

            // Same formula as Read_9_5: 0.5 steps starting at -40.
            doubleData = (double)(Read_9_7(aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Out_temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Op_Bo_Out_temp, doubleData);

            intData = aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Boiler_eff + 2];
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Op_Bo_Boiler_eff, intData);

            // Read_9_9 fields occupy six-byte slots; only the two bytes at +1 and +2 carry the
            // value, the other three are filler.
            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Op_Bo_Price_Boi + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Op_Bo_Price_Boi, doubleData);

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Electric_Co2 + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Electric_Co2, doubleData);

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Boiler_Co2 + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Boiler_Co2, doubleData);

            // A new HeatPumpItem is built from the capacity and the twelve COP values, each COP a
            // 16-bit value divided by 100 in Read_9_10, and is then copied into the form's setting
            // through Assign.
            HeatPumpItem HEAT_PUMP_Data = new HeatPumpItem(Read_9_6_4bit(aryBinary, (int)SD_SV_Pos.Sv_Tei_Set + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_1 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_2 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_3 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_4 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_5 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_6 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_7 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_8 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_9 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_10 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_11 + 1),
                                                           Read_9_10(aryBinary, (int)SD_SV_Pos.Sv_COP_12 + 1)
                                                           );
            setting.Assign(HEAT_PUMP_Data);

            // The price data is the shared ScheduleData entry keyed by Sv_Price.
            // ReadSER2 later sets its time table from arySetData.
            PriceData priceData = (PriceData)CommonSetting.ScheduleData[(int)(FrmMainRC.ItemCode.Sv_Price)];

            // Season months are stored one per byte, from at +1 and to at +2; Read_P turns an
            // empty 0xFF into 0 before Read_2 decodes the two-digit value, matching WriteSER1,
            // which stores month 0 as 0xFF through Write_P.
            intData = Read_2(Read_P(aryBinary[(int)SD_SV_Pos.Sv_Tan_season2_from_to + 1]));
            priceData.SetMonthFrom(PriceData.SeasonType.Season2, intData);

            intData = Read_2(Read_P(aryBinary[(int)SD_SV_Pos.Sv_Tan_season2_from_to + 2]));
            priceData.SetMonthTo(PriceData.SeasonType.Season2, intData);

            intData = Read_2(Read_P(aryBinary[(int)SD_SV_Pos.Sv_Tan_season3_from_to + 1]));
            priceData.SetMonthFrom(PriceData.SeasonType.Season3, intData);

            intData = Read_2(Read_P(aryBinary[(int)SD_SV_Pos.Sv_Tan_season3_from_to + 2]));
            priceData.SetMonthTo(PriceData.SeasonType.Season3, intData);

            // Each tariff price comes from a six-byte Read_9_9 slot and passes through decimal on
            // its way into PriceData.
            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Tan_ele1 + 1));
            priceData.SetPrice(PriceData.PriceId.P1, Convert.ToDecimal(doubleData));

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Tan_ele2 + 1));
            priceData.SetPrice(PriceData.PriceId.P2, Convert.ToDecimal(doubleData));

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Tan_ele3 + 1));
            priceData.SetPrice(PriceData.PriceId.P3, Convert.ToDecimal(doubleData));

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Tan_ele4 + 1));
            priceData.SetPrice(PriceData.PriceId.P4, Convert.ToDecimal(doubleData));

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Tan_ele5 + 1));
            priceData.SetPrice(PriceData.PriceId.P5, Convert.ToDecimal(doubleData));

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Tan_ele6 + 1));
            priceData.SetPrice(PriceData.PriceId.P6, Convert.ToDecimal(doubleData));

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Tan_ele7 + 1));
            priceData.SetPrice(PriceData.PriceId.P7, Convert.ToDecimal(doubleData));

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Tan_ele8 + 1));
            priceData.SetPrice(PriceData.PriceId.P8, Convert.ToDecimal(doubleData));

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Tan_ele9 + 1));
            priceData.SetPrice(PriceData.PriceId.P9, Convert.ToDecimal(doubleData));

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Tan_ele10 + 1));
            priceData.SetPrice(PriceData.PriceId.P10, Convert.ToDecimal(doubleData));

            // The immersion heater value is the raw byte.
            doubleData = (double)(Read_9_6(aryBinary[(int)SD_SV_Pos.Sv_Immersion_Heater + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Immersion_Heater, doubleData);

            // The meter pulse settings share Read_9_9 with the prices but are written by
            // Write_9_9_pulse, which only produces codes for 0.1, 1, 10, 100 and 1000.
            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Power_Meter_Pulse + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Power_Meter_Pulse, doubleData);

            doubleData = (double)(Read_9_9(aryBinary, (int)SD_SV_Pos.Sv_Ability_Meter_Pulse + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Ability_Meter_Pulse, doubleData);

            // Pump values are plain 16-bit integers with no scaling, the counterpart of
            // Write_9_11.
            doubleData = (double)(Read_9_11(aryBinary, (int)SD_SV_Pos.Sv_Water_Circulation_Pump1 + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Water_Circulation_Pump1, doubleData);

            doubleData = (double)(Read_9_11(aryBinary, (int)SD_SV_Pos.Sv_Water_Circulation_Pump2 + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Water_Circulation_Pump2, doubleData);

            doubleData = (double)(Read_9_11(aryBinary, (int)SD_SV_Pos.Sv_Water_Circulation_Pump3 + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Water_Circulation_Pump3, doubleData);

            // Stored with an offset of 128, so byte 123 reads as -5 and byte 128 as 0.
            doubleData = (double)(Read_9_12(aryBinary[(int)SD_SV_Pos.Sv_Ability_Correction + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Ability_Correction, doubleData);

            // Flow sensor limits and the room temperature operation mode are raw bytes.
            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV_Pos.Sv_Flow_Sensor_lowest + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Flow_Sensor_lowest, doubleData);

            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV_Pos.Sv_Flow_Sensor_maximum + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Flow_Sensor_maximum, doubleData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV_Pos.Sv_DHW_Booster_Heater + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_DHW_Booster_Heater, intData);

            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV_Pos.Sv_Room_Temp_Operation_mode + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Room_Temp_Operation_mode, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV_Pos.Sv_Therm_THW5A + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Therm_THW5A, doubleData);
        }

        /// <summary>
        /// SERVICE2ファイル読み込み 
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列  </param>
        private void ReadSER2(byte[] aryBinary, FarPoint.Win.Spread.FpSpread allSpread, string silentAll)
        {
            // 変数定義
            int intData;
            // Fills arySetData with the tariff time tables of three seasons, then decodes the
            // service fields from offset 315 onward into the spread.
            string strData;
            double doubleData;
            //--arysetdataの初期化
            List<string> list = new List<string>();
            // Shared list: SDRead passes it to the Sv_Price PriceData as soon as this method
            // returns.
            arySetData.Clear();

            // Three seasons, each a 105-byte block at k*105 holding seven days of five three-byte
            // slots, so the last block ends at byte 314.
            for (int k = 0; k < 3; k++)
            {
                int a = k * 105;
                int i = 0;
                for (int j = 0; j < 35; j++)
                {
                    // Rows are tagged 8, 9 and 10 for the three seasons, as numbers rather than
                    // enum names.
                    list.Add(Convert.ToString(8 + k));
                    Yobi_set1(j, list);

                    i++;
                    if (i > 5) i = 1;
                    list.Add(Convert.ToString(i));

                    // Each slot has a time byte at +1 and a price id at +2; the two empty strings
                    // push the price id into the seventh column, index 6.
                    strData = Read_6(aryBinary, a + j * 2 + j + 1);
                    list.Add(strData);
                    list.Add("");
                    list.Add("");

                    // An empty slot byte 0xFF becomes price id 0 through Read_P; WriteSER2 stores
                    // id 0 back as 0xFF.
                    strData = Convert.ToString(Read_P(aryBinary[a + j * 2 + j + 2]));
                    list.Add(strData);

                    arySetData.Add(list.ToArray());
                    list.Clear();
                }
            }


            //--3項目の取得
            doubleData = (double)(Read_3(aryBinary, (int)SD_SV2_Pos.Sv_Fl_start_stop_temp + 1));
            // From here on the fields use SD_SV2_Pos; Read_3 values are signed with one decimal
            // place.
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Fl_start_stop_temp, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_SV2_Pos.Sv_Fl_Max_temp + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Fl_Max_temp, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_SV2_Pos.Sv_Fl_Max_temp_From_To + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Fl_Max_temp_From_To, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_SV2_Pos.Sv_Fl_up + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Fl_up, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_SV2_Pos.Sv_Fl_Up_keep + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Fl_Up_keep, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_SV2_Pos.Sv_Fl_Down + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Fl_Down, doubleData);

            doubleData = (double)(Read_3(aryBinary, (int)SD_SV2_Pos.Sv_Fl_Down_keep + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Fl_Down_keep, doubleData);

            // Sv_Fl_ele_rec_set and Sv_Fl_Low_rec_set share the slot at 336, as bit 0 of the bytes
            // at +1 and +2.
            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV2_Pos.Sv_Fl_ele_rec_set + 1], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Fl_ele_rec_set, intData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV2_Pos.Sv_Fl_Low_rec_set + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Fl_Low_rec_set, intData);

            //--9.2項目の取得
            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV2_Pos.Sv_SG_Ready_Hw_SetTemp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_SG_Ready_Hw_SetTemp, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV2_Pos.Sv_SG_Ready_Ht_SetTemp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_SG_Ready_Ht_SetTemp, doubleData);

            // Thermo-off and DHW start thermo settings keep only the low nibble of their byte.
            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_SV2_Pos.Sv_Hc_Thermo_Off_Setting + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Hc_Thermo_Off_Setting, intData);

            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_SV2_Pos.Sv_DHW_Start_Thermo_Setting + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_DHW_Start_Thermo_Setting, intData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV2_Pos.Sv_Var_Flow_Setting + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Var_Flow_Setting, intData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Out_Control + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_0_10V_Out_Control, intData);

            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Interval_Time + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_0_10V_Interval_Time, doubleData);

            // The 0-10V power setting is the raw byte; the pump 4 power below is a 16-bit integer.
            doubleData = (double)(Read_9_6(aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Power_Setting + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_0_10V_Power_Setting, doubleData);

            doubleData = (double)(Read_9_11(aryBinary, (int)SD_SV2_Pos.Sv_Wat_Pump4_Power + 1));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Wat_Pump4_Power, doubleData);

            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV2_Pos.Sv_Air_Pump4_Circuit + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Air_Pump4_Circuit, doubleData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Control_Priority + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_0_10V_Control_Priority, intData);

            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV2_Pos.Sv_Out_Flow_Range_Lower + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Out_Flow_Range_Lower, doubleData);

            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV2_Pos.Sv_Out_Flow_Range_Upper + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Out_Flow_Range_Upper, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV2_Pos.Sv_HtSource_Hybrid_Temp + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_HtSource_Hybrid_Temp, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV2_Pos.Sv_Buff_Temp_Correction + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Buff_Temp_Correction, doubleData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV2_Pos.Sv_Buff_HtCool_Control + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Buff_HtCool_Control, intData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Heat_Recommend + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Buff_On_Heat_Recommend, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Heat_Force + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Buff_On_Heat_Force, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Cool_Recommend + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Buff_On_Cool_Recommend, doubleData);

            doubleData = (double)(Read_9_2(aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Cool_Force + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Buff_On_Cool_Force, doubleData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Heat_Inter_Drive + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Wat_Pump2_Heat_Inter_Drive, intData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Cool_Inter_Drive + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Wat_Pump2_Cool_Inter_Drive, intData);

            doubleData = (double)(Read_9_3(aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Drive_Cycle + 2]));
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Wat_Pump2_Drive_Cycle, doubleData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV2_Pos.Sv_Buff_HtCool_Cool_Control + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Buff_HtCool_Cool_Control, intData);

            // The heater capacity limit keeps only the low nibble.
            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_SV2_Pos.Sv_Heater_Capa_Limit + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Heater_Capa_Limit, intData);

            intData = CommonFunc.Bit_OnOff(aryBinary[(int)SD_SV2_Pos.Sv_Season_Func_Setting + 2], 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Season_Func_Setting, intData);

            // Season permit/prohibit values share slots in pairs, permit at +1 and prohibit at +2,
            // each a signed two-digit Read_2 value without the Read_P step; the force permit uses
            // only +2.
            intData = Read_2(aryBinary[(int)SD_SV2_Pos.Sv_Season_Outside_Parmit + 1]);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Season_Outside_Parmit, intData);

            intData = Read_2(aryBinary[(int)SD_SV2_Pos.Sv_Season_Outside_Prohibited + 2]);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Season_Outside_Prohibited, intData);

            intData = Read_2(aryBinary[(int)SD_SV2_Pos.Sv_Season_Time_Parmit + 1]);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Season_Time_Parmit, intData);

            intData = Read_2(aryBinary[(int)SD_SV2_Pos.Sv_Season_Time_Prohibited + 2]);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Season_Time_Prohibited, intData);

            intData = Read_2(aryBinary[(int)SD_SV2_Pos.Sv_Season_Force_Parmit + 2]);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Season_Force_Parmit, intData);

            // Silent on/off flags: bits 0 to 6 feed Monday to Sunday; WriteSER2 always writes bit
            // 7 as 0.
            byte byteData = aryBinary[(int)SD_SV2_Pos.Sv_Silent_Func_OnOff + 2];
            intData = CommonFunc.Bit_OnOff(byteData, 0);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Mon, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 1);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Tue, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 2);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Wed, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 3);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Thu, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 4);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Fri, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 5);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Sat, intData);

            intData = CommonFunc.Bit_OnOff(byteData, 6);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Sun, intData);

            // Start and end times share the slot at 429, start at +1 and end at +2.
            string startvalue = Read_6(aryBinary, (int)SD_SV2_Pos.Sv_Silent_Time_Start + 1);
            string endvalue = Read_6(aryBinary, (int)SD_SV2_Pos.Sv_Silent_Time_End + 2);

            // Equal times, including two empty slots that both read as empty strings, are shown as
            // the all-day text with a dash for the end; WriteSER2 writes 00:00 for both when the
            // end cell is empty.
            if (startvalue.Equals(endvalue))
            {
                startvalue = silentAll;
                endvalue = "-";
            }

            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Silent_Time_Start, startvalue);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Silent_Time_End, endvalue);

            intData = CommonFunc.Conv_HL_Byte(aryBinary[(int)SD_SV2_Pos.Sv_Silent_Lv_Setting + 2], Nibble.Low);
            FrmMainRC.SetSpreadValue(allSpread, FrmMainRC.ItemCode.Sv_Silent_Lv_Setting, intData);
        }

        /// <summary>
        /// 曜日番号の追加(5件ごと)
        /// </summary>
        /// <param name="i"></param>
        /// <param name="list"></param>
        private void Yobi_set1(int i, List<string> list)
        {
            // Appends the day number as text for entry index i in groups of five: 0 to 4 give "1",
            // 30 to 34 give "7". An index outside 0 to 34 appends nothing and leaves the row one
            // column short.
            if (i < 5)
            {
                list.Add("1");
            }
            else if (i >= 5 && i < 10)
            {
                list.Add("2");
            }
            else if (i >= 10 && i < 15)
            {
                list.Add("3");
            }
            else if (i >= 15 && i < 20)
            {
                list.Add("4");
            }
            else if (i >= 20 && i < 25)
            {
                list.Add("5");
            }
            else if (i >= 25 && i < 30)
            {
                list.Add("6");
            }
            else if (i >= 30 && i < 35)
            {
                list.Add("7");
            }
        }

        /// <summary>
        /// 曜日番号の追加(4件ごと)
        /// </summary>
        /// <param name="i"></param>
        /// <param name="list"></param>
        private void Yobi_set2(int i, List<string> list)
        {
            // Groups of four: 0 to 3 give "1", 24 to 27 give "7"; an index outside 0 to 27 appends
            // nothing.
            if (i < 4)
            {
                list.Add("1");
            }
            else if (i >= 4 && i < 8)
            {
                list.Add("2");
            }
            else if (i >= 8 && i < 12)
            {
                list.Add("3");
            }
            else if (i >= 12 && i < 16)
            {
                list.Add("4");
            }
            else if (i >= 16 && i < 20)
            {
                list.Add("5");
            }
            else if (i >= 20 && i < 24)
            {
                list.Add("6");
            }
            else if (i >= 24 && i < 28)
            {
                list.Add("7");
            }
        }


        /// <summary>
        /// 1バイトの文字列変換(文字列へ)
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列  </param>
        /// <param name="start">読み取り始め </param>
        /// <returns>文字列 </returns>
        private static string Read_1(byte[] aryBinary, int start)
        {
            // Collects the eight data bytes of the four slots, skipping the header bytes at start,
            // start+3, start+6 and start+9 that WriteINIT fills with D0001.
            byte[] byteBuff =
            {
                aryBinary[start + 1],
                aryBinary[start + 2],
                aryBinary[start + 4],
                aryBinary[start + 5],
                aryBinary[start + 7],
                aryBinary[start + 8],
                aryBinary[start + 10],
                aryBinary[start + 11]
            };
            // All eight bytes 0xFF is the pattern Write_1 produces for an empty contact number.
            if(byteBuff.All(b => b == SNone))
            {
                return string.Empty;
            }

            string buff = "";
            foreach (byte bVal in byteBuff)
            {
                // Each byte yields two characters, high nibble first: 0xA1 gives "-" and then "1".
                var hex =  CommonFunc.Conv_HL_Byte(bVal, Nibble.High).ToString("X");
                buff += Read_1_1(hex);
                hex = CommonFunc.Conv_HL_Byte(bVal, Nibble.Low).ToString("X");
                buff += Read_1_1(hex);
            }

            return buff;
        }

        /// <summary>
        /// 1バイトの文字列変換(サブルーチン)
        /// </summary>
        /// <param name="val">バイト値文字列 </param>
        /// <returns>文字列 </returns>
        private static string Read_1_1(string val)
        {
            // Undoes the character mapping in Write_1: A to E become -, space, +, ( and ), digits
            // pass through, and F stays the letter F.
            string ret = "";
            switch (val)
            {
                case "A":
                    ret = "-";
                    break;
                case "B":
                    ret = " ";
                    break;
                case "C":
                    ret = "+";
                    break;
                case "D":
                    ret = "(";
                    break;
                case "E":
                    ret = ")";
                    break;
                default:
                    ret = val;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// 2バイトのデータ処理(整数値へ)
        /// </summary>
        /// <param name="src">1バイト </param>
        /// <returns>整数値 </returns>
        private static int Read_2(byte src)
        {
            // Decodes the layout Write_2 produces: sign in bit 7, tens digit in bits 4 to 6, ones
            // digit in the low nibble. The ones come from the low nibble and the tens from
            // CommonFunc.GetBit(src, 3); for 0xA5, written by Write_2 for -25, the low nibble
            // gives 5 and bit 7 makes the result negative.
            int int_Data = CommonFunc.GetBit(src, 3) * 10 + CommonFunc.Conv_HL_Byte(src, Nibble.Low);


            if (CommonFunc.Bit_OnOff(src, 7) == 1)
            {
                int_Data *= -1;
            }
            return int_Data;
        }

        /// <summary>
        /// 2バイトのデータ処理の亜種(Read_2を呼んでるだけ。)
        /// </summary>
        /// <param name="src">1バイト目</param>
        /// <returns>Read_2関数の値</returns>
        private static int Read_2_1(byte src)
        {
            // 0xFF, the empty marker from Write_2_1, is returned as the number 255 instead of
            // being decoded.
            if (src == SNone) return SNone;
            return Read_2(src);
        }

        /// <summary>
        /// 3バイトのデータ処理(数値へ)
        /// </summary>
        /// <param name="src">1バイト </param>
        /// <param name="start">2バイト開始位置 </param>
        /// <returns>数値 </returns>
        private static double Read_3(byte[] src, int start)
        {
            double int_Data; 

            // Layout written by Write_3: first byte sign (bit 7), hundreds and tens; second byte
            // ones and tenths. For 0x04 0x55 the tens give 40, the ones 5 and the tenths 0.5,
            // total 45.5; the hundreds come from CommonFunc.GetBit(src[start], 3).
            int_Data = CommonFunc.GetBit(src[start], 3) * 100;
            int_Data += CommonFunc.Conv_HL_Byte(src[start], Nibble.Low) * 10;
            int_Data += CommonFunc.Conv_HL_Byte(src[start + 1], Nibble.High);
            int_Data += (double)CommonFunc.Conv_HL_Byte(src[start + 1], Nibble.Low) / 10;


            // Bit 7 of the first byte negates the whole value, tenths included.
            if (CommonFunc.Bit_OnOff(src[start], 7) == 1)
            {
                int_Data *= -1;
            }
            return int_Data;
        }

        /// <summary>
        /// 3バイトのデータ処理の亜種（Read_3を呼んでるだけ。）
        /// </summary>
        /// <param name="src">1バイト</param>
        /// <param name="start">2バイト開始位置</param>
        /// <returns>Read_3関数の値</returns>
        private static double? Read_3_1(byte[] src, int start)
        {
            // Both bytes 0xFF means no value and gives null; any other pair is decoded normally,
            // so a single 0xFF byte still yields a number.
            if (src[start] == SNone && src[start + 1] == SNone)
            {
                return null;
            }
            else
            {
                return Read_3(src, start);
            }
        }

        /// <summary>
        /// 4バイトのデータ処理(時刻データへ)
        /// </summary>
        /// <param name="src">1バイト </param>
        /// <param name="start">2バイト開始位置 </param>
        /// <returns>時刻 </returns>
        private static string Read_4(byte[] src, int start)
        {
            int int_Data1;
            int int_Data2;

            // Each byte is two BCD digits: 0x06 and 0x30 give 6 and 30, formatted as "06:30".
            int_Data1 = (CommonFunc.Conv_HL_Byte(src[start], Nibble.High) * 10) + CommonFunc.Conv_HL_Byte(src[start], Nibble.Low);
            int_Data2 = (CommonFunc.Conv_HL_Byte(src[start + 1], Nibble.High) * 10) + CommonFunc.Conv_HL_Byte(src[start + 1], Nibble.Low);
            return int_Data1.ToString("00") + ":" + int_Data2.ToString("00");
        }

        /// <summary>
        /// 5バイトのデータ処理(年月日データへ)
        /// </summary>
        /// <param name="src">対象バイト </param>
        /// <param name="start">2バイト開始位置 </param>
        /// <returns>日付データ </returns>
        private static DateTime Read_5(byte[] src, int start)
        {
            byte value1 = src[start];
            byte value2 = src[start + 1];

            // Two 0xFF bytes and two zero bytes both mean no date and give default(DateTime).
            if (value1 == SNone && value2 == SNone)
            {
                return default(DateTime);
            }
            if (value1 == Dummy && value2 == Dummy)
            {
                return default(DateTime);
            }

            byte buf;
            // Layout: the first byte's bits 1 to 7 hold the two-digit year and its bit 0 the top
            // bit of the month; the second byte's bits 5 to 7 hold the low three month bits and
            // bits 0 to 4 the day.
            buf = (byte)((value1 & 0xfe) >> 1);
            byte buf2 = (byte)(value1 & 0x01);
            buf2 = (byte)(buf2 << 3);
            byte buf3 = (byte)(value2 & 0xe0);

            // Example: bytes 0x0F 0x7E give year value 7, month (1 << 3) + 3 = 11 and day 30.
            byte month = (byte)(buf2 + (buf3 >> 5));
            byte day = (byte)(value2 & 0x1f);

            // The year is prefixed with "20", and the text goes through DateTime.Parse; a month of
            // 0 or above 12, or a day the month does not have, makes Parse throw.
            return DateTime.Parse("20" + buf.ToString("00") + "/" + month.ToString("00") + "/" + day.ToString("00"));
        }

        /// <summary>
        /// 6バイトのデータ処理（時刻データ（分単位）へ）
        /// </summary>
        /// <param name="src">1バイト </param>
        /// <param name="start">2バイト開始位置 </param>
        /// <returns>時刻データ（分単位） </returns>
        private static string Read_6(byte[] src, int start)
        {
            // 0xFF marks an empty slot and yields an empty string, the same marker Write_6
            // produces for an empty or unparsable time.
            if (src[start] == SNone)
            {
                return string.Empty;
            }

            int bit;
            int outdata = 0;
            // Write_6 packs the hour shifted left by 3 plus a quarter-hour code 0 to 3 in the low
            // two bits; the hour and the code are pulled out here through CommonFunc.GetBit.
            var hour = CommonFunc.GetBit(src[start], 2);        //時を読み出す

            bit = CommonFunc.GetBit(src[start], 1);  //分を読み出す

            // The code becomes 0, 15, 30 or 45 minutes, and any other code leaves 0. Byte 0x3A,
            // written for 07:30 as (7 << 3) | 2, reads back as "07:30".
            switch (bit)
            {
                case 0:
                    outdata = 0;
                    break;
                case 1:
                    outdata = 15;
                    break;
                case 2:
                    outdata = 30;
                    break;
                case 3:
                    outdata = 45;
                    break;
            }


            return hour.ToString("00") + ":" + outdata.ToString("00");
        }

        /// <summary>
        /// 7バイトのデータ処理(整数値へ)
        /// </summary>
        /// <param name="source">1バイト </param>
        /// <returns>整数値 </returns>
        private static int Read_7(byte source)
        {
            // Same decoding as Read_2, used for schedule temperatures.
            int intData = CommonFunc.GetBit(source, 3) * 10 + CommonFunc.Conv_HL_Byte(source, Nibble.Low);

            if (CommonFunc.Bit_OnOff(source, 7) == 1)
            {
                intData = intData * (-1);
            }
            return intData;
        }

        /// <summary>
        /// 9.2バイトのデータ処理(2バイトデータ→文字列または文字列データ→2バイトデータ)
        /// </summary>
        /// <param name="src">字列データ </param>
        /// <returns>実数値 </returns>
        private static double Read_9_2(byte src)
        {
            // Byte range 0 to 255 maps to -20.0 to 107.5 in 0.5 steps; Write_9_2 is the inverse.
            double doubleData = ((src * 50) - 2000) / 100.0;
            return doubleData;
        }

        /// <summary>
        /// 9.3バイトのデータ処理(1バイト)
        /// </summary>
        /// <param name="src">文字列データ </param>
        /// <returns>実数値 </returns>
        private static double Read_9_3(byte src)
        {
            // Raw byte value, 0 to 255.
            double doubleData = src;
            return doubleData;
        }

        /// <summary>
        /// 9.5バイトのデータ処理(2バイトデータ→文字列)
        /// </summary>
        /// <param name="src">文字列データ </param>
        /// <returns>実数値 </returns>
        private static double Read_9_5(byte src)
        {
            // Byte range 0 to 255 maps to -40.0 to 87.5 in 0.5 steps; Write_9_5 is the inverse.
            double doubleData = ((src * 50) - 4000) / 100.0;
            return doubleData;
        }

        /// <summary>
        /// 9.6バイトのデータ処理(1バイト)
        /// </summary>
        /// <param name="src">文字列データ </param>
        /// <returns>実数値 </returns>
        private static double Read_9_6(byte src)
        {
            // Raw byte value, 0 to 255; Write_9_6 is the inverse.
            double doubleData = src;
            return doubleData;
        }

        /// <summary>
        /// 9.6バイトのデータ処理(1バイト)
        /// </summary>
        /// <param name="src">バイト配列</param>
        /// <param name="start">開始位置</param>
        /// <returns>実数値 </returns>
        private static double Read_9_6_4bit(byte[] src, int start)
        {
            // Tenths in 16 bits: a stored 75 reads as 7.5, and Write_9_6_4bit writes 7.5 as 75,
            // high byte first.
            double doubleData = CommonFunc.ConvByteToUInt16_rev(src, start) * 0.1;
            return doubleData;
        }

        /// <summary>
        /// 9.7バイトのデータ処理(2バイトデータ→文字列)
        /// </summary>
        /// <param name="src">的のバイトデータの頭のポインタ </param>
        /// <returns>実数値 </returns>
        private static double Read_9_7(byte src)
        {
            // Same formula as Read_9_5; Write_9_7 is the inverse.
            double doubleData = ((src * 50) - 4000) / 100.0;
            return doubleData;

        }

        /// <summary>
        /// 9.8バイトのデータ処理（実数バイトへ）
        /// </summary>
        /// <param name="src">1バイト </param>
        /// <param name="start">2バイト開始位置 </param>
        /// <returns>実数値 </returns>
        private static double Read_9_8(byte[] src, int start)
        {
            // Combines a 16-bit value from bytes start and start+1 with the flag byte at start+4
            // through CommonFunc.Chg_decimal.
            double doubleData =
                CommonFunc.Chg_decimal(CommonFunc.ConvByteToUInt16_rev(src, start),
                    src[start + 4]);
            return doubleData;
        }

        /// <summary>
        /// 9.9バイトのデータ処理（文字列または文字列→2バイト配列）
        /// </summary>
        /// <param name="src">文字列データ </param>
        /// <param name="start">2バイト開始位置 </param>
        /// <returns>2バイトのデータ </returns>
        private static double Read_9_9(byte[] src, int start)
        {
            double doubleData;
            // Three BCD digits: hundreds and tens from the first byte's nibbles, ones from the
            // second byte's high nibble, so bytes 0x12 0x55 give 125.
            doubleData = CommonFunc.Conv_HL_Byte(src[start], Nibble.High) * 100;
            doubleData += CommonFunc.Conv_HL_Byte(src[start], Nibble.Low) * 10;
            doubleData += CommonFunc.Conv_HL_Byte(src[start + 1], Nibble.High);
            // The second byte also carries Write_9_9's scale flags in its low nibble;
            // Chg_decimal32 receives it together with the digit value.
            doubleData = CommonFunc.Chg_decimal32(doubleData, src[start + 1]);
            // Bit 3 of the second byte is the sign, the bit Write_9_9 sets for negative input.
            if (CommonFunc.Bit_OnOff(src[start + 1], 3) == 1)
            {
                doubleData *= -1;
            }

            return doubleData;
        }

        /// <summary>
        /// 9.10バイトのデータ処理(2バイトデータ→文字列)
        /// </summary>
        /// <param name="src">文字列データ </param>
        /// <returns>実数値値 </returns>
        private static double Read_9_10(byte[] src, int start)
        {
            // Divides by 100 in decimal before converting to double, so a stored 325 gives 3.25.
            double doubleData = decimal.ToDouble(Convert.ToDecimal(CommonFunc.ConvByteToUInt16_rev(src, start)) / 100);
            return doubleData;
        }

        /// <summary>
        /// 9.11バイトのデータ処理(バイト配列→実数値)
        /// </summary>
        /// <param name="src">バイト配列 </param>
        /// <param name="start">バイト配列の開始位置 </param>
        /// <returns>実数値 </returns>
        private static double Read_9_11(byte[] src, int start)
        {
            // Plain 16-bit value without scaling, the counterpart of Write_9_11.
            double doubleData = decimal.ToDouble(Convert.ToDecimal(CommonFunc.ConvByteToUInt16_rev(src, start)));
            return doubleData;
        }

        /// <summary>
        /// 9.12バイトのデータ処理（通常データをバス配分小数点付に変換）
        /// </summary>
        /// <param name="src">文字列データ </param>
        /// <returns>通常データをバス配分小数点付 </returns>
        private static double Read_9_12(byte src)
        {
            // Removes the offset of 128 that Write_9_12 adds.
            double doubleData = (src - 128);
            return doubleData;
        }

        /// <summary>
        /// P値の取得 
        /// </summary>
        /// <param name="value">バイトデータ</param>
        /// <returns>変換後の値</returns>
        private static byte Read_P(byte value)
        {
            // Turns the empty marker 0xFF into 0 and passes any other byte through; Write_P does
            // the reverse.
            return (value != SNone) ? value : Dummy;
        }

        /// <summary>
        /// P値の取得 
        /// </summary>
        /// <param name="value">バイトデータ</param>
        /// <param name="nibble">0001から0110(D0001 〜D0110)</param>
        /// <returns>変換後の値</returns>
        private static byte Read_P(byte value, Nibble nibble)
        {
            // Like Read_P but returns only the requested nibble of a non-empty byte.
            return (value != SNone) ? CommonFunc.Conv_HL_Byte(value, nibble) : Dummy;
        }

        /// <summary>
        /// Mode値の取得 
        /// </summary>
        /// <param name="value">バイトデータ</param>
        /// <param name="nibble">0001から0110(D0001 〜D0110) </param>
        /// <returns>変換後の値</returns>
        private static byte Read_Mode(byte value, Nibble nibble)
        {
            // Returns the byte as stored whatever nibble is passed, pairing with Write_Mode, which
            // also stores the value unchanged.
            return value;
        }

        /// <summary>
        /// DHWファイル書き込み
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列</param>
        private void WriteDHW(FarPoint.Win.Spread.FpSpread spread, byte[] aryBinary)
        {
            // Every field gets a header byte at its offset and its data after it; one-byte fields
            // put Dummy at +1 and the value at +2, two-byte fields fill +1 and +2.
            aryBinary[(int)SD_DHW_Pos.DHW_ope_mode] = D1111;
            aryBinary[(int)SD_DHW_Pos.DHW_ope_mode + 1] = Dummy;
            // Write_1_1 with position 0 turns a one-character cell value such as "1" into that hex
            // digit in the low nibble; longer text, lower-case letters or non-hex characters
            // become 0.
            aryBinary[(int)SD_DHW_Pos.DHW_ope_mode + 2] =
                Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.DHW_ope_mode), 0);

            //9.2DATA
            aryBinary[(int)SD_DHW_Pos.DHW_tank_temp] = D1111;
            aryBinary[(int)SD_DHW_Pos.DHW_tank_temp + 1] = Dummy;
            // Write_9_2 inverts Read_9_2: 20.5 becomes (2050 + 2000)/50 = 81. Values between steps
            // are truncated, so 20.3 is stored as 80 and reads back as 20.0.
            aryBinary[(int)SD_DHW_Pos.DHW_tank_temp + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.DHW_tank_temp));

            //3DATA
            aryBinary[(int)SD_DHW_Pos.DHW_ope_start_temp] = D0011;
            // Write_3 splits the value into two BCD bytes, 45.5 becoming 0x04 and 0x55.
            byte[] buff =
                Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.DHW_ope_start_temp));
            aryBinary[(int)SD_DHW_Pos.DHW_ope_start_temp + 1] = buff[0];
            aryBinary[(int)SD_DHW_Pos.DHW_ope_start_temp + 2] = buff[1];

            //3DATA
            aryBinary[(int)SD_DHW_Pos.DHW_max_ope_time] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.DHW_max_ope_time));
            aryBinary[(int)SD_DHW_Pos.DHW_max_ope_time + 1] = buff[0];
            aryBinary[(int)SD_DHW_Pos.DHW_max_ope_time + 2] = buff[1];

            //3DATA
            aryBinary[(int)SD_DHW_Pos.DHW_ope_rest_time] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.DHW_ope_rest_time));
            aryBinary[(int)SD_DHW_Pos.DHW_ope_rest_time + 1] = buff[0];
            aryBinary[(int)SD_DHW_Pos.DHW_ope_rest_time + 2] = buff[1];


            aryBinary[(int)SD_DHW_Pos.Leg_ope] = D0001;
            aryBinary[(int)SD_DHW_Pos.Leg_ope + 1] = Dummy;
            aryBinary[(int)SD_DHW_Pos.Leg_ope + 2] =
                Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Leg_ope), 0);

            //3DATA
            aryBinary[(int)SD_DHW_Pos.Leg_hot_water_temp] = D0011;
            buff =
                Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Leg_hot_water_temp));
            aryBinary[(int)SD_DHW_Pos.Leg_hot_water_temp + 1] = buff[0];
            aryBinary[(int)SD_DHW_Pos.Leg_hot_water_temp + 2] = buff[1];

            //3DATA
            aryBinary[(int)SD_DHW_Pos.Leg_ope_Frequency] = D0011;
            buff =
                Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Leg_ope_Frequency));
            aryBinary[(int)SD_DHW_Pos.Leg_ope_Frequency + 1] = buff[0];
            aryBinary[(int)SD_DHW_Pos.Leg_ope_Frequency + 2] = buff[1];

            //4DATA

            aryBinary[(int)SD_DHW_Pos.Leg_ope_Start_time] = D0100;

            // The cell text has to be in hh:mm form: characters 0 to 1 and 3 to 4 are parsed as
            // integers, so a shorter or differently shaped string throws.
            string strBuff = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Leg_ope_Start_time);

            // Write_4 stores each two-digit number as BCD, 6 as 0x06 and 30 as 0x30.
            aryBinary[(int)SD_DHW_Pos.Leg_ope_Start_time + 1] =
                Write_4(Convert.ToInt32(strBuff.Substring(0, 2)));
            aryBinary[(int)SD_DHW_Pos.Leg_ope_Start_time + 2] =
                Write_4(Convert.ToInt32(strBuff.Substring(3, 2)));

            //3DATA
            aryBinary[(int)SD_DHW_Pos.Leg_max_ope_time] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Leg_max_ope_time).ToString());
            aryBinary[(int)SD_DHW_Pos.Leg_max_ope_time + 1] = buff[0];
            aryBinary[(int)SD_DHW_Pos.Leg_max_ope_time + 2] = buff[1];

            //3DATA
            aryBinary[(int)SD_DHW_Pos.Leg_temp_keep_time] = D0011;
            buff =
                Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Leg_temp_keep_time));
            aryBinary[(int)SD_DHW_Pos.Leg_temp_keep_time + 1] = buff[0];
            aryBinary[(int)SD_DHW_Pos.Leg_temp_keep_time + 2] = buff[1];
        }

        /// <summary>
        /// HTCLファイル書き込み
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列</param>
        private void WriteHTCL(FarPoint.Win.Spread.FpSpread spread, byte[] aryBinary)
        {
            //--1項目のDATA
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Operation_mode] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Operation_mode + 1] = Dummy;

            // The mode is cast to an integer and only element [0] of ConvUInt16ToByte's result is
            // stored at +2; ReadHTCL reads back only its low nibble.
            byte[] buff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z1_Operation_mode)));
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Operation_mode + 2] = buff[0];

            //--9.2項目のDATA
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_room_temp] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_room_temp + 1] = Dummy;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_room_temp + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z1_Target_room_temp));

            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp + 1] = Dummy;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z1_Target_flow_temp));

            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp_Curve] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp_Curve + 1] = Dummy;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp_Curve + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z1_Target_flow_temp_Curve));

            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_room_temp_Cool] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_room_temp_Cool + 1] = Dummy;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_room_temp_Cool + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z1_Target_room_temp_Cool));

            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp_Cool] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp_Cool + 1] = Dummy;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z1_Target_flow_temp_Cool + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z1_Target_flow_temp_Cool));
            //--zone2
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Operation_mode] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Operation_mode + 1] = Dummy;
            buff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(
                        FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z2_Operation_mode)));
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Operation_mode + 2] = buff[0];

            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_room_temp] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_room_temp + 1] = Dummy;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_room_temp + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z2_Target_room_temp));

            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp + 1] = Dummy;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z2_Target_flow_temp));

            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp_Curve] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp_Curve + 1] = Dummy;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp_Curve + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z2_Target_flow_temp_Curve));
            //--2項目のDATA

            aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Low_set_TH7] = D0010;
            // Both values of a shared Cp slot go behind one header byte: TH7 at +1 and THW1 at +2.
            // Write_2 clamps each to plus or minus 79.
            string strData = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Cp_Z1_Low_set_TH7);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Low_set_TH7 + 1] = Write_2(strData);

            strData = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Cp_Z1_Low_set_THW1);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Low_set_THW1 + 2] = Write_2(strData);


            aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Hi_set_TH7] = D0010;
            strData = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Cp_Z1_Hi_set_TH7);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Hi_set_TH7 + 1] = Write_2(strData);

            strData = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Cp_Z1_Hi_set_THW1);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Hi_set_THW1 + 2] = Write_2(strData);

            aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Adjust_TH7] = D0010;
            // Adjust values are taken as display text; an empty or blank cell becomes 0xFF through
            // Write_2_1, which ReadHTCL's Read_2_1 returns as 255.
            strData = FrmMainRC.GetSpreadText(spread, FrmMainRC.ItemCode.Cp_Z1_Adjust_TH7);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Adjust_TH7 + 1] = Write_2_1(strData);

            strData = FrmMainRC.GetSpreadText(spread, FrmMainRC.ItemCode.Cp_Z1_Adjust_THW1);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z1_Adjust_THW1 + 2] = Write_2_1(strData);




            aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Low_set_TH7] = D0010;
            strData = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Cp_Z2_Low_set_TH7);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Low_set_TH7 + 1] = Write_2(strData);

            strData = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Cp_Z2_Low_set_THW1);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Low_set_THW1 + 2] = Write_2(strData);


            aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Hi_set_TH7] = D0010;
            strData = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Cp_Z2_Hi_set_TH7);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Hi_set_TH7 + 1] = Write_2(strData);

            strData = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Cp_Z2_Hi_set_THW1);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Hi_set_THW1 + 2] = Write_2(strData);

            aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Adjust_TH7] = D0010;
            strData = FrmMainRC.GetSpreadText(spread, FrmMainRC.ItemCode.Cp_Z2_Adjust_TH7);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Adjust_TH7 + 1] = Write_2_1(strData);

            strData = FrmMainRC.GetSpreadText(spread, FrmMainRC.ItemCode.Cp_Z2_Adjust_THW1);
            aryBinary[(int)SD_HtCl_Pos.Cp_Z2_Adjust_THW1 + 2] = Write_2_1(strData);


            //--9.2項目のDATA
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_room_temp_Cool] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_room_temp_Cool + 1] = Dummy;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_room_temp_Cool + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z2_Target_room_temp_Cool));

            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp_Cool] = D1111;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp_Cool + 1] = Dummy;
            aryBinary[(int)SD_HtCl_Pos.Ht_Z2_Target_flow_temp_Cool + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Ht_Z2_Target_flow_temp_Cool));
        }

        /// <summary>
        /// SCHファイル書き込み
        /// </summary>
        /// <param name="DataKbn"></param>
        /// <param name="aryBinary">ファイルデーターバイナリ配列</param>
        private void WriteSCH(SD_SCH_KIND DataKbn, byte[] aryBinary, FarPoint.Win.Spread.FpSpread spread)
        {
            // Times and temperatures come from the OperationData for this kind in
            // CommonSetting.ScheduleData, not from the spread.
            OperationData operationData = getOperationData(DataKbn);
            if (DataKbn == SD_SCH_KIND.SCH1_DHW || DataKbn == SD_SCH_KIND.SCH2_DHW)
            {
                //--主スケジュールのセット
                aryBinary[(int)SD_Sch_Pos.Sc_Sch2_from] = D0010;
                // For both DHW kinds the Sc_Sch2 range is written at bytes 106 and 107; a value of
                // 0 becomes 0xFF through Write_P, the inverse of Read_P.
                aryBinary[(int)SD_Sch_Pos.Sc_Sch2_from + 1] = Write_P(Write_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sc_Sch2_from)));
                aryBinary[(int)SD_Sch_Pos.Sc_Sch2_to + 2] = Write_P(Write_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sc_Sch2_to)));
            }

            // The switch gives each WeekDay member fixed offsets, so the order Enum.GetValues
            // returns does not change the layout; a member other than Monday to Sunday reaches the
            // default and throws.
            foreach (WeekDay day in Enum.GetValues(typeof(WeekDay)))
            {
                // 最初は月曜日からやります
                int vi = (int)day;
                // tYobi is the start of the day's five time slots (15 bytes per day from 0), tondo
                // the start of its four temperature slots (12 bytes per day from 105). Sunday's
                // temperature slots end at byte 188.
                int tYobi, tondo;
                switch (day)
                {
                    case WeekDay.Monday:
                        tYobi = 0;
                        tondo = 105;
                        break;

                    case WeekDay.Tuesday:
                        tYobi = 15;
                        tondo = 117;
                        break;

                    case WeekDay.Wednesday:
                        tYobi = 30;
                        tondo = 129;
                        break;

                    case WeekDay.Thursday:
                        tYobi = 45;
                        tondo = 141;
                        break;

                    case WeekDay.Friday:
                        tYobi = 60;
                        tondo = 153;
                        break;

                    case WeekDay.Saturday:
                        tYobi = 75;
                        tondo = 165;
                        break;

                    case WeekDay.Sunday:
                        tYobi = 90;
                        tondo = 177;
                        break;

                    default:
                        throw new Exception();
                }


                // Slot i of a day: header D0110 at tYobi+3i, from-time at +1, to-time at +2.
                // Monday slot 2, for example, fills bytes 3, 4 and 5.
                for (int i = 0; i < 5; i++)
                {
                    aryBinary[tYobi + i * 3] = D0110;
                    // The day's integer value and the 1-based slot number select the time text
                    // from OperationData; Write_6 turns it into the packed byte, or 0xFF for an
                    // empty slot.
                    aryBinary[tYobi + i * 3 + 1] = Write_6(operationData.GetTimeFrom4SD(vi, i + 1));
                    aryBinary[tYobi + i * 3 + 2] = Write_6(operationData.GetTimeTo4SD(vi, i + 1));
                }

                switch (DataKbn)
                {
                    case SD_SCH_KIND.SCH1_DHW:
                    case SD_SCH_KIND.SCH2_DHW:
                        break;

                    default:
                        // DHW files stop after the time slots; heating and cooling files add four
                        // temperature entries per day, header D0111, time at +1 and temperature at
                        // +2.
                        for (int i = 0; i < 4; i++)
                        {
                            aryBinary[tondo + i * 3] = D0111;
                            aryBinary[tondo + i * 3 + 1] = Write_6(operationData.GetTempTime4SD(vi, i + 1));
                            // A temperature of 0 is written as 0xFF and therefore reads back as an
                            // empty cell; any other value becomes a signed two-digit byte through
                            // Write_2.
                            int progTemp = operationData.GetTempTemp4SD(vi, i + 1);
                            aryBinary[tondo + i * 3 + 2] = (progTemp != 0) ? Write_2(progTemp) : SNone;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// HOLファイル書き込み
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列</param>
        private void WriteHOL(FarPoint.Win.Spread.FpSpread spread, byte[] aryBinary)
        {
            // Slot 0 carries two flags behind one header: DHW at +1 and heat/cool at +2, the
            // positions ReadHOL reads.
            aryBinary[(int)SD_Hol_Pos.Hl_DHW + 0] = D0001;
            aryBinary[(int)SD_Hol_Pos.Hl_DHW + 1] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_DHW), 0);
            aryBinary[(int)SD_Hol_Pos.Hl_Heat_Cool + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_Heat_Cool), 0);

            aryBinary[(int)SD_Hol_Pos.Hl_Start_Date + 0] = D0101;
            //---5バイト日付を変換します
            byte[] buff = Write_5(CommonFunc.Cast<DateTime>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_Start_Date)));
            // Write_5 packs the date into two bytes, or gives 0xFF 0xFF for default(DateTime).
            aryBinary[(int)SD_Hol_Pos.Hl_Start_Date + 1] = buff[0];
            aryBinary[(int)SD_Hol_Pos.Hl_Start_Date + 2] = buff[1];

            aryBinary[(int)SD_Hol_Pos.Hl_End_Date + 0] = D0101;
            buff = Write_5(CommonFunc.Cast<DateTime>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_End_Date)));
            aryBinary[(int)SD_Hol_Pos.Hl_End_Date + 1] = buff[0];
            aryBinary[(int)SD_Hol_Pos.Hl_End_Date + 2] = buff[1];


            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Cool_Target_room_temp + 0] = D0011;
            // Only the zone 1 cooling room temperature may be empty: Write_3_1 writes 0xFF 0xFF
            // for an empty cell, which ReadHOL turns back into null. The other temperatures always
            // go through Write_3.
            buff = Write_3_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_Z1_Cool_Target_room_temp));
            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Cool_Target_room_temp + 1] = buff[0];
            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Cool_Target_room_temp + 2] = buff[1];

            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Cool_Target_flow_temp + 0] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_Z1_Cool_Target_flow_temp));
            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Cool_Target_flow_temp + 1] = buff[0];
            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Cool_Target_flow_temp + 2] = buff[1];

            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Heat_Target_room_temp + 0] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_Z1_Heat_Target_room_temp));
            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Heat_Target_room_temp + 1] = buff[0];
            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Heat_Target_room_temp + 2] = buff[1];

            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Heat_Target_flow_temp + 0] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_Z1_Heat_Target_flow_temp));
            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Heat_Target_flow_temp + 1] = buff[0];
            aryBinary[(int)SD_Hol_Pos.Hl_Z1_Heat_Target_flow_temp + 2] = buff[1];

            aryBinary[(int)SD_Hol_Pos.Hl_Z2_Heat_Target_room_temp + 0] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_Z2_Heat_Target_room_temp));
            aryBinary[(int)SD_Hol_Pos.Hl_Z2_Heat_Target_room_temp + 1] = buff[0];
            aryBinary[(int)SD_Hol_Pos.Hl_Z2_Heat_Target_room_temp + 2] = buff[1];

            aryBinary[(int)SD_Hol_Pos.Hl_Z2_Heat_Target_flow_temp + 0] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_Z2_Heat_Target_flow_temp));
            aryBinary[(int)SD_Hol_Pos.Hl_Z2_Heat_Target_flow_temp + 1] = buff[0];
            aryBinary[(int)SD_Hol_Pos.Hl_Z2_Heat_Target_flow_temp + 2] = buff[1];

            aryBinary[(int)SD_Hol_Pos.Hl_Z2_Cool_Target_flow_temp + 0] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Hl_Z2_Cool_Target_flow_temp));
            aryBinary[(int)SD_Hol_Pos.Hl_Z2_Cool_Target_flow_temp + 1] = buff[0];
            aryBinary[(int)SD_Hol_Pos.Hl_Z2_Cool_Target_flow_temp + 2] = buff[1];
        }

        /// <summary>
        /// INITファイル書き込み
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列</param>
        private void WriteINIT(FarPoint.Win.Spread.FpSpread spread, byte[] aryBinary)
        {
            aryBinary[(int)SD_Is_Pos.In_Lang + 0] = D0001;
            aryBinary[(int)SD_Is_Pos.In_Lang + 1] = Dummy;
            // The language is written as a whole byte from CommonFunc.Cast<byte>, while ReadINIT
            // reads back only its low nibble.
            byte bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Lang));
            aryBinary[(int)SD_Is_Pos.In_Lang + 2] = bVal;

            aryBinary[(int)SD_Is_Pos.In_CF + 0] = D0001;
            aryBinary[(int)SD_Is_Pos.In_CF + 1] = Dummy;
            // The temperature unit flag goes through Write_1_1 as one hex digit in the low nibble.
            aryBinary[(int)SD_Is_Pos.In_CF + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_CF), 0);


            aryBinary[(int)SD_Is_Pos.In_Temp_display + 0] = D0001;
            aryBinary[(int)SD_Is_Pos.In_Temp_display + 1] = Dummy;
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Temp_display));
            aryBinary[(int)SD_Is_Pos.In_Temp_display + 2] = bVal;

            //--1バイトデーター
            string strData = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Contact_number);

            // Write_1 returns eight bytes, two per group; the twelve bytes are four groups of
            // header D0001 plus two data bytes, the layout Read_1 expects. An empty number gives
            // 0xFF in all eight data bytes while the headers stay D0001.
            byte[] buff = Write_1(strData);
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 0] = D0001;
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 1] = buff[0];
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 2] = buff[1];
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 3] = D0001;
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 4] = buff[2];
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 5] = buff[3];
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 6] = D0001;
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 7] = buff[4];
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 8] = buff[5];
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 9] = D0001;
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 10] = buff[6];
            aryBinary[(int)SD_Is_Pos.In_Contact_number + 11] = buff[7];

            aryBinary[(int)SD_Is_Pos.In_Time_display + 0] = D0001;
            aryBinary[(int)SD_Is_Pos.In_Time_display + 1] = Dummy;
            aryBinary[(int)SD_Is_Pos.In_Time_display + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Time_display), 0);


            aryBinary[(int)SD_Is_Pos.In_Zcon_Room_RC + 0] = D0001;
            aryBinary[(int)SD_Is_Pos.In_Zcon_Room_RC + 1] = Dummy;
            string strBuff1 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Zcon_Room_RC_1);
            string strBuff2 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Zcon_Room_RC_2);
            string strBuff3 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Zcon_Room_RC_3);
            string strBuff4 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Zcon_Room_RC_4);
            string strBuff5 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Zcon_Room_RC_5);
            string strBuff6 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Zcon_Room_RC_6);
            string strBuff7 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Zcon_Room_RC_7);
            string strBuff8 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Zcon_Room_RC_8);
            // MergeBits receives the eight flags in the order RC_1 to RC_8, the order in which
            // ReadINIT reads bits 0 to 7.
            aryBinary[(int)SD_Is_Pos.In_Zcon_Room_RC + 2] = CommonFunc.MergeBits(CommonFunc.Cast<int>(strBuff1)
                , CommonFunc.Cast<int>(strBuff2)
                , CommonFunc.Cast<int>(strBuff3)
                , CommonFunc.Cast<int>(strBuff4)
                , CommonFunc.Cast<int>(strBuff5)
                , CommonFunc.Cast<int>(strBuff6)
                , CommonFunc.Cast<int>(strBuff7)
                , CommonFunc.Cast<int>(strBuff8));

            aryBinary[(int)SD_Is_Pos.In_Z1_Room_sensor_setting + 0] = D0001;
            aryBinary[(int)SD_Is_Pos.In_Z1_Room_sensor_setting + 1] = Dummy;

            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Room_sensor_setting));
            aryBinary[(int)SD_Is_Pos.In_Z1_Room_sensor_setting + 2] = bVal;


            // Each select-time slot gets header D1000, the packed start time at +1 and the id byte
            // at +2, passed through Write_Mode unchanged.
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_1] = D1000;
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_1 + 1] =
                Write_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Select_Time_St_Tm_1));
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Select_Time_ID_1));
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_ID_1 + 2] = Write_Mode(bVal);
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_2] = D1000;
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_2 + 1] =
                Write_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Select_Time_St_Tm_2));
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Select_Time_ID_2));
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_ID_2 + 2] = Write_Mode(bVal);


            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_3] = D1000;
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_3 + 1] =
                Write_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Select_Time_St_Tm_3));
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Select_Time_ID_3));
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_ID_3 + 2] = Write_Mode(bVal);

            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_4] = D1000;
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_4 + 1] =
                Write_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Select_Time_St_Tm_4));
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Select_Time_ID_4));
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_ID_4 + 2] = Write_Mode(bVal);

            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_5] = D1000;
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_St_Tm_5 + 1] = Write_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Select_Time_St_Tm_5));
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z1_Select_Time_ID_5));
            aryBinary[(int)SD_Is_Pos.In_Z1_Select_Time_ID_5 + 2] = Write_Mode(bVal);

            //--zone2のDATA

            aryBinary[(int)SD_Is_Pos.In_Z2_Room_sensor_setting + 0] = D0001;
            aryBinary[(int)SD_Is_Pos.In_Z2_Room_sensor_setting + 1] = Dummy;
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Room_sensor_setting));
            aryBinary[(int)SD_Is_Pos.In_Z2_Room_sensor_setting + 2] = bVal;


            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_1 + 0] = D1000;
            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_1 + 1] = Write_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Select_Time_St_Tm_1));
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Select_Time_ID_1));
            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_ID_1 + 2] = Write_Mode(bVal);

            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_2] = D1000;
            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_2 + 1] = Write_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Select_Time_St_Tm_2));
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Select_Time_ID_2));
            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_ID_2 + 2] = Write_Mode(bVal);


            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_3] = D1000;
            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_3 + 1] = Write_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Select_Time_St_Tm_3));
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Select_Time_ID_3));
            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_ID_3 + 2] = Write_Mode(bVal);

            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_4] = D1000;
            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_4 + 1] = Write_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Select_Time_St_Tm_4));
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Select_Time_ID_4));
            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_ID_4 + 2] = Write_Mode(bVal);

            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_5] = D1000;
            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_St_Tm_5 + 1] = Write_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Select_Time_St_Tm_5));
            bVal = CommonFunc.Cast<byte>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.In_Z2_Select_Time_ID_5));
            aryBinary[(int)SD_Is_Pos.In_Z2_Select_Time_ID_5 + 2] = Write_Mode(bVal);
        }

        /// <summary>
        /// SERVICE1ファイル書き込み
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列 </param>
        private void WriteSER1(FarPoint.Win.Spread.FpSpread spread, HeatPumpItem setting, byte[] aryBinary)
        {
            //--9.2項目のDATA
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW1] = D1111;
            // Most one-byte fields in this file follow one pattern: header D1111, Dummy at +1,
            // value at +2.
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW1 + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW1 + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Therm_THW1));

            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW2] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW2 + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW2 + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Therm_THW2));

            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW5] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW5 + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW5 + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Therm_THW5));

            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW6] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW6 + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW6 + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Therm_THW6));

            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW7] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW7 + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW7 + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Therm_THW7));

            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW8] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW8 + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW8 + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Therm_THW8));

            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW9] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW9 + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW9 + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Therm_THW9));

            aryBinary[(int)SD_SV_Pos.Sv_Therm_THWB1] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THWB1 + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THWB1 + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Therm_THWB1));

            aryBinary[(int)SD_SV_Pos.Sv_Therm_THWB2] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THWB2 + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THWB2 + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Therm_THWB2));

            aryBinary[(int)SD_SV_Pos.Sv_Pomp1_stop_umu] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Pomp1_stop_umu + 1] = Dummy;
            // On/off values go in as a single hex digit through Write_1_1; ReadSER1 reads bit 0 of
            // that byte.
            aryBinary[(int)SD_SV_Pos.Sv_Pomp1_stop_umu + 2] =
                Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Pomp1_stop_umu), 0);

            aryBinary[(int)SD_SV_Pos.Sv_Pomp1_stop_temp] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Pomp1_stop_temp + 1] = Dummy;
            // Integer fields are cast from the cell value and only element [0] of
            // ConvUInt16ToByte's two bytes is kept; ReadSER1 reads these back as the raw byte.
            byte[] intBuff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(
                        FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Pomp1_stop_temp)));
            aryBinary[(int)SD_SV_Pos.Sv_Pomp1_stop_temp + 2] = intBuff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Freeze_Target_flow_temp] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Freeze_Target_flow_temp + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Freeze_Target_flow_temp + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Freeze_Target_flow_temp));

            aryBinary[(int)SD_SV_Pos.Sv_Freeze_Out_temp] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Freeze_Out_temp + 1] = Dummy;
            // Write_9_5 inverts Read_9_5: -10 becomes (-1000 + 4000)/50 = 60.
            aryBinary[(int)SD_SV_Pos.Sv_Freeze_Out_temp + 2] =
                Write_9_5(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Freeze_Out_temp));

            aryBinary[(int)SD_SV_Pos.Sv_Au_El_Heat_Use] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Au_El_Heat_Use + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Au_El_Heat_Use + 2] =
                Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Au_El_Heat_Use), 0);

            aryBinary[(int)SD_SV_Pos.Sv_Au_El_Heat_time] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Au_El_Heat_time + 1] = Dummy;
            byte[] buff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Au_El_Heat_time)));
            aryBinary[(int)SD_SV_Pos.Sv_Au_El_Heat_time + 2] = buff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Au_El_DHW_Use] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Au_El_DHW_Use + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Au_El_DHW_Use + 2] =
                Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Au_El_DHW_Use), 0);


            aryBinary[(int)SD_SV_Pos.Sv_Au_El_DHW_time] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Au_El_DHW_time + 1] = Dummy;
            buff = CommonFunc.ConvUInt16ToByte((ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Au_El_DHW_time)));
            aryBinary[(int)SD_SV_Pos.Sv_Au_El_DHW_time + 2] = buff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Au_Mix_Max_ope_time] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Au_Mix_Max_ope_time + 1] = Dummy;
            buff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Au_Mix_Max_ope_time)));
            aryBinary[(int)SD_SV_Pos.Sv_Au_Mix_Max_ope_time + 2] = buff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Au_Mix_interval] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Au_Mix_interval + 1] = Dummy;
            intBuff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Au_Mix_interval)));
            aryBinary[(int)SD_SV_Pos.Sv_Au_Mix_interval + 2] = intBuff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Wat_Punp1] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Wat_Punp1 + 1] = Dummy;
            intBuff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Wat_Punp1)));
            aryBinary[(int)SD_SV_Pos.Sv_Wat_Punp1 + 2] = intBuff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Heat_source_setting] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Heat_source_setting + 1] = Dummy;
            intBuff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(
                        FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Heat_source_setting)));
            aryBinary[(int)SD_SV_Pos.Sv_Heat_source_setting + 2] = intBuff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Ope_umu] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Ope_umu + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Ope_umu + 2] =
                Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Ope_umu), 0);

            aryBinary[(int)SD_SV_Pos.Sv_Ope_Out_temp] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Ope_Out_temp + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Ope_Out_temp + 2] =
                Write_9_5(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Ope_Out_temp));

            aryBinary[(int)SD_SV_Pos.Sv_L_Heat_Chg] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_L_Heat_Chg + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_L_Heat_Chg + 2] =
                Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_L_Heat_Chg), 0);

            aryBinary[(int)SD_SV_Pos.Sv_L_Heat_Chg_Out_temp] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_L_Heat_Chg_Out_temp + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_L_Heat_Chg_Out_temp + 2] =
                Write_9_5(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_L_Heat_Chg_Out_temp));

            aryBinary[(int)SD_SV_Pos.Sv_Op_Room_interval] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Room_interval + 1] = Dummy;
            buff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Op_Room_interval)));
            aryBinary[(int)SD_SV_Pos.Sv_Op_Room_interval + 2] = buff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Op_Room_Flow_temp_Max] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Room_Flow_temp_Max + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Room_Flow_temp_Max + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Op_Room_Flow_temp_Max));

            aryBinary[(int)SD_SV_Pos.Sv_Op_Room_Flow_temp_Min] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Room_Flow_temp_Min + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Room_Flow_temp_Min + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Op_Room_Flow_temp_Min));

            aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_umu] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_umu + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_umu + 2] =
                Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Interim_Comp_umu), 0);

            aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_Min] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_Min + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_Min + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Interim_Comp_Min));

            aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_Max] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_Max + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Interim_Comp_Max + 2] =
                Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Interim_Comp_Max));

            aryBinary[(int)SD_SV_Pos.Sv_Boost_Heat1] = D1111;
            // Only the main Boost items are written; the _Sub cells that ReadSER1 fills from the
            // same byte play no part in writing.
            aryBinary[(int)SD_SV_Pos.Sv_Boost_Heat1 + 1] = Dummy;
            // サーモON遅れ時間 / 初回起動運転実行時間 / 追焚機能実行時間を格納
            aryBinary[(int)SD_SV_Pos.Sv_Boost_Heat1 + 2] =
                Write_9_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Boost_Heat1));

            aryBinary[(int)SD_SV_Pos.Sv_Boost_Heat2] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Boost_Heat2 + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Boost_Heat2 + 2] =
                Write_9_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Boost_Heat2));

            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Priority] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Priority + 1] = Dummy;
            intBuff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Op_Bo_Priority)));
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Priority + 2] = intBuff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Out_temp] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Out_temp + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Out_temp + 2] =
                Write_9_7(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Op_Bo_Out_temp));

            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Boiler_eff] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Boiler_eff + 1] = Dummy;
            intBuff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(
                        FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Op_Bo_Boiler_eff)));
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Boiler_eff + 2] = intBuff[0];

            // Six-byte slot: header D1001, the two Write_9_9 bytes at +1 and +2, then three Dummy
            // bytes.
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Price_Boi] = D1001;
            buff = Write_9_9(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Op_Bo_Price_Boi));
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Price_Boi + 1] = buff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Price_Boi + 2] = buff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Price_Boi + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Price_Boi + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Op_Bo_Price_Boi + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Electric_Co2] = D1001;
            buff = Write_9_9(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Electric_Co2));
            aryBinary[(int)SD_SV_Pos.Sv_Electric_Co2 + 1] = buff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Electric_Co2 + 2] = buff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Electric_Co2 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Electric_Co2 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Electric_Co2 + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Boiler_Co2] = D1001;
            buff = Write_9_9(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Boiler_Co2));
            aryBinary[(int)SD_SV_Pos.Sv_Boiler_Co2 + 1] = buff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Boiler_Co2 + 2] = buff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Boiler_Co2 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Boiler_Co2 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Boiler_Co2 + 5] = Dummy;


            // When the heat pump model cell names an entry in the HeatPump catalogue, that entry
            // is assigned to the form's setting before capacity and COP are written; an empty or
            // unknown name leaves the setting as it was, for example as ReadSER1 loaded it.
            string strHeatPump = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.ServiceOperationBoiler2HeatPump);
            HeatPumpItem heatpump;
            if (!string.IsNullOrEmpty(strHeatPump))
            {
                if (HeatPump.GetInstance().Items.TryGetValue(strHeatPump, out heatpump))
                {
                    setting.Assign(heatpump);
                }
            }

            // Capacity is written as a 16-bit count of tenths, high byte first, so 7.5 becomes
            // 0x00 0x4B.
            aryBinary[(int)SD_SV_Pos.Sv_Tei_Set] = D1111;
            intBuff = Write_9_6_4bit(setting.NominalCapacity);
            aryBinary[(int)SD_SV_Pos.Sv_Tei_Set + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tei_Set + 2] = intBuff[1];

            // Each COP is written as hundredths in two bytes, 3.25 as 325 = 0x01 0x45; values
            // above 655.35 are written as 0xFF 0xFF.
            aryBinary[(int)SD_SV_Pos.Sv_COP_1] = D1111;
            intBuff = Write_9_10(setting.COP1);
            aryBinary[(int)SD_SV_Pos.Sv_COP_1 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_1 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_COP_2] = D1111;
            intBuff = Write_9_10(setting.COP2);
            aryBinary[(int)SD_SV_Pos.Sv_COP_2 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_2 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_COP_3] = D1111;
            intBuff = Write_9_10(setting.COP3);
            aryBinary[(int)SD_SV_Pos.Sv_COP_3 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_3 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_COP_4] = D1111;
            intBuff = Write_9_10(setting.COP4);
            aryBinary[(int)SD_SV_Pos.Sv_COP_4 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_4 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_COP_5] = D1111;
            intBuff = Write_9_10(setting.COP5);
            aryBinary[(int)SD_SV_Pos.Sv_COP_5 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_5 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_COP_6] = D1111;
            intBuff = Write_9_10(setting.COP6);
            aryBinary[(int)SD_SV_Pos.Sv_COP_6 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_6 + 2] = intBuff[1];


            aryBinary[(int)SD_SV_Pos.Sv_COP_7] = D1111;
            intBuff = Write_9_10(setting.COP7);
            aryBinary[(int)SD_SV_Pos.Sv_COP_7 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_7 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_COP_8] = D1111;
            intBuff = Write_9_10(setting.COP8);
            aryBinary[(int)SD_SV_Pos.Sv_COP_8 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_8 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_COP_9] = D1111;
            intBuff = Write_9_10(setting.COP9);
            aryBinary[(int)SD_SV_Pos.Sv_COP_9 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_9 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_COP_10] = D1111;
            intBuff = Write_9_10(setting.COP10);
            aryBinary[(int)SD_SV_Pos.Sv_COP_10 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_10 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_COP_11] = D1111;
            intBuff = Write_9_10(setting.COP11);
            aryBinary[(int)SD_SV_Pos.Sv_COP_11 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_11 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_COP_12] = D1111;
            intBuff = Write_9_10(setting.COP12);
            aryBinary[(int)SD_SV_Pos.Sv_COP_12 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_COP_12 + 2] = intBuff[1];

            // Season months and tariff prices come from the shared Sv_Price PriceData, not from
            // the spread.
            PriceData priceData = (PriceData)CommonSetting.ScheduleData[(int)(FrmMainRC.ItemCode.Sv_Price)];

            aryBinary[(int)SD_SV_Pos.Sv_Tan_season2_from_to] = D0010;
            string strBuff = priceData.GetMonthFrom4SD(PriceData.SeasonType.Season2).ToString();
            // Write_2 makes the month a two-digit byte and Write_P turns 0 into 0xFF, so an unset
            // month reads back as 0.
            aryBinary[(int)SD_SV_Pos.Sv_Tan_season2_from_to + 1] = Write_P(Write_2(strBuff));
            strBuff = priceData.GetMonthTo4SD(PriceData.SeasonType.Season2).ToString();
            aryBinary[(int)SD_SV_Pos.Sv_Tan_season2_from_to + 2] = Write_P(Write_2(strBuff));

            aryBinary[(int)SD_SV_Pos.Sv_Tan_season3_from_to] = D0010;
            strBuff = priceData.GetMonthFrom4SD(PriceData.SeasonType.Season3).ToString();
            aryBinary[(int)SD_SV_Pos.Sv_Tan_season3_from_to + 1] = Write_P(Write_2(strBuff));
            strBuff = priceData.GetMonthTo4SD(PriceData.SeasonType.Season3).ToString();
            aryBinary[(int)SD_SV_Pos.Sv_Tan_season3_from_to + 2] = Write_P(Write_2(strBuff));

            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele1] = D1001;
            // Tariff prices use the six-byte Write_9_9 layout, three filler bytes included.
            intBuff = Write_9_9(priceData.GetPrice4SD(PriceData.PriceId.P1));
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele1 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele1 + 2] = intBuff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele1 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele1 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele1 + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele2] = D1001;
            intBuff = Write_9_9(priceData.GetPrice4SD(PriceData.PriceId.P2));
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele2 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele2 + 2] = intBuff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele2 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele2 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele2 + 5] = Dummy;


            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele3] = D1001;
            intBuff = Write_9_9(priceData.GetPrice4SD(PriceData.PriceId.P3));
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele3 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele3 + 2] = intBuff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele3 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele3 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele3 + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele4] = D1001;
            intBuff = Write_9_9(priceData.GetPrice4SD(PriceData.PriceId.P4));
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele4 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele4 + 2] = intBuff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele4 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele4 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele4 + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele5] = D1001;
            intBuff = Write_9_9(priceData.GetPrice4SD(PriceData.PriceId.P5));
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele5 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele5 + 2] = intBuff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele5 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele5 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele5 + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele6] = D1001;
            intBuff = Write_9_9(priceData.GetPrice4SD(PriceData.PriceId.P6));
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele6 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele6 + 2] = intBuff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele6 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele6 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele6 + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele7] = D1001;
            intBuff = Write_9_9(priceData.GetPrice4SD(PriceData.PriceId.P7));
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele7 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele7 + 2] = intBuff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele7 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele7 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele7 + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele8] = D1001;
            intBuff = Write_9_9(priceData.GetPrice4SD(PriceData.PriceId.P8));
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele8 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele8 + 2] = intBuff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele8 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele8 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele8 + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele9] = D1001;
            intBuff = Write_9_9(priceData.GetPrice4SD(PriceData.PriceId.P9));
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele9 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele9 + 2] = intBuff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele9 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele9 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele9 + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele10] = D1001;
            intBuff = Write_9_9(priceData.GetPrice4SD(PriceData.PriceId.P10));
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele10 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele10 + 2] = intBuff[1];
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele10 + 3] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele10 + 4] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Tan_ele10 + 5] = Dummy;

            aryBinary[(int)SD_SV_Pos.Sv_Immersion_Heater] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Immersion_Heater + 1] = Dummy;
            // Write_9_6 truncates the cell value to a whole number before storing it.
            aryBinary[(int)SD_SV_Pos.Sv_Immersion_Heater + 2] =
                Write_9_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Immersion_Heater));

            aryBinary[(int)SD_SV_Pos.Sv_Power_Meter_Pulse] = D1111;
            // Meter pulse fields go through Write_9_9_pulse, which maps only 0.1, 1, 10, 100 and
            // 1000 to codes; any other value becomes 0x00 0xFF.
            intBuff = Write_9_9_pulse(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Power_Meter_Pulse));
            aryBinary[(int)SD_SV_Pos.Sv_Power_Meter_Pulse + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Power_Meter_Pulse + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_Ability_Meter_Pulse] = D1111;
            intBuff = Write_9_9_pulse(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Ability_Meter_Pulse));
            aryBinary[(int)SD_SV_Pos.Sv_Ability_Meter_Pulse + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Ability_Meter_Pulse + 2] = intBuff[1];

            // Pump values are whole numbers in two bytes, high byte first, clamped to 0xFF 0xFF
            // above 65535.
            aryBinary[(int)SD_SV_Pos.Sv_Water_Circulation_Pump1] = D1111;
            intBuff =
                Write_9_11(
                    FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Water_Circulation_Pump1));
            aryBinary[(int)SD_SV_Pos.Sv_Water_Circulation_Pump1 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Water_Circulation_Pump1 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_Water_Circulation_Pump2] = D1111;
            intBuff =
                Write_9_11(
                    FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Water_Circulation_Pump2));
            aryBinary[(int)SD_SV_Pos.Sv_Water_Circulation_Pump2 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Water_Circulation_Pump2 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_Water_Circulation_Pump3] = D1111;
            intBuff =
                Write_9_11(
                    FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Water_Circulation_Pump3));
            aryBinary[(int)SD_SV_Pos.Sv_Water_Circulation_Pump3 + 1] = intBuff[0];
            aryBinary[(int)SD_SV_Pos.Sv_Water_Circulation_Pump3 + 2] = intBuff[1];

            aryBinary[(int)SD_SV_Pos.Sv_Ability_Correction] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Ability_Correction + 1] = Dummy;
            // Write_9_12 adds 128, so -5 is stored as 123.
            aryBinary[(int)SD_SV_Pos.Sv_Ability_Correction + 2] =
                Write_9_12(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Ability_Correction));

            aryBinary[(int)SD_SV_Pos.Sv_Flow_Sensor_lowest] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Flow_Sensor_lowest + 1] = Dummy;
            intBuff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Flow_Sensor_lowest)));
            aryBinary[(int)SD_SV_Pos.Sv_Flow_Sensor_lowest + 2] = intBuff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Flow_Sensor_maximum] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Flow_Sensor_maximum + 1] = Dummy;
            intBuff =
                CommonFunc.ConvUInt16ToByte(
                    (ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Flow_Sensor_maximum)));
            aryBinary[(int)SD_SV_Pos.Sv_Flow_Sensor_maximum + 2] = intBuff[0];

            aryBinary[(int)SD_SV_Pos.Sv_DHW_Booster_Heater] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_DHW_Booster_Heater + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_DHW_Booster_Heater + 2] =
                Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_DHW_Booster_Heater), 0);

            aryBinary[(int)SD_SV_Pos.Sv_Room_Temp_Operation_mode] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Room_Temp_Operation_mode + 1] = Dummy;
            intBuff = CommonFunc.ConvUInt16ToByte((ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Room_Temp_Operation_mode)));
            aryBinary[(int)SD_SV_Pos.Sv_Room_Temp_Operation_mode + 2] = intBuff[0];

            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW5A] = D1111;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW5A + 1] = Dummy;
            aryBinary[(int)SD_SV_Pos.Sv_Therm_THW5A + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Therm_THW5A));
        }

        /// <summary>
        /// SERVICE2ファイル書き込み
        /// </summary>
        /// <param name="aryBinary">ファイルデータ配列 </param>
        private void WriteSER2(FarPoint.Win.Spread.FpSpread spread1, FarPoint.Win.Spread.FpSpread spread, byte[] aryBinary)
        {
            //--日ごとの書き込み位置
            int ivi = 0;

            // Tariff times and price ids come from the shared Sv_Price PriceData.
            PriceData priceData = (PriceData)CommonSetting.ScheduleData[(int)(FrmMainRC.ItemCode.Sv_Price)];

            // Three season blocks of 105 bytes at k*105; inside a block each weekday starts 15
            // bytes after the previous one, Monday at 0.
            for (int k = 0; k < 3; k++)
            {
                int tondo = k * 105;
                foreach (WeekDay day in Enum.GetValues(typeof(WeekDay)))
                {
                    // 月曜日から
                    int vi = (int)day;
                    switch (day)
                    {
                        case WeekDay.Monday:
                            ivi = tondo;
                            break;
                            
                        case WeekDay.Tuesday:
                            ivi = tondo + 15;
                            break;

                        case WeekDay.Wednesday:
                            ivi = tondo + 30;
                            break;

                        case WeekDay.Thursday:
                            ivi = tondo + 45;
                            break;

                        case WeekDay.Friday:
                            ivi = tondo + 60;
                            break;

                        case WeekDay.Saturday:
                            ivi = tondo + 75;
                            break;

                        case WeekDay.Sunday:
                            ivi = tondo + 90;
                            break;
                    }
                    

                    // Slot i: header D1000 at ivi+3i, time byte at +1, price id at +2. Season 2,
                    // Wednesday, slot 3 lands at 105 + 30 + 6 = 141.
                    for (int i = 0; i < 5; i++)
                    {
                        aryBinary[ivi + i * 3] = D1000;

                        switch (k)
                        {
                            case 0:
                                aryBinary[ivi + i * 3 + 1] = Write_6(priceData.GetTime4SD(PriceData.SeasonType.Season1, vi, i + 1));
                                // The price id becomes a byte through Convert.ToByte, which throws
                                // outside 0 to 255; id 0 is stored as 0xFF through Write_P.
                                aryBinary[ivi + i * 3 + 2] =
                                    Write_P(Convert.ToByte(priceData.GetPriceId4SD(PriceData.SeasonType.Season1,
                                        vi, i + 1)));
                                break;

                            case 1:
                                aryBinary[ivi + i * 3 + 1] = Write_6(priceData.GetTime4SD(PriceData.SeasonType.Season2, vi, i + 1));
                                aryBinary[ivi + i * 3 + 2] =
                                    Write_P(Convert.ToByte(priceData.GetPriceId4SD(PriceData.SeasonType.Season2,
                                        vi, i + 1)));
                                break;

                            case 2:
                                aryBinary[ivi + i * 3 + 1] = Write_6(priceData.GetTime4SD(PriceData.SeasonType.Season3, vi, i + 1));
                                aryBinary[ivi + i * 3 + 2] =
                                    Write_P(Convert.ToByte(priceData.GetPriceId4SD(PriceData.SeasonType.Season3,
                                        vi, i + 1)));
                                break;
                        }
                    }
                }
            }

            //--3項目のDATA
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_start_stop_temp] = D0011;
            // From here the fields follow SD_SV2_Pos; Write_3 clamps two-byte values at plus or
            // minus 799.9.
            byte[] buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Fl_start_stop_temp));
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_start_stop_temp + 1] = buff[0];
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_start_stop_temp + 2] = buff[1];


            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Max_temp] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Fl_Max_temp));
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Max_temp + 1] = buff[0];
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Max_temp + 2] = buff[1];


            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Max_temp_From_To] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Fl_Max_temp_From_To));
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Max_temp_From_To + 1] = buff[0];
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Max_temp_From_To + 2] = buff[1];


            aryBinary[(int)SD_SV2_Pos.Sv_Fl_up] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Fl_up));
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_up + 1] = buff[0];
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_up + 2] = buff[1];


            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Up_keep] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Fl_Up_keep));
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Up_keep + 1] = buff[0];
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Up_keep + 2] = buff[1];


            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Down] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Fl_Down));
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Down + 1] = buff[0];
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Down + 2] = buff[1];


            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Down_keep] = D0011;
            buff = Write_3(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Fl_Down_keep));
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Down_keep + 1] = buff[0];
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Down_keep + 2] = buff[1];

            aryBinary[(int)SD_SV2_Pos.Sv_Fl_ele_rec_set] = D1111;
            // Both recovery flags share the slot at 336 behind one header, at +1 and +2.
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_ele_rec_set + 1] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Fl_ele_rec_set), 0);
            aryBinary[(int)SD_SV2_Pos.Sv_Fl_Low_rec_set + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Fl_Low_rec_set), 0);


            aryBinary[(int)SD_SV2_Pos.Sv_SG_Ready_Hw_SetTemp] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_SG_Ready_Hw_SetTemp + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_SG_Ready_Hw_SetTemp + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_SG_Ready_Hw_SetTemp));

            aryBinary[(int)SD_SV2_Pos.Sv_SG_Ready_Ht_SetTemp] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_SG_Ready_Ht_SetTemp + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_SG_Ready_Ht_SetTemp + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_SG_Ready_Ht_SetTemp));

            aryBinary[(int)SD_SV2_Pos.Sv_Hc_Thermo_Off_Setting] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Hc_Thermo_Off_Setting + 1] = Dummy;
            // Integer settings keep element [0] of ConvUInt16ToByte's result, and ReadSER2 reads
            // back the low nibble or the raw byte.
            byte[] intBuff = CommonFunc.ConvUInt16ToByte((ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Hc_Thermo_Off_Setting)));
            aryBinary[(int)SD_SV2_Pos.Sv_Hc_Thermo_Off_Setting + 2] = intBuff[0];


            aryBinary[(int)SD_SV2_Pos.Sv_DHW_Start_Thermo_Setting] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_DHW_Start_Thermo_Setting + 1] = Dummy;
            // This value comes from the first sheet (spread1) instead of sheet 6.
            aryBinary[(int)SD_SV2_Pos.Sv_DHW_Start_Thermo_Setting + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread1, FrmMainRC.ItemCode.Sv_DHW_Start_Thermo_Setting), 0);

            aryBinary[(int)SD_SV2_Pos.Sv_Var_Flow_Setting] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Var_Flow_Setting + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Var_Flow_Setting + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Var_Flow_Setting), 0);

            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Out_Control] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Out_Control + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Out_Control + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_0_10V_Out_Control), 0);

            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Interval_Time] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Interval_Time + 1] = Dummy;
            intBuff = CommonFunc.ConvUInt16ToByte((ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_0_10V_Interval_Time)));
            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Interval_Time + 2] = intBuff[0];

            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Power_Setting] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Power_Setting + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Power_Setting + 2] = Write_9_6(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_0_10V_Power_Setting));

            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump4_Power] = D1111;
            // Pump 4 power is a 16-bit integer, high byte first.
            buff = Write_9_11(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Wat_Pump4_Power));
            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump4_Power + 1] = buff[0];
            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump4_Power + 2] = buff[1];

            aryBinary[(int)SD_SV2_Pos.Sv_Air_Pump4_Circuit] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Air_Pump4_Circuit + 1] = Dummy;
            intBuff = CommonFunc.ConvUInt16ToByte((ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Air_Pump4_Circuit)));
            aryBinary[(int)SD_SV2_Pos.Sv_Air_Pump4_Circuit + 2] = intBuff[0];

            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Control_Priority] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Control_Priority + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_0_10V_Control_Priority + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_0_10V_Control_Priority), 0);

            aryBinary[(int)SD_SV2_Pos.Sv_Out_Flow_Range_Lower] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Out_Flow_Range_Lower + 1] = Dummy;
            intBuff = CommonFunc.ConvUInt16ToByte((ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Out_Flow_Range_Lower)));
            aryBinary[(int)SD_SV2_Pos.Sv_Out_Flow_Range_Lower + 2] = intBuff[0];

            aryBinary[(int)SD_SV2_Pos.Sv_Out_Flow_Range_Upper] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Out_Flow_Range_Upper + 1] = Dummy;
            intBuff = CommonFunc.ConvUInt16ToByte((ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Out_Flow_Range_Upper)));
            aryBinary[(int)SD_SV2_Pos.Sv_Out_Flow_Range_Upper + 2] = intBuff[0];

            aryBinary[(int)SD_SV2_Pos.Sv_HtSource_Hybrid_Temp] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_HtSource_Hybrid_Temp + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_HtSource_Hybrid_Temp + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_HtSource_Hybrid_Temp));

            aryBinary[(int)SD_SV2_Pos.Sv_Buff_Temp_Correction] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_Temp_Correction + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_Temp_Correction + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Buff_Temp_Correction));

            aryBinary[(int)SD_SV2_Pos.Sv_Buff_HtCool_Control] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_HtCool_Control + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_HtCool_Control + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Buff_HtCool_Control), 0);

            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Heat_Recommend] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Heat_Recommend + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Heat_Recommend + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Buff_On_Heat_Recommend));

            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Heat_Force] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Heat_Force + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Heat_Force + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Buff_On_Heat_Force));

            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Cool_Recommend] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Cool_Recommend + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Cool_Recommend + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Buff_On_Cool_Recommend));

            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Cool_Force] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Cool_Force + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_On_Cool_Force + 2] = Write_9_2(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Buff_On_Cool_Force));

            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Heat_Inter_Drive] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Heat_Inter_Drive + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Heat_Inter_Drive + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Wat_Pump2_Heat_Inter_Drive), 0);

            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Cool_Inter_Drive] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Cool_Inter_Drive + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Cool_Inter_Drive + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Wat_Pump2_Cool_Inter_Drive), 0);

            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Drive_Cycle] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Drive_Cycle + 1] = Dummy;
            intBuff = CommonFunc.ConvUInt16ToByte((ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Wat_Pump2_Drive_Cycle)));
            aryBinary[(int)SD_SV2_Pos.Sv_Wat_Pump2_Drive_Cycle + 2] = intBuff[0];

            aryBinary[(int)SD_SV2_Pos.Sv_Buff_HtCool_Cool_Control] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_HtCool_Cool_Control + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Buff_HtCool_Cool_Control + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Buff_HtCool_Cool_Control), 0);

            aryBinary[(int)SD_SV2_Pos.Sv_Heater_Capa_Limit] = D1111;
            aryBinary[(int)SD_SV2_Pos.Sv_Heater_Capa_Limit + 1] = Dummy;
            intBuff = CommonFunc.ConvUInt16ToByte((ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Heater_Capa_Limit)));
            aryBinary[(int)SD_SV2_Pos.Sv_Heater_Capa_Limit + 2] = intBuff[0];

            aryBinary[(int)SD_SV2_Pos.Sv_Season_Func_Setting] = D0001;
            aryBinary[(int)SD_SV2_Pos.Sv_Season_Func_Setting + 1] = Dummy;
            aryBinary[(int)SD_SV2_Pos.Sv_Season_Func_Setting + 2] = Write_1_1(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Season_Func_Setting), 0);

            //--2項目のDATA
            aryBinary[(int)SD_SV2_Pos.Sv_Season_Outside_Parmit] = D0010;
            string strBuff = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Season_Outside_Parmit);
            aryBinary[(int)SD_SV2_Pos.Sv_Season_Outside_Parmit + 1] = Write_2(strBuff);
            strBuff = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Season_Outside_Prohibited);
            aryBinary[(int)SD_SV2_Pos.Sv_Season_Outside_Prohibited + 2] = Write_2(strBuff);

            aryBinary[(int)SD_SV2_Pos.Sv_Season_Time_Parmit] = D0010;
            strBuff = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Season_Time_Parmit);
            aryBinary[(int)SD_SV2_Pos.Sv_Season_Time_Parmit + 1] = Write_2(strBuff);
            strBuff = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Season_Time_Prohibited);
            aryBinary[(int)SD_SV2_Pos.Sv_Season_Time_Prohibited + 2] = Write_2(strBuff);

            aryBinary[(int)SD_SV2_Pos.Sv_Season_Force_Parmit] = D0010;
            // Byte +1 of the force-permit slot is set to 0 explicitly; only +2 carries the value.
            aryBinary[(int)SD_SV2_Pos.Sv_Season_Force_Parmit + 1] = 0;
            strBuff = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Season_Force_Parmit);
            aryBinary[(int)SD_SV2_Pos.Sv_Season_Force_Parmit + 2] = Write_2(strBuff);

            string strbuff1 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Mon);
            string strbuff2 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Tue);
            string strbuff3 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Wed);
            string strbuff4 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Thu);
            string strbuff5 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Fri);
            string strbuff6 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Sat);
            string strbuff7 = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Silent_Func_OnOff_Sun);
            // The eighth flag of the silent on/off byte is always 0; the seven day cells supply
            // the others.
            string strbuff8 = "0";
            
            aryBinary[(int)SD_SV2_Pos.Sv_Silent_Func_OnOff] = D0001;
            aryBinary[(int)SD_SV2_Pos.Sv_Silent_Func_OnOff + 1] = Dummy;

            //--1バイトにまとめる処理
            aryBinary[(int)SD_SV2_Pos.Sv_Silent_Func_OnOff + 2] = CommonFunc.MergeBits(CommonFunc.Cast<int>(strbuff1),
                    CommonFunc.Cast<int>(strbuff2),
                    CommonFunc.Cast<int>(strbuff3),
                    CommonFunc.Cast<int>(strbuff4),
                    CommonFunc.Cast<int>(strbuff5),
                    CommonFunc.Cast<int>(strbuff6),
                    CommonFunc.Cast<int>(strbuff7),
                    CommonFunc.Cast<int>(strbuff8));
           
            //--サイレント機能時間の処理
            string start_Time = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Silent_Time_Start);
            string end_Time = FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Silent_Time_End);

            // An empty end time writes 00:00 for both ends, which ReadSER2 then shows as all-day
            // because the two times are equal.
            if (end_Time.Length == 0)
            {
                start_Time = "00:00";
                end_Time = "00:00";
            }

            aryBinary[(int)SD_SV2_Pos.Sv_Silent_Time_Start] = D0110;
            // Start and end share the slot at 429, start at +1 and end at +2. Text Write_6 cannot
            // parse, such as a dash, is stored as 0xFF.
            aryBinary[(int)SD_SV2_Pos.Sv_Silent_Time_Start + 1] = Write_6(start_Time);
            aryBinary[(int)SD_SV2_Pos.Sv_Silent_Time_End + 2] = Write_6(end_Time);

            aryBinary[(int)SD_SV2_Pos.Sv_Silent_Lv_Setting] = D0001;
            aryBinary[(int)SD_SV2_Pos.Sv_Silent_Lv_Setting + 1] = Dummy;
            // The silent level keeps element [0] of the integer's bytes; ReadSER2 reads back its
            // low nibble.
            intBuff = CommonFunc.ConvUInt16ToByte((ushort)CommonFunc.Cast<int>(FrmMainRC.GetSpreadValue(spread, FrmMainRC.ItemCode.Sv_Silent_Lv_Setting)));
            aryBinary[(int)SD_SV2_Pos.Sv_Silent_Lv_Setting + 2] = intBuff[0];
        }

        /// <summary>
        /// 1バイトの文字列変換(文字列→バイト配列)
        /// </summary>
        /// <param name="sval">文字列 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_1(string sval)
        {
            // An empty contact number becomes eight 0xFF bytes, the pattern Read_1 turns back into
            // an empty string.
            if (string.IsNullOrEmpty(sval))
            {
                return new byte[] { SNone, SNone, SNone, SNone, SNone, SNone, SNone, SNone };
            }

            int l = 0;
            string s;
            byte tmp1 = 0;
            byte tmp2 = 0;
            byte[] buff = new byte[8];
            // Sixteen characters are always encoded, two per byte; shorter input is padded with
            // spaces and characters past the sixteenth are dropped.
            for (int i = 0; i < 16; i++)
            {
                if (i < sval.Length)
                {
                    s = sval.Substring(i, 1);
                }
                else
                {
                    s = " ";
                }

                // -, space, +, ( and ) are recoded as the hex letters A to E so each fits one
                // nibble; any other character goes to Write_1_1 as it is.
                if (s == "-")
                {
                    s = "A";
                }
                else if (s == " ")
                {
                    s = "B";
                }
                else if (s == "+")
                {
                    s = "C";
                }
                else if (s == "(")
                {
                    s = "D";
                }
                else if (s == ")")
                {
                    s = "E";
                }

                // Even positions give the high nibble and odd positions the low nibble, so "03-1"
                // plus padding gives 0x03, 0xA1 and then 0xBB for every pair of spaces.
                if (i % 2 == 0)
                {
                    tmp1 = Write_1_1(s, 1);
                }
                else
                {
                    tmp2 = Write_1_1(s, 0);
                    // tmp1 still holds the high nibble from the preceding even position; adding
                    // the low nibble completes the byte.
                    buff[l] = (byte)(tmp1 + tmp2);
                    l++;
                }
            }

            return buff;
        }

        /// <summary>
        /// 4BITindデータ変換(文字列→バイト配列)
        /// </summary>
        /// <param name="sSrc">文字列 </param>
        /// <param name="iSpos">1.上位ビット 2.下位ビット </param>
        /// <returns>バイト配列 </returns>
        private byte Write_1_1(string sSrc, int iSpos)
        {
            byte tmpByte = 0;
            // Only a single ASCII character no higher than 'F' is converted; lower-case letters,
            // multi-character strings and characters that are not hex digits all give 0, the last
            // through the parse exception caught below.
            byte[] buff = System.Text.Encoding.ASCII.GetBytes(sSrc);
            if ((buff.Length == 1) && (buff[0] <= 0x46))
            {
                try
                {
                    int asc = Convert.ToInt32(sSrc, 16);
                    if (iSpos == 1)
                    {
                        // Position 1 puts the digit in the high nibble and any other position in
                        // the low nibble: "A" gives 0xA0 or 0x0A.
                        tmpByte = Convert.ToByte((asc << 4) & 0xF0);
                    }
                    else
                    {
                        tmpByte = Convert.ToByte(asc & 0x0F);
                    }
                }
                catch
                {
                }
            }

            return tmpByte;
        }

        /// <summary>
        /// 2bitデータ変換(文字列→バイト配列)
        /// </summary>
        /// <param name="value">値文字列</param>
        /// <returns>バイト配列</returns>
        private byte Write_2(string value)
        {
            // Converts through CommonFunc.Cast<int> and encodes with the integer overload.
            return Write_2(CommonFunc.Cast<int>(value));
        }

        /// <summary>
        /// 2bitデータ変換(文字列→2バイト配列→空データ)
        /// </summary>
        /// <param name="value">值文字列</param>
        /// <returns>バイト配列</returns>
        private byte Write_2_1(string value)
        {
            // Null or blank text counts as empty and becomes 0xFF, which Read_2_1 returns as 255.
            if (value != null) value = value.Trim();

            if (!string.IsNullOrEmpty(value))
            {
                return Write_2(CommonFunc.Cast<int>(value));
            }
            else
            {
                return SNone;
            }
        }

        /// <summary>
        /// 2bitデータ変換(整数値→バイト配列)
        /// </summary>
        /// <param name="iSrc">整数値 </param>
        /// <returns>バイト配列 </returns>
        private byte Write_2(int iSrc)
        {
            byte tmpByte = 0;
            // Values are clamped to plus or minus 79, the largest magnitude whose tens digit fits
            // bits 4 to 6: -79 or less gives 0xF9 and 79 or more gives 0x79.
            if (iSrc <= -79)
            {
                tmpByte = 0xf9;
            }
            else if (iSrc >= 79)
            {
                tmpByte = 0x79;
            }
            else
            {
                if (iSrc < 0)
                {
                    // Bit 7 is the sign and the digits come from the absolute value: -25 gives
                    // 0x80 | 0x20 | 0x05 = 0xA5.
                    tmpByte = (byte)(tmpByte | 0x80);
                }

                // Tens digit in bits 4 to 6 (masked with 0x70), ones digit in the low nibble.
                int d10 = Math.Abs(iSrc / 10) % 10;
                tmpByte = (byte)(tmpByte | Convert.ToByte((d10 << 4) & 0x70));
                int d1 = Math.Abs(iSrc) % 10;
                tmpByte = (byte)(tmpByte | Convert.ToByte(d1 & 0x0f));
            }

            return tmpByte;
        }

        /// <summary>
        /// 3bitデータ変換(文字列→バイト配列)
        /// </summary>
        /// <param name="value">値文字列</param>
        /// <returns>バイト配列</returns>
        private byte[] Write_3(string value)
        {
            double dSrc = CommonFunc.Cast<double>(value);
            byte[] Byte_3bit = new byte[2];
            // Digits are taken from a decimal copy of the value; only the tenths digit is kept and
            // further decimals are truncated, so 12.39 is written as 12.3.
            decimal decSrc = Convert.ToDecimal(dSrc);
            // Out-of-range values take the largest magnitude: at or below -799.9 gives 0xF9 0x99,
            // at or above 799.9 gives 0x79 0x99.
            if (dSrc <= -799.9)
            {
                Byte_3bit = new byte[] { 0xf9, 0x99 };
            }
            else if (dSrc >= 799.9)
            {
                Byte_3bit = new byte[] { 0x79, 0x99 };
            }
            else
            {
                // Second byte: ones digit in the high nibble, tenths in the low; first byte:
                // hundreds in the high nibble, tens in the low. 45.5 gives 0x04 0x55.
                int d1 = Convert.ToInt32(Math.Truncate(Math.Abs(decSrc) % 1 * 10));
                Byte_3bit[1] = Convert.ToByte(d1 & 0x0f);
                d1 = Convert.ToInt32(Math.Truncate(Math.Abs(decSrc) % 10));
                Byte_3bit[1] |= Convert.ToByte((d1 << 4) & 0xf0);
                d1 = Convert.ToInt32(Math.Truncate(Math.Abs(decSrc) / 10 % 10));
                Byte_3bit[0] = Convert.ToByte(d1 & 0x0f);
                d1 = Convert.ToInt32(Math.Truncate(Math.Abs(decSrc) / 100 % 10));
                Byte_3bit[0] |= Convert.ToByte((d1 << 4) & 0xf0);

                const int bv00 = 0x00;
                // The sign bit is set only when some digit is non-zero, so a negative value that
                // truncates to zero, such as -0.04, is stored as plain 0.
                if (Byte_3bit[0] != bv00 || Byte_3bit[1] != bv00)
                {
                    if (decSrc < 0)
                    {
                        Byte_3bit[0] |= 0x80;
                    }
                }
            }

            return Byte_3bit;
        }

        /// <summary>
        /// 3bitデータ変換(文字列→2バイト配列)
        /// </summary>
        /// <param name="value">値文字列</param>
        /// <returns>バイト配列</returns>
        private byte[] Write_3_1(string value)
        {
            // Empty text becomes 0xFF 0xFF, which Read_3_1 returns as null.
            if (string.IsNullOrEmpty(value))
            {
                return new byte[] {SNone, SNone};
            }
            return Write_3(value);
        }

        /// <summary>
        /// 4bitデータ変換(整数値→バイト配列)
        /// </summary>
        /// <param name="iSrc">整数値 </param>
        /// <returns>バイト配列 </returns>
        private byte Write_4(int iSrc)
        {
            byte tmpByte = 0;
            // Values of 99 or more in magnitude become 0x99; there is no sign bit, so only the
            // digits of a negative value are kept.
            if (iSrc <= -99 || iSrc >= 99)
            {
                tmpByte = 0x99;
            }
            else
            {
                int d10 = Math.Abs(iSrc / 10) % 10;
                tmpByte = (byte)(tmpByte | Convert.ToByte((d10 << 4) & 0xf0));
                int d1 = Math.Abs(iSrc) % 10;
                tmpByte = (byte)(tmpByte | Convert.ToByte(d1 & 0x0f));
            }

            return tmpByte;
        }

        /// <summary>
        /// 5bitデータ変換(日付→バイト配列)
        /// </summary>
        /// <param name="dtDate">日付 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_5(DateTime dtDate)
        {
            // default(DateTime) means no date and becomes 0xFF 0xFF, which Read_5 turns back into
            // default(DateTime).
            if (dtDate == default(DateTime))
            {
                return new byte[] { SNone, SNone };
            }

            byte[] Byte_5bit = new byte[2];
            // Year mod 100 shifted left one bit fills the first byte, with the month's bit 3 in
            // bit 0; the second byte takes the month's low three bits in bits 5 to 7 and the day
            // in bits 0 to 4. Year value 7, month 11 and day 30 give 0x0F 0x7E.
            Byte_5bit[0] = Convert.ToByte((dtDate.Year % 100) << 1);
            Byte_5bit[0] |= Convert.ToByte((dtDate.Month & 0x08) >> 3);
            Byte_5bit[1] |= Convert.ToByte((dtDate.Month & 0x07) << 5);
            Byte_5bit[1] |= Convert.ToByte(dtDate.Day & 0x1f);

            return Byte_5bit;
        }

        /// <summary>
        /// 6bitデータ変換(文字列→バイト配列)
        /// </summary>
        /// <param name="sSrc">値文字列 </param>
        /// <returns>バイト配列 </returns>
        private byte Write_6(string sSrc)
        {
            byte buff = SNone;
            if (!string.IsNullOrEmpty(sSrc))
            {
                try
                {
                    // The text is split at ':' and each part converted to a byte; any failure,
                    // including a missing minute part, leaves the 0xFF marker.
                    var array = sSrc.Split(':').Select(x => Convert.ToByte(x)).ToArray();


                    // The hour goes to bits 3 and up and the minutes become a quarter-hour code in
                    // bits 0 and 1: 07:30 gives (7 << 3) | 2 = 0x3A, and 07:40 also gives code 2
                    // because 40/15 = 2. An hour of 32 or more overflows the byte and also ends as
                    // 0xFF.
                    int hour = array[0] << 3;
                    int mnt = (array[1] / 15) & 0x3;

                    buff = Convert.ToByte(hour | mnt);
                }
                catch
                {
                    //--何もしないParse不能変換不能値
                }
            }

            return buff;
        }

        /// <summary>
        /// 9.8bitデータ変換(実数値→バイト配列)
        /// </summary>
        /// <param name="value">値文字列 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_9_8(string value)
        {
            // Parses the cell text through CommonFunc.Cast<double> and encodes it with the double
            // overload.
            return Write_9_8(CommonFunc.Cast<double>(value));
        }

        /// <summary>
        /// 9.8bitデータ変換(実数値→バイト配列)
        /// </summary>
        /// <param name="dSrc">実数値 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_9_8(double dSrc)
        {
            // Four-byte variant of the Write_9_9 scaling: bytes 0 and 1 hold a plain 16-bit value,
            // high byte first, and byte 3 holds the scale flags; byte 2 stays 0.
            byte[] buff = new byte[4];
            decimal ec = Convert.ToDecimal(dSrc);
            decimal wp;

            // A positive fraction sets flag 4 plus the number of decimals, 1 to 3, multiplying by
            // 10, 100 or 1000, written as 100E-01M, 1000E-01M and 10000E-01M.
            decimal shosuten = ec % 1.0M;

            if (shosuten > 0)
            {
                buff[3] |= 4;

                if (shosuten * 10M % 1.0M > 0)
                {
                    if (shosuten * 100M % 1.0M > 0)
                    {
                        buff[3] |= 3;
                        wp = ec * 10000E-01M;
                    }
                    else
                    {
                        buff[3] |= 2;
                        wp = ec * 1000E-01M;
                    }
                }
                else
                {
                    buff[3] |= 1;
                    wp = ec * 100E-01M;
                }
            }
            else
            {
                // Whole numbers above 65535 are divided by 10, 100 or 1000 instead, recording 1, 2
                // or 3 without flag 4.
                if (ec > Convert.ToUInt16(0xffff))
                {
                    if (ec > (Convert.ToUInt16(0xffff) * 10))
                    {
                        if (ec > (Convert.ToUInt16(0xffff) * 100))
                        {
                            buff[3] |= 3;
                            wp = ec / 1000;
                        }
                        else
                        {
                            buff[3] |= 2;
                            wp = ec / 100;
                        }
                    }
                    else
                    {
                        buff[3] |= 1;
                        wp = ec / 10;
                    }
                }
                else
                {
                    wp = ec;
                }
            }

            ulong swap = Convert.ToUInt64(Math.Truncate(Math.Abs(wp)));
            // Anything still above 65535 after scaling is written as 0xFF 0xFF.
            if (swap > Convert.ToUInt16(0xffff))
            {
                buff[0] = 0xff;
                buff[1] = 0xff;
            }
            else
            {
                buff[0] = Convert.ToByte((swap & 0xff00) >> 8);
                buff[1] = Convert.ToByte(swap & 0xff);
            }

            return buff;
        }

        /// <summary>
        /// 9.2bitデータ変換(温度→バイト)
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        private static byte Write_9_2(string src)
        {
            // Inverse of Read_9_2 with integer division: 20.5 gives (2050 + 2000)/50 = 81 and -20
            // gives 0.
            int bVal = ((int)((CommonFunc.Cast<double>(src) * 100) + 2000)) / 50;
            return CommonFunc.ConvUInt16ToByte((ushort)bVal)[0];
        }

        /// <summary>
        /// 9.5bitデータ変換(温度→バイト)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static byte Write_9_5(string value)
        {
            // Inverse of Read_9_5: -10 gives (-1000 + 4000)/50 = 60.
            return CommonFunc.ConvUInt16ToByte((ushort)(((int)((CommonFunc.Cast<double>(value) * 100) + 4000)) / 50))[0];
        }

        /// <summary>
        /// 9.6bitデータ変換(数値→バイト)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static byte Write_9_6(string value)
        {
            // Parses as float and truncates to an integer before keeping element [0], so 12.9 is
            // stored as 12.
            return CommonFunc.ConvUInt16ToByte((ushort)((int)CommonFunc.Cast<float>(value)))[0];
        }

        /// <summary>
        /// 9.7bitデータ変換(温度→バイト)
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        private static byte Write_9_7(string src)
        {
            // Same formula as Write_9_5, the inverse of Read_9_7.
            return CommonFunc.ConvUInt16ToByte((ushort)(((int)((CommonFunc.Cast<double>(src) * 100) + 4000)) / 50))[0];
        }

        /// <summary>
        /// Parses the cell text through CommonFunc.Cast&lt;double&gt; and encodes it with the
        /// double overload.
        /// </summary>
        private byte[] Write_9_9(string src)
        {
            double dSrc = CommonFunc.Cast<double>(src);
            return Write_9_9(dSrc);
        }

        /// <summary>
        /// 9.9bitデータ変換(実数値A→バイト配列)
        /// </summary>
        /// <param name="dSrc">実数値 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_9_9(double dSrc)
        {
            // Two-byte layout: byte 0 holds the hundreds and tens digits, byte 1 the ones digit in
            // its high nibble and flags in its low nibble (8 sign, 4 fraction present, 1 to 3
            // scale).
            byte[] buff_1 = new byte[2];
            decimal ec = Convert.ToDecimal(dSrc);
            decimal wp;

            // The sign flag is taken from the input before any scaling.
            if (dSrc < 0)
            {
                buff_1[1] |= 8;
            }

            decimal shosuten = ec % 1.0M;
            // A positive fraction is scaled up by 10, 100 or 1000 so its digits become whole: 12.5
            // sets flags 4 and 1 and becomes 125.
            if (shosuten > 0)
            {
                buff_1[1] |= 4;

                if (shosuten * 10M % 1.0M > 0)
                {
                    if (shosuten * 100M % 1.0M > 0)
                    {
                        buff_1[1] |= 3;
                        wp = ec * 10000E-01M;
                    }
                    else
                    {
                        buff_1[1] |= 2;
                        wp = ec * 1000E-01M;
                    }
                }
                else
                {
                    buff_1[1] |= 1;
                    wp = ec * 100E-01M;
                }
            }
            else
            {
                // Whole numbers above 65535 are scaled down by 10, 100 or 1000, recording 1, 2 or
                // 3 in the low bits without flag 4.
                if (ec > Convert.ToUInt16(0xffff))
                {
                    if (ec > (Convert.ToUInt16(0xffff) * 10))
                    {
                        if (ec > (Convert.ToUInt16(0xffff) * 100))
                        {
                            buff_1[1] |= 3;
                            wp = ec / 1000;
                        }
                        else
                        {
                            buff_1[1] |= 2;
                            wp = ec / 100;
                        }
                    }
                    else
                    {
                        buff_1[1] |= 1;
                        wp = ec / 10;
                    }
                }
                else
                {
                    wp = ec;
                }
            }

            ulong swap = Convert.ToUInt64(Math.Truncate(Math.Abs(wp)));

            // Only three digits fit: anything above 999 after scaling becomes 0xFF in byte 0 and
            // 0xF0 in byte 1's high nibble, keeping the flag bits already set.
            if (swap > 999)
            {
                buff_1[0] = 0xff;
                buff_1[1] |= 0xf0;
            }
            else
            {
                // Ones go to byte 1's high nibble, tens to byte 0's low nibble and hundreds to its
                // high nibble; 125 with flags 5 gives 0x12 0x55, which Read_9_9 turns back into
                // the digits 125.
                wp = Math.Truncate((decimal)swap % 10);

                var intVal = Convert.ToInt32(wp);
                buff_1[1] |= Convert.ToByte((intVal << 4) & 0xf0);

                wp = Math.Truncate((decimal)swap / 10 % 10);
                intVal = Convert.ToInt32(wp);
                buff_1[0] |= Convert.ToByte(intVal & 0x0f);

                wp = Math.Truncate((decimal)swap / 100 % 10);
                intVal = Convert.ToInt32(wp);
                buff_1[0] |= Convert.ToByte((intVal << 4) & 0xf0);
            }

            return buff_1;
        }

        /// <summary>
        /// 9.9bitデータ変換(実数値B→バイト配列)
        /// </summary>
        /// <param name="src">値文字列 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_9_9_pulse(string src)
        {
            double dSrc = CommonFunc.Cast<double>(src);
            return Write_9_9_pulse(dSrc);
        }

        /// <summary>
        /// 9.9bitデータ変換(実数値B→バイト配列)
        /// </summary>
        /// <param name="dSrc">実数値 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_9_9_pulse(double dSrc)
        {
            // Byte 0 is always 0; byte 1 carries a fixed code picked by exact equality on the
            // double value.
            byte[] buff_2 = new byte[2];
            decimal ec = Convert.ToDecimal(dSrc);

            buff_2[0] = 0x00;
            if (dSrc == 0.1)
            {
                buff_2[1] = 0x15;
            }
            else if (dSrc == 1.0)
            {
                buff_2[1] = 0x10;
            }
            else if (dSrc == 10.0)
            {
                buff_2[1] = 0x11;
            }
            else if (dSrc == 100.0)
            {
                buff_2[1] = 0x12;
            }
            else if (dSrc == 1000.0)
            {
                buff_2[1] = 0x13;
            }
            else
            {
                // Any other value, 0 included, is written as 0xFF in byte 1.
                buff_2[1] = 0xff;
            }

            return buff_2;
        }

        /// <summary>
        /// 9.10bitデータ変換(実数値→バイト配列)
        /// </summary>
        /// <param name="dSrc">実数値 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_9_10(double dSrc)
        {
            byte[] buff_1 = new byte[2];
            // The value is scaled to hundredths in decimal; the overflow test uses the signed
            // value and the stored bits use its absolute value.
            decimal ec = Convert.ToDecimal(dSrc) * 100;

            ulong swap = Convert.ToUInt64(Math.Truncate(Math.Abs(ec)));
            // Above 65535 hundredths, that is 655.35, both bytes become 0xFF; otherwise the high
            // byte comes first.
            if (ec > Convert.ToUInt16(0xffff))
            {
                buff_1[0] = 0xff;
                buff_1[1] = 0xff;
            }
            else
            {
                buff_1[0] = Convert.ToByte((swap & 0xff00) >> 8);
                buff_1[1] = Convert.ToByte(swap & 0xff);
            }

            return buff_1;
        }

        /// <summary>
        /// 9.11bitデータ変換(実数値→バイト配列)
        /// </summary>
        /// <param name="src">値文字列 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_9_11(string src)
        {
            double dSrc = CommonFunc.Cast<double>(src);
            return Write_9_11(dSrc);
        }

        /// <summary>
        /// 9.11bitデータ変換(実数値→バイト配列)
        /// </summary>
        /// <param name="dSrc">実数値 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_9_11(double dSrc)
        {
            var buff_1 = new byte[2];
            var ec = Convert.ToDecimal(dSrc);

            // Whole part of the absolute value in two bytes, high byte first; above 65535 both
            // bytes become 0xFF.
            ulong swap = Convert.ToUInt64(Math.Truncate(Math.Abs(ec)));
            if (ec > Convert.ToUInt16(0xffff))
            {
                buff_1[0] = 0xff;
                buff_1[1] = 0xff;
            }
            else
            {
                buff_1[0] = Convert.ToByte((swap & 0xff00) >> 8);
                buff_1[1] = Convert.ToByte(swap & 0xff);
            }

            return buff_1;
        }

        /// <summary>
        /// Inverse of Read_9_12: adds 128, so -5 is stored as 123 and 0 as 128.
        /// </summary>
        private static byte Write_9_12(string value)
        {
            int bVal = CommonFunc.Cast<int>(value) + 128;
            return CommonFunc.ConvUInt16ToByte((ushort)bVal)[0];
        }

        /// <summary>
        /// 9.6bitデータ変換(実数値→バイト配列)
        /// </summary>
        /// <param name="dSrc">実数値 </param>
        /// <returns>バイト配列 </returns>
        private byte[] Write_9_6_4bit(double dSrc)
        {
            byte[] buff_1 = new byte[2];
            // Dividing by 0.1 (1E-01M) scales to tenths: 7.5 becomes 75, stored as 0x00 0x4B;
            // above 65535 both bytes become 0xFF.
            decimal ec = Convert.ToDecimal(dSrc) / 1E-01M;

            ulong swap = Convert.ToUInt64(Math.Truncate(Math.Abs(ec)));
            if (ec > Convert.ToUInt16(0xffff))
            {
                buff_1[0] = 0xff;
                buff_1[1] = 0xff;
            }
            else
            {
                buff_1[0] = Convert.ToByte((swap & 0xff00) >> 8);
                buff_1[1] = Convert.ToByte(swap & 0xff);
            }

            return buff_1;
        }

        /// <summary>
        /// P値の設定 
        /// </summary>
        /// <param name="value">比較対象</param>
        /// <returns>変換後の値</returns>
        private static byte Write_P(byte value)
        {
            // Inverse of Read_P: a 0 byte becomes the empty marker 0xFF and every other value
            // passes through.
            return (value == Dummy) ? SNone : value;
        }

        /// <summary>
        /// Mode値の設定 
        /// </summary>
        /// <param name="value">比較対象</param>
        /// <returns>変換後の値</returns>
        private static byte Write_Mode(byte value)
        {
            // Stores the id byte unchanged; Read_Mode returns it unchanged.
            return value;
        }

        /// <summary>
        /// ファイル書き込み 
        /// </summary>
        /// <param name="path">出力先</param>
        /// <param name="length">データ長</param>
        /// <param name="aryBinary">ファイルデータ配列</param>
        /// <returns>成否</returns>
        private static bool WriteFile(string path, int length, ref byte[] aryBinary)
        {
            // The checksum is a 16-bit sum of bytes 0 to length-2; the ushort wraps on overflow,
            // and only one of its two bytes is used below.
            ushort lngSum = 0;
            for (int i = 0; i < length - 1; ++i)
            {
                lngSum += aryBinary[i];
            }

            byte[] tmp = CommonFunc.ConvUInt16ToByte(lngSum);
            // The last byte is the two's-complement negation of element [0] of the sum's bytes:
            // 0x34 gives 0xCC, and 0x34 + 0xCC = 0x100.
            aryBinary[length - 1] = (byte)(~tmp[0] + 1);

            FileStream fs = null;
            try
            {
                // OpenOrCreate with write access writes from the start of an existing file without
                // truncating it first.
                fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
                BinaryWriter bs = new BinaryWriter(fs);
                // Writes the whole buffer, checksum included; the finally block closes fs, which
                // flushes the data to disk.
                bs.Write(aryBinary);
            }
            catch
            {
                // Any exception while opening or writing is reported only as false, which makes
                // SDWrite stop at this file.
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

            return true;
        }
    }
}
