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
		public static int SwapOrd(String tableName, String PKFieldName, String ordFieldName,
			String targetName1, String targetName2, String ord1, String ord2)
		{
			// Adds up what Execute returns for both updates. If the first call throws, the second
			// one never runs.
			int ret = 0;
			try
			{
				// Row targetName2 gets ord1 and row targetName1 gets ord2. This swaps the two rows
				// only when ord1 and ord2 are the current values of targetName1 and targetName2.
				String query1 = "UPDATE " + tableName + " SET " + ordFieldName + " = '" + Quote(ord1) + "' WHERE " + PKFieldName + " = '" + Quote(targetName2) + "'";
				String query2 = "UPDATE " + tableName + " SET " + ordFieldName + " = '" + Quote(ord2) + "' WHERE " + PKFieldName + " = '" + Quote(targetName1) + "'";

				ret += DataAccess.Execute(query1);
				ret += DataAccess.Execute(query2);

			}
			finally
			{

			}

			return ret;
		}

		/// <summary>
		/// Doubles single quotes so a value stays inside its SQL string literal, e.g. O'Neil
		/// becomes O''Neil. A null value becomes an empty literal.
		/// </summary>
		private static String Quote(String value)
		{
			if (value == null) return string.Empty;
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

    public class DimodeButton : System.Windows.Forms.Button
	{
		#region [Enum]
		public enum BtnType
		{
			일반 = 0,
			검색,
			추가,
			수정,
			삭제,
			인쇄,
			엑셀,
			관리자,
			닫기,
			커스텀1,
			커스텀2,
			커스텀3,
			미리보기,
			문자,
			적용
		}
		
		public enum BtnStyle
		{
			None,
			BlackThema_75x23,
			BlackThema_86x32,
			BlackThema_90x23,
			BlackThema_106x23,
            BlackThema_110x72
		}
		
		public enum MsgType
		{
			None,
			DefaultAlert,
			DefaultConfirm,
			IxveNixAlert,
			IxveNixConfirm
		}
		#endregion
		
		#region [Private Variable]
		private BtnType _BtnType = BtnType.일반;
		private BtnStyle _BtnStyle = BtnStyle.None;
		private MsgType _MsgType = MsgType.None;
		#endregion
		
		#region [Public Variable]
		[Category("IxveNix")]
		public BtnType ButtonType
		{
			set
			{
				String symbol = string.Empty;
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
				// The caption is the enum name plus its mnemonic, e.g. 검색 gives "검색(&S)", so Alt+S
				// clicks it. Types without a case get the bare name. This overwrites any Text set
				// earlier.
				this.Text = value.ToString() + symbol;
				_BtnType = value;
			}

			get
			{
				return _BtnType;
			}
		}
		
		[Category("IxveNix")]
		public BtnStyle ButtonStyle
		{
			set
			{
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
				// Choosing None later keeps the previous background image and flat style.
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
		#endregion
		
		#region [Constructor/Destructor]
		public DimodeButton()
			: base()
		{
			// Transparent back color support and double buffering let the themed images draw
			// without flicker. UpdateStyles applies these flags before the designer code runs.
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			UpdateStyles();
			InitializeComponent();
		}
		#endregion
		
		#region [Component Designer generated code]
		private System.ComponentModel.IContainer components = null;

		protected override void OnMouseEnter(EventArgs e)
		{
			// Themed styles switch to the hover image and do not call the base method, so
			// MouseEnter handlers run only for None.
			switch(_BtnStyle)
			{
				case BtnStyle.None:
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

		protected override void OnMouseLeave(EventArgs e)
		{
			// Restores the same normal image the ButtonStyle setter picks, so both switches must
			// list the same styles. MouseLeave handlers run only for None.
			switch (_BtnStyle)
			{
				case BtnStyle.None:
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

		public int CheckedByNumber
		{
			set
			{
				// Only exactly 1 checks the box. Values like 0, 2 or -1 all clear it.
				if (value.Equals(1)) Checked = true;
				else Checked = false;
			}

			get
			{
				if (Checked) return 1;
				else return 0;
			}
		}

		public string CheckedByStar
		{
			set
			{
				// The comparison is exact, so "**" or " *" clears the box. A null value throws
				// NullReferenceException.
				if (value.Equals("*")) Checked = true;
				else Checked = false;
			}

			get
			{
				if (Checked) return "*";
				else return string.Empty;
			}
		}

		public string CheckedByYN
		{
			set
			{
				// The comparison is case-sensitive, so "y" clears the box. A null value throws
				// NullReferenceException.
				if (value.Equals("Y")) Checked = true;
				else Checked = false;
			}

			get
			{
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
