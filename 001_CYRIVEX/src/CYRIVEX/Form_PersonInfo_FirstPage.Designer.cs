namespace CYRIVEX
{
    partial class Form_PersonInfo_FirstPage : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.Panel panel_FirstPage;
        private System.Windows.Forms.Label label_JianLi;
        private System.Windows.Forms.RichTextBox richTextBox_JianLi;
        private System.Windows.Forms.Label label_XingBie;
        private System.Windows.Forms.Label label_ChuShengNianYue;
        private System.Windows.Forms.Label label_JianKangZhuangKuang;
        private System.Windows.Forms.Label label_CanJiaGongZuoShiJian;
        private System.Windows.Forms.Label label_RuDangShiJian;
        private System.Windows.Forms.Label label_ChuShengDi;
        private System.Windows.Forms.Label label_JiGuan;
        private System.Windows.Forms.Label label_MinZu;
        private System.Windows.Forms.Label label_ShuXiZhuanYeYouHeZhuanChang;
        private System.Windows.Forms.Label label_ZhuanYeJiShuZhiWu;
        private System.Windows.Forms.Label label_QuanRiZhiJiaoYu;
        private System.Windows.Forms.RichTextBox richTextBox_QuanRiZhiJiaoYu_XueLi;
        private System.Windows.Forms.RichTextBox richTextBox_QuanRiZhiJiaoYu_XueWei;
        private System.Windows.Forms.RichTextBox richTextBox_ZaiZhiJiaoYu_XueWei;
        private System.Windows.Forms.RichTextBox richTextBox_ZaiZhiJiaoYu_XueLi;
        private System.Windows.Forms.Label label_ZaiZhiJiaoYu;
        public System.Windows.Forms.PictureBox pictureBox_ZhaoPian;
        private System.Windows.Forms.Label label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe;
        private System.Windows.Forms.Label label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe;
        private System.Windows.Forms.Label label_XueLiXueWei;
        private System.Windows.Forms.RichTextBox richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;
        private System.Windows.Forms.RichTextBox richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
        private System.Windows.Forms.RichTextBox richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;
        private System.Windows.Forms.RichTextBox richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
        private System.Windows.Forms.RichTextBox richTextBox_XianRenZhiWu;
        private System.Windows.Forms.Label label_NiMianZhiWu;
        private System.Windows.Forms.Label label_NiRenZhiWu;
        private System.Windows.Forms.Label label_XianRenZhiWu;
        private System.Windows.Forms.RichTextBox richTextBox_NiMianZhiWu;
        private System.Windows.Forms.RichTextBox richTextBox_NiRenZhiWu;
        public System.Windows.Forms.RichTextBox richTextBox_XingMing;
        private System.Windows.Forms.RichTextBox richTextBox_XingBie;
        private System.Windows.Forms.RichTextBox richTextBox_ChuShengDi;
        private System.Windows.Forms.RichTextBox richTextBox_JiGuan;
        private System.Windows.Forms.RichTextBox richTextBox_MinZu;
        public System.Windows.Forms.RichTextBox richTextBox_ChuShengNianYue;
        private System.Windows.Forms.RichTextBox richTextBox_ShuXiZhuanYeYouHeZhuanChang;
        private System.Windows.Forms.RichTextBox richTextBox_ZhuanYeJiShuZhiWu;
        private System.Windows.Forms.RichTextBox richTextBox_JianKangZhuangKuang;
        private System.Windows.Forms.RichTextBox richTextBox_CanJiaGongZuoShiJian;
        private System.Windows.Forms.RichTextBox richTextBox_RuDangShiJian;
        private System.Windows.Forms.Label label_NianLing;
        private System.Windows.Forms.ToolTip toolTip_ctrlQ;
        private System.Windows.Forms.PictureBox pic_shuxizhuanchang;
        private System.Windows.Forms.PictureBox pic_jiankangzhuangkuang;
        private System.Windows.Forms.PictureBox pic_chushengdi;
        private System.Windows.Forms.PictureBox pic_zhuanyejishuzhiwu;
        private System.Windows.Forms.PictureBox pic_rudangshijian;
        private System.Windows.Forms.PictureBox pic_canjiagongzuoshijian;
        private System.Windows.Forms.PictureBox pic_jiguan;
        private System.Windows.Forms.PictureBox pic_minzu;
        private System.Windows.Forms.PictureBox pic_xingbie;
        private System.Windows.Forms.PictureBox pic_xingming;
        private System.Windows.Forms.PictureBox pic_chushengnianyue;
        private System.Windows.Forms.PictureBox pic_nimianzhiwu;
        private System.Windows.Forms.PictureBox pic_NiRenZhiWu;
        private System.Windows.Forms.PictureBox pic_XianRenZhiWu;
        private System.Windows.Forms.PictureBox pic_quanrizhixueli;
        private System.Windows.Forms.PictureBox pic_JianLi;
        private System.Windows.Forms.PictureBox pic_quanrizhibiyeyuanxiao;
        private System.Windows.Forms.PictureBox pic_zaizhixueli;
        private System.Windows.Forms.PictureBox pic_zaizhibiyeyuanxiao;
        private System.Windows.Forms.PictureBox pic_quanrizhi_1;
        private System.Windows.Forms.PictureBox pic_quanrizhi_2;
        private System.Windows.Forms.PictureBox pic_zaizhi_2;
        private System.Windows.Forms.PictureBox pic_zaizhi_1;
        public System.Windows.Forms.Panel panel_SecondPage;
        private System.Windows.Forms.RichTextBox rtb_renmianliyou;
        private System.Windows.Forms.RichTextBox rtb_niandukaohe;
        public System.Windows.Forms.RichTextBox rtb_jiangchengqingkuang;
        private System.Windows.Forms.PictureBox pic_renmianliyou;
        private System.Windows.Forms.PictureBox pic_niandukaohe;
        private System.Windows.Forms.PictureBox pic_jiangchengqingkuang;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_1_5;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_4_5;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_7_5;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_10_5;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_5_5;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_8_5;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_6_5;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_9_5;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_2_5;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_3_5;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_1_4;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_9_4;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_6_4;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_4_4;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_3_4;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_10_4;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_7_4;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_5_4;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_8_4;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_2_4;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_1_3;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_2_3;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_5_3;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_10_3;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_6_3;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_4_3;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_9_3;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_7_3;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_3_3;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_8_3;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_1_2;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_10_2;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_5_2;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_6_2;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_4_2;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_7_2;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_3_2;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_8_2;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_9_2;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_2_2;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_10_5;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_1_5;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_3_5;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_5_5;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_7_5;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_9_5;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_8_5;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_6_5;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_4_5;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_2_5;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_10_4;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_1_4;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_5_4;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_9_4;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_6_4;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_2_4;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_4_4;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_8_4;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_7_4;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_3_4;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_10_3;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_1_3;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_9_3;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_2_3;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_8_3;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_3_3;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_7_3;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_4_3;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_6_3;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_5_3;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_10_2;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_9_2;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_8_2;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_7_2;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_6_2;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_5_2;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_4_2;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_3_2;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_2_2;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_10_1;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_3_1;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_4_1;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_9_1;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_5_1;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_6_1;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_8_1;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_7_1;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_2_1;
        private System.Windows.Forms.RichTextBox rtb_jiatingchengyuan_1_1;
        private System.Windows.Forms.Label label_jiatingchengyuan;
        private System.Windows.Forms.Label label_renmianliyou;
        private System.Windows.Forms.Label label_niandukaohe;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_1_2;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_1_1;
        public System.Windows.Forms.RichTextBox rtb_jisuannianlingshijian;
        private System.Windows.Forms.PictureBox pic_jisuannianlingshijian;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_10_1;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_7_1;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_9_1;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_8_1;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_6_1;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_5_1;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_4_1;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_3_1;
        private System.Windows.Forms.PictureBox pic_jiatingchengyuan_2_1;
        private System.Windows.Forms.Label label_jiatingchengyuan_1;
        private System.Windows.Forms.Label label_jiatingchengyuan_3;
        private System.Windows.Forms.Label label_jiatingchengyuan_2;
        private System.Windows.Forms.Label label_jiatingchengyuan_4;
        private System.Windows.Forms.Label label_jiatingchengyuan_5;
        private System.Windows.Forms.RichTextBox rtb_chengbaodanwei;
        private System.Windows.Forms.RichTextBox rtb_tianbiaoren;
        private System.Windows.Forms.RichTextBox rtb_tianbiaoshijian;
        private System.Windows.Forms.Label label_jiangchengqingkuang;
        private System.Windows.Forms.Label label_tianbiaoren;
        private System.Windows.Forms.Label label_tianbiaoshijian;
        private System.Windows.Forms.Label label_jisuannianlingshijian;
        private System.Windows.Forms.Label label_chengbaodanwei;
        private System.Windows.Forms.PictureBox pic_tianbiaoren;
        private System.Windows.Forms.PictureBox pic_tianbiaoshijian;
        private System.Windows.Forms.PictureBox pic_chengbaodanwei;
        public System.Windows.Forms.TextBox textBox_LastTabIndex_FP;
        public System.Windows.Forms.TextBox textBox_LastTabIndex_SP;
        public System.Windows.Forms.Panel panel_Separator;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripForRichTextBox;
        private System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SelectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClearToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator HrLineTToolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem MoveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MoveDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InsertRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteRowToolStripMenuItem;
        public System.Windows.Forms.Label label_XingMing;
        private System.Windows.Forms.RichTextBox rtb_shenfenzheng;
        private System.Windows.Forms.Label label_shenfenzheng;
        private System.Windows.Forms.PictureBox pic_shenfenzheng;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_FirstPage = new System.Windows.Forms.Panel();
            this.label_JianLi = new System.Windows.Forms.Label();
            this.richTextBox_JianLi = new System.Windows.Forms.RichTextBox();
            this.label_XingBie = new System.Windows.Forms.Label();
            this.label_ChuShengNianYue = new System.Windows.Forms.Label();
            this.label_JianKangZhuangKuang = new System.Windows.Forms.Label();
            this.label_CanJiaGongZuoShiJian = new System.Windows.Forms.Label();
            this.label_RuDangShiJian = new System.Windows.Forms.Label();
            this.label_ChuShengDi = new System.Windows.Forms.Label();
            this.label_JiGuan = new System.Windows.Forms.Label();
            this.label_MinZu = new System.Windows.Forms.Label();
            this.label_ShuXiZhuanYeYouHeZhuanChang = new System.Windows.Forms.Label();
            this.label_ZhuanYeJiShuZhiWu = new System.Windows.Forms.Label();
            this.label_QuanRiZhiJiaoYu = new System.Windows.Forms.Label();
            this.richTextBox_QuanRiZhiJiaoYu_XueLi = new System.Windows.Forms.RichTextBox();
            this.richTextBox_QuanRiZhiJiaoYu_XueWei = new System.Windows.Forms.RichTextBox();
            this.richTextBox_ZaiZhiJiaoYu_XueWei = new System.Windows.Forms.RichTextBox();
            this.richTextBox_ZaiZhiJiaoYu_XueLi = new System.Windows.Forms.RichTextBox();
            this.label_ZaiZhiJiaoYu = new System.Windows.Forms.Label();
            this.pictureBox_ZhaoPian = new System.Windows.Forms.PictureBox();
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe = new System.Windows.Forms.Label();
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe = new System.Windows.Forms.Label();
            this.label_XueLiXueWei = new System.Windows.Forms.Label();
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = new System.Windows.Forms.RichTextBox();
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = new System.Windows.Forms.RichTextBox();
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi = new System.Windows.Forms.RichTextBox();
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XianRenZhiWu = new System.Windows.Forms.RichTextBox();
            this.label_NiMianZhiWu = new System.Windows.Forms.Label();
            this.label_NiRenZhiWu = new System.Windows.Forms.Label();
            this.label_XianRenZhiWu = new System.Windows.Forms.Label();
            this.richTextBox_NiMianZhiWu = new System.Windows.Forms.RichTextBox();
            this.richTextBox_NiRenZhiWu = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XingMing = new System.Windows.Forms.RichTextBox();
            this.richTextBox_XingBie = new System.Windows.Forms.RichTextBox();
            this.richTextBox_ChuShengDi = new System.Windows.Forms.RichTextBox();
            this.richTextBox_JiGuan = new System.Windows.Forms.RichTextBox();
            this.richTextBox_MinZu = new System.Windows.Forms.RichTextBox();
            this.richTextBox_ChuShengNianYue = new System.Windows.Forms.RichTextBox();
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang = new System.Windows.Forms.RichTextBox();
            this.richTextBox_ZhuanYeJiShuZhiWu = new System.Windows.Forms.RichTextBox();
            this.richTextBox_JianKangZhuangKuang = new System.Windows.Forms.RichTextBox();
            this.richTextBox_CanJiaGongZuoShiJian = new System.Windows.Forms.RichTextBox();
            this.richTextBox_RuDangShiJian = new System.Windows.Forms.RichTextBox();
            this.label_NianLing = new System.Windows.Forms.Label();
            this.toolTip_ctrlQ = new System.Windows.Forms.ToolTip(this.components);
            this.pic_shuxizhuanchang = new System.Windows.Forms.PictureBox();
            this.pic_jiankangzhuangkuang = new System.Windows.Forms.PictureBox();
            this.pic_chushengdi = new System.Windows.Forms.PictureBox();
            this.pic_zhuanyejishuzhiwu = new System.Windows.Forms.PictureBox();
            this.pic_rudangshijian = new System.Windows.Forms.PictureBox();
            this.pic_canjiagongzuoshijian = new System.Windows.Forms.PictureBox();
            this.pic_jiguan = new System.Windows.Forms.PictureBox();
            this.pic_minzu = new System.Windows.Forms.PictureBox();
            this.pic_xingbie = new System.Windows.Forms.PictureBox();
            this.pic_xingming = new System.Windows.Forms.PictureBox();
            this.pic_chushengnianyue = new System.Windows.Forms.PictureBox();
            this.pic_nimianzhiwu = new System.Windows.Forms.PictureBox();
            this.pic_NiRenZhiWu = new System.Windows.Forms.PictureBox();
            this.pic_XianRenZhiWu = new System.Windows.Forms.PictureBox();
            this.pic_quanrizhixueli = new System.Windows.Forms.PictureBox();
            this.pic_JianLi = new System.Windows.Forms.PictureBox();
            this.pic_quanrizhibiyeyuanxiao = new System.Windows.Forms.PictureBox();
            this.pic_zaizhixueli = new System.Windows.Forms.PictureBox();
            this.pic_zaizhibiyeyuanxiao = new System.Windows.Forms.PictureBox();
            this.pic_quanrizhi_1 = new System.Windows.Forms.PictureBox();
            this.pic_quanrizhi_2 = new System.Windows.Forms.PictureBox();
            this.pic_zaizhi_2 = new System.Windows.Forms.PictureBox();
            this.pic_zaizhi_1 = new System.Windows.Forms.PictureBox();
            this.panel_SecondPage = new System.Windows.Forms.Panel();
            this.rtb_renmianliyou = new System.Windows.Forms.RichTextBox();
            this.rtb_niandukaohe = new System.Windows.Forms.RichTextBox();
            this.rtb_jiangchengqingkuang = new System.Windows.Forms.RichTextBox();
            this.pic_renmianliyou = new System.Windows.Forms.PictureBox();
            this.pic_niandukaohe = new System.Windows.Forms.PictureBox();
            this.pic_jiangchengqingkuang = new System.Windows.Forms.PictureBox();
            this.rtb_jiatingchengyuan_1_5 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_4_5 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_7_5 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_10_5 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_5_5 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_8_5 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_6_5 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_9_5 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_2_5 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_3_5 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_1_4 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_9_4 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_6_4 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_4_4 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_3_4 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_10_4 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_7_4 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_5_4 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_8_4 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_2_4 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_1_3 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_2_3 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_5_3 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_10_3 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_6_3 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_4_3 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_9_3 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_7_3 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_3_3 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_8_3 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_1_2 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_10_2 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_5_2 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_6_2 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_4_2 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_7_2 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_3_2 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_8_2 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_9_2 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_2_2 = new System.Windows.Forms.RichTextBox();
            this.pic_jiatingchengyuan_10_5 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_1_5 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_3_5 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_5_5 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_7_5 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_9_5 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_8_5 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_6_5 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_4_5 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_2_5 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_10_4 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_1_4 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_5_4 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_9_4 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_6_4 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_2_4 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_4_4 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_8_4 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_7_4 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_3_4 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_10_3 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_1_3 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_9_3 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_2_3 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_8_3 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_3_3 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_7_3 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_4_3 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_6_3 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_5_3 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_10_2 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_9_2 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_8_2 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_7_2 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_6_2 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_5_2 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_4_2 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_3_2 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_2_2 = new System.Windows.Forms.PictureBox();
            this.rtb_jiatingchengyuan_10_1 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_3_1 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_4_1 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_9_1 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_5_1 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_6_1 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_8_1 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_7_1 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_2_1 = new System.Windows.Forms.RichTextBox();
            this.rtb_jiatingchengyuan_1_1 = new System.Windows.Forms.RichTextBox();
            this.label_jiatingchengyuan = new System.Windows.Forms.Label();
            this.label_renmianliyou = new System.Windows.Forms.Label();
            this.label_niandukaohe = new System.Windows.Forms.Label();
            this.pic_jiatingchengyuan_1_2 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_1_1 = new System.Windows.Forms.PictureBox();
            this.rtb_jisuannianlingshijian = new System.Windows.Forms.RichTextBox();
            this.pic_jisuannianlingshijian = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_10_1 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_7_1 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_9_1 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_8_1 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_6_1 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_5_1 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_4_1 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_3_1 = new System.Windows.Forms.PictureBox();
            this.pic_jiatingchengyuan_2_1 = new System.Windows.Forms.PictureBox();
            this.label_jiatingchengyuan_1 = new System.Windows.Forms.Label();
            this.label_jiatingchengyuan_3 = new System.Windows.Forms.Label();
            this.label_jiatingchengyuan_2 = new System.Windows.Forms.Label();
            this.label_jiatingchengyuan_4 = new System.Windows.Forms.Label();
            this.label_jiatingchengyuan_5 = new System.Windows.Forms.Label();
            this.rtb_chengbaodanwei = new System.Windows.Forms.RichTextBox();
            this.rtb_tianbiaoren = new System.Windows.Forms.RichTextBox();
            this.rtb_tianbiaoshijian = new System.Windows.Forms.RichTextBox();
            this.label_jiangchengqingkuang = new System.Windows.Forms.Label();
            this.label_tianbiaoren = new System.Windows.Forms.Label();
            this.label_tianbiaoshijian = new System.Windows.Forms.Label();
            this.label_jisuannianlingshijian = new System.Windows.Forms.Label();
            this.label_chengbaodanwei = new System.Windows.Forms.Label();
            this.pic_tianbiaoren = new System.Windows.Forms.PictureBox();
            this.pic_tianbiaoshijian = new System.Windows.Forms.PictureBox();
            this.pic_chengbaodanwei = new System.Windows.Forms.PictureBox();
            this.textBox_LastTabIndex_FP = new System.Windows.Forms.TextBox();
            this.textBox_LastTabIndex_SP = new System.Windows.Forms.TextBox();
            this.panel_Separator = new System.Windows.Forms.Panel();
            this.contextMenuStripForRichTextBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HrLineTToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.MoveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_XingMing = new System.Windows.Forms.Label();
            this.rtb_shenfenzheng = new System.Windows.Forms.RichTextBox();
            this.label_shenfenzheng = new System.Windows.Forms.Label();
            this.pic_shenfenzheng = new System.Windows.Forms.PictureBox();
            this.panel_FirstPage.SuspendLayout();
            this.panel_SecondPage.SuspendLayout();
            this.contextMenuStripForRichTextBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZhaoPian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_shuxizhuanchang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiankangzhuangkuang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_chushengdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_zhuanyejishuzhiwu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_rudangshijian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_canjiagongzuoshijian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiguan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_minzu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_xingbie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_xingming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_chushengnianyue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_nimianzhiwu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_NiRenZhiWu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_XianRenZhiWu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_quanrizhixueli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_JianLi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_quanrizhibiyeyuanxiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_zaizhixueli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_zaizhibiyeyuanxiao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_quanrizhi_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_quanrizhi_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_zaizhi_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_zaizhi_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_renmianliyou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_niandukaohe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiangchengqingkuang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_10_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_3_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_5_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_7_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_9_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_8_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_6_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_4_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_2_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_10_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_5_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_9_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_6_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_2_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_4_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_8_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_7_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_3_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_10_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_9_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_8_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_3_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_7_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_4_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_6_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_5_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_10_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_9_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_8_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_7_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_6_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_5_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_4_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_3_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jisuannianlingshijian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_10_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_7_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_9_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_8_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_6_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_5_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tianbiaoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tianbiaoshijian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_chengbaodanwei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_shenfenzheng)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_FirstPage
            // 
            this.panel_FirstPage.Controls.Add(this.richTextBox_XingMing);
            this.panel_FirstPage.Controls.Add(this.richTextBox_XingBie);
            this.panel_FirstPage.Controls.Add(this.richTextBox_ChuShengNianYue);
            this.panel_FirstPage.Controls.Add(this.richTextBox_MinZu);
            this.panel_FirstPage.Controls.Add(this.richTextBox_JiGuan);
            this.panel_FirstPage.Controls.Add(this.richTextBox_ChuShengDi);
            this.panel_FirstPage.Controls.Add(this.richTextBox_RuDangShiJian);
            this.panel_FirstPage.Controls.Add(this.richTextBox_CanJiaGongZuoShiJian);
            this.panel_FirstPage.Controls.Add(this.richTextBox_JianKangZhuangKuang);
            this.panel_FirstPage.Controls.Add(this.richTextBox_ZhuanYeJiShuZhiWu);
            this.panel_FirstPage.Controls.Add(this.richTextBox_ShuXiZhuanYeYouHeZhuanChang);
            this.panel_FirstPage.Controls.Add(this.richTextBox_QuanRiZhiJiaoYu_XueLi);
            this.panel_FirstPage.Controls.Add(this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi);
            this.panel_FirstPage.Controls.Add(this.richTextBox_QuanRiZhiJiaoYu_XueWei);
            this.panel_FirstPage.Controls.Add(this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi);
            this.panel_FirstPage.Controls.Add(this.richTextBox_ZaiZhiJiaoYu_XueLi);
            this.panel_FirstPage.Controls.Add(this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi);
            this.panel_FirstPage.Controls.Add(this.richTextBox_ZaiZhiJiaoYu_XueWei);
            this.panel_FirstPage.Controls.Add(this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi);
            this.panel_FirstPage.Controls.Add(this.richTextBox_XianRenZhiWu);
            this.panel_FirstPage.Controls.Add(this.richTextBox_NiRenZhiWu);
            this.panel_FirstPage.Controls.Add(this.richTextBox_NiMianZhiWu);
            this.panel_FirstPage.Controls.Add(this.richTextBox_JianLi);
            this.panel_FirstPage.Controls.Add(this.label_NianLing);
            this.panel_FirstPage.Controls.Add(this.label_XingMing);
            this.panel_FirstPage.Controls.Add(this.label_XingBie);
            this.panel_FirstPage.Controls.Add(this.label_ChuShengNianYue);
            this.panel_FirstPage.Controls.Add(this.label_MinZu);
            this.panel_FirstPage.Controls.Add(this.label_JiGuan);
            this.panel_FirstPage.Controls.Add(this.label_ChuShengDi);
            this.panel_FirstPage.Controls.Add(this.label_RuDangShiJian);
            this.panel_FirstPage.Controls.Add(this.label_CanJiaGongZuoShiJian);
            this.panel_FirstPage.Controls.Add(this.label_JianKangZhuangKuang);
            this.panel_FirstPage.Controls.Add(this.label_ZhuanYeJiShuZhiWu);
            this.panel_FirstPage.Controls.Add(this.label_ShuXiZhuanYeYouHeZhuanChang);
            this.panel_FirstPage.Controls.Add(this.label_XueLiXueWei);
            this.panel_FirstPage.Controls.Add(this.label_QuanRiZhiJiaoYu);
            this.panel_FirstPage.Controls.Add(this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe);
            this.panel_FirstPage.Controls.Add(this.label_ZaiZhiJiaoYu);
            this.panel_FirstPage.Controls.Add(this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe);
            this.panel_FirstPage.Controls.Add(this.label_XianRenZhiWu);
            this.panel_FirstPage.Controls.Add(this.label_NiRenZhiWu);
            this.panel_FirstPage.Controls.Add(this.label_NiMianZhiWu);
            this.panel_FirstPage.Controls.Add(this.label_JianLi);
            this.panel_FirstPage.Controls.Add(this.textBox_LastTabIndex_FP);
            this.panel_FirstPage.Controls.Add(this.pictureBox_ZhaoPian);
            this.panel_FirstPage.Controls.Add(this.pic_xingming);
            this.panel_FirstPage.Controls.Add(this.pic_xingbie);
            this.panel_FirstPage.Controls.Add(this.pic_chushengnianyue);
            this.panel_FirstPage.Controls.Add(this.pic_minzu);
            this.panel_FirstPage.Controls.Add(this.pic_jiguan);
            this.panel_FirstPage.Controls.Add(this.pic_chushengdi);
            this.panel_FirstPage.Controls.Add(this.pic_rudangshijian);
            this.panel_FirstPage.Controls.Add(this.pic_canjiagongzuoshijian);
            this.panel_FirstPage.Controls.Add(this.pic_jiankangzhuangkuang);
            this.panel_FirstPage.Controls.Add(this.pic_zhuanyejishuzhiwu);
            this.panel_FirstPage.Controls.Add(this.pic_shuxizhuanchang);
            this.panel_FirstPage.Controls.Add(this.pic_quanrizhixueli);
            this.panel_FirstPage.Controls.Add(this.pic_quanrizhibiyeyuanxiao);
            this.panel_FirstPage.Controls.Add(this.pic_quanrizhi_1);
            this.panel_FirstPage.Controls.Add(this.pic_quanrizhi_2);
            this.panel_FirstPage.Controls.Add(this.pic_zaizhixueli);
            this.panel_FirstPage.Controls.Add(this.pic_zaizhibiyeyuanxiao);
            this.panel_FirstPage.Controls.Add(this.pic_zaizhi_1);
            this.panel_FirstPage.Controls.Add(this.pic_zaizhi_2);
            this.panel_FirstPage.Controls.Add(this.pic_XianRenZhiWu);
            this.panel_FirstPage.Controls.Add(this.pic_NiRenZhiWu);
            this.panel_FirstPage.Controls.Add(this.pic_nimianzhiwu);
            this.panel_FirstPage.Controls.Add(this.pic_JianLi);
            this.panel_FirstPage.BackColor = System.Drawing.Color.White;
            this.panel_FirstPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_FirstPage.Location = new System.Drawing.Point(0, 0);
            this.panel_FirstPage.Margin = new System.Windows.Forms.Padding(0);
            this.panel_FirstPage.Name = "panel_FirstPage";
            this.panel_FirstPage.Size = new System.Drawing.Size(560, 865);
            this.panel_FirstPage.TabIndex = 0;
            // 
            // richTextBox_XingMing
            // 
            this.richTextBox_XingMing.BackColor = System.Drawing.Color.White;
            this.richTextBox_XingMing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_XingMing.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_XingMing.DetectUrls = false;
            this.richTextBox_XingMing.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_XingMing.Location = new System.Drawing.Point(106, 8);
            this.richTextBox_XingMing.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_XingMing.Name = "richTextBox_XingMing";
            this.richTextBox_XingMing.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_XingMing.Size = new System.Drawing.Size(65, 37);
            this.richTextBox_XingMing.TabIndex = 0;
            this.richTextBox_XingMing.Tag = "XM";
            this.richTextBox_XingMing.Text = "";
            // 
            // richTextBox_XingBie
            // 
            this.richTextBox_XingBie.BackColor = System.Drawing.Color.White;
            this.richTextBox_XingBie.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_XingBie.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_XingBie.DetectUrls = false;
            this.richTextBox_XingBie.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_XingBie.Location = new System.Drawing.Point(242, 8);
            this.richTextBox_XingBie.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_XingBie.Name = "richTextBox_XingBie";
            this.richTextBox_XingBie.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_XingBie.Size = new System.Drawing.Size(63, 37);
            this.richTextBox_XingBie.TabIndex = 1;
            this.richTextBox_XingBie.Tag = "XB";
            this.richTextBox_XingBie.Text = "";
            // 
            // richTextBox_ChuShengNianYue
            // 
            this.richTextBox_ChuShengNianYue.BackColor = System.Drawing.Color.White;
            this.richTextBox_ChuShengNianYue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_ChuShengNianYue.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_ChuShengNianYue.DetectUrls = false;
            this.richTextBox_ChuShengNianYue.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_ChuShengNianYue.Location = new System.Drawing.Point(376, 8);
            this.richTextBox_ChuShengNianYue.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_ChuShengNianYue.Name = "richTextBox_ChuShengNianYue";
            this.richTextBox_ChuShengNianYue.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_ChuShengNianYue.Size = new System.Drawing.Size(63, 19);
            this.richTextBox_ChuShengNianYue.TabIndex = 2;
            this.richTextBox_ChuShengNianYue.Tag = "CSNY";
            this.richTextBox_ChuShengNianYue.Text = "";
            // 
            // richTextBox_MinZu
            // 
            this.richTextBox_MinZu.BackColor = System.Drawing.Color.White;
            this.richTextBox_MinZu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_MinZu.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_MinZu.DetectUrls = false;
            this.richTextBox_MinZu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_MinZu.Location = new System.Drawing.Point(106, 48);
            this.richTextBox_MinZu.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_MinZu.Name = "richTextBox_MinZu";
            this.richTextBox_MinZu.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_MinZu.Size = new System.Drawing.Size(65, 37);
            this.richTextBox_MinZu.TabIndex = 3;
            this.richTextBox_MinZu.Tag = "MZ";
            this.richTextBox_MinZu.Text = "";
            // 
            // richTextBox_JiGuan
            // 
            this.richTextBox_JiGuan.BackColor = System.Drawing.Color.White;
            this.richTextBox_JiGuan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_JiGuan.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_JiGuan.DetectUrls = false;
            this.richTextBox_JiGuan.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_JiGuan.Location = new System.Drawing.Point(242, 48);
            this.richTextBox_JiGuan.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_JiGuan.Name = "richTextBox_JiGuan";
            this.richTextBox_JiGuan.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_JiGuan.Size = new System.Drawing.Size(63, 37);
            this.richTextBox_JiGuan.TabIndex = 4;
            this.richTextBox_JiGuan.Tag = "JG";
            this.richTextBox_JiGuan.Text = "";
            // 
            // richTextBox_ChuShengDi
            // 
            this.richTextBox_ChuShengDi.BackColor = System.Drawing.Color.White;
            this.richTextBox_ChuShengDi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_ChuShengDi.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_ChuShengDi.DetectUrls = false;
            this.richTextBox_ChuShengDi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_ChuShengDi.Location = new System.Drawing.Point(376, 48);
            this.richTextBox_ChuShengDi.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_ChuShengDi.Name = "richTextBox_ChuShengDi";
            this.richTextBox_ChuShengDi.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_ChuShengDi.Size = new System.Drawing.Size(63, 37);
            this.richTextBox_ChuShengDi.TabIndex = 5;
            this.richTextBox_ChuShengDi.Tag = "CSD";
            this.richTextBox_ChuShengDi.Text = "";
            // 
            // richTextBox_RuDangShiJian
            // 
            this.richTextBox_RuDangShiJian.BackColor = System.Drawing.Color.White;
            this.richTextBox_RuDangShiJian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_RuDangShiJian.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_RuDangShiJian.DetectUrls = false;
            this.richTextBox_RuDangShiJian.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_RuDangShiJian.Location = new System.Drawing.Point(106, 88);
            this.richTextBox_RuDangShiJian.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_RuDangShiJian.Name = "richTextBox_RuDangShiJian";
            this.richTextBox_RuDangShiJian.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_RuDangShiJian.Size = new System.Drawing.Size(65, 37);
            this.richTextBox_RuDangShiJian.TabIndex = 6;
            this.richTextBox_RuDangShiJian.Tag = "RDSJ";
            this.richTextBox_RuDangShiJian.Text = "";
            // 
            // richTextBox_CanJiaGongZuoShiJian
            // 
            this.richTextBox_CanJiaGongZuoShiJian.BackColor = System.Drawing.Color.White;
            this.richTextBox_CanJiaGongZuoShiJian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_CanJiaGongZuoShiJian.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_CanJiaGongZuoShiJian.DetectUrls = false;
            this.richTextBox_CanJiaGongZuoShiJian.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_CanJiaGongZuoShiJian.Location = new System.Drawing.Point(242, 88);
            this.richTextBox_CanJiaGongZuoShiJian.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_CanJiaGongZuoShiJian.Name = "richTextBox_CanJiaGongZuoShiJian";
            this.richTextBox_CanJiaGongZuoShiJian.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_CanJiaGongZuoShiJian.Size = new System.Drawing.Size(63, 37);
            this.richTextBox_CanJiaGongZuoShiJian.TabIndex = 7;
            this.richTextBox_CanJiaGongZuoShiJian.Tag = "CJGZSJ";
            this.richTextBox_CanJiaGongZuoShiJian.Text = "";
            // 
            // richTextBox_JianKangZhuangKuang
            // 
            this.richTextBox_JianKangZhuangKuang.BackColor = System.Drawing.Color.White;
            this.richTextBox_JianKangZhuangKuang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_JianKangZhuangKuang.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_JianKangZhuangKuang.DetectUrls = false;
            this.richTextBox_JianKangZhuangKuang.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_JianKangZhuangKuang.Location = new System.Drawing.Point(376, 88);
            this.richTextBox_JianKangZhuangKuang.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_JianKangZhuangKuang.Name = "richTextBox_JianKangZhuangKuang";
            this.richTextBox_JianKangZhuangKuang.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_JianKangZhuangKuang.Size = new System.Drawing.Size(63, 37);
            this.richTextBox_JianKangZhuangKuang.TabIndex = 8;
            this.richTextBox_JianKangZhuangKuang.Tag = "JKZK";
            this.richTextBox_JianKangZhuangKuang.Text = "";
            // 
            // richTextBox_ZhuanYeJiShuZhiWu
            // 
            this.richTextBox_ZhuanYeJiShuZhiWu.BackColor = System.Drawing.Color.White;
            this.richTextBox_ZhuanYeJiShuZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_ZhuanYeJiShuZhiWu.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_ZhuanYeJiShuZhiWu.DetectUrls = false;
            this.richTextBox_ZhuanYeJiShuZhiWu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_ZhuanYeJiShuZhiWu.Location = new System.Drawing.Point(106, 128);
            this.richTextBox_ZhuanYeJiShuZhiWu.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_ZhuanYeJiShuZhiWu.Name = "richTextBox_ZhuanYeJiShuZhiWu";
            this.richTextBox_ZhuanYeJiShuZhiWu.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_ZhuanYeJiShuZhiWu.Size = new System.Drawing.Size(65, 37);
            this.richTextBox_ZhuanYeJiShuZhiWu.TabIndex = 9;
            this.richTextBox_ZhuanYeJiShuZhiWu.Tag = "ZYJSZW";
            this.richTextBox_ZhuanYeJiShuZhiWu.Text = "";
            // 
            // richTextBox_ShuXiZhuanYeYouHeZhuanChang
            // 
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.BackColor = System.Drawing.Color.White;
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.DetectUrls = false;
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.Location = new System.Drawing.Point(242, 128);
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.Name = "richTextBox_ShuXiZhuanYeYouHeZhuanChang";
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.Size = new System.Drawing.Size(197, 37);
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.TabIndex = 10;
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.Tag = "SXZYYHZC";
            this.richTextBox_ShuXiZhuanYeYouHeZhuanChang.Text = "";
            // 
            // richTextBox_QuanRiZhiJiaoYu_XueLi
            // 
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.BackColor = System.Drawing.Color.White;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.DetectUrls = false;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.Location = new System.Drawing.Point(106, 168);
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.Name = "richTextBox_QuanRiZhiJiaoYu_XueLi";
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.Size = new System.Drawing.Size(133, 20);
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.TabIndex = 11;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.Tag = "QRZXL";
            this.richTextBox_QuanRiZhiJiaoYu_XueLi.Text = "";
            // 
            // richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi
            // 
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.BackColor = System.Drawing.Color.White;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.DetectUrls = false;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Location = new System.Drawing.Point(314, 168);
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Name = "richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi";
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Size = new System.Drawing.Size(234, 20);
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.TabIndex = 12;
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Tag = "QRZXLBYYX";
            this.richTextBox_QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Text = "";
            // 
            // richTextBox_QuanRiZhiJiaoYu_XueWei
            // 
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.BackColor = System.Drawing.Color.White;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.DetectUrls = false;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.Location = new System.Drawing.Point(106, 191);
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.Name = "richTextBox_QuanRiZhiJiaoYu_XueWei";
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.Size = new System.Drawing.Size(133, 20);
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.TabIndex = 13;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.Tag = "QRZXW";
            this.richTextBox_QuanRiZhiJiaoYu_XueWei.Text = "";
            // 
            // richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi
            // 
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.BackColor = System.Drawing.Color.White;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.DetectUrls = false;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Location = new System.Drawing.Point(314, 191);
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Name = "richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi";
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Size = new System.Drawing.Size(234, 20);
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.TabIndex = 14;
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Tag = "QRZXWBYYX";
            this.richTextBox_QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Text = "";
            // 
            // richTextBox_ZaiZhiJiaoYu_XueLi
            // 
            this.richTextBox_ZaiZhiJiaoYu_XueLi.BackColor = System.Drawing.Color.White;
            this.richTextBox_ZaiZhiJiaoYu_XueLi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_ZaiZhiJiaoYu_XueLi.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_ZaiZhiJiaoYu_XueLi.DetectUrls = false;
            this.richTextBox_ZaiZhiJiaoYu_XueLi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_ZaiZhiJiaoYu_XueLi.Location = new System.Drawing.Point(106, 214);
            this.richTextBox_ZaiZhiJiaoYu_XueLi.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_ZaiZhiJiaoYu_XueLi.Name = "richTextBox_ZaiZhiJiaoYu_XueLi";
            this.richTextBox_ZaiZhiJiaoYu_XueLi.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_ZaiZhiJiaoYu_XueLi.Size = new System.Drawing.Size(133, 20);
            this.richTextBox_ZaiZhiJiaoYu_XueLi.TabIndex = 15;
            this.richTextBox_ZaiZhiJiaoYu_XueLi.Tag = "ZZXL";
            this.richTextBox_ZaiZhiJiaoYu_XueLi.Text = "";
            // 
            // richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi
            // 
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.BackColor = System.Drawing.Color.White;
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.DetectUrls = false;
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Location = new System.Drawing.Point(314, 214);
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Name = "richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi";
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Size = new System.Drawing.Size(234, 20);
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.TabIndex = 16;
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Tag = "ZZXLBYYX";
            this.richTextBox_ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi.Text = "";
            // 
            // richTextBox_ZaiZhiJiaoYu_XueWei
            // 
            this.richTextBox_ZaiZhiJiaoYu_XueWei.BackColor = System.Drawing.Color.White;
            this.richTextBox_ZaiZhiJiaoYu_XueWei.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_ZaiZhiJiaoYu_XueWei.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_ZaiZhiJiaoYu_XueWei.DetectUrls = false;
            this.richTextBox_ZaiZhiJiaoYu_XueWei.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_ZaiZhiJiaoYu_XueWei.Location = new System.Drawing.Point(106, 237);
            this.richTextBox_ZaiZhiJiaoYu_XueWei.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_ZaiZhiJiaoYu_XueWei.Name = "richTextBox_ZaiZhiJiaoYu_XueWei";
            this.richTextBox_ZaiZhiJiaoYu_XueWei.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_ZaiZhiJiaoYu_XueWei.Size = new System.Drawing.Size(133, 20);
            this.richTextBox_ZaiZhiJiaoYu_XueWei.TabIndex = 17;
            this.richTextBox_ZaiZhiJiaoYu_XueWei.Tag = "ZZXW";
            this.richTextBox_ZaiZhiJiaoYu_XueWei.Text = "";
            // 
            // richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi
            // 
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.BackColor = System.Drawing.Color.White;
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.DetectUrls = false;
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Location = new System.Drawing.Point(314, 237);
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Name = "richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi";
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Size = new System.Drawing.Size(234, 20);
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.TabIndex = 18;
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Tag = "ZZXWBYYX";
            this.richTextBox_ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi.Text = "";
            // 
            // richTextBox_XianRenZhiWu
            // 
            this.richTextBox_XianRenZhiWu.BackColor = System.Drawing.Color.White;
            this.richTextBox_XianRenZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_XianRenZhiWu.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_XianRenZhiWu.DetectUrls = false;
            this.richTextBox_XianRenZhiWu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_XianRenZhiWu.Location = new System.Drawing.Point(106, 260);
            this.richTextBox_XianRenZhiWu.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_XianRenZhiWu.Name = "richTextBox_XianRenZhiWu";
            this.richTextBox_XianRenZhiWu.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_XianRenZhiWu.Size = new System.Drawing.Size(442, 33);
            this.richTextBox_XianRenZhiWu.TabIndex = 19;
            this.richTextBox_XianRenZhiWu.Tag = "XRZW";
            this.richTextBox_XianRenZhiWu.Text = "";
            // 
            // richTextBox_NiRenZhiWu
            // 
            this.richTextBox_NiRenZhiWu.BackColor = System.Drawing.Color.White;
            this.richTextBox_NiRenZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_NiRenZhiWu.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_NiRenZhiWu.DetectUrls = false;
            this.richTextBox_NiRenZhiWu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_NiRenZhiWu.Location = new System.Drawing.Point(106, 296);
            this.richTextBox_NiRenZhiWu.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_NiRenZhiWu.Name = "richTextBox_NiRenZhiWu";
            this.richTextBox_NiRenZhiWu.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_NiRenZhiWu.Size = new System.Drawing.Size(442, 33);
            this.richTextBox_NiRenZhiWu.TabIndex = 20;
            this.richTextBox_NiRenZhiWu.Tag = "NRZW";
            this.richTextBox_NiRenZhiWu.Text = "";
            // 
            // richTextBox_NiMianZhiWu
            // 
            this.richTextBox_NiMianZhiWu.BackColor = System.Drawing.Color.White;
            this.richTextBox_NiMianZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_NiMianZhiWu.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_NiMianZhiWu.DetectUrls = false;
            this.richTextBox_NiMianZhiWu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_NiMianZhiWu.Location = new System.Drawing.Point(106, 332);
            this.richTextBox_NiMianZhiWu.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_NiMianZhiWu.Name = "richTextBox_NiMianZhiWu";
            this.richTextBox_NiMianZhiWu.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_NiMianZhiWu.Size = new System.Drawing.Size(442, 33);
            this.richTextBox_NiMianZhiWu.TabIndex = 21;
            this.richTextBox_NiMianZhiWu.Tag = "NMZW";
            this.richTextBox_NiMianZhiWu.Text = "";
            // 
            // richTextBox_JianLi
            // 
            this.richTextBox_JianLi.BackColor = System.Drawing.Color.White;
            this.richTextBox_JianLi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_JianLi.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.richTextBox_JianLi.DetectUrls = false;
            this.richTextBox_JianLi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_JianLi.Location = new System.Drawing.Point(49, 370);
            this.richTextBox_JianLi.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_JianLi.Name = "richTextBox_JianLi";
            this.richTextBox_JianLi.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_JianLi.Size = new System.Drawing.Size(499, 490);
            this.richTextBox_JianLi.TabIndex = 22;
            this.richTextBox_JianLi.Tag = "JL";
            this.richTextBox_JianLi.Text = "";
            // 
            // label_NianLing
            // 
            this.label_NianLing.BackColor = System.Drawing.Color.White;
            this.label_NianLing.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_NianLing.ForeColor = System.Drawing.Color.Black;
            this.label_NianLing.Location = new System.Drawing.Point(376, 27);
            this.label_NianLing.Margin = new System.Windows.Forms.Padding(0);
            this.label_NianLing.Name = "label_NianLing";
            this.label_NianLing.Size = new System.Drawing.Size(63, 18);
            this.label_NianLing.TabIndex = 100;
            this.label_NianLing.Text = "";
            this.label_NianLing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_XingMing
            // 
            this.label_XingMing.BackColor = System.Drawing.Color.White;
            this.label_XingMing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_XingMing.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_XingMing.ForeColor = System.Drawing.Color.Black;
            this.label_XingMing.Location = new System.Drawing.Point(8, 6);
            this.label_XingMing.Margin = new System.Windows.Forms.Padding(0);
            this.label_XingMing.Name = "label_XingMing";
            this.label_XingMing.Size = new System.Drawing.Size(97, 41);
            this.label_XingMing.TabIndex = 101;
            this.label_XingMing.Text = "姓名";
            this.label_XingMing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_XingBie
            // 
            this.label_XingBie.BackColor = System.Drawing.Color.White;
            this.label_XingBie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_XingBie.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_XingBie.ForeColor = System.Drawing.Color.Black;
            this.label_XingBie.Location = new System.Drawing.Point(172, 6);
            this.label_XingBie.Margin = new System.Windows.Forms.Padding(0);
            this.label_XingBie.Name = "label_XingBie";
            this.label_XingBie.Size = new System.Drawing.Size(69, 41);
            this.label_XingBie.TabIndex = 102;
            this.label_XingBie.Text = "性别";
            this.label_XingBie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ChuShengNianYue
            // 
            this.label_ChuShengNianYue.BackColor = System.Drawing.Color.White;
            this.label_ChuShengNianYue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ChuShengNianYue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ChuShengNianYue.ForeColor = System.Drawing.Color.Black;
            this.label_ChuShengNianYue.Location = new System.Drawing.Point(306, 6);
            this.label_ChuShengNianYue.Margin = new System.Windows.Forms.Padding(0);
            this.label_ChuShengNianYue.Name = "label_ChuShengNianYue";
            this.label_ChuShengNianYue.Size = new System.Drawing.Size(69, 41);
            this.label_ChuShengNianYue.TabIndex = 103;
            this.label_ChuShengNianYue.Text = "出生年月\r\n(  岁)";
            this.label_ChuShengNianYue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_MinZu
            // 
            this.label_MinZu.BackColor = System.Drawing.Color.White;
            this.label_MinZu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_MinZu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_MinZu.ForeColor = System.Drawing.Color.Black;
            this.label_MinZu.Location = new System.Drawing.Point(8, 46);
            this.label_MinZu.Margin = new System.Windows.Forms.Padding(0);
            this.label_MinZu.Name = "label_MinZu";
            this.label_MinZu.Size = new System.Drawing.Size(97, 41);
            this.label_MinZu.TabIndex = 104;
            this.label_MinZu.Text = "民族";
            this.label_MinZu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_JiGuan
            // 
            this.label_JiGuan.BackColor = System.Drawing.Color.White;
            this.label_JiGuan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_JiGuan.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_JiGuan.ForeColor = System.Drawing.Color.Black;
            this.label_JiGuan.Location = new System.Drawing.Point(172, 46);
            this.label_JiGuan.Margin = new System.Windows.Forms.Padding(0);
            this.label_JiGuan.Name = "label_JiGuan";
            this.label_JiGuan.Size = new System.Drawing.Size(69, 41);
            this.label_JiGuan.TabIndex = 105;
            this.label_JiGuan.Text = "籍贯";
            this.label_JiGuan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ChuShengDi
            // 
            this.label_ChuShengDi.BackColor = System.Drawing.Color.White;
            this.label_ChuShengDi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ChuShengDi.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ChuShengDi.ForeColor = System.Drawing.Color.Black;
            this.label_ChuShengDi.Location = new System.Drawing.Point(306, 46);
            this.label_ChuShengDi.Margin = new System.Windows.Forms.Padding(0);
            this.label_ChuShengDi.Name = "label_ChuShengDi";
            this.label_ChuShengDi.Size = new System.Drawing.Size(69, 41);
            this.label_ChuShengDi.TabIndex = 106;
            this.label_ChuShengDi.Text = "出生地";
            this.label_ChuShengDi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RuDangShiJian
            // 
            this.label_RuDangShiJian.BackColor = System.Drawing.Color.White;
            this.label_RuDangShiJian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_RuDangShiJian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RuDangShiJian.ForeColor = System.Drawing.Color.Black;
            this.label_RuDangShiJian.Location = new System.Drawing.Point(8, 86);
            this.label_RuDangShiJian.Margin = new System.Windows.Forms.Padding(0);
            this.label_RuDangShiJian.Name = "label_RuDangShiJian";
            this.label_RuDangShiJian.Size = new System.Drawing.Size(97, 41);
            this.label_RuDangShiJian.TabIndex = 107;
            this.label_RuDangShiJian.Text = "入党时间";
            this.label_RuDangShiJian.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_CanJiaGongZuoShiJian
            // 
            this.label_CanJiaGongZuoShiJian.BackColor = System.Drawing.Color.White;
            this.label_CanJiaGongZuoShiJian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_CanJiaGongZuoShiJian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CanJiaGongZuoShiJian.ForeColor = System.Drawing.Color.Black;
            this.label_CanJiaGongZuoShiJian.Location = new System.Drawing.Point(172, 86);
            this.label_CanJiaGongZuoShiJian.Margin = new System.Windows.Forms.Padding(0);
            this.label_CanJiaGongZuoShiJian.Name = "label_CanJiaGongZuoShiJian";
            this.label_CanJiaGongZuoShiJian.Size = new System.Drawing.Size(69, 41);
            this.label_CanJiaGongZuoShiJian.TabIndex = 108;
            this.label_CanJiaGongZuoShiJian.Text = "参加工\r\n作时间";
            this.label_CanJiaGongZuoShiJian.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_JianKangZhuangKuang
            // 
            this.label_JianKangZhuangKuang.BackColor = System.Drawing.Color.White;
            this.label_JianKangZhuangKuang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_JianKangZhuangKuang.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_JianKangZhuangKuang.ForeColor = System.Drawing.Color.Black;
            this.label_JianKangZhuangKuang.Location = new System.Drawing.Point(306, 86);
            this.label_JianKangZhuangKuang.Margin = new System.Windows.Forms.Padding(0);
            this.label_JianKangZhuangKuang.Name = "label_JianKangZhuangKuang";
            this.label_JianKangZhuangKuang.Size = new System.Drawing.Size(69, 41);
            this.label_JianKangZhuangKuang.TabIndex = 109;
            this.label_JianKangZhuangKuang.Text = "健康状况";
            this.label_JianKangZhuangKuang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ZhuanYeJiShuZhiWu
            // 
            this.label_ZhuanYeJiShuZhiWu.BackColor = System.Drawing.Color.White;
            this.label_ZhuanYeJiShuZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ZhuanYeJiShuZhiWu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ZhuanYeJiShuZhiWu.ForeColor = System.Drawing.Color.Black;
            this.label_ZhuanYeJiShuZhiWu.Location = new System.Drawing.Point(8, 126);
            this.label_ZhuanYeJiShuZhiWu.Margin = new System.Windows.Forms.Padding(0);
            this.label_ZhuanYeJiShuZhiWu.Name = "label_ZhuanYeJiShuZhiWu";
            this.label_ZhuanYeJiShuZhiWu.Size = new System.Drawing.Size(97, 41);
            this.label_ZhuanYeJiShuZhiWu.TabIndex = 110;
            this.label_ZhuanYeJiShuZhiWu.Text = "专业技\r\n术职务";
            this.label_ZhuanYeJiShuZhiWu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ShuXiZhuanYeYouHeZhuanChang
            // 
            this.label_ShuXiZhuanYeYouHeZhuanChang.BackColor = System.Drawing.Color.White;
            this.label_ShuXiZhuanYeYouHeZhuanChang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ShuXiZhuanYeYouHeZhuanChang.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ShuXiZhuanYeYouHeZhuanChang.ForeColor = System.Drawing.Color.Black;
            this.label_ShuXiZhuanYeYouHeZhuanChang.Location = new System.Drawing.Point(172, 126);
            this.label_ShuXiZhuanYeYouHeZhuanChang.Margin = new System.Windows.Forms.Padding(0);
            this.label_ShuXiZhuanYeYouHeZhuanChang.Name = "label_ShuXiZhuanYeYouHeZhuanChang";
            this.label_ShuXiZhuanYeYouHeZhuanChang.Size = new System.Drawing.Size(69, 41);
            this.label_ShuXiZhuanYeYouHeZhuanChang.TabIndex = 111;
            this.label_ShuXiZhuanYeYouHeZhuanChang.Text = "熟悉专业\r\n有何专长";
            this.label_ShuXiZhuanYeYouHeZhuanChang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_XueLiXueWei
            // 
            this.label_XueLiXueWei.BackColor = System.Drawing.Color.White;
            this.label_XueLiXueWei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_XueLiXueWei.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_XueLiXueWei.ForeColor = System.Drawing.Color.Black;
            this.label_XueLiXueWei.Location = new System.Drawing.Point(8, 166);
            this.label_XueLiXueWei.Margin = new System.Windows.Forms.Padding(0);
            this.label_XueLiXueWei.Name = "label_XueLiXueWei";
            this.label_XueLiXueWei.Size = new System.Drawing.Size(40, 93);
            this.label_XueLiXueWei.TabIndex = 112;
            this.label_XueLiXueWei.Text = "学历\r\n学位";
            this.label_XueLiXueWei.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_QuanRiZhiJiaoYu
            // 
            this.label_QuanRiZhiJiaoYu.BackColor = System.Drawing.Color.White;
            this.label_QuanRiZhiJiaoYu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_QuanRiZhiJiaoYu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_QuanRiZhiJiaoYu.ForeColor = System.Drawing.Color.Black;
            this.label_QuanRiZhiJiaoYu.Location = new System.Drawing.Point(47, 166);
            this.label_QuanRiZhiJiaoYu.Margin = new System.Windows.Forms.Padding(0);
            this.label_QuanRiZhiJiaoYu.Name = "label_QuanRiZhiJiaoYu";
            this.label_QuanRiZhiJiaoYu.Size = new System.Drawing.Size(58, 47);
            this.label_QuanRiZhiJiaoYu.TabIndex = 113;
            this.label_QuanRiZhiJiaoYu.Text = "全日制\r\n教育";
            this.label_QuanRiZhiJiaoYu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe
            // 
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.BackColor = System.Drawing.Color.White;
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.ForeColor = System.Drawing.Color.Black;
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Location = new System.Drawing.Point(240, 166);
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Margin = new System.Windows.Forms.Padding(0);
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Name = "label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe";
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Size = new System.Drawing.Size(73, 47);
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.TabIndex = 114;
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Text = "毕业院校\r\n系及专业";
            this.label_QuanRiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ZaiZhiJiaoYu
            // 
            this.label_ZaiZhiJiaoYu.BackColor = System.Drawing.Color.White;
            this.label_ZaiZhiJiaoYu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ZaiZhiJiaoYu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ZaiZhiJiaoYu.ForeColor = System.Drawing.Color.Black;
            this.label_ZaiZhiJiaoYu.Location = new System.Drawing.Point(47, 212);
            this.label_ZaiZhiJiaoYu.Margin = new System.Windows.Forms.Padding(0);
            this.label_ZaiZhiJiaoYu.Name = "label_ZaiZhiJiaoYu";
            this.label_ZaiZhiJiaoYu.Size = new System.Drawing.Size(58, 47);
            this.label_ZaiZhiJiaoYu.TabIndex = 115;
            this.label_ZaiZhiJiaoYu.Text = "在职\r\n教育";
            this.label_ZaiZhiJiaoYu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe
            // 
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.BackColor = System.Drawing.Color.White;
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.ForeColor = System.Drawing.Color.Black;
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Location = new System.Drawing.Point(240, 212);
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Margin = new System.Windows.Forms.Padding(0);
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Name = "label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe";
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Size = new System.Drawing.Size(73, 47);
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.TabIndex = 116;
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.Text = "毕业院校\r\n系及专业";
            this.label_ZaiZhiJiaoYu_BiYeYuanXiaoXiJiZhuanYe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_XianRenZhiWu
            // 
            this.label_XianRenZhiWu.BackColor = System.Drawing.Color.White;
            this.label_XianRenZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_XianRenZhiWu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_XianRenZhiWu.ForeColor = System.Drawing.Color.Black;
            this.label_XianRenZhiWu.Location = new System.Drawing.Point(8, 258);
            this.label_XianRenZhiWu.Margin = new System.Windows.Forms.Padding(0);
            this.label_XianRenZhiWu.Name = "label_XianRenZhiWu";
            this.label_XianRenZhiWu.Size = new System.Drawing.Size(97, 37);
            this.label_XianRenZhiWu.TabIndex = 117;
            this.label_XianRenZhiWu.Text = "现任职务";
            this.label_XianRenZhiWu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_NiRenZhiWu
            // 
            this.label_NiRenZhiWu.BackColor = System.Drawing.Color.White;
            this.label_NiRenZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_NiRenZhiWu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_NiRenZhiWu.ForeColor = System.Drawing.Color.Black;
            this.label_NiRenZhiWu.Location = new System.Drawing.Point(8, 294);
            this.label_NiRenZhiWu.Margin = new System.Windows.Forms.Padding(0);
            this.label_NiRenZhiWu.Name = "label_NiRenZhiWu";
            this.label_NiRenZhiWu.Size = new System.Drawing.Size(97, 37);
            this.label_NiRenZhiWu.TabIndex = 118;
            this.label_NiRenZhiWu.Text = "拟任职务";
            this.label_NiRenZhiWu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_NiMianZhiWu
            // 
            this.label_NiMianZhiWu.BackColor = System.Drawing.Color.White;
            this.label_NiMianZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_NiMianZhiWu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_NiMianZhiWu.ForeColor = System.Drawing.Color.Black;
            this.label_NiMianZhiWu.Location = new System.Drawing.Point(8, 330);
            this.label_NiMianZhiWu.Margin = new System.Windows.Forms.Padding(0);
            this.label_NiMianZhiWu.Name = "label_NiMianZhiWu";
            this.label_NiMianZhiWu.Size = new System.Drawing.Size(97, 37);
            this.label_NiMianZhiWu.TabIndex = 119;
            this.label_NiMianZhiWu.Text = "拟免职务";
            this.label_NiMianZhiWu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_JianLi
            // 
            this.label_JianLi.BackColor = System.Drawing.Color.White;
            this.label_JianLi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_JianLi.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_JianLi.ForeColor = System.Drawing.Color.Black;
            this.label_JianLi.Location = new System.Drawing.Point(8, 366);
            this.label_JianLi.Margin = new System.Windows.Forms.Padding(0);
            this.label_JianLi.Name = "label_JianLi";
            this.label_JianLi.Size = new System.Drawing.Size(40, 498);
            this.label_JianLi.TabIndex = 120;
            this.label_JianLi.Text = "简\r\n\r\n\r\n\r\n历";
            this.label_JianLi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_LastTabIndex_FP
            // 
            this.textBox_LastTabIndex_FP.AutoSize = false;
            this.textBox_LastTabIndex_FP.BackColor = System.Drawing.Color.White;
            this.textBox_LastTabIndex_FP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_LastTabIndex_FP.Location = new System.Drawing.Point(553, 857);
            this.textBox_LastTabIndex_FP.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_LastTabIndex_FP.Name = "textBox_LastTabIndex_FP";
            this.textBox_LastTabIndex_FP.Size = new System.Drawing.Size(2, 2);
            this.textBox_LastTabIndex_FP.TabIndex = 23;
            this.textBox_LastTabIndex_FP.Text = "";
            this.textBox_LastTabIndex_FP.Enter += new System.EventHandler(this.textBox_LastTabIndex_FP_Enter);
            // 
            // pictureBox_ZhaoPian
            // 
            this.pictureBox_ZhaoPian.BackColor = System.Drawing.Color.White;
            this.pictureBox_ZhaoPian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_ZhaoPian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_ZhaoPian.Location = new System.Drawing.Point(440, 6);
            this.pictureBox_ZhaoPian.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_ZhaoPian.Name = "pictureBox_ZhaoPian";
            this.pictureBox_ZhaoPian.Size = new System.Drawing.Size(110, 161);
            this.pictureBox_ZhaoPian.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_ZhaoPian.TabIndex = 199;
            this.pictureBox_ZhaoPian.TabStop = false;
            this.pictureBox_ZhaoPian.Click += new System.EventHandler(this.pictureBox_ZhaoPian_Click);
            // 
            // pic_xingming
            // 
            this.pic_xingming.BackColor = System.Drawing.Color.White;
            this.pic_xingming.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_xingming.Location = new System.Drawing.Point(104, 6);
            this.pic_xingming.Margin = new System.Windows.Forms.Padding(0);
            this.pic_xingming.Name = "pic_xingming";
            this.pic_xingming.Size = new System.Drawing.Size(69, 41);
            this.pic_xingming.TabIndex = 201;
            this.pic_xingming.TabStop = false;
            // 
            // pic_xingbie
            // 
            this.pic_xingbie.BackColor = System.Drawing.Color.White;
            this.pic_xingbie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_xingbie.Location = new System.Drawing.Point(240, 6);
            this.pic_xingbie.Margin = new System.Windows.Forms.Padding(0);
            this.pic_xingbie.Name = "pic_xingbie";
            this.pic_xingbie.Size = new System.Drawing.Size(67, 41);
            this.pic_xingbie.TabIndex = 202;
            this.pic_xingbie.TabStop = false;
            // 
            // pic_chushengnianyue
            // 
            this.pic_chushengnianyue.BackColor = System.Drawing.Color.White;
            this.pic_chushengnianyue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_chushengnianyue.Location = new System.Drawing.Point(374, 6);
            this.pic_chushengnianyue.Margin = new System.Windows.Forms.Padding(0);
            this.pic_chushengnianyue.Name = "pic_chushengnianyue";
            this.pic_chushengnianyue.Size = new System.Drawing.Size(67, 41);
            this.pic_chushengnianyue.TabIndex = 203;
            this.pic_chushengnianyue.TabStop = false;
            // 
            // pic_minzu
            // 
            this.pic_minzu.BackColor = System.Drawing.Color.White;
            this.pic_minzu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_minzu.Location = new System.Drawing.Point(104, 46);
            this.pic_minzu.Margin = new System.Windows.Forms.Padding(0);
            this.pic_minzu.Name = "pic_minzu";
            this.pic_minzu.Size = new System.Drawing.Size(69, 41);
            this.pic_minzu.TabIndex = 204;
            this.pic_minzu.TabStop = false;
            // 
            // pic_jiguan
            // 
            this.pic_jiguan.BackColor = System.Drawing.Color.White;
            this.pic_jiguan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiguan.Location = new System.Drawing.Point(240, 46);
            this.pic_jiguan.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiguan.Name = "pic_jiguan";
            this.pic_jiguan.Size = new System.Drawing.Size(67, 41);
            this.pic_jiguan.TabIndex = 205;
            this.pic_jiguan.TabStop = false;
            // 
            // pic_chushengdi
            // 
            this.pic_chushengdi.BackColor = System.Drawing.Color.White;
            this.pic_chushengdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_chushengdi.Location = new System.Drawing.Point(374, 46);
            this.pic_chushengdi.Margin = new System.Windows.Forms.Padding(0);
            this.pic_chushengdi.Name = "pic_chushengdi";
            this.pic_chushengdi.Size = new System.Drawing.Size(67, 41);
            this.pic_chushengdi.TabIndex = 206;
            this.pic_chushengdi.TabStop = false;
            // 
            // pic_rudangshijian
            // 
            this.pic_rudangshijian.BackColor = System.Drawing.Color.White;
            this.pic_rudangshijian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_rudangshijian.Location = new System.Drawing.Point(104, 86);
            this.pic_rudangshijian.Margin = new System.Windows.Forms.Padding(0);
            this.pic_rudangshijian.Name = "pic_rudangshijian";
            this.pic_rudangshijian.Size = new System.Drawing.Size(69, 41);
            this.pic_rudangshijian.TabIndex = 207;
            this.pic_rudangshijian.TabStop = false;
            // 
            // pic_canjiagongzuoshijian
            // 
            this.pic_canjiagongzuoshijian.BackColor = System.Drawing.Color.White;
            this.pic_canjiagongzuoshijian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_canjiagongzuoshijian.Location = new System.Drawing.Point(240, 86);
            this.pic_canjiagongzuoshijian.Margin = new System.Windows.Forms.Padding(0);
            this.pic_canjiagongzuoshijian.Name = "pic_canjiagongzuoshijian";
            this.pic_canjiagongzuoshijian.Size = new System.Drawing.Size(67, 41);
            this.pic_canjiagongzuoshijian.TabIndex = 208;
            this.pic_canjiagongzuoshijian.TabStop = false;
            // 
            // pic_jiankangzhuangkuang
            // 
            this.pic_jiankangzhuangkuang.BackColor = System.Drawing.Color.White;
            this.pic_jiankangzhuangkuang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiankangzhuangkuang.Location = new System.Drawing.Point(374, 86);
            this.pic_jiankangzhuangkuang.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiankangzhuangkuang.Name = "pic_jiankangzhuangkuang";
            this.pic_jiankangzhuangkuang.Size = new System.Drawing.Size(67, 41);
            this.pic_jiankangzhuangkuang.TabIndex = 209;
            this.pic_jiankangzhuangkuang.TabStop = false;
            // 
            // pic_zhuanyejishuzhiwu
            // 
            this.pic_zhuanyejishuzhiwu.BackColor = System.Drawing.Color.White;
            this.pic_zhuanyejishuzhiwu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_zhuanyejishuzhiwu.Location = new System.Drawing.Point(104, 126);
            this.pic_zhuanyejishuzhiwu.Margin = new System.Windows.Forms.Padding(0);
            this.pic_zhuanyejishuzhiwu.Name = "pic_zhuanyejishuzhiwu";
            this.pic_zhuanyejishuzhiwu.Size = new System.Drawing.Size(69, 41);
            this.pic_zhuanyejishuzhiwu.TabIndex = 210;
            this.pic_zhuanyejishuzhiwu.TabStop = false;
            // 
            // pic_shuxizhuanchang
            // 
            this.pic_shuxizhuanchang.BackColor = System.Drawing.Color.White;
            this.pic_shuxizhuanchang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_shuxizhuanchang.Location = new System.Drawing.Point(240, 126);
            this.pic_shuxizhuanchang.Margin = new System.Windows.Forms.Padding(0);
            this.pic_shuxizhuanchang.Name = "pic_shuxizhuanchang";
            this.pic_shuxizhuanchang.Size = new System.Drawing.Size(201, 41);
            this.pic_shuxizhuanchang.TabIndex = 211;
            this.pic_shuxizhuanchang.TabStop = false;
            // 
            // pic_quanrizhixueli
            // 
            this.pic_quanrizhixueli.BackColor = System.Drawing.Color.White;
            this.pic_quanrizhixueli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_quanrizhixueli.Location = new System.Drawing.Point(104, 166);
            this.pic_quanrizhixueli.Margin = new System.Windows.Forms.Padding(0);
            this.pic_quanrizhixueli.Name = "pic_quanrizhixueli";
            this.pic_quanrizhixueli.Size = new System.Drawing.Size(137, 24);
            this.pic_quanrizhixueli.TabIndex = 212;
            this.pic_quanrizhixueli.TabStop = false;
            // 
            // pic_quanrizhibiyeyuanxiao
            // 
            this.pic_quanrizhibiyeyuanxiao.BackColor = System.Drawing.Color.White;
            this.pic_quanrizhibiyeyuanxiao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_quanrizhibiyeyuanxiao.Location = new System.Drawing.Point(312, 166);
            this.pic_quanrizhibiyeyuanxiao.Margin = new System.Windows.Forms.Padding(0);
            this.pic_quanrizhibiyeyuanxiao.Name = "pic_quanrizhibiyeyuanxiao";
            this.pic_quanrizhibiyeyuanxiao.Size = new System.Drawing.Size(238, 24);
            this.pic_quanrizhibiyeyuanxiao.TabIndex = 213;
            this.pic_quanrizhibiyeyuanxiao.TabStop = false;
            // 
            // pic_quanrizhi_1
            // 
            this.pic_quanrizhi_1.BackColor = System.Drawing.Color.White;
            this.pic_quanrizhi_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_quanrizhi_1.Location = new System.Drawing.Point(104, 189);
            this.pic_quanrizhi_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_quanrizhi_1.Name = "pic_quanrizhi_1";
            this.pic_quanrizhi_1.Size = new System.Drawing.Size(137, 24);
            this.pic_quanrizhi_1.TabIndex = 214;
            this.pic_quanrizhi_1.TabStop = false;
            // 
            // pic_quanrizhi_2
            // 
            this.pic_quanrizhi_2.BackColor = System.Drawing.Color.White;
            this.pic_quanrizhi_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_quanrizhi_2.Location = new System.Drawing.Point(312, 189);
            this.pic_quanrizhi_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_quanrizhi_2.Name = "pic_quanrizhi_2";
            this.pic_quanrizhi_2.Size = new System.Drawing.Size(238, 24);
            this.pic_quanrizhi_2.TabIndex = 215;
            this.pic_quanrizhi_2.TabStop = false;
            // 
            // pic_zaizhixueli
            // 
            this.pic_zaizhixueli.BackColor = System.Drawing.Color.White;
            this.pic_zaizhixueli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_zaizhixueli.Location = new System.Drawing.Point(104, 212);
            this.pic_zaizhixueli.Margin = new System.Windows.Forms.Padding(0);
            this.pic_zaizhixueli.Name = "pic_zaizhixueli";
            this.pic_zaizhixueli.Size = new System.Drawing.Size(137, 24);
            this.pic_zaizhixueli.TabIndex = 216;
            this.pic_zaizhixueli.TabStop = false;
            // 
            // pic_zaizhibiyeyuanxiao
            // 
            this.pic_zaizhibiyeyuanxiao.BackColor = System.Drawing.Color.White;
            this.pic_zaizhibiyeyuanxiao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_zaizhibiyeyuanxiao.Location = new System.Drawing.Point(312, 212);
            this.pic_zaizhibiyeyuanxiao.Margin = new System.Windows.Forms.Padding(0);
            this.pic_zaizhibiyeyuanxiao.Name = "pic_zaizhibiyeyuanxiao";
            this.pic_zaizhibiyeyuanxiao.Size = new System.Drawing.Size(238, 24);
            this.pic_zaizhibiyeyuanxiao.TabIndex = 217;
            this.pic_zaizhibiyeyuanxiao.TabStop = false;
            // 
            // pic_zaizhi_1
            // 
            this.pic_zaizhi_1.BackColor = System.Drawing.Color.White;
            this.pic_zaizhi_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_zaizhi_1.Location = new System.Drawing.Point(104, 235);
            this.pic_zaizhi_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_zaizhi_1.Name = "pic_zaizhi_1";
            this.pic_zaizhi_1.Size = new System.Drawing.Size(137, 24);
            this.pic_zaizhi_1.TabIndex = 218;
            this.pic_zaizhi_1.TabStop = false;
            // 
            // pic_zaizhi_2
            // 
            this.pic_zaizhi_2.BackColor = System.Drawing.Color.White;
            this.pic_zaizhi_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_zaizhi_2.Location = new System.Drawing.Point(312, 235);
            this.pic_zaizhi_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_zaizhi_2.Name = "pic_zaizhi_2";
            this.pic_zaizhi_2.Size = new System.Drawing.Size(238, 24);
            this.pic_zaizhi_2.TabIndex = 219;
            this.pic_zaizhi_2.TabStop = false;
            // 
            // pic_XianRenZhiWu
            // 
            this.pic_XianRenZhiWu.BackColor = System.Drawing.Color.White;
            this.pic_XianRenZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_XianRenZhiWu.Location = new System.Drawing.Point(104, 258);
            this.pic_XianRenZhiWu.Margin = new System.Windows.Forms.Padding(0);
            this.pic_XianRenZhiWu.Name = "pic_XianRenZhiWu";
            this.pic_XianRenZhiWu.Size = new System.Drawing.Size(446, 37);
            this.pic_XianRenZhiWu.TabIndex = 220;
            this.pic_XianRenZhiWu.TabStop = false;
            // 
            // pic_NiRenZhiWu
            // 
            this.pic_NiRenZhiWu.BackColor = System.Drawing.Color.White;
            this.pic_NiRenZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_NiRenZhiWu.Location = new System.Drawing.Point(104, 294);
            this.pic_NiRenZhiWu.Margin = new System.Windows.Forms.Padding(0);
            this.pic_NiRenZhiWu.Name = "pic_NiRenZhiWu";
            this.pic_NiRenZhiWu.Size = new System.Drawing.Size(446, 37);
            this.pic_NiRenZhiWu.TabIndex = 221;
            this.pic_NiRenZhiWu.TabStop = false;
            // 
            // pic_nimianzhiwu
            // 
            this.pic_nimianzhiwu.BackColor = System.Drawing.Color.White;
            this.pic_nimianzhiwu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_nimianzhiwu.Location = new System.Drawing.Point(104, 330);
            this.pic_nimianzhiwu.Margin = new System.Windows.Forms.Padding(0);
            this.pic_nimianzhiwu.Name = "pic_nimianzhiwu";
            this.pic_nimianzhiwu.Size = new System.Drawing.Size(446, 37);
            this.pic_nimianzhiwu.TabIndex = 222;
            this.pic_nimianzhiwu.TabStop = false;
            // 
            // pic_JianLi
            // 
            this.pic_JianLi.BackColor = System.Drawing.Color.White;
            this.pic_JianLi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_JianLi.Location = new System.Drawing.Point(47, 366);
            this.pic_JianLi.Margin = new System.Windows.Forms.Padding(0);
            this.pic_JianLi.Name = "pic_JianLi";
            this.pic_JianLi.Size = new System.Drawing.Size(503, 498);
            this.pic_JianLi.TabIndex = 223;
            this.pic_JianLi.TabStop = false;
            // 
            // panel_SecondPage
            // 
            this.panel_SecondPage.Controls.Add(this.rtb_jiangchengqingkuang);
            this.panel_SecondPage.Controls.Add(this.rtb_niandukaohe);
            this.panel_SecondPage.Controls.Add(this.rtb_renmianliyou);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_1_1);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_1_2);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_1_3);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_1_4);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_1_5);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_2_1);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_2_2);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_2_3);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_2_4);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_2_5);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_3_1);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_3_2);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_3_3);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_3_4);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_3_5);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_4_1);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_4_2);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_4_3);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_4_4);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_4_5);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_5_1);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_5_2);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_5_3);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_5_4);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_5_5);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_6_1);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_6_2);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_6_3);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_6_4);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_6_5);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_7_1);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_7_2);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_7_3);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_7_4);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_7_5);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_8_1);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_8_2);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_8_3);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_8_4);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_8_5);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_9_1);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_9_2);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_9_3);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_9_4);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_9_5);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_10_1);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_10_2);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_10_3);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_10_4);
            this.panel_SecondPage.Controls.Add(this.rtb_jiatingchengyuan_10_5);
            this.panel_SecondPage.Controls.Add(this.rtb_chengbaodanwei);
            this.panel_SecondPage.Controls.Add(this.rtb_jisuannianlingshijian);
            this.panel_SecondPage.Controls.Add(this.rtb_tianbiaoshijian);
            this.panel_SecondPage.Controls.Add(this.rtb_tianbiaoren);
            this.panel_SecondPage.Controls.Add(this.rtb_shenfenzheng);
            this.panel_SecondPage.Controls.Add(this.label_jiangchengqingkuang);
            this.panel_SecondPage.Controls.Add(this.label_niandukaohe);
            this.panel_SecondPage.Controls.Add(this.label_renmianliyou);
            this.panel_SecondPage.Controls.Add(this.label_jiatingchengyuan);
            this.panel_SecondPage.Controls.Add(this.label_jiatingchengyuan_1);
            this.panel_SecondPage.Controls.Add(this.label_jiatingchengyuan_2);
            this.panel_SecondPage.Controls.Add(this.label_jiatingchengyuan_3);
            this.panel_SecondPage.Controls.Add(this.label_jiatingchengyuan_4);
            this.panel_SecondPage.Controls.Add(this.label_jiatingchengyuan_5);
            this.panel_SecondPage.Controls.Add(this.label_chengbaodanwei);
            this.panel_SecondPage.Controls.Add(this.label_jisuannianlingshijian);
            this.panel_SecondPage.Controls.Add(this.label_tianbiaoshijian);
            this.panel_SecondPage.Controls.Add(this.label_tianbiaoren);
            this.panel_SecondPage.Controls.Add(this.label_shenfenzheng);
            this.panel_SecondPage.Controls.Add(this.textBox_LastTabIndex_SP);
            this.panel_SecondPage.Controls.Add(this.pic_jiangchengqingkuang);
            this.panel_SecondPage.Controls.Add(this.pic_niandukaohe);
            this.panel_SecondPage.Controls.Add(this.pic_renmianliyou);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_1_1);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_1_2);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_1_3);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_1_4);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_1_5);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_2_1);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_2_2);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_2_3);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_2_4);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_2_5);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_3_1);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_3_2);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_3_3);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_3_4);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_3_5);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_4_1);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_4_2);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_4_3);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_4_4);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_4_5);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_5_1);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_5_2);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_5_3);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_5_4);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_5_5);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_6_1);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_6_2);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_6_3);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_6_4);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_6_5);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_7_1);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_7_2);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_7_3);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_7_4);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_7_5);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_8_1);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_8_2);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_8_3);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_8_4);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_8_5);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_9_1);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_9_2);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_9_3);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_9_4);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_9_5);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_10_1);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_10_2);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_10_3);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_10_4);
            this.panel_SecondPage.Controls.Add(this.pic_jiatingchengyuan_10_5);
            this.panel_SecondPage.Controls.Add(this.pic_chengbaodanwei);
            this.panel_SecondPage.Controls.Add(this.pic_jisuannianlingshijian);
            this.panel_SecondPage.Controls.Add(this.pic_tianbiaoshijian);
            this.panel_SecondPage.Controls.Add(this.pic_tianbiaoren);
            this.panel_SecondPage.Controls.Add(this.pic_shenfenzheng);
            this.panel_SecondPage.BackColor = System.Drawing.Color.White;
            this.panel_SecondPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_SecondPage.Location = new System.Drawing.Point(572, 0);
            this.panel_SecondPage.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SecondPage.Name = "panel_SecondPage";
            this.panel_SecondPage.Size = new System.Drawing.Size(561, 865);
            this.panel_SecondPage.TabIndex = 2;
            this.panel_SecondPage.Visible = false;
            // 
            // rtb_jiangchengqingkuang
            // 
            this.rtb_jiangchengqingkuang.BackColor = System.Drawing.Color.White;
            this.rtb_jiangchengqingkuang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiangchengqingkuang.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiangchengqingkuang.DetectUrls = false;
            this.rtb_jiangchengqingkuang.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiangchengqingkuang.Location = new System.Drawing.Point(88, 8);
            this.rtb_jiangchengqingkuang.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiangchengqingkuang.Name = "rtb_jiangchengqingkuang";
            this.rtb_jiangchengqingkuang.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiangchengqingkuang.Size = new System.Drawing.Size(460, 143);
            this.rtb_jiangchengqingkuang.TabIndex = 0;
            this.rtb_jiangchengqingkuang.Tag = "JCQK";
            this.rtb_jiangchengqingkuang.Text = "";
            // 
            // rtb_niandukaohe
            // 
            this.rtb_niandukaohe.BackColor = System.Drawing.Color.White;
            this.rtb_niandukaohe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_niandukaohe.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_niandukaohe.DetectUrls = false;
            this.rtb_niandukaohe.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_niandukaohe.Location = new System.Drawing.Point(88, 154);
            this.rtb_niandukaohe.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_niandukaohe.Name = "rtb_niandukaohe";
            this.rtb_niandukaohe.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_niandukaohe.Size = new System.Drawing.Size(460, 55);
            this.rtb_niandukaohe.TabIndex = 1;
            this.rtb_niandukaohe.Tag = "NDKHJG";
            this.rtb_niandukaohe.Text = "";
            // 
            // rtb_renmianliyou
            // 
            this.rtb_renmianliyou.BackColor = System.Drawing.Color.White;
            this.rtb_renmianliyou.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_renmianliyou.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_renmianliyou.DetectUrls = false;
            this.rtb_renmianliyou.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_renmianliyou.Location = new System.Drawing.Point(88, 212);
            this.rtb_renmianliyou.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_renmianliyou.Name = "rtb_renmianliyou";
            this.rtb_renmianliyou.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_renmianliyou.Size = new System.Drawing.Size(460, 55);
            this.rtb_renmianliyou.TabIndex = 2;
            this.rtb_renmianliyou.Tag = "RMLY";
            this.rtb_renmianliyou.Text = "";
            // 
            // rtb_jiatingchengyuan_1_1
            // 
            this.rtb_jiatingchengyuan_1_1.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_1_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_1_1.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_1_1.DetectUrls = false;
            this.rtb_jiatingchengyuan_1_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_1_1.Location = new System.Drawing.Point(49, 298);
            this.rtb_jiatingchengyuan_1_1.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_1_1.Name = "rtb_jiatingchengyuan_1_1";
            this.rtb_jiatingchengyuan_1_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_1_1.Size = new System.Drawing.Size(54, 20);
            this.rtb_jiatingchengyuan_1_1.TabIndex = 3;
            this.rtb_jiatingchengyuan_1_1.Tag = "FCW";
            this.rtb_jiatingchengyuan_1_1.Text = "";
            // 
            // rtb_jiatingchengyuan_1_2
            // 
            this.rtb_jiatingchengyuan_1_2.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_1_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_1_2.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_1_2.DetectUrls = false;
            this.rtb_jiatingchengyuan_1_2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_1_2.Location = new System.Drawing.Point(106, 298);
            this.rtb_jiatingchengyuan_1_2.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_1_2.Name = "rtb_jiatingchengyuan_1_2";
            this.rtb_jiatingchengyuan_1_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_1_2.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_1_2.TabIndex = 4;
            this.rtb_jiatingchengyuan_1_2.Tag = "FXM";
            this.rtb_jiatingchengyuan_1_2.Text = "";
            // 
            // rtb_jiatingchengyuan_1_3
            // 
            this.rtb_jiatingchengyuan_1_3.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_1_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_1_3.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_1_3.DetectUrls = false;
            this.rtb_jiatingchengyuan_1_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_1_3.Location = new System.Drawing.Point(186, 298);
            this.rtb_jiatingchengyuan_1_3.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_1_3.Name = "rtb_jiatingchengyuan_1_3";
            this.rtb_jiatingchengyuan_1_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_1_3.Size = new System.Drawing.Size(79, 20);
            this.rtb_jiatingchengyuan_1_3.TabIndex = 5;
            this.rtb_jiatingchengyuan_1_3.Tag = "FCSRQ";
            this.rtb_jiatingchengyuan_1_3.Text = "";
            // 
            // rtb_jiatingchengyuan_1_4
            // 
            this.rtb_jiatingchengyuan_1_4.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_1_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_1_4.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_1_4.DetectUrls = false;
            this.rtb_jiatingchengyuan_1_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_1_4.Location = new System.Drawing.Point(268, 298);
            this.rtb_jiatingchengyuan_1_4.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_1_4.Name = "rtb_jiatingchengyuan_1_4";
            this.rtb_jiatingchengyuan_1_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_1_4.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_1_4.TabIndex = 6;
            this.rtb_jiatingchengyuan_1_4.Tag = "FZZMM";
            this.rtb_jiatingchengyuan_1_4.Text = "";
            // 
            // rtb_jiatingchengyuan_1_5
            // 
            this.rtb_jiatingchengyuan_1_5.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_1_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_1_5.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_1_5.DetectUrls = false;
            this.rtb_jiatingchengyuan_1_5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_1_5.Location = new System.Drawing.Point(348, 298);
            this.rtb_jiatingchengyuan_1_5.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_1_5.Name = "rtb_jiatingchengyuan_1_5";
            this.rtb_jiatingchengyuan_1_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_1_5.Size = new System.Drawing.Size(200, 20);
            this.rtb_jiatingchengyuan_1_5.TabIndex = 7;
            this.rtb_jiatingchengyuan_1_5.Tag = "FGZDWJZW";
            this.rtb_jiatingchengyuan_1_5.Text = "";
            // 
            // rtb_jiatingchengyuan_2_1
            // 
            this.rtb_jiatingchengyuan_2_1.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_2_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_2_1.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_2_1.DetectUrls = false;
            this.rtb_jiatingchengyuan_2_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_2_1.Location = new System.Drawing.Point(49, 321);
            this.rtb_jiatingchengyuan_2_1.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_2_1.Name = "rtb_jiatingchengyuan_2_1";
            this.rtb_jiatingchengyuan_2_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_2_1.Size = new System.Drawing.Size(54, 20);
            this.rtb_jiatingchengyuan_2_1.TabIndex = 8;
            this.rtb_jiatingchengyuan_2_1.Tag = "FCW";
            this.rtb_jiatingchengyuan_2_1.Text = "";
            // 
            // rtb_jiatingchengyuan_2_2
            // 
            this.rtb_jiatingchengyuan_2_2.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_2_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_2_2.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_2_2.DetectUrls = false;
            this.rtb_jiatingchengyuan_2_2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_2_2.Location = new System.Drawing.Point(106, 321);
            this.rtb_jiatingchengyuan_2_2.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_2_2.Name = "rtb_jiatingchengyuan_2_2";
            this.rtb_jiatingchengyuan_2_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_2_2.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_2_2.TabIndex = 9;
            this.rtb_jiatingchengyuan_2_2.Tag = "FXM";
            this.rtb_jiatingchengyuan_2_2.Text = "";
            // 
            // rtb_jiatingchengyuan_2_3
            // 
            this.rtb_jiatingchengyuan_2_3.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_2_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_2_3.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_2_3.DetectUrls = false;
            this.rtb_jiatingchengyuan_2_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_2_3.Location = new System.Drawing.Point(186, 321);
            this.rtb_jiatingchengyuan_2_3.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_2_3.Name = "rtb_jiatingchengyuan_2_3";
            this.rtb_jiatingchengyuan_2_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_2_3.Size = new System.Drawing.Size(79, 20);
            this.rtb_jiatingchengyuan_2_3.TabIndex = 10;
            this.rtb_jiatingchengyuan_2_3.Tag = "FCSRQ";
            this.rtb_jiatingchengyuan_2_3.Text = "";
            // 
            // rtb_jiatingchengyuan_2_4
            // 
            this.rtb_jiatingchengyuan_2_4.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_2_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_2_4.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_2_4.DetectUrls = false;
            this.rtb_jiatingchengyuan_2_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_2_4.Location = new System.Drawing.Point(268, 321);
            this.rtb_jiatingchengyuan_2_4.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_2_4.Name = "rtb_jiatingchengyuan_2_4";
            this.rtb_jiatingchengyuan_2_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_2_4.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_2_4.TabIndex = 11;
            this.rtb_jiatingchengyuan_2_4.Tag = "FZZMM";
            this.rtb_jiatingchengyuan_2_4.Text = "";
            // 
            // rtb_jiatingchengyuan_2_5
            // 
            this.rtb_jiatingchengyuan_2_5.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_2_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_2_5.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_2_5.DetectUrls = false;
            this.rtb_jiatingchengyuan_2_5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_2_5.Location = new System.Drawing.Point(348, 321);
            this.rtb_jiatingchengyuan_2_5.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_2_5.Name = "rtb_jiatingchengyuan_2_5";
            this.rtb_jiatingchengyuan_2_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_2_5.Size = new System.Drawing.Size(200, 20);
            this.rtb_jiatingchengyuan_2_5.TabIndex = 12;
            this.rtb_jiatingchengyuan_2_5.Tag = "FGZDWJZW";
            this.rtb_jiatingchengyuan_2_5.Text = "";
            // 
            // rtb_jiatingchengyuan_3_1
            // 
            this.rtb_jiatingchengyuan_3_1.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_3_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_3_1.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_3_1.DetectUrls = false;
            this.rtb_jiatingchengyuan_3_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_3_1.Location = new System.Drawing.Point(49, 344);
            this.rtb_jiatingchengyuan_3_1.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_3_1.Name = "rtb_jiatingchengyuan_3_1";
            this.rtb_jiatingchengyuan_3_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_3_1.Size = new System.Drawing.Size(54, 20);
            this.rtb_jiatingchengyuan_3_1.TabIndex = 13;
            this.rtb_jiatingchengyuan_3_1.Tag = "FCW";
            this.rtb_jiatingchengyuan_3_1.Text = "";
            // 
            // rtb_jiatingchengyuan_3_2
            // 
            this.rtb_jiatingchengyuan_3_2.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_3_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_3_2.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_3_2.DetectUrls = false;
            this.rtb_jiatingchengyuan_3_2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_3_2.Location = new System.Drawing.Point(106, 344);
            this.rtb_jiatingchengyuan_3_2.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_3_2.Name = "rtb_jiatingchengyuan_3_2";
            this.rtb_jiatingchengyuan_3_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_3_2.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_3_2.TabIndex = 14;
            this.rtb_jiatingchengyuan_3_2.Tag = "FXM";
            this.rtb_jiatingchengyuan_3_2.Text = "";
            // 
            // rtb_jiatingchengyuan_3_3
            // 
            this.rtb_jiatingchengyuan_3_3.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_3_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_3_3.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_3_3.DetectUrls = false;
            this.rtb_jiatingchengyuan_3_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_3_3.Location = new System.Drawing.Point(186, 344);
            this.rtb_jiatingchengyuan_3_3.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_3_3.Name = "rtb_jiatingchengyuan_3_3";
            this.rtb_jiatingchengyuan_3_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_3_3.Size = new System.Drawing.Size(79, 20);
            this.rtb_jiatingchengyuan_3_3.TabIndex = 15;
            this.rtb_jiatingchengyuan_3_3.Tag = "FCSRQ";
            this.rtb_jiatingchengyuan_3_3.Text = "";
            // 
            // rtb_jiatingchengyuan_3_4
            // 
            this.rtb_jiatingchengyuan_3_4.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_3_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_3_4.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_3_4.DetectUrls = false;
            this.rtb_jiatingchengyuan_3_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_3_4.Location = new System.Drawing.Point(268, 344);
            this.rtb_jiatingchengyuan_3_4.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_3_4.Name = "rtb_jiatingchengyuan_3_4";
            this.rtb_jiatingchengyuan_3_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_3_4.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_3_4.TabIndex = 16;
            this.rtb_jiatingchengyuan_3_4.Tag = "FZZMM";
            this.rtb_jiatingchengyuan_3_4.Text = "";
            // 
            // rtb_jiatingchengyuan_3_5
            // 
            this.rtb_jiatingchengyuan_3_5.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_3_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_3_5.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_3_5.DetectUrls = false;
            this.rtb_jiatingchengyuan_3_5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_3_5.Location = new System.Drawing.Point(348, 344);
            this.rtb_jiatingchengyuan_3_5.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_3_5.Name = "rtb_jiatingchengyuan_3_5";
            this.rtb_jiatingchengyuan_3_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_3_5.Size = new System.Drawing.Size(200, 20);
            this.rtb_jiatingchengyuan_3_5.TabIndex = 17;
            this.rtb_jiatingchengyuan_3_5.Tag = "FGZDWJZW";
            this.rtb_jiatingchengyuan_3_5.Text = "";
            // 
            // rtb_jiatingchengyuan_4_1
            // 
            this.rtb_jiatingchengyuan_4_1.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_4_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_4_1.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_4_1.DetectUrls = false;
            this.rtb_jiatingchengyuan_4_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_4_1.Location = new System.Drawing.Point(49, 367);
            this.rtb_jiatingchengyuan_4_1.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_4_1.Name = "rtb_jiatingchengyuan_4_1";
            this.rtb_jiatingchengyuan_4_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_4_1.Size = new System.Drawing.Size(54, 20);
            this.rtb_jiatingchengyuan_4_1.TabIndex = 18;
            this.rtb_jiatingchengyuan_4_1.Tag = "FCW";
            this.rtb_jiatingchengyuan_4_1.Text = "";
            // 
            // rtb_jiatingchengyuan_4_2
            // 
            this.rtb_jiatingchengyuan_4_2.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_4_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_4_2.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_4_2.DetectUrls = false;
            this.rtb_jiatingchengyuan_4_2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_4_2.Location = new System.Drawing.Point(106, 367);
            this.rtb_jiatingchengyuan_4_2.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_4_2.Name = "rtb_jiatingchengyuan_4_2";
            this.rtb_jiatingchengyuan_4_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_4_2.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_4_2.TabIndex = 19;
            this.rtb_jiatingchengyuan_4_2.Tag = "FXM";
            this.rtb_jiatingchengyuan_4_2.Text = "";
            // 
            // rtb_jiatingchengyuan_4_3
            // 
            this.rtb_jiatingchengyuan_4_3.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_4_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_4_3.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_4_3.DetectUrls = false;
            this.rtb_jiatingchengyuan_4_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_4_3.Location = new System.Drawing.Point(186, 367);
            this.rtb_jiatingchengyuan_4_3.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_4_3.Name = "rtb_jiatingchengyuan_4_3";
            this.rtb_jiatingchengyuan_4_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_4_3.Size = new System.Drawing.Size(79, 20);
            this.rtb_jiatingchengyuan_4_3.TabIndex = 20;
            this.rtb_jiatingchengyuan_4_3.Tag = "FCSRQ";
            this.rtb_jiatingchengyuan_4_3.Text = "";
            // 
            // rtb_jiatingchengyuan_4_4
            // 
            this.rtb_jiatingchengyuan_4_4.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_4_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_4_4.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_4_4.DetectUrls = false;
            this.rtb_jiatingchengyuan_4_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_4_4.Location = new System.Drawing.Point(268, 367);
            this.rtb_jiatingchengyuan_4_4.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_4_4.Name = "rtb_jiatingchengyuan_4_4";
            this.rtb_jiatingchengyuan_4_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_4_4.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_4_4.TabIndex = 21;
            this.rtb_jiatingchengyuan_4_4.Tag = "FZZMM";
            this.rtb_jiatingchengyuan_4_4.Text = "";
            // 
            // rtb_jiatingchengyuan_4_5
            // 
            this.rtb_jiatingchengyuan_4_5.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_4_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_4_5.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_4_5.DetectUrls = false;
            this.rtb_jiatingchengyuan_4_5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_4_5.Location = new System.Drawing.Point(348, 367);
            this.rtb_jiatingchengyuan_4_5.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_4_5.Name = "rtb_jiatingchengyuan_4_5";
            this.rtb_jiatingchengyuan_4_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_4_5.Size = new System.Drawing.Size(200, 20);
            this.rtb_jiatingchengyuan_4_5.TabIndex = 22;
            this.rtb_jiatingchengyuan_4_5.Tag = "FGZDWJZW";
            this.rtb_jiatingchengyuan_4_5.Text = "";
            // 
            // rtb_jiatingchengyuan_5_1
            // 
            this.rtb_jiatingchengyuan_5_1.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_5_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_5_1.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_5_1.DetectUrls = false;
            this.rtb_jiatingchengyuan_5_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_5_1.Location = new System.Drawing.Point(49, 390);
            this.rtb_jiatingchengyuan_5_1.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_5_1.Name = "rtb_jiatingchengyuan_5_1";
            this.rtb_jiatingchengyuan_5_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_5_1.Size = new System.Drawing.Size(54, 20);
            this.rtb_jiatingchengyuan_5_1.TabIndex = 23;
            this.rtb_jiatingchengyuan_5_1.Tag = "FCW";
            this.rtb_jiatingchengyuan_5_1.Text = "";
            // 
            // rtb_jiatingchengyuan_5_2
            // 
            this.rtb_jiatingchengyuan_5_2.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_5_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_5_2.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_5_2.DetectUrls = false;
            this.rtb_jiatingchengyuan_5_2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_5_2.Location = new System.Drawing.Point(106, 390);
            this.rtb_jiatingchengyuan_5_2.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_5_2.Name = "rtb_jiatingchengyuan_5_2";
            this.rtb_jiatingchengyuan_5_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_5_2.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_5_2.TabIndex = 24;
            this.rtb_jiatingchengyuan_5_2.Tag = "FXM";
            this.rtb_jiatingchengyuan_5_2.Text = "";
            // 
            // rtb_jiatingchengyuan_5_3
            // 
            this.rtb_jiatingchengyuan_5_3.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_5_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_5_3.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_5_3.DetectUrls = false;
            this.rtb_jiatingchengyuan_5_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_5_3.Location = new System.Drawing.Point(186, 390);
            this.rtb_jiatingchengyuan_5_3.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_5_3.Name = "rtb_jiatingchengyuan_5_3";
            this.rtb_jiatingchengyuan_5_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_5_3.Size = new System.Drawing.Size(79, 20);
            this.rtb_jiatingchengyuan_5_3.TabIndex = 25;
            this.rtb_jiatingchengyuan_5_3.Tag = "FCSRQ";
            this.rtb_jiatingchengyuan_5_3.Text = "";
            // 
            // rtb_jiatingchengyuan_5_4
            // 
            this.rtb_jiatingchengyuan_5_4.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_5_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_5_4.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_5_4.DetectUrls = false;
            this.rtb_jiatingchengyuan_5_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_5_4.Location = new System.Drawing.Point(268, 390);
            this.rtb_jiatingchengyuan_5_4.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_5_4.Name = "rtb_jiatingchengyuan_5_4";
            this.rtb_jiatingchengyuan_5_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_5_4.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_5_4.TabIndex = 26;
            this.rtb_jiatingchengyuan_5_4.Tag = "FZZMM";
            this.rtb_jiatingchengyuan_5_4.Text = "";
            // 
            // rtb_jiatingchengyuan_5_5
            // 
            this.rtb_jiatingchengyuan_5_5.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_5_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_5_5.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_5_5.DetectUrls = false;
            this.rtb_jiatingchengyuan_5_5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_5_5.Location = new System.Drawing.Point(348, 390);
            this.rtb_jiatingchengyuan_5_5.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_5_5.Name = "rtb_jiatingchengyuan_5_5";
            this.rtb_jiatingchengyuan_5_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_5_5.Size = new System.Drawing.Size(200, 20);
            this.rtb_jiatingchengyuan_5_5.TabIndex = 27;
            this.rtb_jiatingchengyuan_5_5.Tag = "FGZDWJZW";
            this.rtb_jiatingchengyuan_5_5.Text = "";
            // 
            // rtb_jiatingchengyuan_6_1
            // 
            this.rtb_jiatingchengyuan_6_1.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_6_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_6_1.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_6_1.DetectUrls = false;
            this.rtb_jiatingchengyuan_6_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_6_1.Location = new System.Drawing.Point(49, 413);
            this.rtb_jiatingchengyuan_6_1.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_6_1.Name = "rtb_jiatingchengyuan_6_1";
            this.rtb_jiatingchengyuan_6_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_6_1.Size = new System.Drawing.Size(54, 20);
            this.rtb_jiatingchengyuan_6_1.TabIndex = 28;
            this.rtb_jiatingchengyuan_6_1.Tag = "FCW";
            this.rtb_jiatingchengyuan_6_1.Text = "";
            // 
            // rtb_jiatingchengyuan_6_2
            // 
            this.rtb_jiatingchengyuan_6_2.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_6_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_6_2.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_6_2.DetectUrls = false;
            this.rtb_jiatingchengyuan_6_2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_6_2.Location = new System.Drawing.Point(106, 413);
            this.rtb_jiatingchengyuan_6_2.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_6_2.Name = "rtb_jiatingchengyuan_6_2";
            this.rtb_jiatingchengyuan_6_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_6_2.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_6_2.TabIndex = 29;
            this.rtb_jiatingchengyuan_6_2.Tag = "FXM";
            this.rtb_jiatingchengyuan_6_2.Text = "";
            // 
            // rtb_jiatingchengyuan_6_3
            // 
            this.rtb_jiatingchengyuan_6_3.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_6_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_6_3.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_6_3.DetectUrls = false;
            this.rtb_jiatingchengyuan_6_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_6_3.Location = new System.Drawing.Point(186, 413);
            this.rtb_jiatingchengyuan_6_3.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_6_3.Name = "rtb_jiatingchengyuan_6_3";
            this.rtb_jiatingchengyuan_6_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_6_3.Size = new System.Drawing.Size(79, 20);
            this.rtb_jiatingchengyuan_6_3.TabIndex = 30;
            this.rtb_jiatingchengyuan_6_3.Tag = "FCSRQ";
            this.rtb_jiatingchengyuan_6_3.Text = "";
            // 
            // rtb_jiatingchengyuan_6_4
            // 
            this.rtb_jiatingchengyuan_6_4.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_6_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_6_4.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_6_4.DetectUrls = false;
            this.rtb_jiatingchengyuan_6_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_6_4.Location = new System.Drawing.Point(268, 413);
            this.rtb_jiatingchengyuan_6_4.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_6_4.Name = "rtb_jiatingchengyuan_6_4";
            this.rtb_jiatingchengyuan_6_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_6_4.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_6_4.TabIndex = 31;
            this.rtb_jiatingchengyuan_6_4.Tag = "FZZMM";
            this.rtb_jiatingchengyuan_6_4.Text = "";
            // 
            // rtb_jiatingchengyuan_6_5
            // 
            this.rtb_jiatingchengyuan_6_5.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_6_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_6_5.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_6_5.DetectUrls = false;
            this.rtb_jiatingchengyuan_6_5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_6_5.Location = new System.Drawing.Point(348, 413);
            this.rtb_jiatingchengyuan_6_5.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_6_5.Name = "rtb_jiatingchengyuan_6_5";
            this.rtb_jiatingchengyuan_6_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_6_5.Size = new System.Drawing.Size(200, 20);
            this.rtb_jiatingchengyuan_6_5.TabIndex = 32;
            this.rtb_jiatingchengyuan_6_5.Tag = "FGZDWJZW";
            this.rtb_jiatingchengyuan_6_5.Text = "";
            // 
            // rtb_jiatingchengyuan_7_1
            // 
            this.rtb_jiatingchengyuan_7_1.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_7_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_7_1.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_7_1.DetectUrls = false;
            this.rtb_jiatingchengyuan_7_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_7_1.Location = new System.Drawing.Point(49, 436);
            this.rtb_jiatingchengyuan_7_1.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_7_1.Name = "rtb_jiatingchengyuan_7_1";
            this.rtb_jiatingchengyuan_7_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_7_1.Size = new System.Drawing.Size(54, 20);
            this.rtb_jiatingchengyuan_7_1.TabIndex = 33;
            this.rtb_jiatingchengyuan_7_1.Tag = "FCW";
            this.rtb_jiatingchengyuan_7_1.Text = "";
            // 
            // rtb_jiatingchengyuan_7_2
            // 
            this.rtb_jiatingchengyuan_7_2.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_7_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_7_2.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_7_2.DetectUrls = false;
            this.rtb_jiatingchengyuan_7_2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_7_2.Location = new System.Drawing.Point(106, 436);
            this.rtb_jiatingchengyuan_7_2.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_7_2.Name = "rtb_jiatingchengyuan_7_2";
            this.rtb_jiatingchengyuan_7_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_7_2.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_7_2.TabIndex = 34;
            this.rtb_jiatingchengyuan_7_2.Tag = "FXM";
            this.rtb_jiatingchengyuan_7_2.Text = "";
            // 
            // rtb_jiatingchengyuan_7_3
            // 
            this.rtb_jiatingchengyuan_7_3.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_7_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_7_3.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_7_3.DetectUrls = false;
            this.rtb_jiatingchengyuan_7_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_7_3.Location = new System.Drawing.Point(186, 436);
            this.rtb_jiatingchengyuan_7_3.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_7_3.Name = "rtb_jiatingchengyuan_7_3";
            this.rtb_jiatingchengyuan_7_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_7_3.Size = new System.Drawing.Size(79, 20);
            this.rtb_jiatingchengyuan_7_3.TabIndex = 35;
            this.rtb_jiatingchengyuan_7_3.Tag = "FCSRQ";
            this.rtb_jiatingchengyuan_7_3.Text = "";
            // 
            // rtb_jiatingchengyuan_7_4
            // 
            this.rtb_jiatingchengyuan_7_4.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_7_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_7_4.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_7_4.DetectUrls = false;
            this.rtb_jiatingchengyuan_7_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_7_4.Location = new System.Drawing.Point(268, 436);
            this.rtb_jiatingchengyuan_7_4.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_7_4.Name = "rtb_jiatingchengyuan_7_4";
            this.rtb_jiatingchengyuan_7_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_7_4.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_7_4.TabIndex = 36;
            this.rtb_jiatingchengyuan_7_4.Tag = "FZZMM";
            this.rtb_jiatingchengyuan_7_4.Text = "";
            // 
            // rtb_jiatingchengyuan_7_5
            // 
            this.rtb_jiatingchengyuan_7_5.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_7_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_7_5.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_7_5.DetectUrls = false;
            this.rtb_jiatingchengyuan_7_5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_7_5.Location = new System.Drawing.Point(348, 436);
            this.rtb_jiatingchengyuan_7_5.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_7_5.Name = "rtb_jiatingchengyuan_7_5";
            this.rtb_jiatingchengyuan_7_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_7_5.Size = new System.Drawing.Size(200, 20);
            this.rtb_jiatingchengyuan_7_5.TabIndex = 37;
            this.rtb_jiatingchengyuan_7_5.Tag = "FGZDWJZW";
            this.rtb_jiatingchengyuan_7_5.Text = "";
            // 
            // rtb_jiatingchengyuan_8_1
            // 
            this.rtb_jiatingchengyuan_8_1.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_8_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_8_1.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_8_1.DetectUrls = false;
            this.rtb_jiatingchengyuan_8_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_8_1.Location = new System.Drawing.Point(49, 459);
            this.rtb_jiatingchengyuan_8_1.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_8_1.Name = "rtb_jiatingchengyuan_8_1";
            this.rtb_jiatingchengyuan_8_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_8_1.Size = new System.Drawing.Size(54, 20);
            this.rtb_jiatingchengyuan_8_1.TabIndex = 38;
            this.rtb_jiatingchengyuan_8_1.Tag = "FCW";
            this.rtb_jiatingchengyuan_8_1.Text = "";
            // 
            // rtb_jiatingchengyuan_8_2
            // 
            this.rtb_jiatingchengyuan_8_2.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_8_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_8_2.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_8_2.DetectUrls = false;
            this.rtb_jiatingchengyuan_8_2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_8_2.Location = new System.Drawing.Point(106, 459);
            this.rtb_jiatingchengyuan_8_2.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_8_2.Name = "rtb_jiatingchengyuan_8_2";
            this.rtb_jiatingchengyuan_8_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_8_2.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_8_2.TabIndex = 39;
            this.rtb_jiatingchengyuan_8_2.Tag = "FXM";
            this.rtb_jiatingchengyuan_8_2.Text = "";
            // 
            // rtb_jiatingchengyuan_8_3
            // 
            this.rtb_jiatingchengyuan_8_3.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_8_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_8_3.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_8_3.DetectUrls = false;
            this.rtb_jiatingchengyuan_8_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_8_3.Location = new System.Drawing.Point(186, 459);
            this.rtb_jiatingchengyuan_8_3.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_8_3.Name = "rtb_jiatingchengyuan_8_3";
            this.rtb_jiatingchengyuan_8_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_8_3.Size = new System.Drawing.Size(79, 20);
            this.rtb_jiatingchengyuan_8_3.TabIndex = 40;
            this.rtb_jiatingchengyuan_8_3.Tag = "FCSRQ";
            this.rtb_jiatingchengyuan_8_3.Text = "";
            // 
            // rtb_jiatingchengyuan_8_4
            // 
            this.rtb_jiatingchengyuan_8_4.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_8_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_8_4.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_8_4.DetectUrls = false;
            this.rtb_jiatingchengyuan_8_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_8_4.Location = new System.Drawing.Point(268, 459);
            this.rtb_jiatingchengyuan_8_4.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_8_4.Name = "rtb_jiatingchengyuan_8_4";
            this.rtb_jiatingchengyuan_8_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_8_4.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_8_4.TabIndex = 41;
            this.rtb_jiatingchengyuan_8_4.Tag = "FZZMM";
            this.rtb_jiatingchengyuan_8_4.Text = "";
            // 
            // rtb_jiatingchengyuan_8_5
            // 
            this.rtb_jiatingchengyuan_8_5.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_8_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_8_5.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_8_5.DetectUrls = false;
            this.rtb_jiatingchengyuan_8_5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_8_5.Location = new System.Drawing.Point(348, 459);
            this.rtb_jiatingchengyuan_8_5.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_8_5.Name = "rtb_jiatingchengyuan_8_5";
            this.rtb_jiatingchengyuan_8_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_8_5.Size = new System.Drawing.Size(200, 20);
            this.rtb_jiatingchengyuan_8_5.TabIndex = 42;
            this.rtb_jiatingchengyuan_8_5.Tag = "FGZDWJZW";
            this.rtb_jiatingchengyuan_8_5.Text = "";
            // 
            // rtb_jiatingchengyuan_9_1
            // 
            this.rtb_jiatingchengyuan_9_1.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_9_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_9_1.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_9_1.DetectUrls = false;
            this.rtb_jiatingchengyuan_9_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_9_1.Location = new System.Drawing.Point(49, 482);
            this.rtb_jiatingchengyuan_9_1.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_9_1.Name = "rtb_jiatingchengyuan_9_1";
            this.rtb_jiatingchengyuan_9_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_9_1.Size = new System.Drawing.Size(54, 20);
            this.rtb_jiatingchengyuan_9_1.TabIndex = 43;
            this.rtb_jiatingchengyuan_9_1.Tag = "FCW";
            this.rtb_jiatingchengyuan_9_1.Text = "";
            // 
            // rtb_jiatingchengyuan_9_2
            // 
            this.rtb_jiatingchengyuan_9_2.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_9_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_9_2.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_9_2.DetectUrls = false;
            this.rtb_jiatingchengyuan_9_2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_9_2.Location = new System.Drawing.Point(106, 482);
            this.rtb_jiatingchengyuan_9_2.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_9_2.Name = "rtb_jiatingchengyuan_9_2";
            this.rtb_jiatingchengyuan_9_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_9_2.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_9_2.TabIndex = 44;
            this.rtb_jiatingchengyuan_9_2.Tag = "FXM";
            this.rtb_jiatingchengyuan_9_2.Text = "";
            // 
            // rtb_jiatingchengyuan_9_3
            // 
            this.rtb_jiatingchengyuan_9_3.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_9_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_9_3.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_9_3.DetectUrls = false;
            this.rtb_jiatingchengyuan_9_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_9_3.Location = new System.Drawing.Point(186, 482);
            this.rtb_jiatingchengyuan_9_3.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_9_3.Name = "rtb_jiatingchengyuan_9_3";
            this.rtb_jiatingchengyuan_9_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_9_3.Size = new System.Drawing.Size(79, 20);
            this.rtb_jiatingchengyuan_9_3.TabIndex = 45;
            this.rtb_jiatingchengyuan_9_3.Tag = "FCSRQ";
            this.rtb_jiatingchengyuan_9_3.Text = "";
            // 
            // rtb_jiatingchengyuan_9_4
            // 
            this.rtb_jiatingchengyuan_9_4.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_9_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_9_4.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_9_4.DetectUrls = false;
            this.rtb_jiatingchengyuan_9_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_9_4.Location = new System.Drawing.Point(268, 482);
            this.rtb_jiatingchengyuan_9_4.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_9_4.Name = "rtb_jiatingchengyuan_9_4";
            this.rtb_jiatingchengyuan_9_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_9_4.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_9_4.TabIndex = 46;
            this.rtb_jiatingchengyuan_9_4.Tag = "FZZMM";
            this.rtb_jiatingchengyuan_9_4.Text = "";
            // 
            // rtb_jiatingchengyuan_9_5
            // 
            this.rtb_jiatingchengyuan_9_5.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_9_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_9_5.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_9_5.DetectUrls = false;
            this.rtb_jiatingchengyuan_9_5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_9_5.Location = new System.Drawing.Point(348, 482);
            this.rtb_jiatingchengyuan_9_5.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_9_5.Name = "rtb_jiatingchengyuan_9_5";
            this.rtb_jiatingchengyuan_9_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_9_5.Size = new System.Drawing.Size(200, 20);
            this.rtb_jiatingchengyuan_9_5.TabIndex = 47;
            this.rtb_jiatingchengyuan_9_5.Tag = "FGZDWJZW";
            this.rtb_jiatingchengyuan_9_5.Text = "";
            // 
            // rtb_jiatingchengyuan_10_1
            // 
            this.rtb_jiatingchengyuan_10_1.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_10_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_10_1.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_10_1.DetectUrls = false;
            this.rtb_jiatingchengyuan_10_1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_10_1.Location = new System.Drawing.Point(49, 505);
            this.rtb_jiatingchengyuan_10_1.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_10_1.Name = "rtb_jiatingchengyuan_10_1";
            this.rtb_jiatingchengyuan_10_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_10_1.Size = new System.Drawing.Size(54, 20);
            this.rtb_jiatingchengyuan_10_1.TabIndex = 48;
            this.rtb_jiatingchengyuan_10_1.Tag = "FCW";
            this.rtb_jiatingchengyuan_10_1.Text = "";
            // 
            // rtb_jiatingchengyuan_10_2
            // 
            this.rtb_jiatingchengyuan_10_2.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_10_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_10_2.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_10_2.DetectUrls = false;
            this.rtb_jiatingchengyuan_10_2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_10_2.Location = new System.Drawing.Point(106, 505);
            this.rtb_jiatingchengyuan_10_2.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_10_2.Name = "rtb_jiatingchengyuan_10_2";
            this.rtb_jiatingchengyuan_10_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_10_2.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_10_2.TabIndex = 49;
            this.rtb_jiatingchengyuan_10_2.Tag = "FXM";
            this.rtb_jiatingchengyuan_10_2.Text = "";
            // 
            // rtb_jiatingchengyuan_10_3
            // 
            this.rtb_jiatingchengyuan_10_3.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_10_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_10_3.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_10_3.DetectUrls = false;
            this.rtb_jiatingchengyuan_10_3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_10_3.Location = new System.Drawing.Point(186, 505);
            this.rtb_jiatingchengyuan_10_3.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_10_3.Name = "rtb_jiatingchengyuan_10_3";
            this.rtb_jiatingchengyuan_10_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_10_3.Size = new System.Drawing.Size(79, 20);
            this.rtb_jiatingchengyuan_10_3.TabIndex = 50;
            this.rtb_jiatingchengyuan_10_3.Tag = "FCSRQ";
            this.rtb_jiatingchengyuan_10_3.Text = "";
            // 
            // rtb_jiatingchengyuan_10_4
            // 
            this.rtb_jiatingchengyuan_10_4.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_10_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_10_4.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_10_4.DetectUrls = false;
            this.rtb_jiatingchengyuan_10_4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_10_4.Location = new System.Drawing.Point(268, 505);
            this.rtb_jiatingchengyuan_10_4.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_10_4.Name = "rtb_jiatingchengyuan_10_4";
            this.rtb_jiatingchengyuan_10_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_10_4.Size = new System.Drawing.Size(77, 20);
            this.rtb_jiatingchengyuan_10_4.TabIndex = 51;
            this.rtb_jiatingchengyuan_10_4.Tag = "FZZMM";
            this.rtb_jiatingchengyuan_10_4.Text = "";
            // 
            // rtb_jiatingchengyuan_10_5
            // 
            this.rtb_jiatingchengyuan_10_5.BackColor = System.Drawing.Color.White;
            this.rtb_jiatingchengyuan_10_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jiatingchengyuan_10_5.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jiatingchengyuan_10_5.DetectUrls = false;
            this.rtb_jiatingchengyuan_10_5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jiatingchengyuan_10_5.Location = new System.Drawing.Point(348, 505);
            this.rtb_jiatingchengyuan_10_5.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jiatingchengyuan_10_5.Name = "rtb_jiatingchengyuan_10_5";
            this.rtb_jiatingchengyuan_10_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jiatingchengyuan_10_5.Size = new System.Drawing.Size(200, 20);
            this.rtb_jiatingchengyuan_10_5.TabIndex = 52;
            this.rtb_jiatingchengyuan_10_5.Tag = "FGZDWJZW";
            this.rtb_jiatingchengyuan_10_5.Text = "";
            // 
            // rtb_chengbaodanwei
            // 
            this.rtb_chengbaodanwei.BackColor = System.Drawing.Color.White;
            this.rtb_chengbaodanwei.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_chengbaodanwei.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_chengbaodanwei.DetectUrls = false;
            this.rtb_chengbaodanwei.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_chengbaodanwei.Location = new System.Drawing.Point(88, 528);
            this.rtb_chengbaodanwei.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_chengbaodanwei.Name = "rtb_chengbaodanwei";
            this.rtb_chengbaodanwei.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_chengbaodanwei.Size = new System.Drawing.Size(460, 41);
            this.rtb_chengbaodanwei.TabIndex = 53;
            this.rtb_chengbaodanwei.Tag = "CBDW";
            this.rtb_chengbaodanwei.Text = "";
            // 
            // rtb_jisuannianlingshijian
            // 
            this.rtb_jisuannianlingshijian.BackColor = System.Drawing.Color.White;
            this.rtb_jisuannianlingshijian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_jisuannianlingshijian.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_jisuannianlingshijian.DetectUrls = false;
            this.rtb_jisuannianlingshijian.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_jisuannianlingshijian.Location = new System.Drawing.Point(88, 572);
            this.rtb_jisuannianlingshijian.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_jisuannianlingshijian.Name = "rtb_jisuannianlingshijian";
            this.rtb_jisuannianlingshijian.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_jisuannianlingshijian.Size = new System.Drawing.Size(179, 37);
            this.rtb_jisuannianlingshijian.TabIndex = 54;
            this.rtb_jisuannianlingshijian.Tag = "JSNLSJ";
            this.rtb_jisuannianlingshijian.Text = "";
            // 
            // rtb_tianbiaoshijian
            // 
            this.rtb_tianbiaoshijian.BackColor = System.Drawing.Color.White;
            this.rtb_tianbiaoshijian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_tianbiaoshijian.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_tianbiaoshijian.DetectUrls = false;
            this.rtb_tianbiaoshijian.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_tianbiaoshijian.Location = new System.Drawing.Point(348, 572);
            this.rtb_tianbiaoshijian.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_tianbiaoshijian.Name = "rtb_tianbiaoshijian";
            this.rtb_tianbiaoshijian.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_tianbiaoshijian.Size = new System.Drawing.Size(200, 37);
            this.rtb_tianbiaoshijian.TabIndex = 55;
            this.rtb_tianbiaoshijian.Tag = "TBSJ";
            this.rtb_tianbiaoshijian.Text = "";
            // 
            // rtb_tianbiaoren
            // 
            this.rtb_tianbiaoren.BackColor = System.Drawing.Color.White;
            this.rtb_tianbiaoren.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_tianbiaoren.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_tianbiaoren.DetectUrls = false;
            this.rtb_tianbiaoren.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_tianbiaoren.Location = new System.Drawing.Point(88, 612);
            this.rtb_tianbiaoren.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_tianbiaoren.Name = "rtb_tianbiaoren";
            this.rtb_tianbiaoren.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_tianbiaoren.Size = new System.Drawing.Size(179, 37);
            this.rtb_tianbiaoren.TabIndex = 56;
            this.rtb_tianbiaoren.Tag = "TBR";
            this.rtb_tianbiaoren.Text = "";
            // 
            // rtb_shenfenzheng
            // 
            this.rtb_shenfenzheng.BackColor = System.Drawing.Color.White;
            this.rtb_shenfenzheng.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_shenfenzheng.ContextMenuStrip = this.contextMenuStripForRichTextBox;
            this.rtb_shenfenzheng.DetectUrls = false;
            this.rtb_shenfenzheng.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtb_shenfenzheng.Location = new System.Drawing.Point(348, 612);
            this.rtb_shenfenzheng.Margin = new System.Windows.Forms.Padding(0);
            this.rtb_shenfenzheng.Name = "rtb_shenfenzheng";
            this.rtb_shenfenzheng.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb_shenfenzheng.Size = new System.Drawing.Size(200, 37);
            this.rtb_shenfenzheng.TabIndex = 57;
            this.rtb_shenfenzheng.Tag = "SFZ";
            this.rtb_shenfenzheng.Text = "";
            // 
            // label_jiangchengqingkuang
            // 
            this.label_jiangchengqingkuang.BackColor = System.Drawing.Color.White;
            this.label_jiangchengqingkuang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_jiangchengqingkuang.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_jiangchengqingkuang.ForeColor = System.Drawing.Color.Black;
            this.label_jiangchengqingkuang.Location = new System.Drawing.Point(8, 6);
            this.label_jiangchengqingkuang.Margin = new System.Windows.Forms.Padding(0);
            this.label_jiangchengqingkuang.Name = "label_jiangchengqingkuang";
            this.label_jiangchengqingkuang.Size = new System.Drawing.Size(79, 147);
            this.label_jiangchengqingkuang.TabIndex = 100;
            this.label_jiangchengqingkuang.Text = "奖\r\n惩\r\n情\r\n况";
            this.label_jiangchengqingkuang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_niandukaohe
            // 
            this.label_niandukaohe.BackColor = System.Drawing.Color.White;
            this.label_niandukaohe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_niandukaohe.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_niandukaohe.ForeColor = System.Drawing.Color.Black;
            this.label_niandukaohe.Location = new System.Drawing.Point(8, 152);
            this.label_niandukaohe.Margin = new System.Windows.Forms.Padding(0);
            this.label_niandukaohe.Name = "label_niandukaohe";
            this.label_niandukaohe.Size = new System.Drawing.Size(79, 59);
            this.label_niandukaohe.TabIndex = 101;
            this.label_niandukaohe.Text = "年度考\r\n核结果";
            this.label_niandukaohe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_renmianliyou
            // 
            this.label_renmianliyou.BackColor = System.Drawing.Color.White;
            this.label_renmianliyou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_renmianliyou.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_renmianliyou.ForeColor = System.Drawing.Color.Black;
            this.label_renmianliyou.Location = new System.Drawing.Point(8, 210);
            this.label_renmianliyou.Margin = new System.Windows.Forms.Padding(0);
            this.label_renmianliyou.Name = "label_renmianliyou";
            this.label_renmianliyou.Size = new System.Drawing.Size(79, 59);
            this.label_renmianliyou.TabIndex = 102;
            this.label_renmianliyou.Text = "任免\r\n理由";
            this.label_renmianliyou.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_jiatingchengyuan
            // 
            this.label_jiatingchengyuan.BackColor = System.Drawing.Color.White;
            this.label_jiatingchengyuan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_jiatingchengyuan.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_jiatingchengyuan.ForeColor = System.Drawing.Color.Black;
            this.label_jiatingchengyuan.Location = new System.Drawing.Point(8, 268);
            this.label_jiatingchengyuan.Margin = new System.Windows.Forms.Padding(0);
            this.label_jiatingchengyuan.Name = "label_jiatingchengyuan";
            this.label_jiatingchengyuan.Size = new System.Drawing.Size(40, 259);
            this.label_jiatingchengyuan.TabIndex = 103;
            this.label_jiatingchengyuan.Text = "家\r\n庭\r\n主\r\n要\r\n成\r\n员\r\n及\r\n重\r\n要\r\n社\r\n会\r\n关\r\n系";
            this.label_jiatingchengyuan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_jiatingchengyuan_1
            // 
            this.label_jiatingchengyuan_1.BackColor = System.Drawing.Color.White;
            this.label_jiatingchengyuan_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_jiatingchengyuan_1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_jiatingchengyuan_1.ForeColor = System.Drawing.Color.Black;
            this.label_jiatingchengyuan_1.Location = new System.Drawing.Point(47, 268);
            this.label_jiatingchengyuan_1.Margin = new System.Windows.Forms.Padding(0);
            this.label_jiatingchengyuan_1.Name = "label_jiatingchengyuan_1";
            this.label_jiatingchengyuan_1.Size = new System.Drawing.Size(58, 29);
            this.label_jiatingchengyuan_1.TabIndex = 104;
            this.label_jiatingchengyuan_1.Text = "称谓";
            this.label_jiatingchengyuan_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_jiatingchengyuan_2
            // 
            this.label_jiatingchengyuan_2.BackColor = System.Drawing.Color.White;
            this.label_jiatingchengyuan_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_jiatingchengyuan_2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_jiatingchengyuan_2.ForeColor = System.Drawing.Color.Black;
            this.label_jiatingchengyuan_2.Location = new System.Drawing.Point(104, 268);
            this.label_jiatingchengyuan_2.Margin = new System.Windows.Forms.Padding(0);
            this.label_jiatingchengyuan_2.Name = "label_jiatingchengyuan_2";
            this.label_jiatingchengyuan_2.Size = new System.Drawing.Size(81, 29);
            this.label_jiatingchengyuan_2.TabIndex = 105;
            this.label_jiatingchengyuan_2.Text = "姓名";
            this.label_jiatingchengyuan_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_jiatingchengyuan_3
            // 
            this.label_jiatingchengyuan_3.BackColor = System.Drawing.Color.White;
            this.label_jiatingchengyuan_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_jiatingchengyuan_3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_jiatingchengyuan_3.ForeColor = System.Drawing.Color.Black;
            this.label_jiatingchengyuan_3.Location = new System.Drawing.Point(184, 268);
            this.label_jiatingchengyuan_3.Margin = new System.Windows.Forms.Padding(0);
            this.label_jiatingchengyuan_3.Name = "label_jiatingchengyuan_3";
            this.label_jiatingchengyuan_3.Size = new System.Drawing.Size(83, 29);
            this.label_jiatingchengyuan_3.TabIndex = 106;
            this.label_jiatingchengyuan_3.Text = "出生日期";
            this.label_jiatingchengyuan_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_jiatingchengyuan_4
            // 
            this.label_jiatingchengyuan_4.BackColor = System.Drawing.Color.White;
            this.label_jiatingchengyuan_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_jiatingchengyuan_4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_jiatingchengyuan_4.ForeColor = System.Drawing.Color.Black;
            this.label_jiatingchengyuan_4.Location = new System.Drawing.Point(266, 268);
            this.label_jiatingchengyuan_4.Margin = new System.Windows.Forms.Padding(0);
            this.label_jiatingchengyuan_4.Name = "label_jiatingchengyuan_4";
            this.label_jiatingchengyuan_4.Size = new System.Drawing.Size(81, 29);
            this.label_jiatingchengyuan_4.TabIndex = 107;
            this.label_jiatingchengyuan_4.Text = "政治面貌";
            this.label_jiatingchengyuan_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_jiatingchengyuan_5
            // 
            this.label_jiatingchengyuan_5.BackColor = System.Drawing.Color.White;
            this.label_jiatingchengyuan_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_jiatingchengyuan_5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_jiatingchengyuan_5.ForeColor = System.Drawing.Color.Black;
            this.label_jiatingchengyuan_5.Location = new System.Drawing.Point(346, 268);
            this.label_jiatingchengyuan_5.Margin = new System.Windows.Forms.Padding(0);
            this.label_jiatingchengyuan_5.Name = "label_jiatingchengyuan_5";
            this.label_jiatingchengyuan_5.Size = new System.Drawing.Size(204, 29);
            this.label_jiatingchengyuan_5.TabIndex = 108;
            this.label_jiatingchengyuan_5.Text = "工作单位及职务";
            this.label_jiatingchengyuan_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_chengbaodanwei
            // 
            this.label_chengbaodanwei.BackColor = System.Drawing.Color.White;
            this.label_chengbaodanwei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_chengbaodanwei.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_chengbaodanwei.ForeColor = System.Drawing.Color.Black;
            this.label_chengbaodanwei.Location = new System.Drawing.Point(8, 526);
            this.label_chengbaodanwei.Margin = new System.Windows.Forms.Padding(0);
            this.label_chengbaodanwei.Name = "label_chengbaodanwei";
            this.label_chengbaodanwei.Size = new System.Drawing.Size(79, 45);
            this.label_chengbaodanwei.TabIndex = 109;
            this.label_chengbaodanwei.Text = "呈报\r\n单位";
            this.label_chengbaodanwei.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_jisuannianlingshijian
            // 
            this.label_jisuannianlingshijian.BackColor = System.Drawing.Color.White;
            this.label_jisuannianlingshijian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_jisuannianlingshijian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_jisuannianlingshijian.ForeColor = System.Drawing.Color.Black;
            this.label_jisuannianlingshijian.Location = new System.Drawing.Point(8, 570);
            this.label_jisuannianlingshijian.Margin = new System.Windows.Forms.Padding(0);
            this.label_jisuannianlingshijian.Name = "label_jisuannianlingshijian";
            this.label_jisuannianlingshijian.Size = new System.Drawing.Size(79, 41);
            this.label_jisuannianlingshijian.TabIndex = 110;
            this.label_jisuannianlingshijian.Text = "计算年龄\r\n时间";
            this.label_jisuannianlingshijian.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_tianbiaoshijian
            // 
            this.label_tianbiaoshijian.BackColor = System.Drawing.Color.White;
            this.label_tianbiaoshijian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_tianbiaoshijian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_tianbiaoshijian.ForeColor = System.Drawing.Color.Black;
            this.label_tianbiaoshijian.Location = new System.Drawing.Point(268, 570);
            this.label_tianbiaoshijian.Margin = new System.Windows.Forms.Padding(0);
            this.label_tianbiaoshijian.Name = "label_tianbiaoshijian";
            this.label_tianbiaoshijian.Size = new System.Drawing.Size(79, 41);
            this.label_tianbiaoshijian.TabIndex = 111;
            this.label_tianbiaoshijian.Text = "填表时间";
            this.label_tianbiaoshijian.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_tianbiaoren
            // 
            this.label_tianbiaoren.BackColor = System.Drawing.Color.White;
            this.label_tianbiaoren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_tianbiaoren.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_tianbiaoren.ForeColor = System.Drawing.Color.Black;
            this.label_tianbiaoren.Location = new System.Drawing.Point(8, 610);
            this.label_tianbiaoren.Margin = new System.Windows.Forms.Padding(0);
            this.label_tianbiaoren.Name = "label_tianbiaoren";
            this.label_tianbiaoren.Size = new System.Drawing.Size(79, 41);
            this.label_tianbiaoren.TabIndex = 112;
            this.label_tianbiaoren.Text = "填表人";
            this.label_tianbiaoren.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_shenfenzheng
            // 
            this.label_shenfenzheng.BackColor = System.Drawing.Color.White;
            this.label_shenfenzheng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_shenfenzheng.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_shenfenzheng.ForeColor = System.Drawing.Color.Black;
            this.label_shenfenzheng.Location = new System.Drawing.Point(268, 610);
            this.label_shenfenzheng.Margin = new System.Windows.Forms.Padding(0);
            this.label_shenfenzheng.Name = "label_shenfenzheng";
            this.label_shenfenzheng.Size = new System.Drawing.Size(79, 41);
            this.label_shenfenzheng.TabIndex = 113;
            this.label_shenfenzheng.Text = "身份证号";
            this.label_shenfenzheng.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_LastTabIndex_SP
            // 
            this.textBox_LastTabIndex_SP.AutoSize = false;
            this.textBox_LastTabIndex_SP.BackColor = System.Drawing.Color.White;
            this.textBox_LastTabIndex_SP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_LastTabIndex_SP.Location = new System.Drawing.Point(553, 650);
            this.textBox_LastTabIndex_SP.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_LastTabIndex_SP.Name = "textBox_LastTabIndex_SP";
            this.textBox_LastTabIndex_SP.Size = new System.Drawing.Size(2, 2);
            this.textBox_LastTabIndex_SP.TabIndex = 58;
            this.textBox_LastTabIndex_SP.Text = "";
            this.textBox_LastTabIndex_SP.Enter += new System.EventHandler(this.textBox_LastTabIndex_SP_Enter);
            // 
            // pic_jiangchengqingkuang
            // 
            this.pic_jiangchengqingkuang.BackColor = System.Drawing.Color.White;
            this.pic_jiangchengqingkuang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiangchengqingkuang.Location = new System.Drawing.Point(86, 6);
            this.pic_jiangchengqingkuang.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiangchengqingkuang.Name = "pic_jiangchengqingkuang";
            this.pic_jiangchengqingkuang.Size = new System.Drawing.Size(464, 147);
            this.pic_jiangchengqingkuang.TabIndex = 200;
            this.pic_jiangchengqingkuang.TabStop = false;
            // 
            // pic_niandukaohe
            // 
            this.pic_niandukaohe.BackColor = System.Drawing.Color.White;
            this.pic_niandukaohe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_niandukaohe.Location = new System.Drawing.Point(86, 152);
            this.pic_niandukaohe.Margin = new System.Windows.Forms.Padding(0);
            this.pic_niandukaohe.Name = "pic_niandukaohe";
            this.pic_niandukaohe.Size = new System.Drawing.Size(464, 59);
            this.pic_niandukaohe.TabIndex = 201;
            this.pic_niandukaohe.TabStop = false;
            // 
            // pic_renmianliyou
            // 
            this.pic_renmianliyou.BackColor = System.Drawing.Color.White;
            this.pic_renmianliyou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_renmianliyou.Location = new System.Drawing.Point(86, 210);
            this.pic_renmianliyou.Margin = new System.Windows.Forms.Padding(0);
            this.pic_renmianliyou.Name = "pic_renmianliyou";
            this.pic_renmianliyou.Size = new System.Drawing.Size(464, 59);
            this.pic_renmianliyou.TabIndex = 202;
            this.pic_renmianliyou.TabStop = false;
            // 
            // pic_jiatingchengyuan_1_1
            // 
            this.pic_jiatingchengyuan_1_1.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_1_1.Location = new System.Drawing.Point(47, 296);
            this.pic_jiatingchengyuan_1_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_1_1.Name = "pic_jiatingchengyuan_1_1";
            this.pic_jiatingchengyuan_1_1.Size = new System.Drawing.Size(58, 24);
            this.pic_jiatingchengyuan_1_1.TabIndex = 203;
            this.pic_jiatingchengyuan_1_1.TabStop = false;
            // 
            // pic_jiatingchengyuan_1_2
            // 
            this.pic_jiatingchengyuan_1_2.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_1_2.Location = new System.Drawing.Point(104, 296);
            this.pic_jiatingchengyuan_1_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_1_2.Name = "pic_jiatingchengyuan_1_2";
            this.pic_jiatingchengyuan_1_2.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_1_2.TabIndex = 204;
            this.pic_jiatingchengyuan_1_2.TabStop = false;
            // 
            // pic_jiatingchengyuan_1_3
            // 
            this.pic_jiatingchengyuan_1_3.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_1_3.Location = new System.Drawing.Point(184, 296);
            this.pic_jiatingchengyuan_1_3.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_1_3.Name = "pic_jiatingchengyuan_1_3";
            this.pic_jiatingchengyuan_1_3.Size = new System.Drawing.Size(83, 24);
            this.pic_jiatingchengyuan_1_3.TabIndex = 205;
            this.pic_jiatingchengyuan_1_3.TabStop = false;
            // 
            // pic_jiatingchengyuan_1_4
            // 
            this.pic_jiatingchengyuan_1_4.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_1_4.Location = new System.Drawing.Point(266, 296);
            this.pic_jiatingchengyuan_1_4.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_1_4.Name = "pic_jiatingchengyuan_1_4";
            this.pic_jiatingchengyuan_1_4.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_1_4.TabIndex = 206;
            this.pic_jiatingchengyuan_1_4.TabStop = false;
            // 
            // pic_jiatingchengyuan_1_5
            // 
            this.pic_jiatingchengyuan_1_5.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_1_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_1_5.Location = new System.Drawing.Point(346, 296);
            this.pic_jiatingchengyuan_1_5.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_1_5.Name = "pic_jiatingchengyuan_1_5";
            this.pic_jiatingchengyuan_1_5.Size = new System.Drawing.Size(204, 24);
            this.pic_jiatingchengyuan_1_5.TabIndex = 207;
            this.pic_jiatingchengyuan_1_5.TabStop = false;
            // 
            // pic_jiatingchengyuan_2_1
            // 
            this.pic_jiatingchengyuan_2_1.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_2_1.Location = new System.Drawing.Point(47, 319);
            this.pic_jiatingchengyuan_2_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_2_1.Name = "pic_jiatingchengyuan_2_1";
            this.pic_jiatingchengyuan_2_1.Size = new System.Drawing.Size(58, 24);
            this.pic_jiatingchengyuan_2_1.TabIndex = 208;
            this.pic_jiatingchengyuan_2_1.TabStop = false;
            // 
            // pic_jiatingchengyuan_2_2
            // 
            this.pic_jiatingchengyuan_2_2.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_2_2.Location = new System.Drawing.Point(104, 319);
            this.pic_jiatingchengyuan_2_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_2_2.Name = "pic_jiatingchengyuan_2_2";
            this.pic_jiatingchengyuan_2_2.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_2_2.TabIndex = 209;
            this.pic_jiatingchengyuan_2_2.TabStop = false;
            // 
            // pic_jiatingchengyuan_2_3
            // 
            this.pic_jiatingchengyuan_2_3.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_2_3.Location = new System.Drawing.Point(184, 319);
            this.pic_jiatingchengyuan_2_3.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_2_3.Name = "pic_jiatingchengyuan_2_3";
            this.pic_jiatingchengyuan_2_3.Size = new System.Drawing.Size(83, 24);
            this.pic_jiatingchengyuan_2_3.TabIndex = 210;
            this.pic_jiatingchengyuan_2_3.TabStop = false;
            // 
            // pic_jiatingchengyuan_2_4
            // 
            this.pic_jiatingchengyuan_2_4.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_2_4.Location = new System.Drawing.Point(266, 319);
            this.pic_jiatingchengyuan_2_4.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_2_4.Name = "pic_jiatingchengyuan_2_4";
            this.pic_jiatingchengyuan_2_4.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_2_4.TabIndex = 211;
            this.pic_jiatingchengyuan_2_4.TabStop = false;
            // 
            // pic_jiatingchengyuan_2_5
            // 
            this.pic_jiatingchengyuan_2_5.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_2_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_2_5.Location = new System.Drawing.Point(346, 319);
            this.pic_jiatingchengyuan_2_5.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_2_5.Name = "pic_jiatingchengyuan_2_5";
            this.pic_jiatingchengyuan_2_5.Size = new System.Drawing.Size(204, 24);
            this.pic_jiatingchengyuan_2_5.TabIndex = 212;
            this.pic_jiatingchengyuan_2_5.TabStop = false;
            // 
            // pic_jiatingchengyuan_3_1
            // 
            this.pic_jiatingchengyuan_3_1.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_3_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_3_1.Location = new System.Drawing.Point(47, 342);
            this.pic_jiatingchengyuan_3_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_3_1.Name = "pic_jiatingchengyuan_3_1";
            this.pic_jiatingchengyuan_3_1.Size = new System.Drawing.Size(58, 24);
            this.pic_jiatingchengyuan_3_1.TabIndex = 213;
            this.pic_jiatingchengyuan_3_1.TabStop = false;
            // 
            // pic_jiatingchengyuan_3_2
            // 
            this.pic_jiatingchengyuan_3_2.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_3_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_3_2.Location = new System.Drawing.Point(104, 342);
            this.pic_jiatingchengyuan_3_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_3_2.Name = "pic_jiatingchengyuan_3_2";
            this.pic_jiatingchengyuan_3_2.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_3_2.TabIndex = 214;
            this.pic_jiatingchengyuan_3_2.TabStop = false;
            // 
            // pic_jiatingchengyuan_3_3
            // 
            this.pic_jiatingchengyuan_3_3.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_3_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_3_3.Location = new System.Drawing.Point(184, 342);
            this.pic_jiatingchengyuan_3_3.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_3_3.Name = "pic_jiatingchengyuan_3_3";
            this.pic_jiatingchengyuan_3_3.Size = new System.Drawing.Size(83, 24);
            this.pic_jiatingchengyuan_3_3.TabIndex = 215;
            this.pic_jiatingchengyuan_3_3.TabStop = false;
            // 
            // pic_jiatingchengyuan_3_4
            // 
            this.pic_jiatingchengyuan_3_4.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_3_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_3_4.Location = new System.Drawing.Point(266, 342);
            this.pic_jiatingchengyuan_3_4.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_3_4.Name = "pic_jiatingchengyuan_3_4";
            this.pic_jiatingchengyuan_3_4.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_3_4.TabIndex = 216;
            this.pic_jiatingchengyuan_3_4.TabStop = false;
            // 
            // pic_jiatingchengyuan_3_5
            // 
            this.pic_jiatingchengyuan_3_5.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_3_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_3_5.Location = new System.Drawing.Point(346, 342);
            this.pic_jiatingchengyuan_3_5.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_3_5.Name = "pic_jiatingchengyuan_3_5";
            this.pic_jiatingchengyuan_3_5.Size = new System.Drawing.Size(204, 24);
            this.pic_jiatingchengyuan_3_5.TabIndex = 217;
            this.pic_jiatingchengyuan_3_5.TabStop = false;
            // 
            // pic_jiatingchengyuan_4_1
            // 
            this.pic_jiatingchengyuan_4_1.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_4_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_4_1.Location = new System.Drawing.Point(47, 365);
            this.pic_jiatingchengyuan_4_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_4_1.Name = "pic_jiatingchengyuan_4_1";
            this.pic_jiatingchengyuan_4_1.Size = new System.Drawing.Size(58, 24);
            this.pic_jiatingchengyuan_4_1.TabIndex = 218;
            this.pic_jiatingchengyuan_4_1.TabStop = false;
            // 
            // pic_jiatingchengyuan_4_2
            // 
            this.pic_jiatingchengyuan_4_2.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_4_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_4_2.Location = new System.Drawing.Point(104, 365);
            this.pic_jiatingchengyuan_4_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_4_2.Name = "pic_jiatingchengyuan_4_2";
            this.pic_jiatingchengyuan_4_2.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_4_2.TabIndex = 219;
            this.pic_jiatingchengyuan_4_2.TabStop = false;
            // 
            // pic_jiatingchengyuan_4_3
            // 
            this.pic_jiatingchengyuan_4_3.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_4_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_4_3.Location = new System.Drawing.Point(184, 365);
            this.pic_jiatingchengyuan_4_3.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_4_3.Name = "pic_jiatingchengyuan_4_3";
            this.pic_jiatingchengyuan_4_3.Size = new System.Drawing.Size(83, 24);
            this.pic_jiatingchengyuan_4_3.TabIndex = 220;
            this.pic_jiatingchengyuan_4_3.TabStop = false;
            // 
            // pic_jiatingchengyuan_4_4
            // 
            this.pic_jiatingchengyuan_4_4.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_4_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_4_4.Location = new System.Drawing.Point(266, 365);
            this.pic_jiatingchengyuan_4_4.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_4_4.Name = "pic_jiatingchengyuan_4_4";
            this.pic_jiatingchengyuan_4_4.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_4_4.TabIndex = 221;
            this.pic_jiatingchengyuan_4_4.TabStop = false;
            // 
            // pic_jiatingchengyuan_4_5
            // 
            this.pic_jiatingchengyuan_4_5.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_4_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_4_5.Location = new System.Drawing.Point(346, 365);
            this.pic_jiatingchengyuan_4_5.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_4_5.Name = "pic_jiatingchengyuan_4_5";
            this.pic_jiatingchengyuan_4_5.Size = new System.Drawing.Size(204, 24);
            this.pic_jiatingchengyuan_4_5.TabIndex = 222;
            this.pic_jiatingchengyuan_4_5.TabStop = false;
            // 
            // pic_jiatingchengyuan_5_1
            // 
            this.pic_jiatingchengyuan_5_1.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_5_1.Location = new System.Drawing.Point(47, 388);
            this.pic_jiatingchengyuan_5_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_5_1.Name = "pic_jiatingchengyuan_5_1";
            this.pic_jiatingchengyuan_5_1.Size = new System.Drawing.Size(58, 24);
            this.pic_jiatingchengyuan_5_1.TabIndex = 223;
            this.pic_jiatingchengyuan_5_1.TabStop = false;
            // 
            // pic_jiatingchengyuan_5_2
            // 
            this.pic_jiatingchengyuan_5_2.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_5_2.Location = new System.Drawing.Point(104, 388);
            this.pic_jiatingchengyuan_5_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_5_2.Name = "pic_jiatingchengyuan_5_2";
            this.pic_jiatingchengyuan_5_2.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_5_2.TabIndex = 224;
            this.pic_jiatingchengyuan_5_2.TabStop = false;
            // 
            // pic_jiatingchengyuan_5_3
            // 
            this.pic_jiatingchengyuan_5_3.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_5_3.Location = new System.Drawing.Point(184, 388);
            this.pic_jiatingchengyuan_5_3.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_5_3.Name = "pic_jiatingchengyuan_5_3";
            this.pic_jiatingchengyuan_5_3.Size = new System.Drawing.Size(83, 24);
            this.pic_jiatingchengyuan_5_3.TabIndex = 225;
            this.pic_jiatingchengyuan_5_3.TabStop = false;
            // 
            // pic_jiatingchengyuan_5_4
            // 
            this.pic_jiatingchengyuan_5_4.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_5_4.Location = new System.Drawing.Point(266, 388);
            this.pic_jiatingchengyuan_5_4.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_5_4.Name = "pic_jiatingchengyuan_5_4";
            this.pic_jiatingchengyuan_5_4.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_5_4.TabIndex = 226;
            this.pic_jiatingchengyuan_5_4.TabStop = false;
            // 
            // pic_jiatingchengyuan_5_5
            // 
            this.pic_jiatingchengyuan_5_5.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_5_5.Location = new System.Drawing.Point(346, 388);
            this.pic_jiatingchengyuan_5_5.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_5_5.Name = "pic_jiatingchengyuan_5_5";
            this.pic_jiatingchengyuan_5_5.Size = new System.Drawing.Size(204, 24);
            this.pic_jiatingchengyuan_5_5.TabIndex = 227;
            this.pic_jiatingchengyuan_5_5.TabStop = false;
            // 
            // pic_jiatingchengyuan_6_1
            // 
            this.pic_jiatingchengyuan_6_1.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_6_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_6_1.Location = new System.Drawing.Point(47, 411);
            this.pic_jiatingchengyuan_6_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_6_1.Name = "pic_jiatingchengyuan_6_1";
            this.pic_jiatingchengyuan_6_1.Size = new System.Drawing.Size(58, 24);
            this.pic_jiatingchengyuan_6_1.TabIndex = 228;
            this.pic_jiatingchengyuan_6_1.TabStop = false;
            // 
            // pic_jiatingchengyuan_6_2
            // 
            this.pic_jiatingchengyuan_6_2.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_6_2.Location = new System.Drawing.Point(104, 411);
            this.pic_jiatingchengyuan_6_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_6_2.Name = "pic_jiatingchengyuan_6_2";
            this.pic_jiatingchengyuan_6_2.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_6_2.TabIndex = 229;
            this.pic_jiatingchengyuan_6_2.TabStop = false;
            // 
            // pic_jiatingchengyuan_6_3
            // 
            this.pic_jiatingchengyuan_6_3.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_6_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_6_3.Location = new System.Drawing.Point(184, 411);
            this.pic_jiatingchengyuan_6_3.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_6_3.Name = "pic_jiatingchengyuan_6_3";
            this.pic_jiatingchengyuan_6_3.Size = new System.Drawing.Size(83, 24);
            this.pic_jiatingchengyuan_6_3.TabIndex = 230;
            this.pic_jiatingchengyuan_6_3.TabStop = false;
            // 
            // pic_jiatingchengyuan_6_4
            // 
            this.pic_jiatingchengyuan_6_4.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_6_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_6_4.Location = new System.Drawing.Point(266, 411);
            this.pic_jiatingchengyuan_6_4.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_6_4.Name = "pic_jiatingchengyuan_6_4";
            this.pic_jiatingchengyuan_6_4.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_6_4.TabIndex = 231;
            this.pic_jiatingchengyuan_6_4.TabStop = false;
            // 
            // pic_jiatingchengyuan_6_5
            // 
            this.pic_jiatingchengyuan_6_5.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_6_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_6_5.Location = new System.Drawing.Point(346, 411);
            this.pic_jiatingchengyuan_6_5.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_6_5.Name = "pic_jiatingchengyuan_6_5";
            this.pic_jiatingchengyuan_6_5.Size = new System.Drawing.Size(204, 24);
            this.pic_jiatingchengyuan_6_5.TabIndex = 232;
            this.pic_jiatingchengyuan_6_5.TabStop = false;
            // 
            // pic_jiatingchengyuan_7_1
            // 
            this.pic_jiatingchengyuan_7_1.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_7_1.Location = new System.Drawing.Point(47, 434);
            this.pic_jiatingchengyuan_7_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_7_1.Name = "pic_jiatingchengyuan_7_1";
            this.pic_jiatingchengyuan_7_1.Size = new System.Drawing.Size(58, 24);
            this.pic_jiatingchengyuan_7_1.TabIndex = 233;
            this.pic_jiatingchengyuan_7_1.TabStop = false;
            // 
            // pic_jiatingchengyuan_7_2
            // 
            this.pic_jiatingchengyuan_7_2.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_7_2.Location = new System.Drawing.Point(104, 434);
            this.pic_jiatingchengyuan_7_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_7_2.Name = "pic_jiatingchengyuan_7_2";
            this.pic_jiatingchengyuan_7_2.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_7_2.TabIndex = 234;
            this.pic_jiatingchengyuan_7_2.TabStop = false;
            // 
            // pic_jiatingchengyuan_7_3
            // 
            this.pic_jiatingchengyuan_7_3.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_7_3.Location = new System.Drawing.Point(184, 434);
            this.pic_jiatingchengyuan_7_3.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_7_3.Name = "pic_jiatingchengyuan_7_3";
            this.pic_jiatingchengyuan_7_3.Size = new System.Drawing.Size(83, 24);
            this.pic_jiatingchengyuan_7_3.TabIndex = 235;
            this.pic_jiatingchengyuan_7_3.TabStop = false;
            // 
            // pic_jiatingchengyuan_7_4
            // 
            this.pic_jiatingchengyuan_7_4.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_7_4.Location = new System.Drawing.Point(266, 434);
            this.pic_jiatingchengyuan_7_4.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_7_4.Name = "pic_jiatingchengyuan_7_4";
            this.pic_jiatingchengyuan_7_4.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_7_4.TabIndex = 236;
            this.pic_jiatingchengyuan_7_4.TabStop = false;
            // 
            // pic_jiatingchengyuan_7_5
            // 
            this.pic_jiatingchengyuan_7_5.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_7_5.Location = new System.Drawing.Point(346, 434);
            this.pic_jiatingchengyuan_7_5.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_7_5.Name = "pic_jiatingchengyuan_7_5";
            this.pic_jiatingchengyuan_7_5.Size = new System.Drawing.Size(204, 24);
            this.pic_jiatingchengyuan_7_5.TabIndex = 237;
            this.pic_jiatingchengyuan_7_5.TabStop = false;
            // 
            // pic_jiatingchengyuan_8_1
            // 
            this.pic_jiatingchengyuan_8_1.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_8_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_8_1.Location = new System.Drawing.Point(47, 457);
            this.pic_jiatingchengyuan_8_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_8_1.Name = "pic_jiatingchengyuan_8_1";
            this.pic_jiatingchengyuan_8_1.Size = new System.Drawing.Size(58, 24);
            this.pic_jiatingchengyuan_8_1.TabIndex = 238;
            this.pic_jiatingchengyuan_8_1.TabStop = false;
            // 
            // pic_jiatingchengyuan_8_2
            // 
            this.pic_jiatingchengyuan_8_2.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_8_2.Location = new System.Drawing.Point(104, 457);
            this.pic_jiatingchengyuan_8_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_8_2.Name = "pic_jiatingchengyuan_8_2";
            this.pic_jiatingchengyuan_8_2.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_8_2.TabIndex = 239;
            this.pic_jiatingchengyuan_8_2.TabStop = false;
            // 
            // pic_jiatingchengyuan_8_3
            // 
            this.pic_jiatingchengyuan_8_3.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_8_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_8_3.Location = new System.Drawing.Point(184, 457);
            this.pic_jiatingchengyuan_8_3.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_8_3.Name = "pic_jiatingchengyuan_8_3";
            this.pic_jiatingchengyuan_8_3.Size = new System.Drawing.Size(83, 24);
            this.pic_jiatingchengyuan_8_3.TabIndex = 240;
            this.pic_jiatingchengyuan_8_3.TabStop = false;
            // 
            // pic_jiatingchengyuan_8_4
            // 
            this.pic_jiatingchengyuan_8_4.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_8_4.Location = new System.Drawing.Point(266, 457);
            this.pic_jiatingchengyuan_8_4.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_8_4.Name = "pic_jiatingchengyuan_8_4";
            this.pic_jiatingchengyuan_8_4.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_8_4.TabIndex = 241;
            this.pic_jiatingchengyuan_8_4.TabStop = false;
            // 
            // pic_jiatingchengyuan_8_5
            // 
            this.pic_jiatingchengyuan_8_5.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_8_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_8_5.Location = new System.Drawing.Point(346, 457);
            this.pic_jiatingchengyuan_8_5.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_8_5.Name = "pic_jiatingchengyuan_8_5";
            this.pic_jiatingchengyuan_8_5.Size = new System.Drawing.Size(204, 24);
            this.pic_jiatingchengyuan_8_5.TabIndex = 242;
            this.pic_jiatingchengyuan_8_5.TabStop = false;
            // 
            // pic_jiatingchengyuan_9_1
            // 
            this.pic_jiatingchengyuan_9_1.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_9_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_9_1.Location = new System.Drawing.Point(47, 480);
            this.pic_jiatingchengyuan_9_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_9_1.Name = "pic_jiatingchengyuan_9_1";
            this.pic_jiatingchengyuan_9_1.Size = new System.Drawing.Size(58, 24);
            this.pic_jiatingchengyuan_9_1.TabIndex = 243;
            this.pic_jiatingchengyuan_9_1.TabStop = false;
            // 
            // pic_jiatingchengyuan_9_2
            // 
            this.pic_jiatingchengyuan_9_2.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_9_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_9_2.Location = new System.Drawing.Point(104, 480);
            this.pic_jiatingchengyuan_9_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_9_2.Name = "pic_jiatingchengyuan_9_2";
            this.pic_jiatingchengyuan_9_2.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_9_2.TabIndex = 244;
            this.pic_jiatingchengyuan_9_2.TabStop = false;
            // 
            // pic_jiatingchengyuan_9_3
            // 
            this.pic_jiatingchengyuan_9_3.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_9_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_9_3.Location = new System.Drawing.Point(184, 480);
            this.pic_jiatingchengyuan_9_3.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_9_3.Name = "pic_jiatingchengyuan_9_3";
            this.pic_jiatingchengyuan_9_3.Size = new System.Drawing.Size(83, 24);
            this.pic_jiatingchengyuan_9_3.TabIndex = 245;
            this.pic_jiatingchengyuan_9_3.TabStop = false;
            // 
            // pic_jiatingchengyuan_9_4
            // 
            this.pic_jiatingchengyuan_9_4.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_9_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_9_4.Location = new System.Drawing.Point(266, 480);
            this.pic_jiatingchengyuan_9_4.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_9_4.Name = "pic_jiatingchengyuan_9_4";
            this.pic_jiatingchengyuan_9_4.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_9_4.TabIndex = 246;
            this.pic_jiatingchengyuan_9_4.TabStop = false;
            // 
            // pic_jiatingchengyuan_9_5
            // 
            this.pic_jiatingchengyuan_9_5.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_9_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_9_5.Location = new System.Drawing.Point(346, 480);
            this.pic_jiatingchengyuan_9_5.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_9_5.Name = "pic_jiatingchengyuan_9_5";
            this.pic_jiatingchengyuan_9_5.Size = new System.Drawing.Size(204, 24);
            this.pic_jiatingchengyuan_9_5.TabIndex = 247;
            this.pic_jiatingchengyuan_9_5.TabStop = false;
            // 
            // pic_jiatingchengyuan_10_1
            // 
            this.pic_jiatingchengyuan_10_1.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_10_1.Location = new System.Drawing.Point(47, 503);
            this.pic_jiatingchengyuan_10_1.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_10_1.Name = "pic_jiatingchengyuan_10_1";
            this.pic_jiatingchengyuan_10_1.Size = new System.Drawing.Size(58, 24);
            this.pic_jiatingchengyuan_10_1.TabIndex = 248;
            this.pic_jiatingchengyuan_10_1.TabStop = false;
            // 
            // pic_jiatingchengyuan_10_2
            // 
            this.pic_jiatingchengyuan_10_2.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_10_2.Location = new System.Drawing.Point(104, 503);
            this.pic_jiatingchengyuan_10_2.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_10_2.Name = "pic_jiatingchengyuan_10_2";
            this.pic_jiatingchengyuan_10_2.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_10_2.TabIndex = 249;
            this.pic_jiatingchengyuan_10_2.TabStop = false;
            // 
            // pic_jiatingchengyuan_10_3
            // 
            this.pic_jiatingchengyuan_10_3.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_10_3.Location = new System.Drawing.Point(184, 503);
            this.pic_jiatingchengyuan_10_3.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_10_3.Name = "pic_jiatingchengyuan_10_3";
            this.pic_jiatingchengyuan_10_3.Size = new System.Drawing.Size(83, 24);
            this.pic_jiatingchengyuan_10_3.TabIndex = 250;
            this.pic_jiatingchengyuan_10_3.TabStop = false;
            // 
            // pic_jiatingchengyuan_10_4
            // 
            this.pic_jiatingchengyuan_10_4.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_10_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_10_4.Location = new System.Drawing.Point(266, 503);
            this.pic_jiatingchengyuan_10_4.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_10_4.Name = "pic_jiatingchengyuan_10_4";
            this.pic_jiatingchengyuan_10_4.Size = new System.Drawing.Size(81, 24);
            this.pic_jiatingchengyuan_10_4.TabIndex = 251;
            this.pic_jiatingchengyuan_10_4.TabStop = false;
            // 
            // pic_jiatingchengyuan_10_5
            // 
            this.pic_jiatingchengyuan_10_5.BackColor = System.Drawing.Color.White;
            this.pic_jiatingchengyuan_10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jiatingchengyuan_10_5.Location = new System.Drawing.Point(346, 503);
            this.pic_jiatingchengyuan_10_5.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jiatingchengyuan_10_5.Name = "pic_jiatingchengyuan_10_5";
            this.pic_jiatingchengyuan_10_5.Size = new System.Drawing.Size(204, 24);
            this.pic_jiatingchengyuan_10_5.TabIndex = 252;
            this.pic_jiatingchengyuan_10_5.TabStop = false;
            // 
            // pic_chengbaodanwei
            // 
            this.pic_chengbaodanwei.BackColor = System.Drawing.Color.White;
            this.pic_chengbaodanwei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_chengbaodanwei.Location = new System.Drawing.Point(86, 526);
            this.pic_chengbaodanwei.Margin = new System.Windows.Forms.Padding(0);
            this.pic_chengbaodanwei.Name = "pic_chengbaodanwei";
            this.pic_chengbaodanwei.Size = new System.Drawing.Size(464, 45);
            this.pic_chengbaodanwei.TabIndex = 253;
            this.pic_chengbaodanwei.TabStop = false;
            // 
            // pic_jisuannianlingshijian
            // 
            this.pic_jisuannianlingshijian.BackColor = System.Drawing.Color.White;
            this.pic_jisuannianlingshijian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_jisuannianlingshijian.Location = new System.Drawing.Point(86, 570);
            this.pic_jisuannianlingshijian.Margin = new System.Windows.Forms.Padding(0);
            this.pic_jisuannianlingshijian.Name = "pic_jisuannianlingshijian";
            this.pic_jisuannianlingshijian.Size = new System.Drawing.Size(183, 41);
            this.pic_jisuannianlingshijian.TabIndex = 254;
            this.pic_jisuannianlingshijian.TabStop = false;
            // 
            // pic_tianbiaoshijian
            // 
            this.pic_tianbiaoshijian.BackColor = System.Drawing.Color.White;
            this.pic_tianbiaoshijian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_tianbiaoshijian.Location = new System.Drawing.Point(346, 570);
            this.pic_tianbiaoshijian.Margin = new System.Windows.Forms.Padding(0);
            this.pic_tianbiaoshijian.Name = "pic_tianbiaoshijian";
            this.pic_tianbiaoshijian.Size = new System.Drawing.Size(204, 41);
            this.pic_tianbiaoshijian.TabIndex = 255;
            this.pic_tianbiaoshijian.TabStop = false;
            // 
            // pic_tianbiaoren
            // 
            this.pic_tianbiaoren.BackColor = System.Drawing.Color.White;
            this.pic_tianbiaoren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_tianbiaoren.Location = new System.Drawing.Point(86, 610);
            this.pic_tianbiaoren.Margin = new System.Windows.Forms.Padding(0);
            this.pic_tianbiaoren.Name = "pic_tianbiaoren";
            this.pic_tianbiaoren.Size = new System.Drawing.Size(183, 41);
            this.pic_tianbiaoren.TabIndex = 256;
            this.pic_tianbiaoren.TabStop = false;
            // 
            // pic_shenfenzheng
            // 
            this.pic_shenfenzheng.BackColor = System.Drawing.Color.White;
            this.pic_shenfenzheng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_shenfenzheng.Location = new System.Drawing.Point(346, 610);
            this.pic_shenfenzheng.Margin = new System.Windows.Forms.Padding(0);
            this.pic_shenfenzheng.Name = "pic_shenfenzheng";
            this.pic_shenfenzheng.Size = new System.Drawing.Size(204, 41);
            this.pic_shenfenzheng.TabIndex = 257;
            this.pic_shenfenzheng.TabStop = false;
            // 
            // panel_Separator
            // 
            this.panel_Separator.BackColor = System.Drawing.Color.FromArgb(40, 68, 141);
            this.panel_Separator.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Separator.Location = new System.Drawing.Point(560, 0);
            this.panel_Separator.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Separator.Name = "panel_Separator";
            this.panel_Separator.Size = new System.Drawing.Size(12, 865);
            this.panel_Separator.TabIndex = 1;
            this.panel_Separator.Visible = false;
            // 
            // contextMenuStripForRichTextBox
            // 
            this.contextMenuStripForRichTextBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenuStripForRichTextBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyToolStripMenuItem,
            this.PasteToolStripMenuItem,
            this.CutToolStripMenuItem,
            this.DeleteToolStripMenuItem,
            this.SelectAllToolStripMenuItem,
            this.ClearToolStripMenuItem,
            this.HrLineTToolStripSeparator,
            this.MoveUpToolStripMenuItem,
            this.MoveDownToolStripMenuItem,
            this.InsertRowToolStripMenuItem,
            this.DeleteRowToolStripMenuItem});
            this.contextMenuStripForRichTextBox.Name = "contextMenuStripForRichTextBox";
            this.contextMenuStripForRichTextBox.Size = new System.Drawing.Size(153, 230);
            this.contextMenuStripForRichTextBox.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripForRichTextBox_Opening);
            // 
            // CopyToolStripMenuItem
            // 
            this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            this.CopyToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.CopyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.CopyToolStripMenuItem.Text = "复制";
            this.CopyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
            // 
            // PasteToolStripMenuItem
            // 
            this.PasteToolStripMenuItem.Name = "PasteToolStripMenuItem";
            this.PasteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
            this.PasteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.PasteToolStripMenuItem.Text = "粘贴";
            this.PasteToolStripMenuItem.Click += new System.EventHandler(this.PasteToolStripMenuItem_Click);
            // 
            // CutToolStripMenuItem
            // 
            this.CutToolStripMenuItem.Name = "CutToolStripMenuItem";
            this.CutToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+X";
            this.CutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.CutToolStripMenuItem.Text = "剪切";
            this.CutToolStripMenuItem.Click += new System.EventHandler(this.CutToolStripMenuItem_Click);
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.ShortcutKeyDisplayString = "Del";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.DeleteToolStripMenuItem.Text = "删除";
            this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
            // 
            // SelectAllToolStripMenuItem
            // 
            this.SelectAllToolStripMenuItem.Name = "SelectAllToolStripMenuItem";
            this.SelectAllToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+A";
            this.SelectAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.SelectAllToolStripMenuItem.Text = "全选";
            this.SelectAllToolStripMenuItem.Click += new System.EventHandler(this.SelectAllToolStripMenuItem_Click);
            // 
            // ClearToolStripMenuItem
            // 
            this.ClearToolStripMenuItem.Name = "ClearToolStripMenuItem";
            this.ClearToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ClearToolStripMenuItem.Text = "清空";
            this.ClearToolStripMenuItem.Click += new System.EventHandler(this.ClearToolStripMenuItem_Click);
            // 
            // HrLineTToolStripSeparator
            // 
            this.HrLineTToolStripSeparator.Name = "HrLineTToolStripSeparator";
            this.HrLineTToolStripSeparator.Size = new System.Drawing.Size(149, 6);
            // 
            // MoveUpToolStripMenuItem
            // 
            this.MoveUpToolStripMenuItem.Name = "MoveUpToolStripMenuItem";
            this.MoveUpToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.MoveUpToolStripMenuItem.Text = "上移";
            this.MoveUpToolStripMenuItem.Click += new System.EventHandler(this.MoveUpToolStripMenuItem_Click);
            // 
            // MoveDownToolStripMenuItem
            // 
            this.MoveDownToolStripMenuItem.Name = "MoveDownToolStripMenuItem";
            this.MoveDownToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.MoveDownToolStripMenuItem.Text = "下移";
            this.MoveDownToolStripMenuItem.Click += new System.EventHandler(this.MoveDownToolStripMenuItem_Click);
            // 
            // InsertRowToolStripMenuItem
            // 
            this.InsertRowToolStripMenuItem.Name = "InsertRowToolStripMenuItem";
            this.InsertRowToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.InsertRowToolStripMenuItem.Text = "插入行";
            this.InsertRowToolStripMenuItem.Click += new System.EventHandler(this.InsertRowToolStripMenuItem_Click);
            // 
            // DeleteRowToolStripMenuItem
            // 
            this.DeleteRowToolStripMenuItem.Name = "DeleteRowToolStripMenuItem";
            this.DeleteRowToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.DeleteRowToolStripMenuItem.Text = "删除行";
            this.DeleteRowToolStripMenuItem.Click += new System.EventHandler(this.DeleteRowToolStripMenuItem_Click);
            // 
            // Form_PersonInfo_FirstPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel_SecondPage);
            this.Controls.Add(this.panel_Separator);
            this.Controls.Add(this.panel_FirstPage);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Form_PersonInfo_FirstPage";
            this.Size = new System.Drawing.Size(560, 865);
            this.Disposed += new System.EventHandler(this.Form_PersonInfo_FirstPage_Disposed);
            this.panel_FirstPage.ResumeLayout(false);
            this.panel_SecondPage.ResumeLayout(false);
            this.contextMenuStripForRichTextBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZhaoPian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_shuxizhuanchang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiankangzhuangkuang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_chushengdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_zhuanyejishuzhiwu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_rudangshijian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_canjiagongzuoshijian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiguan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_minzu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_xingbie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_xingming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_chushengnianyue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_nimianzhiwu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_NiRenZhiWu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_XianRenZhiWu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_quanrizhixueli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_JianLi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_quanrizhibiyeyuanxiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_zaizhixueli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_zaizhibiyeyuanxiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_quanrizhi_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_quanrizhi_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_zaizhi_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_zaizhi_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_renmianliyou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_niandukaohe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiangchengqingkuang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_10_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_3_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_5_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_7_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_9_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_8_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_6_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_4_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_2_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_10_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_5_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_9_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_6_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_2_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_4_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_8_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_7_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_3_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_10_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_9_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_8_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_3_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_7_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_6_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_5_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_10_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_9_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_8_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_7_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_6_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_5_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_4_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_3_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jisuannianlingshijian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_10_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_7_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_9_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_8_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_6_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_5_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_jiatingchengyuan_2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tianbiaoren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tianbiaoshijian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_chengbaodanwei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_shenfenzheng)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
