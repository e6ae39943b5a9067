namespace LORVEVEX
{
    /// <summary>
    /// Member order is the item index. Values are implicit, so inserting, removing or reordering a
    /// member renumbers every later member and changes SDITM.ARRAY_MAX. Each item also needs an
    /// entry in SD_Pos, though several items listed here share a single entry there.
    /// </summary>
    public enum SD
    {
        ITM_DateTime, // 年月日曜　時　分　秒
        ITM_IC_SWVer, // 室内CPUのファームウエアバージョン(代表)
        ITM_IC_SWVer_sub, // 室内CPUのファームウエアバージョン(詳細)
        ITM_OC_RefAdd, // 冷媒論理番地(OUから取得)
        ITM_SystemMode, // システムモード
        ITM_UnitMode, // ユニットモード
        ITM_OperationMode_DHW, // 運転モード
        ITM_OperationMode_HC, // 運転モード
        ITM_OperationMode2_HC, // 運転モード
        ITM_BoostDHW, // 湯ぶかし
        ITM_LP, // 実床サーモ入力
        ITM_Holiday, // 休暇
        ITM_backup, // Backup
        ITM_Cont_RoomSensor_ZN1, // Cont.RoomSensor　Zn1
        ITM_Cont_RoomSensor_ZN2, // Cont.RoomSensor　Zn2
        ITM_Defrost, // デフロスト(要求)
        ITM_HeatRemoval, // 熱除去
        ITM_Boiler_FP_ON_HeatPump, // Boiler/FP→ON_HeatPump
        ITM_Boiler_Ope_Restriction, // Boilerによる運転制限
        ITM_Teiden, // 停電復帰
        ITM_DHW_Ope, // 給湯運転状態
        ITM_Heat_Ope, // 暖房運転状態
        ITM_Cool_Ope, // 冷房運転状態
        ITM_Heat_Ope2, // 暖房運転状態2
        ITM_Cool_Ope2, // 冷房運転状態2
        ITM_IC_Error, // 室内異常／安全装置動作
        ITM_IC_Error_Code_21, // 室内異常コード21(アドレス/パラメーターNO)
        ITM_IC_Error_Code_20, // 室内異常コード20(ブランチNO/接続ユニットNO)
        ITM_Heat_Slim, // 薄型放熱有無
        ITM_Cond_Type, // 設定条件
        ITM_Heat_Stat, // Heat/Stat
        ITM_Middl_Z1, // 中温帯制御
        ITM_Middl_Z2, // 中温帯制御
        ITM_Koki_Conne1,// 高効率接続台数
        ITM_Koki_Conne2,// 高効率接続台数
        ITM_Koki_Conne3,// 高効率接続台数
        ITM_Koki_Conne4,// 高効率接続台数
        ITM_Koki_Conne5,// 高効率接続台数
        ITM_Koki_Conne6,// 高効率接続台数
        ITM_Koki_Ope1, // 高効率接続運転台数
        ITM_Koki_Ope2, // 高効率接続運転台数
        ITM_Koki_Ope3, // 高効率接続運転台数
        ITM_Koki_Ope4, // 高効率接続運転台数
        ITM_Koki_Ope5, // 高効率接続運転台数
        ITM_Koki_Ope6, // 高効率接続運転台数
        ITM_Hz_Compressor, // [Hz]接続圧縮機から監視周波数
        ITM_Comp_Hz_1, // Comp_Hz1
        ITM_Comp_Hz_2, // Comp_Hz2
        ITM_Comp_Hz_3, // Comp_Hz3
        ITM_Comp_Hz_4, // Comp_Hz4
        ITM_Comp_Hz_5, // Comp_Hz5
        ITM_Comp_Hz_6, // Comp_Hz6
        ITM_Max_Min_ji, // Max./Min.値最大値選択
        ITM_Max_Min_1, // Max./Min.値1(単位)
        ITM_Max_Min_2, // Max./Min.値2
        ITM_Max_Min_3, // Max./Min.値3
        ITM_Max_Min_4, // Max./Min.値4
        ITM_Max_Min_5, // Max./Min.値5
        ITM_Max_Min_6, // Max./Min.値6
        ITM_Hz_Restrict, // [Hz]制約上の運転周波数
        ITM_HeatSouce, // 指定熱源
        ITM_Type, // タイプ
        ITM_Type_DHW, // タイプ(給湯用)
        ITM_Type_LP, // タイプ(実床サーモ用)
        ITM_DHW_Phase, // 運転フェーズ(給湯)
        ITM_Netsu_Type, // 熱源機のバーナー部の発熱体数
        ITM_Low_Boi, // 低劣化運転
        ITM_Priority_Sele, // 運転日・上限気温優先選択
        ITM_CP_Boi, // 涼房・暖房能力
        ITM_CP_HP, // 涼房・給湯能力
        ITM_CO2_Boi, // 涼房・暖房運転消費電力
        ITM_CO2_HP, // 涼房・給湯運転消費電力
        ITM_Ele_Price, // 電力単価
        ITM_Con_Ele_Energy_kW, // 積算消費電力(KW)
        ITM_Con_Ele_Energy_Wh, // 積算消費電力(Wh)
        ITM_Delivered_Energy_kW, // 積算供給エネルギー(KW)
        ITM_Delivered_Energy_Wh, // 積算供給エネルギー(Wh)
        ITM_Heat_Func_Exist, // Heat機能有無(熱源接続時有効)
        ITM_Outside_Extension, // 外部電源入力
        ITM_Power_Calc_Extension, // 電力演算状態情報
        ITM_ITSYS_Status, // 空調制御状態
        ITM_ITTRANS_NOJUD, // 室内外判定状態伝送切替機能有無
        ITM_Outdoor_Class, // 室外機区分
        ITM_NewOld_PACRAC, // 室外機名称
        ITM_Heat_recovery_func, // 熱回収機能
        ITM_SG_Ready, // 地域限定仕様選択
        ITM_Hotwater_Tdhw, // 貯湯温度機能
        ITM_HeatAllow_Troom, // 暖房許可室温下限値設定機能
        ITM_Hotwater_Thermistor, // 外部貯湯サーミスタ有無
        ITM_Ave_Power_Consum, // モニタ平均消費電力
        ITM_Ability, // 能力設定
        ITM_Refrigerant_Type, // 対応冷媒
        ITM_Silent_Lv, // サイレントレベル
        ITM_Model_info, // 組合せ型番
        ITM_Cool_Func_Exist, // 冷房機能有無（熱源接続時有効）
        ITM_CompOff_Req_No, // 圧縮機停止要求台数
        ITM_Maintenance_Error, // 点検・総合異常／安全装置動作
        ITM_Maintenance_Error_Code_21, // 点検・総合異常コード21(アドレス/パラメーターNO)
        ITM_Maintenance_Error_Code_20, // 点検・総合異常コード20(ブランチNO/接続ユニットNO)
        ITM_Maintenance_Error_Add, // 点検・総合異常コード(追加情報)
        ITM_OU_Comp_Amp, // 室外機コンプレッサCT値(AMP)
        ITM_OU_Comp_Target_Hz, // 室外目標Hz
        ITM_OU_Fan_Step, // 室外機電動膨張弁開度(Ta20/EEV50)
        ITM_OU_LEV_A, // 室外機電動膨張弁開度(LEV-A)
        ITM_OU_LEV_B, // 室外機電動膨張弁開度(LEV-B)
        ITM_OU_LEV_C, // 室外機電動膨張弁開度(LEV-C)
        ITM_OU_Actuator, // 室外機アクチエータ状態情報
        ITM_System_Max_Water_Temp, // システム最大吐出温度参照状態
        ITM_OU_Max_Water_Temp, // 室外機最大吐出温度
        ITM_SetTemp_Room_ZN1, // 室温設定温度Zn1
        ITM_SetTemp_Room_ZN2, // 室温設定温度Zn2
        ITM_SetTemp_Flow_ZN1, // 出温設定温度Zn1
        ITM_SetTemp_Flow_ZN2, // 出温設定温度Zn2
        ITM_SetTemp_DHW, // 湯温設定温度
        ITM_SetTemp_LP, // 実温設定温度
        ITM_Temp_Room_ZN1, // 室温Zn1
        ITM_Temp_Room_ZN2, // 室温Zn2
        ITM_Temp_th, // 室内熱交出温
        ITM_AD_TH1, // TH1AD値
        ITM_Temp_Ref, // 室内熱交ガス温
        ITM_AD_TH2, // TH2AD値
        ITM_Temp_Out, // 外気温
        ITM_Temp_Flow, // 出温
        ITM_AD_THW1, // THW1AD値
        ITM_Temp_Return, // 戻り温
        ITM_AD_THW2, // THW2AD値
        ITM_Temp_Tank, // 給湯温
        ITM_AD_THW5, // THW5AD値(U1)
        ITM_Temp_Flow_Zone1, // Zone1出温
        ITM_AD_THW6, // THW6AD値(U2)
        ITM_Temp_Return_Zone1, // Zone1戻り温
        ITM_AD_THW7, // THW7AD値(U3)
        ITM_Temp_Flow_Zone2, // Zone2出温
        ITM_AD_THW8, // THW8AD値(U4)
        ITM_Temp_Return_Zone2, // Zone2戻り温
        ITM_AD_THW9, // THW9AD値(U5)
        ITM_Temp_BoilerFlow, // 熱源出温
        ITM_AD_THWB1, // THWB1AD値
        ITM_Temp_BoilerReturn, // 熱源戻り温
        ITM_AD_THWB2, // THWB2AD値
        ITM_Temp_TankA, // 追いかけ給湯温サーミスタ値
        ITM_AD_THW5A, // THW5AAD値
        ITM_Temp_BufferTank, // バッファタンク温度
        ITM_AD_THW10, // THW10AD値
        ITM_Saturation_Temp, // 算出圧縮機Ts温度
        ITM_AD_T63S, // T63S AD値
        ITM_OU_Discharge_Temp, // 室外吐出温度
        ITM_OU_Liquid_Pipe_Temp, // 室外電動膨張弁入口温度
        ITM_OU_Two_Phase_Pipe_Temp, // 室外2相部温度
        ITM_OU_Suction_Pipe_Temp, // 室外吸入管温度
        ITM_OU_Heatsink_Temp, // 室外パワーモジュール温度
        ITM_OU_Comp_Shell_Temp, // 室外コンプシェル温度
        ITM_OU_Super_Heat, // 室外圧縮機過熱度(SH)
        ITM_OU_Sub_Cool, // 室外シャエン始端温度(SC)
        ITM_ExIn_RoomThermo1, // 外部信号入力状態RoomTHERMO Zone1
        ITM_ExIn_RoomThermo2, // 外部信号入力状態RoomTHERMO Zone2
        ITM_ExIn_Flow1, // 外部信号入力状態FLOW1
        ITM_ExIn_Flow2, // 外部信号入力状態FLOW2
        ITM_ExIn_Flow3, // 外部信号入力状態FLOW3
        ITM_Ele_Signal, // 稼動信号（電気集塵用）
        ITM_Low_Out_temp_Chg, // 低温外気温切替機能
        ITM_DipSW1_1, // DipSW1-1
        ITM_DipSW1_2, // DipSW1-2
        ITM_DipSW1_3, // DipSW1-3
        ITM_DipSW1_4, // DipSW1-4
        ITM_DipSW1_5, // DipSW1-5
        ITM_DipSW1_6, // DipSW1-6
        ITM_DipSW1_7, // DipSW1-7
        ITM_DipSW1_8, // DipSW1-8
        ITM_DipSW2_1, // DipSW2-1
        ITM_DipSW2_2, // DipSW2-2
        ITM_DipSW2_3, // DipSW2-3
        ITM_DipSW2_4, // DipSW2-4
        ITM_DipSW2_5, // DipSW2-5
        ITM_DipSW2_6, // DipSW2-6
        ITM_DipSW2_7, // DipSW2-7
        ITM_DipSW2_8, // DipSW2-8
        ITM_DipSW3_1, // DipSW3-1
        ITM_DipSW3_2, // DipSW3-2
        ITM_DipSW3_3, // DipSW3-3
        ITM_DipSW3_4, // DipSW3-4
        ITM_DipSW3_5, // DipSW3-5
        ITM_DipSW3_6, // DipSW3-6
        ITM_DipSW3_7, // DipSW3-7
        ITM_DipSW3_8, // DipSW3-8
        ITM_DipSW4_1, // DipSW4-1
        ITM_DipSW4_2, // DipSW4-2
        ITM_DipSW4_3, // DipSW4-3
        ITM_DipSW4_4, // DipSW4-4
        ITM_DipSW4_5, // DipSW4-5
        ITM_DipSW4_6, // DipSW4-6
        ITM_DipSW5_1, // DipSW5-1
        ITM_DipSW5_2, // DipSW5-2
        ITM_DipSW5_3, // DipSW5-3
        ITM_DipSW5_4, // DipSW5-4
        ITM_DipSW5_5, // DipSW5-5
        ITM_DipSW5_6, // DipSW5-6
        ITM_DipSW5_7, // DipSW5-7
        ITM_DipSW5_8, // DipSW5-8
        ITM_DipSW6_1, // DipSW6-1
        ITM_DipSW6_2, // DipSW6-2
        ITM_DipSW6_3, // DipSW6-3
        ITM_DipSW6_4, // DipSW6-4
        ITM_DipSW6_5, // DipSW6-5
        ITM_DipSW6_6, // DipSW6-6
        ITM_DipSW6_7, // DipSW6-7
        ITM_DipSW6_8, // DipSW6-8
        ITM_Flow_Rate, // 流量
        ITM_DipSW7_1, // DipSW7-1
        ITM_DipSW7_2, // DipSW7-2
        ITM_DipSW7_3, // DipSW7-3
        ITM_DipSW7_4, // DipSW7-4
        ITM_DipSW7_5, // DipSW7-5
        ITM_DipSW7_6, // DipSW7-6
        ITM_DipSW7_7, // DipSW7-7
        ITM_DipSW7_8, // DipSW7-8
        ITM_ExIn_Cool_Heat, // 外部信号入力状態Cool/Heat
        ITM_ExIn_Dew_Point, // 外部信号入力状態露点センサー
        ITM_ExIn_Heating_Heater_Prohibited, // 外部信号入力状態暖房・温泉・ヒーターの運転禁止とするかを指定
        ITM_ExIn_DHW_Heater_Prohibited, // 外部信号入力状態給湯・シャワー、ヒーターの運転禁止とするかを指定
        ITM_Act_Comp, // 圧縮機有無判定
        ITM_Act_Comp_ko_1, // 圧縮機入力電流値 室外機1台目
        ITM_Act_Comp_ko_2, // 圧縮機入力電流値 室外機2台目
        ITM_Act_Comp_ko_3, // 圧縮機入力電流値 室外機3台目
        ITM_Act_Comp_ko_4, // 圧縮機入力電流値 室外機4台目
        ITM_Act_Comp_ko_5, // 圧縮機入力電流値 室外機5台目
        ITM_Act_Comp_ko_6, // 圧縮機入力電流値 室外機6台目
        ITM_Time_CompON_1hr, // 圧縮機運転積算時間下位１時間積算値
        ITM_Time_CompOnN100hr, // 圧縮機運転積算時間上位１００時間積算値
        ITM_Comp_on_AD1, // 圧縮機運転積算回数回数１
        ITM_Comp_on_AD2, // 圧縮機運転積算回数回数２
        ITM_Comp_on_AD3, // 圧縮機運転積算回数回数３
        ITM_Comp_on_AD4, // 圧縮機運転積算回数回数４
        ITM_Comp_on_AD5, // 圧縮機運転積算回数回数５
        ITM_Comp_on_AD6, // 圧縮機運転積算回数回数６
        ITM_Act_Boiler_Heating, // 熱源機=AUTO/BostA/BostB時ヒーター補助入力有無
        ITM_Act_BH1, // BH入力
        ITM_Act_BH2, // BH2入力
        ITM_Act_BH2_plus, // BH2+入力
        ITM_Act_IH, // IH入力
        ITM_Act_Pump1, // Pump動作状態
        ITM_DC_Duty, // DUTY値
        ITM_DC_FB_Duty, // DUTY FB値
        ITM_Act_Pump2, // 2次ポンプ
        ITM_Act_Pump3, // 3次ポンプ
        ITM_Act_3WayV1, // 三方弁V1
        ITM_Act_2WayV2, // 三方弁V2
        ITM_Act_Mixvlv2, // 係数弁MV2
        ITM_Act_Mixvlv2_Hei, // MV2ヒーター
        ITM_Mixvlv2_step, // MV2指示ステップ値
        ITM_Mixvlv2_act, // MV2開度
        ITM_2Way_Valve2a, // 二方弁2a
        ITM_2Way_Valve2b, // 二方弁2b
        ITM_Water_Pump4, // 第4循環ポンプ
        ITM_Act_Mixvlv1, // 係数弁MV1
        ITM_Act_Mixvlv1_Hei, // MV1ヒーター
        ITM_Mixvlv1_step, // MV1指示ステップ値
        ITM_Mixvlv1_act, // MV1開度
        ITM_Er_L3_Flow, // L3（空調異常:出口温度異常）
        ITM_Er_L4_Tank, // L4（空調異常:給湯熱交サーミスタ異常）
        ITM_Er_L5_Flow, // L5（空調異常:出口温度サーミスタ断線）
        ITM_Er_L5_Return, // L5（空調異常:戻り温度サーミスタ断線）
        ITM_Er_L5_Tank, // L5（空調異常:給湯湯温サーミスタ異常）
        ITM_Er_L5_flow_zn1, // L5（空調異常:出口Zn1温度サーミスタ異常）
        ITM_Er_L5_return_zn1,// L5（空調異常:戻りZn1温度サーミスタ異常）
        ITM_Er_L5_flow_zn2, // L5（空調異常:出口Zn2温度サーミスタ異常）
        ITM_Er_L5_return_zn2,// L5（空調異常:戻りZn2温度サーミスタ異常）
        ITM_Er_L6_Freeze, // L6（水流不良:冷却凍結防止）
        ITM_Er_L8_Heating_Flow, // L8（水流不良:暖房時水流量異常）
        ITM_Er_L8_Heating_Z1, // L8（水流不良:暖房Z1時水流量異常）
        ITM_Er_L8_Heating_Z2, // L8（水流不良:暖房Z2時水流量異常）
        ITM_Er_L9_FlowSW1, // L9（水流不良:内蔵未接続 異常）
        ITM_Er_L9_FlowSW2, // L9（水流不良:内蔵FLOW SWの不良）
        ITM_Er_L9_FlowSW3, // L9（水流不良:外付FLOW SWの不良）
        ITM_Er_L5_Room, // L5（空調異常:室温サーミスタ異常）
        ITM_Er_L5_Ref, // L5（空調異常:リファレンスサーミスタ異常）
        ITM_Er_P6_Freeze, // P6（システム異常:冷却凍結防止(熱交内部状態）)
        ITM_Er_LC_boiler, // LC（MIS配線/熱源選択スイッチ不良）
        ITM_Er_Ld_boil_flow, // Ld（BOIL側の流量スイッチ不良）
        ITM_Er_Ld_boil_return, // Ld（BOIL側の戻りサーミスタ不良）
        ITM_Er_LE_boiler_act, // LE（BOIL側の水側アクチュエータ不良）
        ITM_Er_LH_boiler_freeze, // LH（水配管凍結/BOIL側水配管）
        ITM_Er_LL_DipSW, // LL（DIPSW設定異常）
        ITM_Er_J0_Adp, // J0（アダプタ異常）
        ITM_Er_JX_rrc_1,// JX（冷媒系統の不一致）
        ITM_Er_JX_rrc_2,// JX（冷媒系統の不一致）
        ITM_Er_JX_rrc_3,// JX（冷媒系統の不一致）
        ITM_Er_JX_rrc_4,// JX（冷媒系統の不一致）
        ITM_Er_JX_rrc_5,// JX（冷媒系統の不一致）
        ITM_Er_JX_rrc_6,// JX（冷媒系統の不一致）
        ITM_Er_JX_rrc_7,// JX（冷媒系統の不一致）
        ITM_Er_JX_rrc_8,// JX（冷媒系統の不一致）
        ITM_Er_J9_Child, // J9（接続台数異常）
        ITM_Er_Er_Code_add10,// チェックコードのErrコードの中に含まれるAdd番号10（空調異常:A制御部・アプリ通信異常）．
        ITM_Er_Er_Code_add11,// チェックコードのErrコードの中に含まれるAdd番号11（空調異常:B制御部・アプリ通信異常）．
        ITM_Er_Er_Code_add20,// チェックコードのErrコードの中に含まれるAdd番号20（能力不足）．
        ITM_Er_Er_Code_add21,// チェックコードのErrコードの中に含まれるAdd番号21（入水温検出ミス）．
        ITM_Er_Er_Code_add30,// チェックコードのErrコードの中に含まれるAdd番号30（湯温不足）．
        ITM_Er_Er_Code_add31,// チェックコードのErrコードの中に含まれるAdd番号31（HP-ch(チャージポンプ系)に異常）．
        ITM_Er_Er_Code_add40,// チェックコードのErrコードの中に含まれるAdd番号40（HP-p1(熱源入力電源)に異常）．
        ITM_Er_Er_Code_add41,// チェックコードのErrコードの中に含まれるAdd番号41（HP-p2(混合弁電源)に異常）．
        ITM_Er_Er_Code_add50,// チェックコードのErrコードの中に含まれるAdd番号50（空調異常:設備給湯温センサー異常）
        ITM_Er_Er_Code_add51,// チェックコードのErrコードの中に含まれるAdd番号51（設備給湯タンク温センサー異常）
        ITM_Er_Er_Code_add60,// チェックコードのErrコードの中に含まれるAdd番号60（能力不足/前回異常以降、系統毎の熱源機器＆設備給湯器で総運転)
        ITM_Er_Er_Code_add61,// チェックコードのErrコードの中に含まれるAdd番号61（能力不足/前回異常以降、系統毎の熱源機器＆設備給湯器で総運転)
        ITM_Er_LJ_DHW, // LJ(空調異常:給湯戻り温度異常)
        ITM_Er_LF_Flow, // LF(空調異常:給湯出口温度異常)
        ITM_Er_L5_TankA, // L5(空調異常:追いかけ給湯タンク温度異常)
        ITM_Er_LP_Outdoor, // LP 空調異常：追いかけ給湯配管外気温度サーミスタ
        ITM_Er_LA_Pressure, // LA 機器発生要求チェックコードの中に含まれる「LA」は、過電流保護要求(高圧異常)
        ITM_Er_Lb_HighPressure, // Lb 機器発生要求チェックコードの中に含まれる「Lb」は、過電流保護要求(高圧異常)
        ITM_Er_P6_R32, // P6 機器異常乖離状態・R32冷媒 非搭載機器接続※P6はDD
    }

    public enum SDITM
    {
        /// <summary>
        /// ITEM_MAX must name the last member of SD. If an item is appended after ITM_Er_P6_R32 and
        /// this reference is not moved, ARRAY_MAX stays one short, and anything sized by it has no
        /// slot for the new item.
        /// </summary>
        ITEM_MAX = (int)SD.ITM_Er_P6_R32,
        /// <summary>
        /// SD members carry no explicit values and start at zero, so the last index plus one is the
        /// item count.
        /// </summary>
        ARRAY_MAX = ITEM_MAX + 1,
    }

    /// <summary>
    /// Position of each item in the raw record. Positions do not follow the SD order, and the
    /// spacing to the next named position shows how many positions a field can occupy, so a new
    /// entry must not land inside a neighbour's span. The largest position is 297, so a record
    /// shorter than 298 positions cannot hold every field.
    /// </summary>
    public enum SD_Pos
    {
        /// <summary>
        /// The next position is 5, so the date and time field covers positions 0 to 4.
        /// </summary>
        ITM_DateTime = 0,	// 年月日曜　時　分　秒
        ITM_IC_SWVer = 5,	// 室内CPUのファームウエアバージョン(代表)
        ITM_IC_SWVer_sub = 7,	// 室内CPUのファームウエアバージョン(詳細)
        ITM_OC_RefAdd = 9,	// 冷媒論理番地(OUから取得)
        ITM_SystemMode = 10,	// システムモード
        ITM_UnitMode = 11,	// ユニットモード
        ITM_OperationMode_DHW = 12,	// 運転モード
        ITM_OperationMode_HC = 13,	// 運転モード
        ITM_OperationMode2_HC = 14,	// 運転モード
        ITM_BoostDHW = 15,	// 湯ぶかし
        ITM_LP = 16,	// 床暖房入力
        ITM_Holiday = 17,	// 休暇
        ITM_backup = 18,	// Backup
        ITM_Cont_RoomSensor_ZN1 = 19,	// Cont.RoomSensor　Zn1
        ITM_Cont_RoomSensor_ZN2 = 20,	// Cont.RoomSensor　Zn2
        ITM_Defrost = 21,	// デフロスト(要求)
        ITM_HeatRemoval = 22,	// 熱除去
        ITM_Boiler_FP_ON_HeatPump = 23,	// Boiler/FP→ON_HeatPump
        ITM_Boiler_Ope_Restriction = 24,	// Boilerによる運転制限
        ITM_Teiden = 25,	// 停電復帰
        ITM_DHW_Ope = 26,	// 給湯運転状態
        ITM_Heat_Ope = 27,	// 暖房運転状態
        ITM_Cool_Ope = 28,	// 冷房運転状態
        ITM_Heat_Ope2 = 29,	// 暖房運転状態2
        /// <summary>
        /// Listed beside the other operation states but placed at 213, after the error flags. The
        /// record layout, not the order of this list, fixes where a field lives.
        /// </summary>
        ITM_Cool_Ope2 = 213,	// 冷房運転状態2
        ITM_IC_Error = 30,	// 室内異常／安全装置動作
        ITM_IC_Error_Code_21 = 31,	// 室内異常コード21(アドレス/パラメーターNO)
        ITM_IC_Error_Code_20 = 32,	// 室内異常コード20(ブランチNO/接続ユニットNO)
        ITM_Heat_Slim = 33,	// 薄型放熱有無
        ITM_Cond_Type = 34,	// 設定条件
        ITM_Heat_Stat = 35,	// Heat/Stat
        ITM_Middl_Z1 = 36,	// 中温帯制御
        ITM_Middl_Z2 = 37,	// 中温帯制御

        /// <summary>
        /// This single position stands for the six SD items ITM_Koki_Conne1..6, so names in SD and
        /// SD_Pos do not match one to one here. ITM_Koki_Ope at 39 does the same for
        /// ITM_Koki_Ope1..6.
        /// </summary>
        ITM_Koki_Conne = 38,			// 高効率接続台数 (array)
        ITM_Koki_Ope = 39,	// 高効率接続運転台数 (array)

        ITM_Hz_Compressor = 40,	// [Hz]接続圧縮機から監視周波数
        ITM_Comp_Hz_1 = 41,	// Comp_Hz1
        ITM_Comp_Hz_2 = 42,	// Comp_Hz2
        ITM_Comp_Hz_3 = 43,	// Comp_Hz3
        ITM_Comp_Hz_4 = 44,	// Comp_Hz4
        ITM_Comp_Hz_5 = 45,	// Comp_Hz5
        ITM_Comp_Hz_6 = 46,	// Comp_Hz6
        ITM_Max_Min_ji = 47,	// Max./Min.値最大値選択
        ITM_Max_Min_1 = 48,	// Max./Min.値1(単位)
        ITM_Max_Min_2 = 49,	// Max./Min.値2
        ITM_Max_Min_3 = 50,	// Max./Min.値3
        ITM_Max_Min_4 = 51,	// Max./Min.値4
        ITM_Max_Min_5 = 52,	// Max./Min.値5
        ITM_Max_Min_6 = 53,	// Max./Min.値6
        ITM_Hz_Restrict = 54,	// [Hz]制約上の運転周波数
        ITM_HeatSouce = 55,	// 指定熱源
        ITM_Type = 56,	// タイプ
        ITM_Type_DHW = 57,	// タイプ(給湯用)
        ITM_Type_LP = 58,	// タイプ(床暖房用)
        ITM_DHW_Phase = 59,	// 運転フェーズ(給湯)
        ITM_Netsu_Type = 60,	// 熱源機のバーナー部の発熱体数
        ITM_Low_Boi = 61,	// 低劣化運転
        ITM_Priority_Sele = 62,	// 運転日・上限気温優先選択
        /// <summary>
        /// Three positions per value. 63 + 3 puts ITM_CP_HP at 66, then ITM_CO2_Boi at 69 and
        /// ITM_CO2_HP at 72, whose span ends at 74, just before the fixed ITM_Ele_Price at 75.
        /// Widening any of these four overlaps ITM_Ele_Price unless that moves too.
        /// </summary>
        ITM_CP_Boi = 63,                // 涼房・暖房能力 (array)
        ITM_CP_HP = ITM_CP_Boi + 3,
        ITM_CO2_Boi = ITM_CP_HP + 3,    // 涼房・暖房運転消費電力 (array)
        ITM_CO2_HP = ITM_CO2_Boi + 3,
        ITM_Ele_Price = 75,	// 電力単価

        /// <summary>
        /// The two SD items ITM_Con_Ele_Energy_kW and ITM_Con_Ele_Energy_Wh both come from this one
        /// entry, which spans 214 and 215. ITM_Delivered_Energy likewise covers its kW and Wh items
        /// at 216 and 217.
        /// </summary>
        ITM_Con_Ele_Energy = 214,	// 積算消費電力(KW)
        ITM_Delivered_Energy = 216,	// 積算供給エネルギー(KW)

        ITM_Heat_Func_Exist = 218,	// Heat機能有無(床F接続時有効)
        ITM_Outside_Extension = 219,	// 外部電源入力
        ITM_Power_Calc_Extension = 220,	// 電力演算状態情報
        ITM_ITSYS_Status = 221,	// 空調制御状態
        ITM_ITTRANS_NOJUD = 222,	// 室内外判定状態伝送切替機能有無
        ITM_Outdoor_Class = 229,	// 室外機区分
        ITM_NewOld_PACRAC = 230,	// 室外機名称
        ITM_Heat_recovery_func = 231,	// 熱回収機能
        ITM_SG_Ready = 232,	// 地域限定仕様選択
        ITM_Hotwater_Tdhw = 233,	// 貯湯温度機能
        ITM_HeatAllow_Troom = 234,	// 暖房許可室温下限値設定機能
        ITM_Hotwater_Thermistor = 235,	// 外部貯湯サーミスタ有無
        /// <summary>
        /// The next named position is 244, so this field can span 240 to 243.
        /// </summary>
        ITM_Ave_Power_Consum = 240,	// モニタ平均消費電力
        ITM_Ability = 244,	// 能力設定
        ITM_Refrigerant_Type = 253,	// 対応冷媒
        ITM_Silent_Lv = 254,	// サイレントレベル
        ITM_Model_info = 255,	// 組合せ型番
        ITM_Cool_Func_Exist = 262,	// 冷房機能有無（熱源接続時有効）
        ITM_CompOff_Req_No = 263,	// 圧縮機停止要求台数
        ITM_Maintenance_Error = 264,	// 点検・総合異常／安全装置動作
        ITM_Maintenance_Error_Code_21 = 265,	// 点検・総合異常コード21(アドレス/パラメーターNO
        ITM_Maintenance_Error_Code_20 = 266,	// 点検・総合異常コード20(ブランチNO/接続ユニットNO)
        ITM_Maintenance_Error_Add = 267,	// 点検・総合異常コード(追加情報)
        ITM_OU_Comp_Amp = 272,	// 室外機コンプレッサCT値(AMP)
        /// <summary>
        /// Spans 273 to 274. The three LEV openings likewise take two positions each, at 276, 278
        /// and 280, before ITM_OU_Actuator at 282.
        /// </summary>
        ITM_OU_Comp_Target_Hz = 273,	// 室外目標Hz
        ITM_OU_Fan_Step = 275,	// 室外機電動膨張弁開度(Ta20/EEV50)
        ITM_OU_LEV_A = 276,	// 室外機電動膨張弁開度(LEV-A)
        ITM_OU_LEV_B = 278,	// 室外機電動膨張弁開度(LEV-B)
        ITM_OU_LEV_C = 280,	// 室外機電動膨張弁開度(LEV-C)
        ITM_OU_Actuator = 282,	// 室外機アクチエータ状態情報
        ITM_System_Max_Water_Temp = 291,	// システム最大吐出温度参照状態
        ITM_OU_Max_Water_Temp = 292,	// 室外機最大吐出温度

        /// <summary>
        /// Set temperatures take two positions each, from 78 up to ITM_SetTemp_LP at 88 to 89, with
        /// the room temperatures following from 90.
        /// </summary>
        ITM_SetTemp_Room_ZN1 = 78,	// 室温設定温度Zn1 (array)
        ITM_SetTemp_Room_ZN2 = 80,	// 室温設定温度Zn2
        ITM_SetTemp_Flow_ZN1 = 82,	// 出温設定温度Zn1
        ITM_SetTemp_Flow_ZN2 = 84,	// 出温設定温度Zn2
        ITM_SetTemp_DHW = 86,	// 湯温設定温度
        ITM_SetTemp_LP = 88,	// 床温設定温度
        ITM_Temp_Room_ZN1 = 90,	// 室温Zn1 (array)
        ITM_Temp_Room_ZN2 = 92,	// 室温Zn2
        /// <summary>
        /// Temperatures in this block mostly take two positions and each AD value one. For example,
        /// ITM_Temp_th spans 94 to 95 and ITM_AD_TH1 is at 96.
        /// </summary>
        ITM_Temp_th = 94,	// 室内熱交出温
        ITM_AD_TH1 = 96,	// TH1AD値
        ITM_Temp_Ref = 97,	// 室内熱交ガス温
        ITM_AD_TH2 = 99,	// TH2AD値
        /// <summary>
        /// ITM_Temp_Flow follows directly at 101, so the outside temperature has only one position,
        /// unlike the two-position temperatures around it.
        /// </summary>
        ITM_Temp_Out = 100,	// 外気温
        ITM_Temp_Flow = 101,	// 出温
        ITM_AD_THW1 = 103,	// THW1AD値
        ITM_Temp_Return = 104,	// 戻り温
        ITM_AD_THW2 = 106,	// THW2AD値
        ITM_Temp_Tank = 107,	// 給湯温
        ITM_AD_THW5 = 109,	// THW5AD値(U1)
        ITM_Temp_Flow_Zone1 = 110,	// Zone1出温
        ITM_AD_THW6 = 112,	// THW6AD値(U2)
        ITM_Temp_Return_Zone1 = 113,	// Zone1戻り温
        ITM_AD_THW7 = 115,	// THW7AD値(U3)
        ITM_Temp_Flow_Zone2 = 116,	// Zone2出温
        ITM_AD_THW8 = 118,	// THW8AD値(U4)
        ITM_Temp_Return_Zone2 = 119,	// Zone2戻り温
        ITM_AD_THW9 = 121,	// THW9AD値(U5)
        ITM_Temp_BoilerFlow = 122,	// 熱源出温
        ITM_AD_THWB1 = 124,	// THWB1AD値
        ITM_Temp_BoilerReturn = 125,	// 熱源戻り温
        ITM_AD_THWB2 = 127,	// THWB2AD値
        ITM_Temp_TankA = 236,	// 追いかけ給湯温サーミスタ値
        ITM_AD_THW5A = 238,	// THW5AAD値
        ITM_Temp_BufferTank = 248,	// バッファタンク温度
        ITM_AD_THW10 = 250,	// THW10AD値
        ITM_Saturation_Temp = 256,	// 算出圧縮機Ts温度
        ITM_AD_T63S = 258,	// T63S AD値
        ITM_OU_Discharge_Temp = 283,	// 室外吐出温度
        ITM_OU_Liquid_Pipe_Temp = 284,	// 室外電動膨張弁入口温度
        ITM_OU_Two_Phase_Pipe_Temp = 285,	// 室外2相部温度
        ITM_OU_Suction_Pipe_Temp = 286,	// 室外吸入管温度
        ITM_OU_Heatsink_Temp = 287,	// 室外パワーモジュール温度
        ITM_OU_Comp_Shell_Temp = 288,	// 室外コンプシェル温度
        ITM_OU_Super_Heat = 289,	// 室外圧縮機過熱度(SH)
        ITM_OU_Sub_Cool = 290,	// 室外シャエン始端温度(SC)

        ITM_ExIn_RoomThermo1 = 128,	// 外部信号入力状態RoomTHERMO Zone1
        ITM_ExIn_RoomThermo2 = 129,	// 外部信号入力状態RoomTHERMO Zone2
        ITM_ExIn_Flow1 = 130,	// 外部信号入力状態FLOW1
        ITM_ExIn_Flow2 = 131,	// 外部信号入力状態FLOW2
        ITM_ExIn_Flow3 = 132,	// 外部信号入力状態FLOW3
        ITM_Ele_Signal = 133,	// 稼動信号（電気集塵用）
        ITM_Low_Out_temp_Chg = 134,	// 低温外気温切替機能
        /// <summary>
        /// One position per switch bank. SD lists the switches of each bank as separate items,
        /// eight per bank, except DipSW4, which has only six. Banks 6 and 7 sit far from banks 1 to
        /// 5, at 252 and 293.
        /// </summary>
        ITM_DipSW1 = 135,	// DipSW1(array)
        ITM_DipSW2 = 136,	// DipSW2
        ITM_DipSW3 = 137,	// DipSW3
        ITM_DipSW4 = 138,	// DipSW4
        ITM_DipSW5 = 139,	// DipSW5
        ITM_DipSW6 = 252,	// DipSW6
        /// <summary>
        /// Sits between DipSW6 and DipSW7 in SD, but at 223 in the record, among the valve and pump
        /// fields.
        /// </summary>
        ITM_Flow_Rate = 223,	// 流量
        ITM_DipSW7 = 293,	// DipSW7
        ITM_ExIn_Cool_Heat = 294,	// 外部信号入力状態Cool/Heat
        ITM_ExIn_Dew_Point = 295,	// 外部信号入力状態露点センサー
        ITM_ExIn_Heating_Heater_Prohibited = 296,	// 外部信号入力状態暖房・温泉・ヒーターの運転禁止とするかを指定
        ITM_ExIn_DHW_Heater_Prohibited = 297,	// 外部信号入力状態給湯・シャワー、ヒーターの運転禁止とするかを指定

        /// <summary>
        /// ITM_Act_Comp is a single SD item. ITM_Act_Comp_ko at 141 stands for the six SD items
        /// ITM_Act_Comp_ko_1..6.
        /// </summary>
        ITM_Act_Comp = 140,	// 圧縮機有無判定 (array)
        ITM_Act_Comp_ko = 141,	// 圧縮機入力電流値(array)
        ITM_Time_CompON_1hr = 142,	// 圧縮機運転積算時間下位１時間積算値
        /// <summary>
        /// Spans 143 to 144. Each ITM_Comp_on_AD count after it also takes two positions, from 145
        /// up to 155 to 156, ending before ITM_Act_Boiler_Heating at 157.
        /// </summary>
        ITM_Time_CompOnN100hr = 143,	// 圧縮機運転積算時間上位１００時間積算値
        ITM_Comp_on_AD1 = 145,	// 圧縮機運転積算回数回数１
        ITM_Comp_on_AD2 = 147,	// 圧縮機運転積算回数回数２
        ITM_Comp_on_AD3 = 149,	// 圧縮機運転積算回数回数３
        ITM_Comp_on_AD4 = 151,	// 圧縮機運転積算回数回数４
        ITM_Comp_on_AD5 = 153,	// 圧縮機運転積算回数回数５
        ITM_Comp_on_AD6 = 155,	// 圧縮機運転積算回数回数６

        ITM_Act_Boiler_Heating = 157,	// 熱源機=AUTO/BostA/BostB時ヒーター補助入力有無
        ITM_Act_BH1 = 158,	// BH入力
        ITM_Act_BH2 = 159,	// BH2入力
        ITM_Act_BH2_plus = 160,	// BH2+入力
        ITM_Act_IH = 161,	// IH入力
        ITM_Act_Pump1 = 162,	// Pump動作状態
        ITM_DC_Duty = 163,	// DUTY値
        ITM_DC_FB_Duty = 164,	// DUTY FB値
        ITM_Act_Pump2 = 165,	// 2次ポンプ
        ITM_Act_Pump3 = 166,	// 3次ポンプ
        ITM_Act_3WayV1 = 167,	// 三方弁V1
        ITM_Act_2WayV2 = 168,	// 三方弁V2
        ITM_Act_Mixvlv2 = 169,	// 係数弁MV2
        ITM_Act_Mixvlv2_Hei = 170,	// MV2ヒーター
        ITM_Mixvlv2_step = 171,	// MV2指示ステップ値
        ITM_Mixvlv2_act = 172,	// MV2開度
        ITM_2Way_Valve2a = 224,	// 二方弁2a
        ITM_2Way_Valve2b = 225,	// 二方弁2b
        ITM_Water_Pump4 = 226,	// 第4循環ポンプ
        ITM_Act_Mixvlv1 = 268,	// 係数弁MV1
        ITM_Act_Mixvlv1_Hei = 269,	// MV1ヒーター
        ITM_Mixvlv1_step = 270,	// MV1指示ステップ値
        ITM_Mixvlv1_act = 271,	// MV1開度

        ITM_Er_L3_Flow = 173,	// L3（空調異常:出口温度異常）
        ITM_Er_L4_Tank = 174,	// L4（空調異常:給湯熱交サーミスタ異常）
        ITM_Er_L5_Flow = 175,	// L5（空調異常:出口温度サーミスタ断線）
        ITM_Er_L5_Return = 176,	// L5（空調異常:戻り温度サーミスタ断線）
        ITM_Er_L5_Tank = 177,	// L5（空調異常:給湯湯温サーミスタ異常）
        ITM_Er_L5_flow_zn1 = 178,	// L5（空調異常:出口Zn1温度サーミスタ異常）
        ITM_Er_L5_return_zn1 = 179,	// L5（空調異常:戻りZn1温度サーミスタ異常）
        ITM_Er_L5_flow_zn2 = 180,	// L5（空調異常:出口Zn2温度サーミスタ異常）
        ITM_Er_L5_return_zn2 = 181,	// L5（空調異常:戻りZn2温度サーミスタ異常）
        ITM_Er_L6_Freeze = 182,	// L6（水流不良:冷却凍結防止）
        ITM_Er_L8_Heating_Flow = 183,	// L8（水流不良:暖房時水流量異常）
        ITM_Er_L8_Heating_Z1 = 184,	// L8（水流不良:暖房Z1時水流量異常）
        ITM_Er_L8_Heating_Z2 = 185,	// L8（水流不良:暖房Z2時水流量異常）
        ITM_Er_L9_FlowSW1 = 186,	// L9（水流不良:内蔵未接続 異常）
        ITM_Er_L9_FlowSW2 = 187,	// L9（水流不良:内蔵FLOW SWの不良）
        ITM_Er_L9_FlowSW3 = 188,	// L9（水流不良:外付FLOW SWの不良）
        ITM_Er_L5_Room = 189,	// L5（空調異常:室温サーミスタ異常）
        ITM_Er_L5_Ref = 190,	// L5（空調異常:リファレンスサーミスタ異常）
        ITM_Er_P6_Freeze = 191,	// P6（システム異常:冷却凍結防止(熱交内部状態）)
        ITM_Er_LC_boiler = 192,	// LC（MIS配線/熱源選択スイッチ不良）
        ITM_Er_Ld_boil_flow = 193,	// Ld（BOIL側の流量スイッチ不良）
        ITM_Er_Ld_boil_return = 194,	// Ld（BOIL側の戻りサーミスタ不良）
        ITM_Er_LE_boiler_act = 195,	// LE（BOIL側の水側アクチュエータ不良）
        ITM_Er_LH_boiler_freeze = 196,	// LH（水配管凍結/BOIL側水配管）
        ITM_Er_LL_DipSW = 197,	// LL（DIPSW設定異常）
        ITM_Er_J0_Adp = 198,	// J0（アダプタ異常）

        /// <summary>
        /// Eight SD items, ITM_Er_JX_rrc_1..8, share this single position.
        /// </summary>
        ITM_Er_JX_rrc = 199,	// JX（冷媒系統の不一致）
        ITM_Er_J9_Child = 200,	// J9（接続台数異常）
        ITM_Er_Er_Code_add10 = 201,	// チェックコードのErrコードの中に含まれるAdd番号10（空調異常:A制御部・アプリ通信異常）．
        ITM_Er_Er_Code_add11 = 202,	// チェックコードのErrコードの中に含まれるAdd番号11（空調異常:B制御部・アプリ通信異常）．
        ITM_Er_Er_Code_add20 = 203,	// チェックコードのErrコードの中に含まれるAdd番号20（能力不足）．
        ITM_Er_Er_Code_add21 = 204,	// チェックコードのErrコードの中に含まれるAdd番号21（入水温検出ミス）．
        ITM_Er_Er_Code_add30 = 205,	// チェックコードのErrコードの中に含まれるAdd番号30（湯温不足）．
        ITM_Er_Er_Code_add31 = 206,	// チェックコードのErrコードの中に含まれるAdd番号31（HP-ch(チャージポンプ系)に異常）．
        ITM_Er_Er_Code_add40 = 207,	// チェックコードのErrコードの中に含まれるAdd番号40（HP-p1(熱源入力電源)に異常）．
        ITM_Er_Er_Code_add41 = 208,	// チェックコードのErrコードの中に含まれるAdd番号41（HP-p2(混合弁電源)に異常）．
        ITM_Er_Er_Code_add50 = 209,	// チェックコードのErrコードの中に含まれるAdd番号50（空調異常:設備給湯温センサー異常）
        ITM_Er_Er_Code_add51 = 210,	// チェックコードのErrコードの中に含まれるAdd番号51（設備給湯タンク温センサー異常）
        ITM_Er_Er_Code_add60 = 211,	// チェックコードのErrコードの中に含まれるAdd番号60（能力不足/前回異常以降、系統毎の熱源機器＆設備給湯器で総運転)ではなく、(サーモOFF)時
        ITM_Er_Er_Code_add61 = 212,	// チェックコードのErrコードの中に含まれるAdd番号61（能力不足/前回異常以降、系統毎の熱源機器＆設備給湯器で総運転)ではなく、(サーモOFF)時
        ITM_Er_LJ_DHW = 227,	// LJ(空調異常:給湯戻り温度異常)
        ITM_Er_LF_Flow = 228,	// LF(空調異常:給湯出口温度異常)
        /// <summary>
        /// Error flags are not all in one block. This one sits at 239, between the ITM_Temp_TankA
        /// fields and ITM_Ave_Power_Consum. ITM_Er_LP_Outdoor, ITM_Er_LA_Pressure,
        /// ITM_Er_Lb_HighPressure and ITM_Er_P6_R32 are likewise spread among later fields.
        /// </summary>
        ITM_Er_L5_TankA = 239,	// L5(空調異常:追いかけ給湯タンク温度異常)
        ITM_Er_LP_Outdoor = 251,	// LP(空調異常:追いかけ給湯配管外気温度異常)
        ITM_Er_LA_Pressure = 259,	// LA 機器発生要求チェックコードの中に含まれる「LA」は、過電流保護要求(高圧異常)
        ITM_Er_Lb_HighPressure = 260,	// Lb 機器発生要求チェックコードの中に含まれる「Lb」は、過電流保護要求(高圧異常)
        ITM_Er_P6_R32 = 261,	// P6 機器異常乖離状態・R32冷媒 非搭載機器接続
    }

    /// <summary>
    /// Indexes 0, 1 and 2 run from the smallest unit up. Reordering the members changes the index
    /// of each field.
    /// </summary>
    public enum Tim_INDEX
    {
        TIDX_Minute,				// 分
        TIDX_Hour,					// 時
        TIDX_Day,					// 日
    }

    /// <summary>
    /// Numbered 1 for Monday through 7 for Sunday, unlike System.DayOfWeek, where Sunday is 0 and
    /// Monday is 1. A plain cast between the two agrees for Monday to Saturday but not for Sunday.
    /// 0 is not a named member, so default(WeekDay) names no day.
    /// </summary>
    public enum WeekDay
    {
        Monday = 0x01,
        Tuesday = 0x02,
        Wednesday = 0x03,
        Thursday = 0x04,
        Friday = 0x05,
        Saturday = 0x06,
        Sunday = 0x07,
    }
}
