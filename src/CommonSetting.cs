/*
 * Process-wide static settings for the tool: the system name, the current language index, the
 * multi-language table and the schedule data dictionary that CommonFunc.InitScheduleData reads by
 * fixed keys. MultiLangInfo and ScheduleData stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace LORVEVEX
{
    /// <summary>
    /// 共通設定値
    /// </summary>
    public static class CommonSetting
    {
        /// <summary>
        /// システム名
        /// </summary>
        /// <decs>各プロジェクトにて参照設定にて書き換える(Properties参照)</decs>
        public static string SystemName
        {
            get { return systemName; }
            set { systemName = value; }
            
        }
        private static string systemName = "LORVEVEX Service Tool";

        /// <summary>
        /// 使用中の言語(0?Japan,1?English,2?Chinese Traditional,3?Chinese Simple,4?Korean)
        /// </summary>
        public static int DefaultLanguage = (int)LanguageType.Japanese;

        /// <summary>
        /// Static fields are initialised in text order, so DefaultLanguage is already set when this
        /// copies it on first use of the class. Later changes to DefaultLanguage do not affect the
        /// language in use.
        /// </summary>
        private static int useLanguage = DefaultLanguage;

        /// <summary>
        /// 多言語表示よう(言語切り替え ChangeLangCtrlで書き換え
        /// </summary>
        public static int UseLanguage
        {
            get
            {
                return useLanguage;
            }

            set
            {
                // A value outside the defined LanguageType members falls back to Japanese by
                // assigning through the property again, and that second assignment passes the
                // check.
                if (Enum.IsDefined(typeof(LanguageType), value))
                {
                    useLanguage = value;
                }
                else
                {
                    // 予期しない値の場合は、日本語設定に置き換える
                    UseLanguage = (int)LanguageType.Japanese;           //言語タイプ：日本語設定
                }
            }
        }

        /// <summary>
        /// X1多言語設定(ChangeLangCtrlへ移行)
        /// </summary>
        private static MultiLanguages multiLangInfo = null;

        /// <summary>
        /// X1多言語設定(値)(ChangeLangCtrlへ移行)
        /// </summary>
        public static MultiLanguages MultiLangInfo
        {
            get { return multiLangInfo; }
            set { multiLangInfo = value; }
        }

        /// <summary>
        /// スケジュールデータ(スケジュール設定系)
        /// </summary>
        private static Dictionary<int, Object> _scheduleData = null;

        /// <summary>
        /// スケジュールデータ(スケジュール設定系:取得)
        /// </summary>
        public static Dictionary<int, Object> ScheduleData
        {
            // Null until assigned; InitScheduleData indexes it directly.
            get { return _scheduleData; }
            set { _scheduleData = value;}

        }
    }
}
