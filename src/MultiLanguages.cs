/*
 * Loads one language's captions and message texts from the Setting sheet of an Excel workbook into
 * a table keyed by form number and item key, then answers lookups from that table. The constructor
 * does the loading once, so every later call reads only memory. Captions use the key "I" plus four
 * digits and messages use "M" plus four digits; a missing form or key yields an empty string
 * rather than an error. The language list comes from the same table and falls back to the
 * LanguageType enum.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using C1.C1Excel;

namespace LORVEVEX {
	/// <summary>
	/// MultiLanguages の概要の説明です。
	/// </summary>
	public class MultiLanguages {
		private const string SHEET_NAME = ("Setting");

		/// <summary>シート Setting の同じ画面の項目をまとめる
		/// Dictionary(FormId,Dictionary(ItemId,Text)) </summary>
		private Dictionary<int,Dictionary<string,string>> _setting;

		/// <summary>読み込む言語</summary>
		private LanguageType _languageCode;

		/// <summary>フィールドへのインデックス</summary>
		private enum FieldIndex {
			FormId = 0,
			ItemId = 1,
			Description = 2,
			Text = 3,
		}
		
		public MultiLanguages(LanguageType languageCode) {
			_languageCode = languageCode;
			_setting = new Dictionary<int,Dictionary<string,string>>();
			loadSetting();
		}

		/// <summary>
		/// ファイルから設定情報を読み込みます。
		/// </summary>
		private void loadSetting() {
			C1XLBook book = null;
			// Any exception ends loading silently; the rows read so far stay, and entries not read
			// come back later as empty strings.
			try {
				string languageSign = LangFunc.GetLanguageSign(_languageCode);
				// The file name follows the given language sign, e.g. a sign "en" loads
				// Teigi\ItemSetting_en.xls under the startup folder.
				book = CommonFunc.LoadExcel(System.IO.Path.Combine(Application.StartupPath,string.Format("Teigi\\ItemSetting_{0}.xls",languageSign)));
				foreach(XLSheet sheet in book.Sheets) {
					// Only a sheet named exactly Setting is read; the name comparison is
					// case-sensitive.
					if(string.Compare(sheet.Name,SHEET_NAME) == 0) {
						int key1 = 0;
						// Row 0 is skipped, and reading stops at the first row that
						// CommonFunc.IsExcelBlankRow reports for columns 0 to Text, so rows after
						// such a row are not loaded.
						for(int row = 1;row <= sheet.Rows.Count;row++) {
							if(CommonFunc.IsExcelBlankRow(sheet,row,0,(int)FieldIndex.Text)) {
								break;
							}

							int key2 = CommonFunc.Cast<int>(CommonFunc.GetExcelCellValue(sheet,row,(int)FieldIndex.FormId));
							// A FormId cell that converts to 0 inherits the previous row's form,
							// so a form number need only be written on its first row; e.g. rows
							// (10, I0001) and (blank, I0002) both land under form 10.
							if(key2 == 0) {
								key2 = key1;
							}
							string itemKey = CommonFunc.GetExcelCellValue(sheet,row,(int)FieldIndex.ItemId);
							string itemValue = CommonFunc.GetExcelCellValue(sheet,row,(int)FieldIndex.Text);
							Dictionary<string,string> item = new Dictionary<string,string>();
							if(_setting.ContainsKey(key2)) {
								item = _setting[key2];
							}
							// A repeated item key within one form overwrites the earlier text.
							item[itemKey] = itemValue;
							_setting[key2] = item;
							key1 = key2;
						}
					}
				}
			} catch {
			} finally {
				// The workbook is disposed whether or not loading succeeded.
				if(book != null) {
					book.Dispose();
				}
			}
		}

		/// <summary>
		/// 項目のキャプションを返す
		/// </summary>
		public string GetCaption(FormId formId,int itemId) {
			// E.g. item 5 becomes key I0005.
			string key = string.Format("I{0:0000}",itemId);
			return getString(formId,key);
		}

		private string getString(FormId formId,string key) {
			if(_setting.ContainsKey((int)formId) == false) {
				return string.Empty;
			}

			Dictionary<string,string> item = _setting[(int)formId];
			if(item.ContainsKey(key) == false) {
				return string.Empty;
			}

			return item[key];
		}

		/// <summary>
		///  メッセージの内容を返す
		/// </summary>
		public string GetMessage(FormId formId,int messageId) {
			string key = string.Format("M{0:0000}",messageId);
			// Sheet cells hold the literal text backslash-r and backslash-n, and these are turned
			// into real line breaks; message 12 is looked up as key M0012.
			return getString(formId,key).Replace("\\r","\r").Replace("\\n","\n");
		}

		/// <summary>
		/// 言語情報の一覧を返す
		/// </summary>
		public DataTable GetLanguageList() {
			DataTable dtRet = new DataTable();
			dtRet.Columns.Add("Code");
			dtRet.Columns.Add("Name");
			if(_setting.ContainsKey((int)FormId.FLanguage)) {
				Dictionary<string,string> item = _setting[(int)FormId.FLanguage];
				foreach(string itemKey in item.Keys) {
					// Only two-character keys are language entries; caption and message keys such
					// as I0001 are five characters and are skipped.
					if(itemKey.Length == 2) {
						dtRet.Rows.Add(new object[] { itemKey,item[itemKey] });
					}
				}
			} else {
				// Without FLanguage entries, every LanguageType value is listed with its language
				// sign and enum name.
				foreach(int lang in Enum.GetValues(typeof(LanguageType))) {
					dtRet.Rows.Add(new object[] { LangFunc.GetLanguageSign((LanguageType)lang),Enum.GetName(typeof(LanguageType),lang) });
				}
			}
			return dtRet;
		}
	}
}
