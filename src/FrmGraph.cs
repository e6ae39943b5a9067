/*
 * Holds the state and Windows Forms controls of a multi-page graph form. A configuration object
 * and a tab-page manager are per instance, while public static fields keep the file and data date
 * ranges, the focused time, the time-axis unit, the operation type, the graph kind and a level
 * value. Static fields are shared by every FrmGraph instance and can be read or written from other
 * classes without one, so their values outlive a single form. For every page number N from 1 to 21
 * there is a tabPageN, a lblTbN title label, ChkTbN_01 to ChkTbN_14, a ChartN, an errorN ListView
 * and lblTBN_Val01 to lblTBN_Val14. A MenuStrip, date and hour/minute pickers, a wait panel with a
 * progress bar and a BackgroundWorker complete the form.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Chart;
using LORVEVEX;
using System.Configuration;
using System.Web;
using System.ComponentModel;

namespace LORVEVEX
{
	public partial class FrmGraph : System.Windows.Forms.Form
	{
		// セクション毎の定義
		private GraphFTC6Config		_Config;			// GraphFTC6Config.xml
		/// <summary>
		/// Instance field, unlike the static fields below, so each FrmGraph object owns its own
		/// manager; with no initializer it stays null until something assigns it. The spelling
		/// "Maneger" must be kept when searching for uses.
		/// </summary>
		private TabPageManager		_tabPageManeger;	// TabPage管理

		// 親フォームから渡されるパラメータ。
		private int _OpenMode;				// 起動時モード(1:テキストから, 2:SDから, 3:テキストの累積)
		/// <summary>
		/// Being static, one value is shared by all FrmGraph instances and survives closing a form,
		/// so a new form sees whatever was stored last. With no initializer on the field itself, a
		/// read before any assignment yields default(DateTime), which is DateTime.MinValue.
		/// </summary>
		public  static DateTime		_File_Date_From;	// 日付(From ～) ※親から渡される為、Staticで宣言　初期値は1990/01/01 00:00:00
		/// <summary>
		/// Upper end of the pair started by _File_Date_From; both are public and static, so any
		/// class can change them through the type name FrmGraph without holding a form.
		/// </summary>
		public  static DateTime		_File_Date_To;		//   〃  (　～ To) ※初期値は2036/12/31 23:59:59

		//  [Setting]タグ情報
		public static GraphSetting	_Setting;

		//  [Mode]タグ情報
		public static int			_level;

		// 更新
		public static DateTime		_Date_From;	// 取得データ期間(From)
		/// <summary>
		/// Upper bound of the data period whose lower bound is _Date_From just above; kept
		/// separately from the _File_Date_ pair, so the two ranges can differ.
		/// </summary>
		public static DateTime		_Date_To;	// 取得データ期間(To)
		/// <summary>
		/// Static like the other DateTime fields, so the focused time set in one form is what every
		/// other FrmGraph reads. Until stored it holds 0001-01-01 00:00:00.
		/// </summary>
		public static DateTime		_Mark_Time;	// 注目時刻(最後に選択されたデータ選択箇所)
		/// <summary>
		/// As a static field of type Tim_INDEX it starts at that type's default value and keeps the
		/// last unit chosen across forms.
		/// </summary>
		public static Tim_INDEX		_Time_Axis;	 // 横軸の時刻単位
		/// <summary>
		/// Same static-sharing rule as _Time_Axis: one operation type for all instances, starting
		/// at the default of Ope_INDEX.
		/// </summary>
		public static Ope_INDEX		_Ope;	 // 演算種別
		/// <summary>
		/// GraphSyu is a type nested inside Graph, so it is written with the Graph prefix; static,
		/// so the graph kind is shared by all forms.
		/// </summary>
		public static Graph.GraphSyu _GraphSyu;

		/// <summary>
		/// Instance field that defaults to false, so any check made before it is first set reads as
		/// "not loading".
		/// </summary>
		private bool				_isLoading; // 起動時の読込中か判定
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The only TabControl field in the form; the tab pages are separate fields, tabPage1 to
		/// tabPage7 here and tabPage8 to tabPage21 further on.
		/// </summary>
		private System.Windows.Forms.TabControl TabGraph;
		/// <summary>
		/// Pages 1 to 7 are declared as one run here, while their check boxes and charts follow in
		/// per-page groups below.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button BtnLoad;
		/// <summary>
		/// Page title labels use the prefix lblTb with a lowercase b, while the value labels
		/// further down use lblTB with an uppercase B, so a name built from a page number needs the
		/// matching case for each family.
		/// </summary>
		private System.Windows.Forms.Label lblTb1;
		/// <summary>
		/// Page 1 boxes _01 to _06 are declared here from 06 down to 01; _07 to _14 for the same
		/// page come much later, so the fourteen boxes of a page are not contiguous in this list.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb1_06;
		private System.Windows.Forms.CheckBox ChkTb1_05;
		private System.Windows.Forms.CheckBox ChkTb1_04;
		private System.Windows.Forms.CheckBox ChkTb1_03;
		private System.Windows.Forms.CheckBox ChkTb1_02;
		private System.Windows.Forms.CheckBox ChkTb1_01;
		/// <summary>
		/// One C1Chart per page, Chart1 to Chart21, each declared after that page's check boxes;
		/// c1Chart1 further down carries no page number.
		/// </summary>
		private C1.Win.C1Chart.C1Chart Chart1;
		private System.Windows.Forms.Label lblTb2;
		/// <summary>
		/// Page 2 starts with the same six-box group as page 1; its remaining eight boxes come in
		/// two later groups of four.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb2_06;
		private System.Windows.Forms.CheckBox ChkTb2_05;
		private System.Windows.Forms.CheckBox ChkTb2_04;
		private System.Windows.Forms.CheckBox ChkTb2_03;
		private System.Windows.Forms.CheckBox ChkTb2_02;
		private System.Windows.Forms.CheckBox ChkTb2_01;
		private C1.Win.C1Chart.C1Chart Chart2;
		private System.Windows.Forms.Label lblTb3;
		private System.Windows.Forms.CheckBox ChkTb3_06;
		private System.Windows.Forms.CheckBox ChkTb3_05;
		private System.Windows.Forms.CheckBox ChkTb3_04;
		private System.Windows.Forms.CheckBox ChkTb3_03;
		private System.Windows.Forms.CheckBox ChkTb3_02;
		private System.Windows.Forms.CheckBox ChkTb3_01;
		private C1.Win.C1Chart.C1Chart Chart3;
		private System.Windows.Forms.Label lblTb4;
		/// <summary>
		/// Page 4 declares only boxes 01 to 03 here; its other eleven, 04 to 14, follow in one run
		/// later in the list.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb4_03;
		private System.Windows.Forms.CheckBox ChkTb4_02;
		private System.Windows.Forms.CheckBox ChkTb4_01;
		private C1.Win.C1Chart.C1Chart Chart4;
		private System.Windows.Forms.Label lblTb5;
		/// <summary>
		/// Page 5 also starts with three boxes; the rest arrive in two later runs, 08 down to 04
		/// and then 09 followed by 14 down to 10.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb5_03;
		private System.Windows.Forms.CheckBox ChkTb5_02;
		private System.Windows.Forms.CheckBox ChkTb5_01;
		private C1.Win.C1Chart.C1Chart Chart5;
		private System.Windows.Forms.Label lblTb6;
		/// <summary>
		/// Page 6 declares five boxes here, 05 down to 01; 06 to 14 come in one later run.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb6_05;
		private System.Windows.Forms.CheckBox ChkTb6_04;
		private System.Windows.Forms.CheckBox ChkTb6_03;
		private System.Windows.Forms.CheckBox ChkTb6_02;
		private System.Windows.Forms.CheckBox ChkTb6_01;
		private C1.Win.C1Chart.C1Chart Chart6;
		private System.Windows.Forms.Label lblTb7;
		/// <summary>
		/// Page 7 declares six boxes here; 07 to 14 follow directly after the page 2 batch below.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb7_06;
		private System.Windows.Forms.CheckBox ChkTb7_05;
		private System.Windows.Forms.CheckBox ChkTb7_04;
		private System.Windows.Forms.CheckBox ChkTb7_03;
		private System.Windows.Forms.CheckBox ChkTb7_02;
		private System.Windows.Forms.CheckBox ChkTb7_01;
		private C1.Win.C1Chart.C1Chart Chart7;
		/// <summary>
		/// Second batch for page 2, boxes 10 down to 07; 11 to 14 appear after page 1's second
		/// batches.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb2_10;
		private System.Windows.Forms.CheckBox ChkTb2_09;
		private System.Windows.Forms.CheckBox ChkTb2_08;
		private System.Windows.Forms.CheckBox ChkTb2_07;
		/// <summary>
		/// Page 7 boxes 07 to 14 in the order 14, 12, 13, 11 and then 10 down to 07, so declaration
		/// order does not match index order.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb7_14;
		private System.Windows.Forms.CheckBox ChkTb7_12;
		private System.Windows.Forms.CheckBox ChkTb7_13;
		private System.Windows.Forms.CheckBox ChkTb7_11;
		private System.Windows.Forms.CheckBox ChkTb7_10;
		private System.Windows.Forms.CheckBox ChkTb7_09;
		private System.Windows.Forms.CheckBox ChkTb7_08;
		private System.Windows.Forms.CheckBox ChkTb7_07;
		private System.Windows.Forms.Button BtnReturn;
		/// <summary>
		/// Top menu strip of the form; the menu item fields are declared in groups under it.
		/// </summary>
		private System.Windows.Forms.MenuStrip MnuTop;
		/// <summary>
		/// Axis group: one top item and three unit items, minute, hour and day.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem MnuAxisTop;
		private System.Windows.Forms.ToolStripMenuItem MnuAxisMinute;
		private System.Windows.Forms.ToolStripMenuItem MnuAxisHour;
		private System.Windows.Forms.ToolStripMenuItem MnuAxisDay;
		/// <summary>
		/// Operation group: one top item and four items, count, average, minimum and maximum.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem MnuOpe;
		private System.Windows.Forms.ToolStripMenuItem MnuOpeCount;
		private System.Windows.Forms.ToolStripMenuItem MnuOpeAverage;
		private System.Windows.Forms.ToolStripMenuItem MnuOpeMin;
		private System.Windows.Forms.ToolStripMenuItem MnuOpeMax;
		/// <summary>
		/// Graph group: one top item and four items, XY plot, bar, area and pie.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem MnuGraph;
		private System.Windows.Forms.ToolStripMenuItem MnuGraphXYPlot;
		private System.Windows.Forms.ToolStripMenuItem MnuGraphBar;
		private System.Windows.Forms.ToolStripMenuItem MnuGraphArea;
		private System.Windows.Forms.ToolStripMenuItem MnuGraphPie;
		/// <summary>
		/// Page 1 boxes 10 down to 07, followed at once by 14 down to 11 for the same page.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb1_10;
		private System.Windows.Forms.CheckBox ChkTb1_09;
		private System.Windows.Forms.CheckBox ChkTb1_08;
		private System.Windows.Forms.CheckBox ChkTb1_07;
		private System.Windows.Forms.CheckBox ChkTb1_14;
		private System.Windows.Forms.CheckBox ChkTb1_13;
		private System.Windows.Forms.CheckBox ChkTb1_12;
		private System.Windows.Forms.CheckBox ChkTb1_11;
		/// <summary>
		/// Page 2 boxes 11 to 14, declared in the order 11, 13, 12, 14.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb2_11;
		private System.Windows.Forms.CheckBox ChkTb2_13;
		private System.Windows.Forms.CheckBox ChkTb2_12;
		private System.Windows.Forms.CheckBox ChkTb2_14;
		/// <summary>
		/// Page 3 boxes 07 to 14 in one run from 14 down to 07, completing its fourteen together
		/// with the six declared earlier.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb3_14;
		private System.Windows.Forms.CheckBox ChkTb3_13;
		private System.Windows.Forms.CheckBox ChkTb3_12;
		private System.Windows.Forms.CheckBox ChkTb3_11;
		private System.Windows.Forms.CheckBox ChkTb3_10;
		private System.Windows.Forms.CheckBox ChkTb3_09;
		private System.Windows.Forms.CheckBox ChkTb3_08;
		private System.Windows.Forms.CheckBox ChkTb3_07;
		/// <summary>
		/// Page 4 boxes 14 down to 04, eleven fields that complete its set with the three declared
		/// earlier.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb4_14;
		private System.Windows.Forms.CheckBox ChkTb4_13;
		private System.Windows.Forms.CheckBox ChkTb4_12;
		private System.Windows.Forms.CheckBox ChkTb4_11;
		private System.Windows.Forms.CheckBox ChkTb4_10;
		private System.Windows.Forms.CheckBox ChkTb4_09;
		private System.Windows.Forms.CheckBox ChkTb4_08;
		private System.Windows.Forms.CheckBox ChkTb4_07;
		private System.Windows.Forms.CheckBox ChkTb4_06;
		private System.Windows.Forms.CheckBox ChkTb4_05;
		private System.Windows.Forms.CheckBox ChkTb4_04;
		/// <summary>
		/// Page 5 boxes 08 down to 04, then 09, then 14 down to 10; together with 01 to 03 that
		/// gives fourteen.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb5_08;
		private System.Windows.Forms.CheckBox ChkTb5_07;
		private System.Windows.Forms.CheckBox ChkTb5_06;
		private System.Windows.Forms.CheckBox ChkTb5_05;
		private System.Windows.Forms.CheckBox ChkTb5_04;
		private System.Windows.Forms.CheckBox ChkTb5_09;
		private System.Windows.Forms.CheckBox ChkTb5_14;
		private System.Windows.Forms.CheckBox ChkTb5_13;
		private System.Windows.Forms.CheckBox ChkTb5_12;
		private System.Windows.Forms.CheckBox ChkTb5_11;
		private System.Windows.Forms.CheckBox ChkTb5_10;
		/// <summary>
		/// Page 6 boxes 14 down to 06, nine fields that complete its set with the five declared
		/// earlier.
		/// </summary>
		private System.Windows.Forms.CheckBox ChkTb6_14;
		private System.Windows.Forms.CheckBox ChkTb6_13;
		private System.Windows.Forms.CheckBox ChkTb6_12;
		private System.Windows.Forms.CheckBox ChkTb6_11;
		private System.Windows.Forms.CheckBox ChkTb6_10;
		private System.Windows.Forms.CheckBox ChkTb6_09;
		private System.Windows.Forms.CheckBox ChkTb6_08;
		private System.Windows.Forms.CheckBox ChkTb6_07;
		private System.Windows.Forms.CheckBox ChkTb6_06;
		private System.Windows.Forms.Label MarkTimeLabel;
		private System.Windows.Forms.Label fileInfoLabel;
		private System.Windows.Forms.Label stateLabel;
		/// <summary>
		/// The wait panel, progress bar and BackgroundWorker are declared together.
		/// BackgroundWorker raises ProgressChanged and RunWorkerCompleted on the thread that
		/// started it when that is the UI thread, so controls may be touched from those handlers
		/// but not from DoWork.
		/// </summary>
		private System.Windows.Forms.Panel waitPanel;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.ComponentModel.BackgroundWorker backgroundWorker;
		/// <summary>
		/// File menu items; mnuMarkerOnOff uses a lowercase mnu prefix unlike the other Mnu fields,
		/// which matters for name searches.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem MnuOpen;
		private System.Windows.Forms.ToolStripMenuItem MnuSaveAs;
		private System.Windows.Forms.ToolStripMenuItem MnuSave;
		private System.Windows.Forms.ToolStripMenuItem MnuOption;
		private System.Windows.Forms.ToolStripMenuItem mnuMarkerOnOff;
		private System.Windows.Forms.Button btnPanelChange;
		private System.Windows.Forms.Panel pnlTabControl;
		private System.Windows.Forms.Label lblPanels;
		private System.Windows.Forms.Label lblShape;
		private System.Windows.Forms.Label lblSelMark;
		/// <summary>
		/// From page 8 onward, each page's fields form one run: tab page, title label, fourteen
		/// check boxes from 14 down to 01, then the chart. Only the position of the title label
		/// inside the run varies. Here it sits between _07 and _06.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.CheckBox ChkTb8_14;
		private System.Windows.Forms.CheckBox ChkTb8_13;
		private System.Windows.Forms.CheckBox ChkTb8_12;
		private System.Windows.Forms.CheckBox ChkTb8_11;
		private System.Windows.Forms.CheckBox ChkTb8_10;
		private System.Windows.Forms.CheckBox ChkTb8_09;
		private System.Windows.Forms.CheckBox ChkTb8_08;
		private System.Windows.Forms.CheckBox ChkTb8_07;
		private System.Windows.Forms.Label lblTb8;
		private System.Windows.Forms.CheckBox ChkTb8_06;
		private System.Windows.Forms.CheckBox ChkTb8_05;
		private System.Windows.Forms.CheckBox ChkTb8_04;
		private System.Windows.Forms.CheckBox ChkTb8_03;
		private System.Windows.Forms.CheckBox ChkTb8_02;
		private System.Windows.Forms.CheckBox ChkTb8_01;
		private C1.Win.C1Chart.C1Chart Chart8;
		/// <summary>
		/// Page 9 follows the single-run layout with its title label placed between _11 and _10.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.CheckBox ChkTb9_14;
		private System.Windows.Forms.CheckBox ChkTb9_13;
		private System.Windows.Forms.CheckBox ChkTb9_12;
		private System.Windows.Forms.CheckBox ChkTb9_11;
		private System.Windows.Forms.Label lblTb9;
		private System.Windows.Forms.CheckBox ChkTb9_10;
		private System.Windows.Forms.CheckBox ChkTb9_09;
		private System.Windows.Forms.CheckBox ChkTb9_08;
		private System.Windows.Forms.CheckBox ChkTb9_07;
		private System.Windows.Forms.CheckBox ChkTb9_06;
		private System.Windows.Forms.CheckBox ChkTb9_05;
		private System.Windows.Forms.CheckBox ChkTb9_04;
		private System.Windows.Forms.CheckBox ChkTb9_03;
		private System.Windows.Forms.CheckBox ChkTb9_02;
		private System.Windows.Forms.CheckBox ChkTb9_01;
		private C1.Win.C1Chart.C1Chart Chart9;
		/// <summary>
		/// Page 10 places its title label between _07 and _06, as page 8 does.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage10;
		private System.Windows.Forms.CheckBox ChkTb10_14;
		private System.Windows.Forms.CheckBox ChkTb10_13;
		private System.Windows.Forms.CheckBox ChkTb10_12;
		private System.Windows.Forms.CheckBox ChkTb10_11;
		private System.Windows.Forms.CheckBox ChkTb10_10;
		private System.Windows.Forms.CheckBox ChkTb10_09;
		private System.Windows.Forms.CheckBox ChkTb10_08;
		private System.Windows.Forms.CheckBox ChkTb10_07;
		private System.Windows.Forms.Label lblTb10;
		private System.Windows.Forms.CheckBox ChkTb10_06;
		private System.Windows.Forms.CheckBox ChkTb10_05;
		private System.Windows.Forms.CheckBox ChkTb10_04;
		private System.Windows.Forms.CheckBox ChkTb10_03;
		private System.Windows.Forms.CheckBox ChkTb10_02;
		private System.Windows.Forms.CheckBox ChkTb10_01;
		private C1.Win.C1Chart.C1Chart Chart10;
		/// <summary>
		/// Pages 11 and 12 put the title label between _04 and _03.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage11;
		private System.Windows.Forms.CheckBox ChkTb11_14;
		private System.Windows.Forms.CheckBox ChkTb11_13;
		private System.Windows.Forms.CheckBox ChkTb11_12;
		private System.Windows.Forms.CheckBox ChkTb11_11;
		private System.Windows.Forms.CheckBox ChkTb11_10;
		private System.Windows.Forms.CheckBox ChkTb11_09;
		private System.Windows.Forms.CheckBox ChkTb11_08;
		private System.Windows.Forms.CheckBox ChkTb11_07;
		private System.Windows.Forms.CheckBox ChkTb11_06;
		private System.Windows.Forms.CheckBox ChkTb11_05;
		private System.Windows.Forms.CheckBox ChkTb11_04;
		private System.Windows.Forms.Label lblTb11;
		private System.Windows.Forms.CheckBox ChkTb11_03;
		private System.Windows.Forms.CheckBox ChkTb11_02;
		private System.Windows.Forms.CheckBox ChkTb11_01;
		private C1.Win.C1Chart.C1Chart Chart11;
		private System.Windows.Forms.TabPage tabPage12;
		private System.Windows.Forms.CheckBox ChkTb12_14;
		private System.Windows.Forms.CheckBox ChkTb12_13;
		private System.Windows.Forms.CheckBox ChkTb12_12;
		private System.Windows.Forms.CheckBox ChkTb12_11;
		private System.Windows.Forms.CheckBox ChkTb12_10;
		private System.Windows.Forms.CheckBox ChkTb12_09;
		private System.Windows.Forms.CheckBox ChkTb12_08;
		private System.Windows.Forms.CheckBox ChkTb12_07;
		private System.Windows.Forms.CheckBox ChkTb12_06;
		private System.Windows.Forms.CheckBox ChkTb12_05;
		private System.Windows.Forms.CheckBox ChkTb12_04;
		private System.Windows.Forms.Label lblTb12;
		private System.Windows.Forms.CheckBox ChkTb12_03;
		private System.Windows.Forms.CheckBox ChkTb12_02;
		private System.Windows.Forms.CheckBox ChkTb12_01;
		private C1.Win.C1Chart.C1Chart Chart12;
		/// <summary>
		/// Page 13 puts the title label between _06 and _05.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage13;
		private System.Windows.Forms.CheckBox ChkTb13_14;
		private System.Windows.Forms.CheckBox ChkTb13_13;
		private System.Windows.Forms.CheckBox ChkTb13_12;
		private System.Windows.Forms.CheckBox ChkTb13_11;
		private System.Windows.Forms.CheckBox ChkTb13_10;
		private System.Windows.Forms.CheckBox ChkTb13_09;
		private System.Windows.Forms.CheckBox ChkTb13_08;
		private System.Windows.Forms.CheckBox ChkTb13_07;
		private System.Windows.Forms.CheckBox ChkTb13_06;
		private System.Windows.Forms.Label lblTb13;
		private System.Windows.Forms.CheckBox ChkTb13_05;
		private System.Windows.Forms.CheckBox ChkTb13_04;
		private System.Windows.Forms.CheckBox ChkTb13_03;
		private System.Windows.Forms.CheckBox ChkTb13_02;
		private System.Windows.Forms.CheckBox ChkTb13_01;
		private C1.Win.C1Chart.C1Chart Chart13;
		/// <summary>
		/// Pages 14 to 21 put the title label directly after the tab page, before boxes 14 down to
		/// 01 and the chart.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage14;
		private System.Windows.Forms.Label lblTb14;
		private System.Windows.Forms.CheckBox ChkTb14_14;
		private System.Windows.Forms.CheckBox ChkTb14_13;
		private System.Windows.Forms.CheckBox ChkTb14_12;
		private System.Windows.Forms.CheckBox ChkTb14_11;
		private System.Windows.Forms.CheckBox ChkTb14_10;
		private System.Windows.Forms.CheckBox ChkTb14_09;
		private System.Windows.Forms.CheckBox ChkTb14_08;
		private System.Windows.Forms.CheckBox ChkTb14_07;
		private System.Windows.Forms.CheckBox ChkTb14_06;
		private System.Windows.Forms.CheckBox ChkTb14_05;
		private System.Windows.Forms.CheckBox ChkTb14_04;
		private System.Windows.Forms.CheckBox ChkTb14_03;
		private System.Windows.Forms.CheckBox ChkTb14_02;
		private System.Windows.Forms.CheckBox ChkTb14_01;
		private C1.Win.C1Chart.C1Chart Chart14;
		private System.Windows.Forms.TabPage tabPage15;
		private System.Windows.Forms.Label lblTb15;
		private System.Windows.Forms.CheckBox ChkTb15_14;
		private System.Windows.Forms.CheckBox ChkTb15_13;
		private System.Windows.Forms.CheckBox ChkTb15_12;
		private System.Windows.Forms.CheckBox ChkTb15_11;
		private System.Windows.Forms.CheckBox ChkTb15_10;
		private System.Windows.Forms.CheckBox ChkTb15_09;
		private System.Windows.Forms.CheckBox ChkTb15_08;
		private System.Windows.Forms.CheckBox ChkTb15_07;
		private System.Windows.Forms.CheckBox ChkTb15_06;
		private System.Windows.Forms.CheckBox ChkTb15_05;
		private System.Windows.Forms.CheckBox ChkTb15_04;
		private System.Windows.Forms.CheckBox ChkTb15_03;
		private System.Windows.Forms.CheckBox ChkTb15_02;
		private System.Windows.Forms.CheckBox ChkTb15_01;
		private C1.Win.C1Chart.C1Chart Chart15;
		private System.Windows.Forms.TabPage tabPage16;
		private System.Windows.Forms.Label lblTb16;
		private System.Windows.Forms.CheckBox ChkTb16_14;
		private System.Windows.Forms.CheckBox ChkTb16_13;
		private System.Windows.Forms.CheckBox ChkTb16_12;
		private System.Windows.Forms.CheckBox ChkTb16_11;
		private System.Windows.Forms.CheckBox ChkTb16_10;
		private System.Windows.Forms.CheckBox ChkTb16_09;
		private System.Windows.Forms.CheckBox ChkTb16_08;
		private System.Windows.Forms.CheckBox ChkTb16_07;
		private System.Windows.Forms.CheckBox ChkTb16_06;
		private System.Windows.Forms.CheckBox ChkTb16_05;
		private System.Windows.Forms.CheckBox ChkTb16_04;
		private System.Windows.Forms.CheckBox ChkTb16_03;
		private System.Windows.Forms.CheckBox ChkTb16_02;
		private System.Windows.Forms.CheckBox ChkTb16_01;
		private C1.Win.C1Chart.C1Chart Chart16;
		private System.Windows.Forms.TabPage tabPage17;
		private System.Windows.Forms.Label lblTb17;
		private System.Windows.Forms.CheckBox ChkTb17_14;
		private System.Windows.Forms.CheckBox ChkTb17_13;
		private System.Windows.Forms.CheckBox ChkTb17_12;
		private System.Windows.Forms.CheckBox ChkTb17_11;
		private System.Windows.Forms.CheckBox ChkTb17_10;
		private System.Windows.Forms.CheckBox ChkTb17_09;
		private System.Windows.Forms.CheckBox ChkTb17_08;
		private System.Windows.Forms.CheckBox ChkTb17_07;
		private System.Windows.Forms.CheckBox ChkTb17_06;
		private System.Windows.Forms.CheckBox ChkTb17_05;
		private System.Windows.Forms.CheckBox ChkTb17_04;
		private System.Windows.Forms.CheckBox ChkTb17_03;
		private System.Windows.Forms.CheckBox ChkTb17_02;
		private System.Windows.Forms.CheckBox ChkTb17_01;
		private C1.Win.C1Chart.C1Chart Chart17;
		private System.Windows.Forms.TabPage tabPage18;
		private System.Windows.Forms.Label lblTb18;
		private System.Windows.Forms.CheckBox ChkTb18_14;
		private System.Windows.Forms.CheckBox ChkTb18_13;
		private System.Windows.Forms.CheckBox ChkTb18_12;
		private System.Windows.Forms.CheckBox ChkTb18_11;
		private System.Windows.Forms.CheckBox ChkTb18_10;
		private System.Windows.Forms.CheckBox ChkTb18_09;
		private System.Windows.Forms.CheckBox ChkTb18_08;
		private System.Windows.Forms.CheckBox ChkTb18_07;
		private System.Windows.Forms.CheckBox ChkTb18_06;
		private System.Windows.Forms.CheckBox ChkTb18_05;
		private System.Windows.Forms.CheckBox ChkTb18_04;
		private System.Windows.Forms.CheckBox ChkTb18_03;
		private System.Windows.Forms.CheckBox ChkTb18_02;
		private System.Windows.Forms.CheckBox ChkTb18_01;
		private C1.Win.C1Chart.C1Chart Chart18;
		private System.Windows.Forms.TabPage tabPage19;
		private System.Windows.Forms.Label lblTb19;
		private System.Windows.Forms.CheckBox ChkTb19_14;
		private System.Windows.Forms.CheckBox ChkTb19_13;
		private System.Windows.Forms.CheckBox ChkTb19_12;
		private System.Windows.Forms.CheckBox ChkTb19_11;
		private System.Windows.Forms.CheckBox ChkTb19_10;
		private System.Windows.Forms.CheckBox ChkTb19_09;
		private System.Windows.Forms.CheckBox ChkTb19_08;
		private System.Windows.Forms.CheckBox ChkTb19_07;
		private System.Windows.Forms.CheckBox ChkTb19_06;
		private System.Windows.Forms.CheckBox ChkTb19_05;
		private System.Windows.Forms.CheckBox ChkTb19_04;
		private System.Windows.Forms.CheckBox ChkTb19_03;
		private System.Windows.Forms.CheckBox ChkTb19_02;
		private System.Windows.Forms.CheckBox ChkTb19_01;
		private C1.Win.C1Chart.C1Chart Chart19;
		private System.Windows.Forms.TabPage tabPage20;
		private System.Windows.Forms.Label lblTb20;
		private System.Windows.Forms.CheckBox ChkTb20_14;
		private System.Windows.Forms.CheckBox ChkTb20_13;
		private System.Windows.Forms.CheckBox ChkTb20_12;
		private System.Windows.Forms.CheckBox ChkTb20_11;
		private System.Windows.Forms.CheckBox ChkTb20_10;
		private System.Windows.Forms.CheckBox ChkTb20_09;
		private System.Windows.Forms.CheckBox ChkTb20_08;
		private System.Windows.Forms.CheckBox ChkTb20_07;
		private System.Windows.Forms.CheckBox ChkTb20_06;
		private System.Windows.Forms.CheckBox ChkTb20_05;
		private System.Windows.Forms.CheckBox ChkTb20_04;
		private System.Windows.Forms.CheckBox ChkTb20_03;
		private System.Windows.Forms.CheckBox ChkTb20_02;
		private System.Windows.Forms.CheckBox ChkTb20_01;
		private C1.Win.C1Chart.C1Chart Chart20;
		private System.Windows.Forms.TabPage tabPage21;
		private System.Windows.Forms.Label lblTb21;
		private System.Windows.Forms.CheckBox ChkTb21_14;
		private System.Windows.Forms.CheckBox ChkTb21_13;
		private System.Windows.Forms.CheckBox ChkTb21_12;
		private System.Windows.Forms.CheckBox ChkTb21_11;
		private System.Windows.Forms.CheckBox ChkTb21_10;
		private System.Windows.Forms.CheckBox ChkTb21_09;
		private System.Windows.Forms.CheckBox ChkTb21_08;
		private System.Windows.Forms.CheckBox ChkTb21_07;
		private System.Windows.Forms.CheckBox ChkTb21_06;
		private System.Windows.Forms.CheckBox ChkTb21_05;
		private System.Windows.Forms.CheckBox ChkTb21_04;
		private System.Windows.Forms.CheckBox ChkTb21_03;
		private System.Windows.Forms.CheckBox ChkTb21_02;
		private System.Windows.Forms.CheckBox ChkTb21_01;
		private C1.Win.C1Chart.C1Chart Chart21;
		/// <summary>
		/// Fourteen check boxes, label3 and c1Chart1 repeat the per-page set of one label, fourteen
		/// boxes and one chart. They carry no page number and have no error list or value labels,
		/// so name patterns built from a page number 1 to 21 never match them.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox checkBox9;
		private System.Windows.Forms.CheckBox checkBox10;
		private System.Windows.Forms.CheckBox checkBox11;
		private System.Windows.Forms.CheckBox checkBox12;
		private System.Windows.Forms.CheckBox checkBox13;
		private System.Windows.Forms.CheckBox checkBox14;
		private C1.Win.C1Chart.C1Chart c1Chart1;
		private System.Windows.Forms.Label lblPageNum;
		private System.Windows.Forms.ToolStripMenuItem MnuSDOpen;
		private System.Windows.Forms.ToolStripMenuItem MnuCSVOpen;
		/// <summary>
		/// Each end of the selected period is split across three controls: a DateTimePicker for the
		/// day and separate ComboBoxes for hour and minute. The To pair is declared minute first,
		/// then hour.
		/// </summary>
		private DateTimePicker dateFrom;
		private DateTimePicker dateTo;
		private ComboBox hourFrom;
		private ComboBox minuteFrom;
		private Label label2;
		private Label label4;
		private ComboBox minuteTo;
		private ComboBox hourTo;
		private Label lblFile;
		/// <summary>
		/// Twenty-one error ListViews, error1 to error21, with 42 ColumnHeader fields, two per list
		/// by count. Header numbers do not follow list numbers: error13 sits next to columnHeader1
		/// and columnHeader2, error1 next to columnHeader23 and columnHeader24.
		/// </summary>
		private ListView error13;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ListView error1;
		private ColumnHeader columnHeader23;
		private ColumnHeader columnHeader24;
		private ListView error2;
		private ColumnHeader columnHeader25;
		private ColumnHeader columnHeader26;
		private ListView error3;
		private ColumnHeader columnHeader27;
		private ColumnHeader columnHeader28;
		/// <summary>
		/// Lists 4 to 12 are declared beside header pairs counting down, 21 and 22 for error4
		/// through 5 and 6 for error12.
		/// </summary>
		private ListView error4;
		private ColumnHeader columnHeader21;
		private ColumnHeader columnHeader22;
		private ListView error5;
		private ColumnHeader columnHeader19;
		private ColumnHeader columnHeader20;
		private ListView error6;
		private ColumnHeader columnHeader17;
		private ColumnHeader columnHeader18;
		private ListView error7;
		private ColumnHeader columnHeader15;
		private ColumnHeader columnHeader16;
		private ListView error8;
		private ColumnHeader columnHeader13;
		private ColumnHeader columnHeader14;
		private ListView error9;
		private ColumnHeader columnHeader11;
		private ColumnHeader columnHeader12;
		private ListView error10;
		private ColumnHeader columnHeader9;
		private ColumnHeader columnHeader10;
		private ListView error11;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private ListView error12;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
		/// <summary>
		/// error14 is declared beside columnHeader3 and columnHeader4, the last of the plainly
		/// numbered headers.
		/// </summary>
		private ListView error14;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
		/// <summary>
		/// From list 15 on, headers use the form columnHeader_N15_1, where the number after N
		/// matches the list number. Each pair is declared just before its ListView rather than
		/// after it.
		/// </summary>
		private ColumnHeader columnHeader_N15_1;
		private ColumnHeader columnHeader_N15_2;
		private ListView error15;
		private ColumnHeader columnHeader_N16_1;
		private ColumnHeader columnHeader_N16_2;
		private ListView error16;
		private ColumnHeader columnHeader_N17_1;
		private ColumnHeader columnHeader_N17_2;
		private ListView error17;
		private ColumnHeader columnHeader_N18_1;
		private ColumnHeader columnHeader_N18_2;
		private ListView error18;
		private ColumnHeader columnHeader_N19_1;
		private ColumnHeader columnHeader_N19_2;
		private ListView error19;
		private ColumnHeader columnHeader_N20_1;
		private ColumnHeader columnHeader_N20_2;
		private ListView error20;
		private ColumnHeader columnHeader_N21_1;
		private ColumnHeader columnHeader_N21_2;
		private ListView error21;
		/// <summary>
		/// Value labels lblTB1_Val01 to lblTB1_Val14, uppercase B. Page 1 declares Val01 first and
		/// then 14 down to 02; every later page declares 14 down to 01.
		/// </summary>
		private Label lblTB1_Val01;
		private Label lblTB1_Val14;
		private Label lblTB1_Val13;
		private Label lblTB1_Val12;
		private Label lblTB1_Val11;
		private Label lblTB1_Val10;
		private Label lblTB1_Val09;
		private Label lblTB1_Val08;
		private Label lblTB1_Val07;
		private Label lblTB1_Val06;
		private Label lblTB1_Val05;
		private Label lblTB1_Val04;
		private Label lblTB1_Val03;
		private Label lblTB1_Val02;
		/// <summary>
		/// Page 2 value labels; each page has exactly fourteen, with two-digit suffixes such as
		/// _Val07, so a built name must pad single digits with a zero.
		/// </summary>
		private Label lblTB2_Val14;
		private Label lblTB2_Val13;
		private Label lblTB2_Val12;
		private Label lblTB2_Val11;
		private Label lblTB2_Val10;
		private Label lblTB2_Val09;
		private Label lblTB2_Val08;
		private Label lblTB2_Val07;
		private Label lblTB2_Val06;
		private Label lblTB2_Val05;
		private Label lblTB2_Val04;
		private Label lblTB2_Val03;
		private Label lblTB2_Val02;
		private Label lblTB2_Val01;
		private Label lblTB3_Val14;
		private Label lblTB3_Val13;
		private Label lblTB3_Val12;
		private Label lblTB3_Val11;
		private Label lblTB3_Val10;
		private Label lblTB3_Val09;
		private Label lblTB3_Val08;
		private Label lblTB3_Val07;
		private Label lblTB3_Val06;
		private Label lblTB3_Val05;
		private Label lblTB3_Val04;
		private Label lblTB3_Val03;
		private Label lblTB3_Val02;
		private Label lblTB3_Val01;
		private Label lblTB4_Val14;
		private Label lblTB4_Val13;
		private Label lblTB4_Val12;
		private Label lblTB4_Val11;
		private Label lblTB4_Val10;
		private Label lblTB4_Val09;
		private Label lblTB4_Val08;
		private Label lblTB4_Val07;
		private Label lblTB4_Val06;
		private Label lblTB4_Val05;
		private Label lblTB4_Val04;
		private Label lblTB4_Val03;
		private Label lblTB4_Val02;
		private Label lblTB4_Val01;
		private Label lblTB5_Val14;
		private Label lblTB5_Val13;
		private Label lblTB5_Val12;
		private Label lblTB5_Val11;
		private Label lblTB5_Val10;
		private Label lblTB5_Val09;
		private Label lblTB5_Val08;
		private Label lblTB5_Val07;
		private Label lblTB5_Val06;
		private Label lblTB5_Val05;
		private Label lblTB5_Val04;
		private Label lblTB5_Val03;
		private Label lblTB5_Val02;
		private Label lblTB5_Val01;
		private Label lblTB6_Val14;
		private Label lblTB6_Val13;
		private Label lblTB6_Val12;
		private Label lblTB6_Val11;
		private Label lblTB6_Val10;
		private Label lblTB6_Val09;
		private Label lblTB6_Val08;
		private Label lblTB6_Val07;
		private Label lblTB6_Val06;
		private Label lblTB6_Val05;
		private Label lblTB6_Val04;
		private Label lblTB6_Val03;
		private Label lblTB6_Val02;
		private Label lblTB6_Val01;
		/// <summary>
		/// Page 7 value labels; the suffix numbers run 01 to 14 on every page, matching the check
		/// box suffixes ChkTb7_01 to ChkTb7_14.
		/// </summary>
		private Label lblTB7_Val14;
		private Label lblTB7_Val13;
		private Label lblTB7_Val12;
		private Label lblTB7_Val11;
		private Label lblTB7_Val10;
		private Label lblTB7_Val09;
		private Label lblTB7_Val08;
		private Label lblTB7_Val07;
		private Label lblTB7_Val06;
		private Label lblTB7_Val05;
		private Label lblTB7_Val04;
		private Label lblTB7_Val03;
		private Label lblTB7_Val02;
		private Label lblTB7_Val01;
		private Label lblTB8_Val14;
		private Label lblTB8_Val13;
		private Label lblTB8_Val12;
		private Label lblTB8_Val11;
		private Label lblTB8_Val10;
		private Label lblTB8_Val09;
		private Label lblTB8_Val08;
		private Label lblTB8_Val07;
		private Label lblTB8_Val06;
		private Label lblTB8_Val05;
		private Label lblTB8_Val04;
		private Label lblTB8_Val03;
		private Label lblTB8_Val02;
		private Label lblTB8_Val01;
		private Label lblTB9_Val14;
		private Label lblTB9_Val13;
		private Label lblTB9_Val12;
		private Label lblTB9_Val11;
		private Label lblTB9_Val10;
		private Label lblTB9_Val09;
		private Label lblTB9_Val08;
		private Label lblTB9_Val07;
		private Label lblTB9_Val06;
		private Label lblTB9_Val05;
		private Label lblTB9_Val04;
		private Label lblTB9_Val03;
		private Label lblTB9_Val02;
		private Label lblTB9_Val01;
		private Label lblTB10_Val14;
		private Label lblTB10_Val13;
		private Label lblTB10_Val12;
		private Label lblTB10_Val11;
		private Label lblTB10_Val10;
		private Label lblTB10_Val09;
		private Label lblTB10_Val08;
		private Label lblTB10_Val07;
		private Label lblTB10_Val06;
		private Label lblTB10_Val05;
		private Label lblTB10_Val04;
		private Label lblTB10_Val03;
		private Label lblTB10_Val02;
		private Label lblTB10_Val01;
		private Label lblTB11_Val14;
		private Label lblTB11_Val13;
		private Label lblTB11_Val12;
		private Label lblTB11_Val11;
		private Label lblTB11_Val10;
		private Label lblTB11_Val09;
		private Label lblTB11_Val08;
		private Label lblTB11_Val07;
		private Label lblTB11_Val06;
		private Label lblTB11_Val05;
		private Label lblTB11_Val04;
		private Label lblTB11_Val03;
		private Label lblTB11_Val02;
		private Label lblTB11_Val01;
		private Label lblTB12_Val14;
		private Label lblTB12_Val13;
		private Label lblTB12_Val12;
		private Label lblTB12_Val11;
		private Label lblTB12_Val10;
		private Label lblTB12_Val09;
		private Label lblTB12_Val08;
		private Label lblTB12_Val07;
		private Label lblTB12_Val06;
		private Label lblTB12_Val05;
		private Label lblTB12_Val04;
		private Label lblTB12_Val03;
		private Label lblTB12_Val02;
		private Label lblTB12_Val01;
		private Label lblTB13_Val14;
		private Label lblTB13_Val13;
		private Label lblTB13_Val12;
		private Label lblTB13_Val11;
		private Label lblTB13_Val10;
		private Label lblTB13_Val09;
		private Label lblTB13_Val08;
		private Label lblTB13_Val07;
		private Label lblTB13_Val06;
		private Label lblTB13_Val05;
		private Label lblTB13_Val04;
		private Label lblTB13_Val03;
		private Label lblTB13_Val02;
		private Label lblTB13_Val01;
		/// <summary>
		/// Page 14 value labels, same fourteen-field layout as every other page.
		/// </summary>
		private Label lblTB14_Val14;
		private Label lblTB14_Val13;
		private Label lblTB14_Val12;
		private Label lblTB14_Val11;
		private Label lblTB14_Val10;
		private Label lblTB14_Val09;
		private Label lblTB14_Val08;
		private Label lblTB14_Val07;
		private Label lblTB14_Val06;
		private Label lblTB14_Val05;
		private Label lblTB14_Val04;
		private Label lblTB14_Val03;
		private Label lblTB14_Val02;
		private Label lblTB14_Val01;
		private Label lblTB15_Val14;
		private Label lblTB15_Val13;
		private Label lblTB15_Val12;
		private Label lblTB15_Val11;
		private Label lblTB15_Val10;
		private Label lblTB15_Val09;
		private Label lblTB15_Val08;
		private Label lblTB15_Val07;
		private Label lblTB15_Val06;
		private Label lblTB15_Val05;
		private Label lblTB15_Val04;
		private Label lblTB15_Val03;
		private Label lblTB15_Val02;
		private Label lblTB15_Val01;
		private Label lblTB16_Val14;
		private Label lblTB16_Val13;
		private Label lblTB16_Val12;
		private Label lblTB16_Val11;
		private Label lblTB16_Val10;
		private Label lblTB16_Val09;
		private Label lblTB16_Val08;
		private Label lblTB16_Val07;
		private Label lblTB16_Val06;
		private Label lblTB16_Val05;
		private Label lblTB16_Val04;
		private Label lblTB16_Val03;
		private Label lblTB16_Val02;
		private Label lblTB16_Val01;
		private Label lblTB17_Val14;
		private Label lblTB17_Val13;
		private Label lblTB17_Val12;
		private Label lblTB17_Val11;
		private Label lblTB17_Val10;
		private Label lblTB17_Val09;
		private Label lblTB17_Val08;
		private Label lblTB17_Val07;
		private Label lblTB17_Val06;
		private Label lblTB17_Val05;
		private Label lblTB17_Val04;
		private Label lblTB17_Val03;
		private Label lblTB17_Val02;
		private Label lblTB17_Val01;
		private Label lblTB18_Val14;
		private Label lblTB18_Val13;
		private Label lblTB18_Val12;
		private Label lblTB18_Val11;
		private Label lblTB18_Val10;
		private Label lblTB18_Val09;
		private Label lblTB18_Val08;
		private Label lblTB18_Val07;
		private Label lblTB18_Val06;
		private Label lblTB18_Val05;
		private Label lblTB18_Val04;
		private Label lblTB18_Val03;
		private Label lblTB18_Val02;
		private Label lblTB18_Val01;
		private Label lblTB19_Val14;
		private Label lblTB19_Val13;
		private Label lblTB19_Val12;
		private Label lblTB19_Val11;
		private Label lblTB19_Val10;
		private Label lblTB19_Val09;
		private Label lblTB19_Val08;
		private Label lblTB19_Val07;
		private Label lblTB19_Val06;
		private Label lblTB19_Val05;
		private Label lblTB19_Val04;
		private Label lblTB19_Val03;
		private Label lblTB19_Val02;
		private Label lblTB19_Val01;
		private Label lblTB20_Val14;
		private Label lblTB20_Val13;
		private Label lblTB20_Val12;
		private Label lblTB20_Val11;
		private Label lblTB20_Val10;
		private Label lblTB20_Val09;
		private Label lblTB20_Val08;
		private Label lblTB20_Val07;
		private Label lblTB20_Val06;
		private Label lblTB20_Val05;
		private Label lblTB20_Val04;
		private Label lblTB20_Val03;
		private Label lblTB20_Val02;
		private Label lblTB20_Val01;
		/// <summary>
		/// Page 21 is the highest page number in every per-page family here: tab page, title label,
		/// check boxes, chart, error list and value labels.
		/// </summary>
		private Label lblTB21_Val14;
		private Label lblTB21_Val13;
		private Label lblTB21_Val12;
		private Label lblTB21_Val11;
		private Label lblTB21_Val10;
		private Label lblTB21_Val09;
		private Label lblTB21_Val08;
		private Label lblTB21_Val07;
		private Label lblTB21_Val06;
		private Label lblTB21_Val05;
		private Label lblTB21_Val04;
		private Label lblTB21_Val03;
		private Label lblTB21_Val02;
		private Label lblTB21_Val01;
	}
}
