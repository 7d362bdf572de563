/*
 * Lets the user renumber effect presets held in a shared orgpro object while keeping the flags in
 * data.tgt_filled in step. The two-argument constructor lists the presets whose numbers are
 * passed, taken from data.target_bf.ep when options.inst_eff() returns "ep" and from
 * data.target_bf.e2p otherwise. One button moves the selected preset to the number typed in
 * tb_move_to. The other shifts every listed preset by one common offset so that the first row
 * lands on that number. Both write the new number into the preset, its row and the flags at once,
 * so OK only closes the form.
 */
namespace OrganizerPro {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;

    public class org_move_eff : Form
    {
        private Button bn_ok;
        private Button bn_tgt_allstore;
        private Button bn_tgt_store;
        private IContainer components;
        /// <summary>
        /// The "Nr." cell is parsed back to find a row's preset; after a move it shows the new
        /// number, so a further move starts from there.
        /// </summary>
        private DataGridView dg_move_target;
        private Label lb_move_to;
        /// <summary>
        /// Assigned only by the two-argument constructor; the parameterless one leaves it null.
        /// </summary>
        public orgpro data;
        private TextBox tb_move_to;

        public org_move_eff()
        {
            // Initialisiert die Komponenten
            this.InitializeComponent();
        }

        
        public org_move_eff(List<int> sel_pnr, orgpro data_call)
        {
            options opt = new options();
            // Initialisiert die Komponenten

            this.InitializeComponent();
            this.data = data_call;
            this.dg_move_target.Rows.Clear();
            // The handlers index cells by these column names.
            this.dg_move_target.ColumnCount = 2;
            this.dg_move_target.Columns[0].Name = "Nr.";
            this.dg_move_target.Columns[1].Name = "Name";

            // Rows follow the order of sel_pnr, so the first listed number becomes the first row,
            // which later sets the offset for a whole-list move.
            foreach(int idx in sel_pnr) {
                if(opt.inst_eff() == "ep") { 
                    foreach(int_calsaza.Calsaza_EffectPreset ep in data.target_bf.ep) {
                        if(ep.nr == idx) {
                            string[] row0 = { ep.nr.ToString("D2"), ep.name };
                            this.dg_move_target.Rows.Add(row0);
                        }
                    }
                } else {
                    foreach(int_calsaza.Calsaza_Effect2Preset e2p in data.target_bf.e2p) {
                        if(e2p.nr == idx) {
                            string[] row0 = { e2p.nr.ToString("D2"), e2p.name };
                            this.dg_move_target.Rows.Add(row0);
                        }
                    }
                }
            }
        }        

        /// <summary>
        /// Checks run in this order, each ending with a hint box: empty input (m_no_target), then
        /// text that is not an integer or lies outside 1..data.max_eff (m_invalid_targetinput),
        /// then no selected row (m_no_preset_selected), then a target already flagged in
        /// data.tgt_filled (m_target_filled).
        /// </summary>
        private void bn_tgt_store_Click(object sender, EventArgs e)
        {
            options opt = new options();
            int targetnr = 0;
            int nr = 0;
            if(this.tb_move_to.Text == string.Empty) {            
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_no_target"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                return;
            }

            bool opt_fail = false;
            if(!int.TryParse(this.tb_move_to.Text, out targetnr)) opt_fail = true;
            if(opt_fail == false) {
                if(targetnr < 1 || targetnr > data.max_eff) {
                    opt_fail = true;
                }
            }

            if(opt_fail == false) {
                if(this.dg_move_target.SelectedRows.Count > 0) {
                    if(data.tgt_filled[targetnr] == true) {
                        MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_target_filled"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                        return;
                    }

                    if(opt.inst_eff() == "ep") {
                        foreach(int_calsaza.Calsaza_EffectPreset ep in data.target_bf.ep) {
                            foreach (DataGridViewRow row in dg_move_target.Rows) {
                                if(row.Selected == true) {
                                    // For example, moving row "03" to 10 sets the preset number to
                                    // 10, shows "10" in the row, clears flag 3 and sets flag 10.
                                    nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                                    if(nr == ep.nr) {
                                        ep.nr = targetnr;
                                        row.Cells["Nr."].Value = targetnr.ToString("D2");
                                        data.tgt_filled[nr] = false;
                                        data.tgt_filled[targetnr] = true;
                                    }
                                }                                
                            }
                        }
                    } else {
                        foreach(int_calsaza.Calsaza_Effect2Preset e2p in data.target_bf.e2p) {
                            foreach (DataGridViewRow row in dg_move_target.Rows) {
                                if(row.Selected == true) {
                                    nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                                    if(nr == e2p.nr) {
                                        e2p.nr = targetnr;
                                        row.Cells["Nr."].Value = targetnr.ToString("D2");
                                        data.tgt_filled[nr] = false;
                                        data.tgt_filled[targetnr] = true;
                                    }
                                }
                            }                            
                        }
                    }
                }
                else {
                    MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_no_preset_selected"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                    return;
                }
            }
            else {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_invalid_targetinput"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                return;
            }
        }


        /// <summary>
        /// Moves every row in the grid, selected or not, by one offset. Nothing is changed until
        /// every destination has passed the check, so either all listed presets move or none do.
        /// </summary>
        private void bn_tgt_allstore_Click(object sender, EventArgs e)
        {
            options opt = new options();
            int targetnr = 0;
            int nr = 0;
            int row_offset = 0;
            bool option_fail = false;
            // Holds a snapshot of flags 0 to 1024, so data.tgt_filled must have at least 1025
            // entries.
            bool[] tgt_tmp = new bool[1025];
            
            if(this.tb_move_to.Text == string.Empty) {            
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_no_target"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                return;
            }
            bool opt_fail = false;
            if(!int.TryParse(this.tb_move_to.Text, out targetnr)) opt_fail = true;
            if(opt_fail == false) {
                if(targetnr < 1 || targetnr > data.max_eff) {
                    opt_fail = true;
                }
            }
            
            if(opt_fail == false) {
                // The check reads the flags as they stand before any move, so a destination counts
                // as taken even when it is the current slot of another listed preset. Rows 03 and
                // 04 moved to 04 therefore fail, because 04 is flagged.
                for(int z = 0; z <= 1024; z++) tgt_tmp[z] = data.tgt_filled[z];
                
                foreach (DataGridViewRow row in dg_move_target.Rows) {
                    nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                    
                    // While row_offset is still 0 the row is treated as the first one. Its
                    // destination is the typed number, which has already been range-checked.
                    if(row_offset == 0) {
                        row_offset = targetnr - nr;
                        if(tgt_tmp[targetnr] == true) option_fail = true;
                    } else {
                        // For example, rows 03 and 05 with target 10 give offset 7, so row 05 must
                        // land on 12, which has to lie in 1..data.max_eff and be free. Offsets may
                        // be negative.
                        if(nr + row_offset < 1 || nr + row_offset > data.max_eff) option_fail = true;
                        else if(tgt_tmp[nr + row_offset] == true) option_fail = true;
                    }
                }
                
                // An empty grid passes the check and moves nothing, with no message.
                if(option_fail == false) {
                    // Each preset is matched to a row by its current number and shifted by the
                    // same offset, and its row and both flags are updated in the same step.
                    if(opt.inst_eff() == "ep") {
                        foreach(int_calsaza.Calsaza_EffectPreset ep in data.target_bf.ep) {
                            foreach (DataGridViewRow row in dg_move_target.Rows) {
                                nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                                if(nr == ep.nr) {
                                    ep.nr = nr + row_offset;
                                    row.Cells["Nr."].Value = ep.nr.ToString("D2");
                                    data.tgt_filled[nr] = false;
                                    data.tgt_filled[nr + row_offset] = true;
                                }
                            }
                        }
                    } else {
                        foreach(int_calsaza.Calsaza_Effect2Preset e2p in data.target_bf.e2p) {
                            foreach (DataGridViewRow row in dg_move_target.Rows) {
                                nr = Convert.ToInt32(row.Cells["Nr."].Value.ToString());
                            if(nr == e2p.nr) 
                            {
                                    e2p.nr = nr + row_offset;
                                    row.Cells["Nr."].Value = e2p.nr.ToString("D2");
                                    data.tgt_filled[nr] = false;
                                    data.tgt_filled[nr + row_offset] = true;
                                }
                            }
                        }
                    }
                } else {
                    // Reached before any preset or flag has been changed.
                    MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_invalid_move"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                    return;
                }
            }
            else {
                MessageBox.Show(Properties.Resources.ResourceManager.GetString("m_invalid_targetinput"), Properties.Resources.ResourceManager.GetString("m_hint"), MessageBoxButtons.OK);
                return;
            }
        }


        /// <summary>
        /// Only closes the form, since moves are already stored in the presets and flags.
        /// </summary>
        private void bn_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }       

        protected override void Dispose( bool disposing )
        {
            if( disposing && (this.components != null) )
                this.components.Dispose();
            
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the controls from the form's resources. The grid is read-only, with single
        /// full-row selection and no user-added or deleted rows, and no selection handler is
        /// attached.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(org_move_eff));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.bn_ok = new Button();
            this.bn_tgt_allstore = new Button();
            this.bn_tgt_store = new Button();
            this.tb_move_to = new TextBox();
            this.lb_move_to = new Label();
            this.dg_move_target = new DataGridView();
            ((ISupportInitialize)(this.dg_move_target)).BeginInit();
            this.SuspendLayout();

            this.bn_ok.ForeColor = System.Drawing.SystemColors.ControlText;            
            resources.ApplyResources(this.bn_ok, "bn_ok");
            this.bn_ok.Name = "bn_ok";
            this.bn_ok.UseVisualStyleBackColor = true;
            this.bn_ok.Click += new EventHandler(this.bn_ok_Click);
            
            this.bn_tgt_allstore.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.bn_tgt_allstore, "bn_tgt_allstore");
            this.bn_tgt_allstore.Name = "bn_tgt_allstore";
            this.bn_tgt_allstore.UseVisualStyleBackColor = true;
            this.bn_tgt_allstore.Click += new EventHandler(this.bn_tgt_allstore_Click);

            this.bn_tgt_store.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.bn_tgt_store, "bn_tgt_store");
            this.bn_tgt_store.Name = "bn_tgt_store";
            this.bn_tgt_store.UseVisualStyleBackColor = true;
            this.bn_tgt_store.Click += new EventHandler(this.bn_tgt_store_Click);
            
            resources.ApplyResources(this.tb_move_to, "tb_move_to");
            this.tb_move_to.Name = "tb_move_to";

            resources.ApplyResources(this.lb_move_to, "lb_move_to");
            this.lb_move_to.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lb_move_to.Name = "lb_move_to";

            this.dg_move_target.AllowUserToAddRows = false;
            this.dg_move_target.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dg_move_target.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_move_target.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_move_target.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dg_move_target.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_move_target.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dg_move_target.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dg_move_target, "dg_move_target");
            this.dg_move_target.MultiSelect = false;
            this.dg_move_target.Name = "dg_move_target";
            this.dg_move_target.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dg_move_target.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_move_target.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dg_move_target.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dg_move_target.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;            
            this.Controls.Add(this.bn_ok);
            this.Controls.Add(this.bn_tgt_allstore);
            this.Controls.Add(this.bn_tgt_store);
            this.Controls.Add(this.tb_move_to);
            this.Controls.Add(this.lb_move_to);
            this.Controls.Add(this.dg_move_target);
            this.Name = "org_move_eff";
            ((ISupportInitialize)(this.dg_move_target)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
