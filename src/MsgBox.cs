/*
 * Shows a localized message box: the text is looked up by form and message number in the shared
 * language table, optional detail text is appended, and the icon id picks the buttons, icon and
 * default button. The button the user clicks is returned.
 */
using System.Windows.Forms;

namespace LORVEVEX {
	public static class MsgBox {
		/// <summary>
		/// メッセージボックスを表示します。メッセージＩＤの先頭に'M'を付加してください。
		/// </summary>
		public static DialogResult Show(FormId formId,int messageId,MsgIconId IconId) {
			// An empty detail string shows the looked-up message on its own.
			return Show(formId,messageId,IconId,string.Empty);
		}
		
		/// <summary>
		/// メッセージボックスを表示します。メッセージＩＤの先頭に'M'を付加してください。
		/// </summary>
		public static DialogResult Show(FormId formId,int messageId,MsgIconId IconId,string args) {
			DialogResult dlgRet = System.Windows.Forms.DialogResult.None;
			string message;
			if(string.IsNullOrEmpty(args)) {
				message = CommonSetting.MultiLangInfo.GetMessage(formId,messageId);
			} else {
				// Detail text goes after a blank line and is indented two spaces, e.g. message
				// "Save failed" with args "code 5" shows "Save failed", an empty line, then "
				// code 5".
				message = string.Format("{0}\r\n\r\n  {1}",CommonSetting.MultiLangInfo.GetMessage(formId,messageId),args);
			}
			// Question1 gives Yes/No with Yes as default, and Question2 gives Yes/No/Cancel with
			// Cancel as default; the other ids show only OK. An id matched by no case shows
			// nothing and returns DialogResult.None.
			switch( IconId ) {
				case MsgIconId.info:
					dlgRet = MessageBox.Show(message,CommonSetting.SystemName,MessageBoxButtons.OK,MessageBoxIcon.Information);
					break;
				case MsgIconId.Error:
					dlgRet = MessageBox.Show(message,CommonSetting.SystemName,MessageBoxButtons.OK,MessageBoxIcon.Error);
					break;
				case MsgIconId.Question1:
					dlgRet = MessageBox.Show(message,CommonSetting.SystemName,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
					break;
				case MsgIconId.Question2:
					dlgRet = MessageBox.Show(message,CommonSetting.SystemName,MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button3);
					break;
				case MsgIconId.Warning:
					dlgRet = MessageBox.Show(message,CommonSetting.SystemName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
					break;
			}
			return dlgRet;
		}
	}

	/// <summary>
	/// MsgIconへのインデックス
	/// </summary>
	public enum MsgIconId {
		info,
		Error,
		Question1,
		Question2,
		Warning,
	};

}
