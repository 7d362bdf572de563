/*
 * Lets the user rename effect presets held in a shared orgpro object. The two-argument constructor
 * fills a read-only grid with the number and name of each preset whose number is in the passed
 * list. It reads data.target_bf.ep when options.inst_eff() returns "ep" and data.target_bf.e2p
 * otherwise. Selecting one row copies that preset's name and number into the text boxes, and the
 * rename button writes the edited name, fitted to 16 characters, into both the preset and its row.
 */
namespace OrganizerPro {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;


    public class org_edit_eff : Form
    {
        private IContainer components;

        private TextBox tb_name;
        private Label lb_name;
        private Label lb_nr;
        private Button bn_ok;
        private Button bn_tgt_edit;
        private TextBox tb_nr;
        /// <summary>
        /// Column "Nr." holds the preset number as text, and the handlers parse it back with
        /// Convert.ToInt32, so it is the only link from a row to its preset.
        /// </summary>
        private DataGridView dg_edit_target;
        /// <summary>
        /// Assigned only by the two-argument constructor; with the parameterless one it stays null.
        /// </summary>
        public orgpro data;


        protected override void Dispose( bool disposing )
        {
            if( disposing && (this.components != null) )
                this.components.Dispose();
            
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Texts, positions and sizes come from the form's resources. The grid allows a single
        /// full-row selection and no user-added or deleted rows, and tb_nr is read-only, so only
        /// the name can be edited here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(org_edit_eff));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tb_name = new TextBox();
            this.lb_name = new Label();
            this.lb_nr = new Label();
            this.bn_ok = new Button();
            this.bn_tgt_edit = new Button();
            this.tb_nr = new TextBox();
            this.dg_edit_target = new DataGridView();
            ((ISupportInitialize)(this.dg_edit_target)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_name
            // 
            resources.ApplyResources(this.tb_name, "tb_name");
            this.tb_name.Name = "tb_name";
            // 
            // lb_name
            // 
            resources.ApplyResources(this.lb_name, "lb_name");
            this.lb_name.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_name.Name = "lb_name";
            // 
            // lb_nr
            // 
            resources.ApplyResources(this.lb_nr, "lb_nr");
            this.lb_nr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_nr.Name = "lb_nr";
            // 
            // bn_ok
            // 
            resources.ApplyResources(this.bn_ok, "bn_ok");
            this.bn_ok.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bn_ok.Name = "bn_ok";
            this.bn_ok.UseVisualStyleBackColor = true;
            this.bn_ok.Click += new System.EventHandler(this.bn_ok_Click);
            // 
            // bn_tgt_edit
            // 
            resources.ApplyResources(this.bn_tgt_edit, "bn_tgt_edit");
            this.bn_tgt_edit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bn_tgt_edit.Name = "bn_tgt_edit";
            this.bn_tgt_edit.UseVisualStyleBackColor = true;
            this.bn_tgt_edit.Click += new System.EventHandler(this.bn_tgt_edit_Click);
            // 
            // tb_nr
            // 
            resources.ApplyResources(this.tb_nr, "tb_nr");
            this.tb_nr.Name = "tb_nr";
            this.tb_nr.ReadOnly = true;
            // 
            // dg_edit_target
            // 
            this.dg_edit_target.AllowUserToAddRows = false;
            this.dg_edit_target.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dg_edit_target.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_edit_target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_edit_target.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_edit_target.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_edit_target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_edit_target.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dg_edit_target, "dg_edit_target");
            this.dg_edit_target.MultiSelect = false;
            this.dg_edit_target.Name = "dg_edit_target";
            this.dg_edit_target.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_edit_target.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_edit_target.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_edit_target.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dg_edit_target.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_edit_target.SelectionChanged += new System.EventHandler(this.dg_edit_target_SelectionChanged);
            // 
            // org_edit_eff
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tb_name);
            this.Controls.Add(this.lb_name);
            this.Controls.Add(this.lb_nr);
            this.Controls.Add(this.bn_ok);
            this.Controls.Add(this.bn_tgt_edit);
            this.Controls.Add(this.tb_nr);
            this.Controls.Add(this.dg_edit_target);
            this.Name = "org_edit_eff";
            ((System.ComponentModel.ISupportInitialize)(this.dg_edit_target)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        
        /// <summary>
        /// Builds the controls only, leaving data null and the grid without columns.
        /// </summary>
        public org_edit_eff()
        {
            // Initialisiert die Komponenten
            InitializeComponent();
        }
        
        
        public org_edit_eff(List<int> sel_pnr, orgpro data_call)
        {
            options opt = new options();
            // Initialisiert die Komponenten

            this.InitializeComponent();
            this.data= data_call;
            this.dg_edit_target.Rows.Clear();
            // The handlers look cells up by these column names, so they must stay "Nr." and
            // "Name".
            this.dg_edit_target.ColumnCount = 2;
            this.dg_edit_target.Columns[0].Name = "Nr.";
            this.dg_edit_target.Columns[1].Name = "Name";

            // Rows follow the order of sel_pnr: a number with no matching preset adds nothing, and
            // a number listed twice adds two rows. D2 pads to at least two digits, so 7 shows as
            // "07" while 123 stays "123".
            foreach(int idx in sel_pnr) {
                if(opt.inst_eff() == "ep") {
                    foreach(int_calsaza.Calsaza_EffectPreset ep in data.target_bf.ep) {
                        if(ep.nr == idx) {
                            string[] row0 = { ep.nr.ToString("D2"), ep.name };
                            this.dg_edit_target.Rows.Add(row0);
                        }
                    }
                } else {
                    foreach(int_calsaza.Calsaza_Effect2Preset e2p in data.target_bf.e2p) {
                        if(e2p.nr == idx) {
                            string[] row0 = { e2p.nr.ToString("D2"), e2p.name };
                            this.dg_edit_target.Rows.Add(row0);
                        }
                    }
                }
            }
        }

        
        private void dg_edit_target_SelectionChanged(object sender, System.EventArgs e)
        {
            options opt = new options();
            // With MultiSelect off this is 0 or 1, and zero clears both boxes. The selected row's
            // text is parsed back (for example "07" gives 7) and compared with every preset's
            // number.
            if(this.dg_edit_target.SelectedRows.Count == 1) {
                int nr;
                if(opt.inst_eff() == "ep") {
                    foreach(int_calsaza.Calsaza_EffectPreset ep in data.target_bf.ep) {
                        foreach (DataGridViewRow row in dg_edit_target.Rows) {
                            if(row.Selected == true) {
                                nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                                if(nr == ep.nr) {
                                    this.tb_name.Text = ep.name;
                                    this.tb_nr.Text = ep.nr.ToString("D2");
                                }
                            }
                        }
                    }
                } else {
                    foreach(int_calsaza.Calsaza_Effect2Preset e2p in data.target_bf.e2p) {
                        foreach (DataGridViewRow row in dg_edit_target.Rows) {
                            if(row.Selected == true) {
                                nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                                if(nr == e2p.nr) {
                                    this.tb_name.Text = e2p.name;
                                    this.tb_nr.Text = e2p.nr.ToString("D2");
                                }
                            }
                        }
                    }
                }
            } else {
                this.tb_nr.Text = string.Empty;
                this.tb_name.Text = string.Empty;
            }
        }

        /// <summary>
        /// Only closes the form, because renames are already written into the presets.
        /// </summary>
        private void bn_ok_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        

        private void bn_tgt_edit_Click(object sender, System.EventArgs e)
        {
            int nr;
            options opt = new options();
            if(opt.inst_eff() == "ep") {
                foreach(int_calsaza.Calsaza_EffectPreset ep in data.target_bf.ep) {
                    foreach (DataGridViewRow row in dg_edit_target.Rows) {
                        if(row.Selected == true) {
                            nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                            // An empty name box changes nothing. Otherwise the text is cut or
                            // space-padded to exactly 16 characters, so "Hall" becomes "Hall" plus
                            // 12 spaces. The box keeps the fitted text, so later loop passes see
                            // length 16 and leave it as it is.
                            if(nr == ep.nr && this.tb_name.Text.Length > 0) {
                                if(this.tb_name.Text.Length > 16) {
                                    this.tb_name.Text = this.tb_name.Text.Substring(0,16);
                                } else {
                                    while(this.tb_name.Text.Length < 16) {
                                        this.tb_name.Text = this.tb_name.Text + " ";
                                    }
                                }
                                ep.name = this.tb_name.Text;
                                row.Cells["Name"].Value = ep.name;
                            }
                        }
                    }
                }
            } else {
                foreach(int_calsaza.Calsaza_Effect2Preset e2p in data.target_bf.e2p) {
                    foreach (DataGridViewRow row in dg_edit_target.Rows) {
                        if(row.Selected == true) {
                            nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                            if(nr == e2p.nr && this.tb_name.Text.Length > 0) {
                                if(this.tb_name.Text.Length > 16) {
                                    this.tb_name.Text = this.tb_name.Text.Substring(0,16);
                                } else {
                                    while(this.tb_name.Text.Length < 16) {
                                        this.tb_name.Text = this.tb_name.Text + " ";
                                    }
                                }
                                e2p.name = this.tb_name.Text;
                                row.Cells["Name"].Value = e2p.name;
                            }
                        }
                    }
                }
            }
        }
    }
}
