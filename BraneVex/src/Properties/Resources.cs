/*
 * Supplies the bitmaps the screens ask for by name. Every property builds a new bitmap on each
 * read. Most return a 1 by 1 bitmap from Blank. Two of them, billbutton and 닫기, return a dark gray
 * fill from Dark. Because nothing is cached, each caller owns the bitmap it gets and may dispose
 * it without affecting later reads.
 */
using System.Drawing;

namespace BraneVex.Properties
{
    /// <summary>
    /// 화면들이 쓰는 그림. 원래의 그림이 없어 모두 빈 그림(placeholder)이다.
    /// 단추의 그림은 흰 글씨가 보이는 어두운 단색이다.
    /// </summary>
    public class Resources
    {
        /// <summary>
        /// Each access creates a separate 1 by 1 bitmap, so no two callers share one object. Its
        /// single pixel is left as the Bitmap constructor sets it.
        /// </summary>
        private static Bitmap Blank
        {
            get { return new Bitmap(1, 1); }
        }

        /// <summary>
        /// Returns a width by height bitmap filled with opaque RGB(64, 64, 64). For example,
        /// Dark(158, 49) gives a 158 by 49 solid gray image.
        /// </summary>
        private static Bitmap Dark(int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);
            // The Graphics is disposed before the bitmap is returned, so the caller receives only
            // the bitmap.
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.FromArgb(64, 64, 64));
            return bmp;
        }

        /// <summary>
        /// These are read-only static properties that build their value on every read. Two reads of
        /// the same name are therefore different objects, and a reference comparison between them
        /// is false.
        /// </summary>
        public static Bitmap LoginBackground_170823 { get { return Blank; } }
        public static Bitmap NewBill { get { return Blank; } }
        public static Bitmap TaxDonation1 { get { return Blank; } }
        public static Bitmap TaxDonation2_1 { get { return Blank; } }
        public static Bitmap Watching { get { return Blank; } }
        public static Bitmap _1_bg_2 { get { return Blank; } }
        public static Bitmap _22 { get { return Blank; } }
        public static Bitmap _2_login_icon_1_2 { get { return Blank; } }
        public static Bitmap _2_login_icon_2_2 { get { return Blank; } }
        public static Bitmap _2_login_title_2 { get { return Blank; } }
        public static Bitmap _3_login_bt_2 { get { return Blank; } }
        /// <summary>
        /// The image is 158 by 49 pixels. Reading the property twice yields two separate bitmaps,
        /// and each must be disposed on its own.
        /// </summary>
        public static Bitmap billbutton { get { return Dark(158, 49); } }
        public static Bitmap btnYou1 { get { return Blank; } }
        public static Bitmap excel_ico { get { return Blank; } }
        public static Bitmap hana_cms_online { get { return Blank; } }
        public static Bitmap hana_cms_online_on { get { return Blank; } }
        public static Bitmap hana_cms_person { get { return Blank; } }
        public static Bitmap hana_cms_person_on { get { return Blank; } }
        public static Bitmap hana_cms_top1 { get { return Blank; } }
        public static Bitmap hana_cms_top2 { get { return Blank; } }
        public static Bitmap serviceclose1 { get { return Blank; } }
        public static Bitmap smartApp { get { return Blank; } }
        public static Bitmap ubpay_cms_db { get { return Blank; } }
        public static Bitmap ubpay_cms_online { get { return Blank; } }
        public static Bitmap ubpay_cms_online_on { get { return Blank; } }
        public static Bitmap ubpay_cms_person { get { return Blank; } }
        public static Bitmap ubpay_cms_person_on { get { return Blank; } }
        public static Bitmap ubpay_collectcode { get { return Blank; } }
        public static Bitmap ubpay_top1 { get { return Blank; } }
        public static Bitmap ubpay_top2 { get { return Blank; } }
        public static Bitmap watching_banner_202410 { get { return Blank; } }
        public static Bitmap 닫기 { get { return Dark(1, 1); } }
        public static Bitmap 엑셀 { get { return Blank; } }
        public static Bitmap 유튜브버튼 { get { return Blank; } }
        public static Bitmap 유튜브버튼1 { get { return Blank; } }
        public static Bitmap 유튜브버튼2 { get { return Blank; } }
        public static Bitmap 유튜브버튼4 { get { return Blank; } }
        public static Bitmap 유튜브버튼5 { get { return Blank; } }
        public static Bitmap 유튜브버튼6 { get { return Blank; } }
        public static Bitmap 유튜브버튼7 { get { return Blank; } }
        public static Bitmap 재정관리 { get { return Blank; } }
        public static Bitmap 코드참조_글씨_없는거 { get { return Blank; } }
    }
}
