/*
 * Dialog for renaming the var23 presets of `data.target_bf` whose numbers the caller passes in.
 * The constructor lists the matching presets in a two-column grid. Selecting a row copies that
 * preset's number and name into the text boxes. The edit button writes the typed name, forced to
 * exactly 16 characters, back to both the preset and its grid row. Changes go straight into the
 * shared `orgpro` object, so closing with OK has nothing more to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OrganizerPro.Properties;

namespace OrganizerPro
{
    public partial class org_edit_tr : Form
    {
        #region PRIVATE MEMBERS

        public orgpro data;

        #endregion

        #region DESIGNER THINGS

        private IContainer components = null;

        private TextBox tb_name;
        private Label lb_name;
        private Label lb_nr;
        private Button bn_ok;
        private Button bn_tgt_edit;
        private TextBox tb_nr;
        private DataGridView dg_edit_target;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (org_edit_tr));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.tb_name = new TextBox();
            this.lb_name = new Label();
            this.lb_nr = new Label();
            this.bn_ok = new Button();
            this.bn_tgt_edit = new Button();
            this.tb_nr = new TextBox();
            this.dg_edit_target = new DataGridView();
            ((ISupportInitialize) (this.dg_edit_target)).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.tb_name, "tb_name");
            this.tb_name.Name = "tb_name";
            resources.ApplyResources(this.lb_name, "lb_name");
            this.lb_name.ForeColor = SystemColors.ActiveCaptionText;
            this.lb_name.Name = "lb_name";
            resources.ApplyResources(this.lb_nr, "lb_nr");
            this.lb_nr.ForeColor = SystemColors.ActiveCaptionText;
            this.lb_nr.Name = "lb_nr";
            resources.ApplyResources(this.bn_ok, "bn_ok");
            this.bn_ok.ForeColor = SystemColors.ControlText;
            this.bn_ok.Name = "bn_ok";
            this.bn_ok.UseVisualStyleBackColor = true;
            this.bn_ok.Click += new EventHandler(this.bn_ok_Click);
            resources.ApplyResources(this.bn_tgt_edit, "bn_tgt_edit");
            this.bn_tgt_edit.ForeColor = SystemColors.ControlText;
            this.bn_tgt_edit.Name = "bn_tgt_edit";
            this.bn_tgt_edit.UseVisualStyleBackColor = true;
            this.bn_tgt_edit.Click += new EventHandler(this.bn_tgt_edit_Click);
            resources.ApplyResources(this.tb_nr, "tb_nr");
            this.tb_nr.Name = "tb_nr";
            this.tb_nr.ReadOnly = true;
            this.dg_edit_target.AllowUserToAddRows = false;
            this.dg_edit_target.AllowUserToDeleteRows = false;
            dataGridViewCellStyle.BackColor = Color.LightCyan;
            dataGridViewCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            this.dg_edit_target.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dg_edit_target.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_edit_target.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dg_edit_target.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_edit_target.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dg_edit_target.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dg_edit_target, "dg_edit_target");
            this.dg_edit_target.MultiSelect = false;
            this.dg_edit_target.Name = "dg_edit_target";
            this.dg_edit_target.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dg_edit_target.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_edit_target.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_edit_target.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dg_edit_target.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_edit_target.SelectionChanged += new EventHandler(this.dg_edit_target_SelectionChanged);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tb_name);
            base.Controls.Add(this.lb_name);
            base.Controls.Add(this.lb_nr);
            base.Controls.Add(this.bn_ok);
            base.Controls.Add(this.bn_tgt_edit);
            base.Controls.Add(this.tb_nr);
            base.Controls.Add(this.dg_edit_target);
            base.Name = "org_edit_tr";
            ((ISupportInitialize) (this.dg_edit_target)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion

        #region DIALOG FORM STUFF

        public org_edit_tr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one row per var23 preset whose `nr` is in `sel_pnr`, in `sel_pnr` order, so a
        /// number listed twice gives two rows. Numbers are shown with `D2` (7 becomes "07"). The
        /// column names "Nr." and "Name" are later used as cell keys by the handlers.
        /// </summary>
        public org_edit_tr(List<int> sel_pnr, orgpro data_call) // when dialog initially opens
        {
            InitializeComponent();
            data = data_call;

            dg_edit_target.Rows.Clear();
            dg_edit_target.ColumnCount = 2;
            dg_edit_target.Columns[0].Name = "Nr.";
            dg_edit_target.Columns[1].Name = "Name";

            foreach (int s in sel_pnr)
                foreach (int_calsaza.Calsaza_var23Preset p in data.target_bf.var23)
                {
                    if (p.nr == s)
                    {
                        string[] row = {p.nr.ToString("D2"), p.name};
                        dg_edit_target.Rows.Add(row);
                    }
                }
        }

        #endregion

        /// <summary>
        /// `MultiSelect` is off, so the count is either 1 or 0. With no row selected, both boxes
        /// are cleared so a stale name is not edited.
        /// </summary>
        private void dg_edit_target_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_edit_target.SelectedRows.Count == 1)
            {
                int one_preset_nr;

                foreach (int_calsaza.Calsaza_var23Preset p in data.target_bf.var23)
                    foreach (DataGridViewRow r in dg_edit_target.Rows)     
                        if (r.Selected)
                        {
                            // The shown "07" parses back to 7, which is compared with the preset's
                            // numeric `nr`.
                            one_preset_nr = Convert.ToInt32(r.Cells["Nr."].Value.ToString());

                            if (one_preset_nr == p.nr)
                            {
                                tb_name.Text = p.name;
                                tb_nr.Text = p.nr.ToString("D2");
                            }
                        }
            }
            else
            {
                tb_nr.Text = string.Empty;
                tb_name.Text = string.Empty;
            }
        }

        private void bn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every preset is matched against the selected row's number. An empty name box leaves
        /// everything unchanged.
        /// </summary>
        private void bn_tgt_edit_Click(object sender, EventArgs e)
        {
            int one_preset_nr;
            
            foreach (int_calsaza.Calsaza_var23Preset p in data.target_bf.var23)
                foreach (DataGridViewRow r in dg_edit_target.Rows)
                    if (r.Selected) {
                        one_preset_nr = (Convert.ToInt32((r.Cells["Nr."].Value.ToString())));
                                
                        if (one_preset_nr == p.nr) {
                            if (tb_name.Text.Length > 0) {

                                // Names are kept at exactly 16 characters: "Lead" gets 12 trailing
                                // spaces, and a 20-character name loses its last 4. The text box
                                // itself is rewritten, so it shows the padded or cut text that
                                // gets stored.
                                if ((tb_name.Text.Length) > 16) {
                                    tb_name.Text = tb_name.Text.Substring(0, 16);
                                } else
                                    while (tb_name.Text.Length < 16)
                                        tb_name.Text = tb_name.Text + " "; 

                                p.name = tb_name.Text;
                                r.Cells["Name"].Value = p.name;
                            }
                        }
                    }
        }
    }
}
