/*
 * Holds a small SQL helper and two WinForms controls. SQLUtil.SwapOrd makes two rows exchange
 * their order values with two UPDATE statements. DimodeButton turns an enum kind into a caption
 * with a keyboard mnemonic. It keeps a chosen style, and the ButtonStyle setter and the mouse
 * enter/leave overrides all read that style to pick a themed background image. It also has a busy
 * flag that blocks clicks and shows the wait cursor. DimodeCheckBox exposes Checked as 1/0,
 * "*"/empty or "Y"/"N" for code that stores flags in those forms.
 */
namespace IxveNix.Win.DimodeUtils
{
	using System;
	using System.Data.SqlClient;
	using System.Windows.Forms;

	#region [SQLUtil : Simple SQL Utils]
	/// <summary>
	/// [클래스 명]
	/// SQLUtil
	/// 
	/// [클래스 정의]
	/// 간단한 SQL 처리를 도우는 기능을 모듈화한 클래스이다.
	/// </summary>

	public class SQLUtil
	{
		/// <summary>
		/// Gives the row keyed by targetName2 the value ord1, and the row keyed by targetName1 the
		/// value ord2. Example: A has order "1" and B has "2". Calling with (A, B, "1", "2") sets B
		/// to "1" and A to "2", so the two rows trade places.
		/// </summary>
		public static int SwapOrd(String tableName, String PKFieldName, String ordFieldName,
			String targetName1, String targetName2, String ord1, String ord2)
		{
			// Sum of what DataAccess.Execute returns for the two statements, e.g. 2 when each call
			// returns 1.
			int ret = 0;
			try
			{
				// Only the order value and the key value pass through Quote. Table and column
				// names go into the statement text exactly as given.
				String query1 = "UPDATE " + tableName + " SET " + ordFieldName + " = '" + Quote(ord1) + "' WHERE " + PKFieldName + " = '" + Quote(targetName2) + "'";
				String query2 = "UPDATE " + tableName + " SET " + ordFieldName + " = '" + Quote(ord2) + "' WHERE " + PKFieldName + " = '" + Quote(targetName1) + "'";

				// The two updates run as separate calls. If the second one throws, the exception
				// leaves this method and the first update is not undone here.
				ret += DataAccess.Execute(query1);
				ret += DataAccess.Execute(query2);

			}
			finally
			{

			}

			return ret;
		}

		/// <summary>
		/// Prepares a value for use inside a single-quoted SQL literal.
		/// </summary>
		private static String Quote(String value)
		{
			// A null value becomes an empty literal '' instead of failing.
			if (value == null) return string.Empty;
			// Doubling each quote keeps it inside the literal, e.g. O'Neil becomes O''Neil.
			return value.Replace("'", "''");
		}

	}
	#endregion
}

namespace IxveNix.Win.Controls
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Drawing2D;

    /// <summary>
    /// A button whose caption comes from ButtonType, whose look comes from ButtonStyle, and which
    /// can be made busy so that it ignores clicks.
    /// </summary>
    public class DimodeButton : System.Windows.Forms.Button
	{
		#region [Enum]
		// Screens name the same kind under many names; names that mean the same thing share one
		// value, and the first name declared for a value (the Korean one) is the caption.
		public enum BtnType
		{
			/// <summary>
			/// Members without an initializer count up from 0, so 일반 is 0 and 나누기끝 is 37. Inserting
			/// a new kind here shifts every later value and every alias bound to it.
			/// </summary>
			일반 = 0,
			검색,
			추가,
			수정,
			삭제,
			인쇄,
			출력,
			엑셀,
			관리자,
			닫기,
			커스텀1,
			커스텀2,
			커스텀3,
			미리보기,
			문자,
			적용,
			저장,
			취소,
			확인,
			화면지움,
			참조,
			선택,
			새로고침,
			복원,
			이전,
			다음,
			달력,
			파일,
			실행,
			설정,
			기록,
			패치,
			카드각인,
			목표,
			도움말,
			해제,
			숨김,
			나누기끝,

			/// <summary>
			/// Every alias must carry an explicit initializer. A bare name here would get the
			/// previous member's value plus one and silently share another kind's value.
			/// </summary>
			Normal = 일반, Default = 일반, None = 일반, Button = 일반, General = 일반, Basic = 일반, Bas = 일반,
			BaseControl = 일반, Undefine0 = 일반, Others = 일반, ETC = 일반, Etc = 일반, Option = 일반, Title = 일반,
			Style5 = 일반, Blue = 일반, Red = 일반, Grey = 일반, HighLightColor = 일반, Panel = 일반, 작게 = 일반,
			사각형 = 일반, 아이콘1 = 일반, DimodeRight = 일반, DimodePictureRight = 일반, NonUse = 일반,
			Search = 검색, SEARCH = 검색, SEARCH_TYPE = 검색, Find = 검색, Query = 검색, 조회 = 검색, FormSearch = 검색,
			CodeSearch = 검색, View = 검색,
			Add = 추가, Add2 = 추가, Addition = 추가, AppendButton = 추가, Insert = 추가, New = 추가, btnNew = 추가,
			신규 = 추가, 입력 = 추가, 등록 = 추가, Create = 추가, Write = 추가, NewFolder = 추가,
			Modify = 수정, Update = 수정, Edit = 수정, Revise = 수정, Execution = 수정,
			Delete = 삭제, DELETE = 삭제, Del = 삭제, Remove = 삭제, DeleteC = 삭제, Trash = 삭제, 지움 = 삭제,
			Print = 인쇄, PRINT = 인쇄, PrintReport = 인쇄, Print_P = 인쇄,
			Excel = 엑셀, Excel6 = 엑셀, ExcelFile = 엑셀, ExportExcel = 엑셀, EXCELEXPORT = 엑셀, ConvertExcel = 엑셀,
			Csv = 엑셀, 내보내기 = 엑셀,
			Close = 닫기, CLOSE = 닫기, Exit = 닫기, ExitBlue = 닫기, Quit = 닫기, CloseDefault = 닫기, btnClose_1 = 닫기,
			그리드닫기 = 닫기, X = 닫기,
			Custom = 커스텀1,
			Preview = 미리보기, Preview_P = 미리보기,
			SMS = 문자,
			Apply = 적용,
			Save = 저장,
			Cancel = 취소,
			OK = 확인, Confirm = 확인, Confirmation = 확인, btnConfirm = 확인,
			Clear = 화면지움, DataClear = 화면지움, ClearDefault = 화면지움,
			Reference = 참조, Referance = 참조, CodeReferenct = 참조, Code = 참조, Codes = 참조, 코드 = 참조, ShowCode = 참조,
			F1 = 참조, 코드도움F1 = 참조, 첫번째코드도움 = 참조, GroupCode = 참조, ShortCut = 참조,
			Select = 선택,
			Previous = 이전,
			Next = 다음,
			Calendar = 달력,
			Config = 설정,
			Log = 기록,
			Patch = 패치,
			Qustion = 도움말,
			Hid = 숨김, NonShow = 숨김,
			Devide_End = 나누기끝
		}
		
		/// <summary>
		/// BlackThema styles come in pairs of images, a normal BN_ one and a hover BH_ one, named
		/// by pixel size. Setter and mouse handlers switch on the same list.
		/// </summary>
		public enum BtnStyle
		{
			None,
			BlackThema_75x23,
			BlackThema_86x32,
			BlackThema_90x23,
			BlackThema_106x23,
            BlackThema_110x72,
			// The styles below leave the look to the properties the designer sets after ButtonStyle
			// (BackgroundImage, FlatStyle, colors); any style but None makes the button flat.
			텍스트,
			이미지,
			플랫,
			색상,
			둥근,
			사각,
			큰버튼,
			기능,
			Style1,
			Style2,
			Style3,
			Style4,
			Style5,

			/// <summary>
			/// As with BtnType, each alias needs an explicit initializer or it takes the value
			/// after the previous member.
			/// </summary>
			Default = None, Normal = None, NORMAL = None, Nomal = None, NORMAL9 = None, 일반 = None, 기본 = None,
			보통 = None, 일반Default = None, Standard = None, StandartButton = None, Basic = None, DimodeBasic = None,
			Regular = None, GeneralStyle = None, WinForm = None, Button = None, ButtonFace = None, ButtonForm = None,
			ButtonStyle = None, Dimode = None, Caldalix = None, DimodeObject = None, Simple = None, Free = None,
			Custom = None, Option = None, Etc = None, Etc1 = None, Type_Variable = None, style0 = None,
			Barcode = None, Attachment = None, Package = None, Contain = None, Contains = None, Point = None,
			Title = None, Hand = None, 셀렉트 = None, Ascending = None, Ugly = None, Ugly2 = None, MIRHAC = None,
			Text = 텍스트, txt = 텍스트, BoldTextOnly = 텍스트, 버튼텍스트만 = 텍스트, ButtonCharacter = 텍스트,
			WriteTXT = 텍스트, Symbol = 텍스트,
			Image = 이미지, IMAGE = 이미지, image = 이미지, Img = 이미지, ImageStyle = 이미지, ImageButton = 이미지,
			ImageOnly = 이미지, ImgStyle2 = 이미지, Picture = 이미지, PictureChange = 이미지, 그림버튼 = 이미지,
			버튼그림텍스트 = 이미지, BackImage = 이미지, Background = 이미지, ButtonBackGround = 이미지,
			StyleBackImage = 이미지, 배경이미지 = 이미지,
			Flat = 플랫, Fill = 플랫, Solid = 플랫, Thin = 플랫, Outline = 플랫, Web = 플랫, Office2007 = 플랫, Light = 플랫,
			Lightning = 플랫, EmptySpace = 플랫,
			ColorStyle = 색상, StyleColor = 색상, Color_01 = 색상, Color_02 = 색상, ColorHigherThen = 색상, Red = 색상,
			Grey = 색상, AllBlue = 색상, 일반Blue = 색상, GreenWhite = 색상, 그린화살표 = 색상,
			Rounded = 둥근, BlueRound = 둥근, BlueOval = 둥근, Ellipse = 둥근,
			Rectangle = 사각, RectAngle = 사각,
			Big = 큰버튼, Resize = 큰버튼,
			AddSave = 기능, AddSearch = 기능, Save = 기능, Delete = 기능, Print = 기능, Export = 기능, Import = 기능,
			Clear = 기능, 화면지움 = 기능, CRUD = 기능,
			style1 = Style1, Style01 = Style1,
			Style02 = Style2, SecondaryStyle = Style2, MonthStyle = Style2,
			style4 = Style4
		}
		
		/// <summary>
		/// Aliases collapse onto seven distinct values: None, two default kinds, two IxveNix kinds,
		/// YesNo and YesNoCancel.
		/// </summary>
		public enum MsgType
		{
			None,
			DefaultAlert,
			DefaultConfirm,
			IxveNixAlert,
			IxveNixConfirm,
			YesNo,
			YesNoCancel,

			NONE = None, none = None, Non = None, NoneMsg = None, NoUse = None, 사용안함 = None, Empty = None,
			ShowNone = None, Type_None = None, 메시지박스미출력 = None, MsgNone = None, NotDefine = None, 미사용 = None,
			ExceptMsg = None,
			OK = DefaultAlert, OkOnly = DefaultAlert, OKOnly = DefaultAlert, OnlyOK = DefaultAlert, Okay = DefaultAlert,
			BtnOK = DefaultAlert, 확인 = DefaultAlert, Inf = DefaultAlert, Info = DefaultAlert, DisPlayInformation = DefaultAlert,
			Message = DefaultAlert, Normal = DefaultAlert, Default = DefaultAlert, 일반 = DefaultAlert, 보통 = DefaultAlert,
			기본메세지 = DefaultAlert, Common = DefaultAlert, MsgNomal = DefaultAlert, Application = DefaultAlert,
			AllShow = DefaultAlert, 전체 = DefaultAlert, 고유지정 = DefaultAlert,
			OkCancel = DefaultConfirm, OKCancel = DefaultConfirm, Confirm = DefaultConfirm, Question = DefaultConfirm,
			OkCancelInformation = DefaultConfirm, Save = DefaultConfirm, 저장 = DefaultConfirm, SaveIng = DefaultConfirm,
			Delete = DefaultConfirm, CreateNew = DefaultConfirm, 등록저장확인 = DefaultConfirm
		}
		#endregion
		
		#region [Private Variable]
		/// <summary>
		/// Backing fields. ButtonType and ButtonStyle do their work in setters, so assigning these
		/// fields directly skips the caption and image updates.
		/// </summary>
		private BtnType _BtnType = BtnType.일반;
		private BtnStyle _BtnStyle = BtnStyle.None;
		private MsgType _MsgType = MsgType.None;
		private bool _IsBusy = false;
		private bool _IsWrite = false;
		private bool _Oversee = false;
		private LetterIcon _LetterIcon = LetterIcon.None;
		/// <summary>
		/// Cursor saved when IsBusy turns on, so that it can be put back when IsBusy turns off.
		/// </summary>
		private Cursor _CursorBeforeBusy = null;
		#endregion
		
		#region [Public Variable]
		/// <summary>
		/// Setting the kind replaces Text, so a Text assigned after ButtonType wins over the
		/// generated caption.
		/// </summary>
		[Category("IxveNix")]
		public BtnType ButtonType
		{
			set
			{
				String symbol = string.Empty;
				// Aliases share values, so one case covers every name of a kind, e.g. Remove and
				// 지움 both hit 삭제. Kinds with no case, such as 출력 or 관리자, get no mnemonic.
				switch (value)
				{
					case BtnType.일반:
						break;
					case BtnType.검색:
						symbol = "(&S)";
						break;
					case BtnType.추가:
						symbol = "(&N)";
						break;
					case BtnType.수정:
						symbol = "(&M)";
						break;
					case BtnType.삭제:
						symbol = "(&D)";
						break;
					case BtnType.미리보기:
						symbol = "(&V)";
						break;
					case BtnType.인쇄:
						symbol = "(&P)";
						break;
					case BtnType.엑셀:
						symbol = "(&E)";
						break;
                    // 문자 and 적용 get no mnemonic, the same result as a kind with no case.
                    case BtnType.문자:
                        symbol = "";
                        break;
                    case BtnType.적용:
                        symbol = "";
                        break;
					case BtnType.닫기:
						symbol = "(&X)";
						break;
				}
				// The ampersand in the suffix marks the next letter as the Alt mnemonic. For
				// example, Delete shows "삭제" followed by an underlined D, and Alt+D clicks the
				// button.
				this.Text = CaptionOf(value) + symbol;
				_BtnType = value;
			}

			get
			{
				return _BtnType;
			}
		}

		/// <summary>
		/// Several names share one value; the caption is the first name declared for the value, the
		/// Korean one, so Search and 조회 both give "검색".
		/// </summary>
		private static String CaptionOf(BtnType value)
		{
			// Walks the enum's public static fields, which are its members, and returns the first
			// name whose value matches.
			foreach (System.Reflection.FieldInfo f in typeof(BtnType).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
			{
				if ((BtnType)f.GetValue(null) == value) return f.Name;
			}
			// Reached only for a value no member carries, e.g. (BtnType)99, which gives "99".
			return value.ToString();
		}
		
		[Category("IxveNix")]
		public BtnStyle ButtonStyle
		{
			set
			{
				// Stored before the switch so the mouse handlers see the new style even if the
				// image assignment throws.
				_BtnStyle = value;
				switch (_BtnStyle)
				{
					case BtnStyle.None:
						break;
					case BtnStyle.BlackThema_75x23:
						this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BN_75x23;
						break;
					case BtnStyle.BlackThema_86x32:
						this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BN_86x32;
						break;
					case BtnStyle.BlackThema_90x23:
						this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BN_90x23;
						break;
					case BtnStyle.BlackThema_106x23:
						this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BN_106x23;
						break;
					case BtnStyle.BlackThema_110x72:
						this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BN_110x72;
						break;
				}
				// Going back to None changes nothing here, so a previously set image and FlatStyle
				// stay as they were.
				if (_BtnStyle != BtnStyle.None) 
				{
					this.FlatStyle = FlatStyle.Flat;
				}
			}

			get
			{
				return _BtnStyle;
			}
		}
		
		/// <summary>
		/// Setting it only stores the value; the button itself does not change.
		/// </summary>
		[Category("IxveNix")]
		public MsgType MessageBoxType
		{
			set
			{
				_MsgType = value;
			}

			get
			{
				return _MsgType;
			}
		}

		/// <summary>
		/// True while the screen is working on this button's job: clicks are ignored and the wait
		/// cursor shows; false restores the cursor the button had.
		/// </summary>
		[Category("IxveNix")]
		[DefaultValue(false)]
		public bool IsBusy
		{
			set
			{
				// Without this check, setting true twice would save WaitCursor as the cursor to
				// restore.
				if (value == _IsBusy) return;
				_IsBusy = value;
				if (value)
				{
					_CursorBeforeBusy = this.Cursor;
					this.Cursor = Cursors.WaitCursor;
				}
				else
				{
					// Falls back to the default cursor if no cursor was saved.
					this.Cursor = _CursorBeforeBusy ?? Cursors.Default;
				}
			}

			get
			{
				return _IsBusy;
			}
		}

		/// <summary>
		/// Marks a button that writes data (save, delete ...), so a screen can turn it off for users
		/// who may only read.
		/// </summary>
		[Category("IxveNix")]
		[DefaultValue(false)]
		public bool IsWrite
		{
			set { _IsWrite = value; }
			get { return _IsWrite; }
		}

		/// <summary>
		/// Marks a button meant for the overseer (administrator) only.
		/// </summary>
		[Category("IxveNix")]
		[DefaultValue(false)]
		public bool Oversee
		{
			set { _Oversee = value; }
			get { return _Oversee; }
		}

		/// <summary>
		/// Draws a small mark (check, close) before the caption; None removes it.
		/// </summary>
		[Category("IxveNix")]
		[DefaultValue(LetterIcon.None)]
		public LetterIcon UseLetterImage
		{
			set
			{
				_LetterIcon = value;
				// Clearing removes any image, not only one drawn here. ImageAlign and
				// TextImageRelation stay as they are.
				if (value == LetterIcon.None)
				{
					this.Image = null;
					return;
				}
				// 12 by 12 pixels, so the mark fits beside a 9.75 point caption.
				Bitmap bmp = new Bitmap(12, 12);
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.SmoothingMode = SmoothingMode.AntiAlias;
					// Check is two green strokes through three points. Any other value that is not
					// None gets the red cross below.
					if (value == LetterIcon.Check)
					{
						using (Pen pen = new Pen(Color.FromArgb(0, 128, 0), 2F))
							g.DrawLines(pen, new Point[] { new Point(1, 6), new Point(4, 9), new Point(10, 2) });
					}
					else
					{
						using (Pen pen = new Pen(Color.FromArgb(192, 0, 0), 2F))
						{
							g.DrawLine(pen, 2, 2, 9, 9);
							g.DrawLine(pen, 9, 2, 2, 9);
						}
					}
				}
				// The new bitmap replaces the button's Image each time the property is set.
				this.Image = bmp;
				this.ImageAlign = ContentAlignment.MiddleLeft;
				this.TextImageRelation = TextImageRelation.ImageBeforeText;
			}

			get
			{
				return _LetterIcon;
			}
		}
		#endregion
		
		#region [Constructor/Destructor]
		/// <summary>
		/// Transparent back color support lets a parent's background show through. Painting
		/// everything in WM_PAINT with double buffering avoids flicker when images swap on hover.
		/// </summary>
		public DimodeButton()
			: base()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			UpdateStyles();
			// Runs after the styles are applied and sets the bold default font.
			InitializeComponent();
		}
		#endregion
		
		#region [Component Designer generated code]
		/// <summary>
		/// Only disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void OnMouseEnter(EventArgs e)
		{
			// Themed styles switch to the hover image and do not call the base method, so
			// MouseEnter handlers run only for the styles that are not BlackThema.
			switch(_BtnStyle)
			{
				// Position in the switch does not matter. None and the styles that set no image
				// here fall to this branch.
				default:
					base.OnMouseEnter(e);
					break;
				case BtnStyle.BlackThema_75x23:
					this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BH_75x23;
					break;
				case BtnStyle.BlackThema_86x32:
					this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BH_86x32;
					break;
				case BtnStyle.BlackThema_90x23:
					this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BH_90x23;
					break;
				case BtnStyle.BlackThema_106x23:
					this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BH_106x23;
					break;
                case BtnStyle.BlackThema_110x72:
                    this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BH_110x72;
                    break;
			}
		}

		protected override void OnClick(EventArgs e)
		{
			// A busy button ignores clicks, so a second click cannot start the job again.
			if (_IsBusy) return;
			base.OnClick(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// Restores the same normal image the ButtonStyle setter picks, so both switches must
			// list the same styles. MouseLeave handlers run only for the styles that are not
			// BlackThema.
			switch (_BtnStyle)
			{
				// Mirrors OnMouseEnter. Non-themed styles get the base behavior, and themed ones
				// get their BN_ image back.
				default:
					base.OnMouseLeave(e);
					break;
				case BtnStyle.BlackThema_75x23:
					this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BN_75x23;
					break;
				case BtnStyle.BlackThema_86x32:
					this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BN_86x32;
					break;
				case BtnStyle.BlackThema_90x23:
					this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BN_90x23;
					break;
				case BtnStyle.BlackThema_106x23:
					this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BN_106x23;
					break;
                case BtnStyle.BlackThema_110x72:
                    this.BackgroundImage = global::IxveNix.Win.Properties.Resources.BN_110x72;
                    break;
			}
		}

		/// <summary> 
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose( bool disposing )
		{
			// Frees designer-created components before the base control releases its handle.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // btn_기본
            // 
            this.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ResumeLayout(false);

		}
        #endregion
        #endregion
    }
      
	/// <summary>
	/// A check box that can be bound to flags stored as numbers, a star marker, or Y/N text.
	/// </summary>
	public class DimodeCheckBox : System.Windows.Forms.CheckBox
	{
		private System.ComponentModel.IContainer components = null;

		public DimodeCheckBox()
			: base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Only 1 checks the box. Any other number, such as 2 or -1, unchecks it, so reading back
		/// gives 0.
		/// </summary>
		public int CheckedByNumber
		{
			set
			{
				// Compares the value to the integer 1.
				if (value.Equals(1)) Checked = true;
				else Checked = false;
			}

			get
			{
				if (Checked) return 1;
				else return 0;
			}
		}

		/// <summary>
		/// "*" checks the box; anything else, including empty text, unchecks it.
		/// </summary>
		public string CheckedByStar
		{
			set
			{
				// Exact, case-sensitive comparison, so " *" with a space unchecks.
				if (value.Equals("*")) Checked = true;
				else Checked = false;
			}

			get
			{
				if (Checked) return "*";
				else return string.Empty;
			}
		}

		/// <summary>
		/// "Y" checks the box. Any other text, including "y" or "Yes", unchecks it.
		/// </summary>
		public string CheckedByYN
		{
			set
			{
				if (value.Equals("Y")) Checked = true;
				else Checked = false;
			}

			get
			{
				// The getter only ever returns "Y" or "N", so setting "y" and reading back gives
				// "N".
				if (Checked) return "Y";
				else return "N";
			}
		}

		/// <summary> 
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// mcb
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.UseVisualStyleBackColor = false;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
