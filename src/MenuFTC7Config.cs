/*
 * Holds the menu LCD's screen language, which is filled in from the current culture on the first
 * read if nothing has been set.
 */
using System;
using System.Globalization;

namespace LORVEVEX
{
    /// <summary>
    /// 菜单系的FTC7液晶配置信息
    /// </summary>
    public class MenuFTC7Config
    {
        #region 通信信息
        /// <summary>
        /// 画面的文字语言设置
        /// 0 : 日文
        /// 1 : 中文
        /// 2 : 英文
        /// </summary>
        public int Language
        {
            get { 
                // A negative value means unset, so assigning a negative value makes the next read
                // repeat the culture lookup.
                if(language < 0)
                {
                    // The language code is upper-cased, so zh-CN gives "ZH".
                    string twoCharCountryCode = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper();
                    language = (int)LangFunc.GetLanguageType(twoCharCountryCode);
                }
                return this.language; 
            }
            set { 
                this.language = value; 
            }
        } private int language = -1;
        #endregion
    }
}
