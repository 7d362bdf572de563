namespace OrganizerPro
{
    partial class PrintSettings
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintSettings));
            this.gb_fonts = new System.Windows.Forms.GroupBox();
            this.lb_font = new System.Windows.Forms.Label();
            this.lb_fontstyle = new System.Windows.Forms.Label();
            this.lb_fontsize = new System.Windows.Forms.Label();
            this.lb_title = new System.Windows.Forms.Label();
            this.tb_font1 = new System.Windows.Forms.TextBox();
            this.cb_fontstyle1 = new System.Windows.Forms.ComboBox();
            this.nud_fontsize1 = new System.Windows.Forms.NumericUpDown();
            this.lb_lines = new System.Windows.Forms.Label();
            this.tb_font2 = new System.Windows.Forms.TextBox();
            this.cb_fontstyle2 = new System.Windows.Forms.ComboBox();
            this.nud_fontsize2 = new System.Windows.Forms.NumericUpDown();
            this.lb_parts = new System.Windows.Forms.Label();
            this.tb_font3 = new System.Windows.Forms.TextBox();
            this.cb_fontstyle3 = new System.Windows.Forms.ComboBox();
            this.nud_fontsize3 = new System.Windows.Forms.NumericUpDown();
            this.lb_footer = new System.Windows.Forms.Label();
            this.tb_font4 = new System.Windows.Forms.TextBox();
            this.cb_fontstyle4 = new System.Windows.Forms.ComboBox();
            this.nud_fontsize4 = new System.Windows.Forms.NumericUpDown();
            this.gb_page = new System.Windows.Forms.GroupBox();
            this.lb_ld = new System.Windows.Forms.Label();
            this.nud_ld = new System.Windows.Forms.NumericUpDown();
            this.lb_dtfmt = new System.Windows.Forms.Label();
            this.tb_dtfmt = new System.Windows.Forms.TextBox();
            this.lb_dtxpos = new System.Windows.Forms.Label();
            this.nud_dtxpos = new System.Windows.Forms.NumericUpDown();
            this.lb_pcxpos = new System.Windows.Forms.Label();
            this.nud_pcxpos = new System.Windows.Forms.NumericUpDown();
            this.lb_lm = new System.Windows.Forms.Label();
            this.nud_lm = new System.Windows.Forms.NumericUpDown();
            this.lb_tm = new System.Windows.Forms.Label();
            this.nud_tm = new System.Windows.Forms.NumericUpDown();
            this.lb_aw = new System.Windows.Forms.Label();
            this.nud_aw = new System.Windows.Forms.NumericUpDown();
            this.lb_ah = new System.Windows.Forms.Label();
            this.nud_ah = new System.Windows.Forms.NumericUpDown();
            this.bn_ok = new System.Windows.Forms.Button();
            this.gb_fonts.SuspendLayout();
            this.gb_page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_fontsize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_fontsize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_fontsize3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_fontsize4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_dtxpos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_pcxpos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_lm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_aw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ah)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_fonts
            // 
            this.gb_fonts.Controls.Add(this.lb_font);
            this.gb_fonts.Controls.Add(this.lb_fontstyle);
            this.gb_fonts.Controls.Add(this.lb_fontsize);
            this.gb_fonts.Controls.Add(this.lb_title);
            this.gb_fonts.Controls.Add(this.tb_font1);
            this.gb_fonts.Controls.Add(this.cb_fontstyle1);
            this.gb_fonts.Controls.Add(this.nud_fontsize1);
            this.gb_fonts.Controls.Add(this.lb_lines);
            this.gb_fonts.Controls.Add(this.tb_font2);
            this.gb_fonts.Controls.Add(this.cb_fontstyle2);
            this.gb_fonts.Controls.Add(this.nud_fontsize2);
            this.gb_fonts.Controls.Add(this.lb_parts);
            this.gb_fonts.Controls.Add(this.tb_font3);
            this.gb_fonts.Controls.Add(this.cb_fontstyle3);
            this.gb_fonts.Controls.Add(this.nud_fontsize3);
            this.gb_fonts.Controls.Add(this.lb_footer);
            this.gb_fonts.Controls.Add(this.tb_font4);
            this.gb_fonts.Controls.Add(this.cb_fontstyle4);
            this.gb_fonts.Controls.Add(this.nud_fontsize4);
            resources.ApplyResources(this.gb_fonts, "gb_fonts");
            this.gb_fonts.TabStop = false;
            this.gb_fonts.Name = "gb_fonts";
            // 
            // lb_font
            // 
            resources.ApplyResources(this.lb_font, "lb_font");
            this.lb_font.Name = "lb_font";
            // 
            // lb_fontstyle
            // 
            resources.ApplyResources(this.lb_fontstyle, "lb_fontstyle");
            this.lb_fontstyle.Name = "lb_fontstyle";
            // 
            // lb_fontsize
            // 
            resources.ApplyResources(this.lb_fontsize, "lb_fontsize");
            this.lb_fontsize.Name = "lb_fontsize";
            // 
            // lb_title
            // 
            resources.ApplyResources(this.lb_title, "lb_title");
            this.lb_title.Name = "lb_title";
            // 
            // tb_font1
            // 
            resources.ApplyResources(this.tb_font1, "tb_font1");
            this.tb_font1.Name = "tb_font1";
            this.tb_font1.TextChanged += new System.EventHandler(this.tb_font1_TextChanged);
            // 
            // cb_fontstyle1
            // 
            resources.ApplyResources(this.cb_fontstyle1, "cb_fontstyle1");
            this.cb_fontstyle1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_fontstyle1.FormattingEnabled = true;
            this.cb_fontstyle1.Name = "cb_fontstyle1";
            this.cb_fontstyle1.SelectedIndexChanged += new System.EventHandler(this.cb_fontstyle1_SelectedIndexChanged);
            // 
            // nud_fontsize1
            // 
            resources.ApplyResources(this.nud_fontsize1, "nud_fontsize1");
            this.nud_fontsize1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_fontsize1.Name = "nud_fontsize1";
            this.nud_fontsize1.ValueChanged += new System.EventHandler(this.nud_fontsize1_ValueChanged);
            // 
            // lb_lines
            // 
            resources.ApplyResources(this.lb_lines, "lb_lines");
            this.lb_lines.Name = "lb_lines";
            // 
            // tb_font2
            // 
            resources.ApplyResources(this.tb_font2, "tb_font2");
            this.tb_font2.Name = "tb_font2";
            this.tb_font2.TextChanged += new System.EventHandler(this.tb_font2_TextChanged);
            // 
            // cb_fontstyle2
            // 
            resources.ApplyResources(this.cb_fontstyle2, "cb_fontstyle2");
            this.cb_fontstyle2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_fontstyle2.FormattingEnabled = true;
            this.cb_fontstyle2.Name = "cb_fontstyle2";
            this.cb_fontstyle2.SelectedIndexChanged += new System.EventHandler(this.cb_fontstyle2_SelectedIndexChanged);
            // 
            // nud_fontsize2
            // 
            resources.ApplyResources(this.nud_fontsize2, "nud_fontsize2");
            this.nud_fontsize2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_fontsize2.Name = "nud_fontsize2";
            this.nud_fontsize2.ValueChanged += new System.EventHandler(this.nud_fontsize2_ValueChanged);
            // 
            // lb_parts
            // 
            resources.ApplyResources(this.lb_parts, "lb_parts");
            this.lb_parts.Name = "lb_parts";
            // 
            // tb_font3
            // 
            resources.ApplyResources(this.tb_font3, "tb_font3");
            this.tb_font3.Name = "tb_font3";
            this.tb_font3.TextChanged += new System.EventHandler(this.tb_font3_TextChanged);
            // 
            // cb_fontstyle3
            // 
            resources.ApplyResources(this.cb_fontstyle3, "cb_fontstyle3");
            this.cb_fontstyle3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_fontstyle3.FormattingEnabled = true;
            this.cb_fontstyle3.Name = "cb_fontstyle3";
            this.cb_fontstyle3.SelectedIndexChanged += new System.EventHandler(this.cb_fontstyle3_SelectedIndexChanged);
            // 
            // nud_fontsize3
            // 
            resources.ApplyResources(this.nud_fontsize3, "nud_fontsize3");
            this.nud_fontsize3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_fontsize3.Name = "nud_fontsize3";
            this.nud_fontsize3.ValueChanged += new System.EventHandler(this.nud_fontsize3_ValueChanged);
            // 
            // lb_footer
            // 
            resources.ApplyResources(this.lb_footer, "lb_footer");
            this.lb_footer.Name = "lb_footer";
            // 
            // tb_font4
            // 
            resources.ApplyResources(this.tb_font4, "tb_font4");
            this.tb_font4.Name = "tb_font4";
            this.tb_font4.TextChanged += new System.EventHandler(this.tb_font4_TextChanged);
            // 
            // cb_fontstyle4
            // 
            resources.ApplyResources(this.cb_fontstyle4, "cb_fontstyle4");
            this.cb_fontstyle4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_fontstyle4.FormattingEnabled = true;
            this.cb_fontstyle4.Name = "cb_fontstyle4";
            this.cb_fontstyle4.SelectedIndexChanged += new System.EventHandler(this.cb_fontstyle4_SelectedIndexChanged);
            // 
            // nud_fontsize4
            // 
            resources.ApplyResources(this.nud_fontsize4, "nud_fontsize4");
            this.nud_fontsize4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_fontsize4.Name = "nud_fontsize4";
            this.nud_fontsize4.ValueChanged += new System.EventHandler(this.nud_fontsize4_ValueChanged);
            // 
            // gb_page
            // 
            this.gb_page.Controls.Add(this.lb_ld);
            this.gb_page.Controls.Add(this.nud_ld);
            this.gb_page.Controls.Add(this.lb_dtfmt);
            this.gb_page.Controls.Add(this.tb_dtfmt);
            this.gb_page.Controls.Add(this.lb_dtxpos);
            this.gb_page.Controls.Add(this.nud_dtxpos);
            this.gb_page.Controls.Add(this.lb_pcxpos);
            this.gb_page.Controls.Add(this.nud_pcxpos);
            this.gb_page.Controls.Add(this.lb_lm);
            this.gb_page.Controls.Add(this.nud_lm);
            this.gb_page.Controls.Add(this.lb_tm);
            this.gb_page.Controls.Add(this.nud_tm);
            this.gb_page.Controls.Add(this.lb_aw);
            this.gb_page.Controls.Add(this.nud_aw);
            this.gb_page.Controls.Add(this.lb_ah);
            this.gb_page.Controls.Add(this.nud_ah);
            resources.ApplyResources(this.gb_page, "gb_page");
            this.gb_page.TabStop = false;
            this.gb_page.Name = "gb_page";
            // 
            // lb_ld
            // 
            resources.ApplyResources(this.lb_ld, "lb_ld");
            this.lb_ld.Name = "lb_ld";
            // 
            // nud_ld
            // 
            resources.ApplyResources(this.nud_ld, "nud_ld");
            this.nud_ld.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_ld.Name = "nud_ld";
            this.nud_ld.ValueChanged += new System.EventHandler(this.nud_ld_ValueChanged);
            // 
            // lb_dtfmt
            // 
            resources.ApplyResources(this.lb_dtfmt, "lb_dtfmt");
            this.lb_dtfmt.Name = "lb_dtfmt";
            // 
            // tb_dtfmt
            // 
            resources.ApplyResources(this.tb_dtfmt, "tb_dtfmt");
            this.tb_dtfmt.Name = "tb_dtfmt";
            this.tb_dtfmt.TextChanged += new System.EventHandler(this.tb_dtfmt_TextChanged);
            // 
            // lb_dtxpos
            // 
            resources.ApplyResources(this.lb_dtxpos, "lb_dtxpos");
            this.lb_dtxpos.Name = "lb_dtxpos";
            // 
            // nud_dtxpos
            // 
            resources.ApplyResources(this.nud_dtxpos, "nud_dtxpos");
            this.nud_dtxpos.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_dtxpos.Name = "nud_dtxpos";
            this.nud_dtxpos.ValueChanged += new System.EventHandler(this.nud_dtxpos_ValueChanged);
            // 
            // lb_pcxpos
            // 
            resources.ApplyResources(this.lb_pcxpos, "lb_pcxpos");
            this.lb_pcxpos.Name = "lb_pcxpos";
            // 
            // nud_pcxpos
            // 
            resources.ApplyResources(this.nud_pcxpos, "nud_pcxpos");
            this.nud_pcxpos.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_pcxpos.Name = "nud_pcxpos";
            this.nud_pcxpos.ValueChanged += new System.EventHandler(this.nud_pcxpos_ValueChanged);
            // 
            // lb_lm
            // 
            resources.ApplyResources(this.lb_lm, "lb_lm");
            this.lb_lm.Name = "lb_lm";
            // 
            // nud_lm
            // 
            resources.ApplyResources(this.nud_lm, "nud_lm");
            this.nud_lm.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nud_lm.Name = "nud_lm";
            this.nud_lm.ValueChanged += new System.EventHandler(this.nud_lm_ValueChanged);
            // 
            // lb_tm
            // 
            resources.ApplyResources(this.lb_tm, "lb_tm");
            this.lb_tm.Name = "lb_tm";
            // 
            // nud_tm
            // 
            resources.ApplyResources(this.nud_tm, "nud_tm");
            this.nud_tm.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nud_tm.Name = "nud_tm";
            this.nud_tm.ValueChanged += new System.EventHandler(this.nud_tm_ValueChanged);
            // 
            // lb_aw
            // 
            resources.ApplyResources(this.lb_aw, "lb_aw");
            this.lb_aw.Name = "lb_aw";
            // 
            // nud_aw
            // 
            resources.ApplyResources(this.nud_aw, "nud_aw");
            this.nud_aw.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nud_aw.Name = "nud_aw";
            this.nud_aw.ValueChanged += new System.EventHandler(this.nud_aw_ValueChanged);
            // 
            // lb_ah
            // 
            resources.ApplyResources(this.lb_ah, "lb_ah");
            this.lb_ah.Name = "lb_ah";
            // 
            // nud_ah
            // 
            resources.ApplyResources(this.nud_ah, "nud_ah");
            this.nud_ah.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nud_ah.Name = "nud_ah";
            this.nud_ah.ValueChanged += new System.EventHandler(this.nud_ah_ValueChanged);
            // 
            // bn_ok
            // 
            resources.ApplyResources(this.bn_ok, "bn_ok");
            this.bn_ok.UseVisualStyleBackColor = true;
            this.bn_ok.Name = "bn_ok";
            this.bn_ok.Click += new System.EventHandler(this.bn_ok_Click);
            // 
            // PrintSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_fonts);
            this.Controls.Add(this.gb_page);
            this.Controls.Add(this.bn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintSettings";
            ((System.ComponentModel.ISupportInitialize)(this.nud_fontsize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_fontsize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_fontsize3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_fontsize4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_dtxpos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_pcxpos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_lm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_aw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ah)).EndInit();
            this.gb_fonts.ResumeLayout(false);
            this.gb_fonts.PerformLayout();
            this.gb_page.ResumeLayout(false);
            this.gb_page.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_fonts;
        private System.Windows.Forms.Label lb_font;
        private System.Windows.Forms.Label lb_fontstyle;
        private System.Windows.Forms.Label lb_fontsize;
        private System.Windows.Forms.Label lb_title;
        private System.Windows.Forms.TextBox tb_font1;
        private System.Windows.Forms.ComboBox cb_fontstyle1;
        private System.Windows.Forms.NumericUpDown nud_fontsize1;
        private System.Windows.Forms.Label lb_lines;
        private System.Windows.Forms.TextBox tb_font2;
        private System.Windows.Forms.ComboBox cb_fontstyle2;
        private System.Windows.Forms.NumericUpDown nud_fontsize2;
        private System.Windows.Forms.Label lb_parts;
        private System.Windows.Forms.TextBox tb_font3;
        private System.Windows.Forms.ComboBox cb_fontstyle3;
        private System.Windows.Forms.NumericUpDown nud_fontsize3;
        private System.Windows.Forms.Label lb_footer;
        private System.Windows.Forms.TextBox tb_font4;
        private System.Windows.Forms.ComboBox cb_fontstyle4;
        private System.Windows.Forms.NumericUpDown nud_fontsize4;
        private System.Windows.Forms.GroupBox gb_page;
        private System.Windows.Forms.Label lb_ld;
        private System.Windows.Forms.NumericUpDown nud_ld;
        private System.Windows.Forms.Label lb_dtfmt;
        private System.Windows.Forms.TextBox tb_dtfmt;
        private System.Windows.Forms.Label lb_dtxpos;
        private System.Windows.Forms.NumericUpDown nud_dtxpos;
        private System.Windows.Forms.Label lb_pcxpos;
        private System.Windows.Forms.NumericUpDown nud_pcxpos;
        private System.Windows.Forms.Label lb_lm;
        private System.Windows.Forms.NumericUpDown nud_lm;
        private System.Windows.Forms.Label lb_tm;
        private System.Windows.Forms.NumericUpDown nud_tm;
        private System.Windows.Forms.Label lb_aw;
        private System.Windows.Forms.NumericUpDown nud_aw;
        private System.Windows.Forms.Label lb_ah;
        private System.Windows.Forms.NumericUpDown nud_ah;
        private System.Windows.Forms.Button bn_ok;
    }
}
