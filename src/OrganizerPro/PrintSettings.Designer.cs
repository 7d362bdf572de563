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
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_font1 = new System.Windows.Forms.TextBox();
            this.cb_fontstyle1 = new System.Windows.Forms.ComboBox();
            this.nud_fontsize1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_font2 = new System.Windows.Forms.TextBox();
            this.cb_fontstyle2 = new System.Windows.Forms.ComboBox();
            this.nud_fontsize2 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_font3 = new System.Windows.Forms.TextBox();
            this.cb_fontstyle3 = new System.Windows.Forms.ComboBox();
            this.nud_fontsize3 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_font4 = new System.Windows.Forms.TextBox();
            this.cb_fontstyle4 = new System.Windows.Forms.ComboBox();
            this.nud_fontsize4 = new System.Windows.Forms.NumericUpDown();
            this.gb_page = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nud_ld = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_dtfmt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.nud_dtxpos = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.nud_pcxpos = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.nud_lm = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nud_tm = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nud_aw = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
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
            this.gb_fonts.Controls.Add(this.label5);
            this.gb_fonts.Controls.Add(this.label6);
            this.gb_fonts.Controls.Add(this.label7);
            this.gb_fonts.Controls.Add(this.label1);
            this.gb_fonts.Controls.Add(this.tb_font1);
            this.gb_fonts.Controls.Add(this.cb_fontstyle1);
            this.gb_fonts.Controls.Add(this.nud_fontsize1);
            this.gb_fonts.Controls.Add(this.label2);
            this.gb_fonts.Controls.Add(this.tb_font2);
            this.gb_fonts.Controls.Add(this.cb_fontstyle2);
            this.gb_fonts.Controls.Add(this.nud_fontsize2);
            this.gb_fonts.Controls.Add(this.label3);
            this.gb_fonts.Controls.Add(this.tb_font3);
            this.gb_fonts.Controls.Add(this.cb_fontstyle3);
            this.gb_fonts.Controls.Add(this.nud_fontsize3);
            this.gb_fonts.Controls.Add(this.label4);
            this.gb_fonts.Controls.Add(this.tb_font4);
            this.gb_fonts.Controls.Add(this.cb_fontstyle4);
            this.gb_fonts.Controls.Add(this.nud_fontsize4);
            resources.ApplyResources(this.gb_fonts, "gb_fonts");
            this.gb_fonts.TabStop = false;
            this.gb_fonts.Name = "gb_fonts";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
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
            this.gb_page.Controls.Add(this.label8);
            this.gb_page.Controls.Add(this.nud_ld);
            this.gb_page.Controls.Add(this.label9);
            this.gb_page.Controls.Add(this.tb_dtfmt);
            this.gb_page.Controls.Add(this.label10);
            this.gb_page.Controls.Add(this.nud_dtxpos);
            this.gb_page.Controls.Add(this.label11);
            this.gb_page.Controls.Add(this.nud_pcxpos);
            this.gb_page.Controls.Add(this.label12);
            this.gb_page.Controls.Add(this.nud_lm);
            this.gb_page.Controls.Add(this.label13);
            this.gb_page.Controls.Add(this.nud_tm);
            this.gb_page.Controls.Add(this.label14);
            this.gb_page.Controls.Add(this.nud_aw);
            this.gb_page.Controls.Add(this.label15);
            this.gb_page.Controls.Add(this.nud_ah);
            resources.ApplyResources(this.gb_page, "gb_page");
            this.gb_page.TabStop = false;
            this.gb_page.Name = "gb_page";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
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
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tb_dtfmt
            // 
            resources.ApplyResources(this.tb_dtfmt, "tb_dtfmt");
            this.tb_dtfmt.Name = "tb_dtfmt";
            this.tb_dtfmt.TextChanged += new System.EventHandler(this.tb_dtfmt_TextChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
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
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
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
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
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
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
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
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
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
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_font1;
        private System.Windows.Forms.ComboBox cb_fontstyle1;
        private System.Windows.Forms.NumericUpDown nud_fontsize1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_font2;
        private System.Windows.Forms.ComboBox cb_fontstyle2;
        private System.Windows.Forms.NumericUpDown nud_fontsize2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_font3;
        private System.Windows.Forms.ComboBox cb_fontstyle3;
        private System.Windows.Forms.NumericUpDown nud_fontsize3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_font4;
        private System.Windows.Forms.ComboBox cb_fontstyle4;
        private System.Windows.Forms.NumericUpDown nud_fontsize4;
        private System.Windows.Forms.GroupBox gb_page;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nud_ld;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_dtfmt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nud_dtxpos;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nud_pcxpos;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nud_lm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nud_tm;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nud_aw;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nud_ah;
        private System.Windows.Forms.Button bn_ok;
    }
}
