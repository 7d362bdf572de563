/*
 * Dialog for renumbering mixer presets of `data.target_bf.mp` into other slots. The constructor
 * lists the chosen presets. "Store" moves the one selected row to a typed slot. "All store" shifts
 * every listed row by the same offset. Both paths check the number against 1..`data.max_mix` and
 * against `data.tgt_filled`, the shared per-slot occupancy flags. After a move they clear the old
 * slot's flag and set the new one, so flags and preset numbers stay in step for later moves. The
 * grid's "Nr." cells are rewritten too, because later matching reads them rather than the presets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OrganizerPro.Properties;

namespace OrganizerPro
{
    public partial class org_move_mix : Form
    {
        #region PRIVATE MEMBERS

        public orgpro data;

        #endregion

        #region DESIGNER THINGS

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (org_move_mix));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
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
            ((ISupportInitialize) (this.dg_move_target)).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.bn_ok, "bn_ok");
            this.bn_ok.ForeColor = SystemColors.ControlText;
            this.bn_ok.Name = "bn_ok";
            this.bn_ok.UseVisualStyleBackColor = true;
            this.bn_ok.Click += new EventHandler(this.bn_ok_Click);
            resources.ApplyResources(this.bn_tgt_allstore, "bn_tgt_allstore");
            this.bn_tgt_allstore.ForeColor = SystemColors.ControlText;
            this.bn_tgt_allstore.Name = "bn_tgt_allstore";
            this.bn_tgt_allstore.UseVisualStyleBackColor = true;
            this.bn_tgt_allstore.Click += new EventHandler(this.bn_tgt_allstore_Click);
            resources.ApplyResources(this.bn_tgt_store, "bn_tgt_store");
            this.bn_tgt_store.ForeColor = SystemColors.ControlText;
            this.bn_tgt_store.Name = "bn_tgt_store";
            this.bn_tgt_store.UseVisualStyleBackColor = true;
            this.bn_tgt_store.Click += new EventHandler(this.bn_tgt_store_Click);
            resources.ApplyResources(this.tb_move_to, "tb_move_to");
            this.tb_move_to.Name = "tb_move_to";
            resources.ApplyResources(this.lb_move_to, "lb_move_to");
            this.lb_move_to.ForeColor = SystemColors.ActiveCaptionText;
            this.lb_move_to.Name = "lb_move_to";
            this.dg_move_target.AllowUserToAddRows = false;
            this.dg_move_target.AllowUserToDeleteRows = false;
            dataGridViewCellStyle.BackColor = Color.LightCyan;
            dataGridViewCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            this.dg_move_target.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dg_move_target.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dg_move_target.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dg_move_target.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_move_target.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dg_move_target.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dg_move_target, "dg_move_target");
            this.dg_move_target.MultiSelect = false;
            this.dg_move_target.Name = "dg_move_target";
            this.dg_move_target.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dg_move_target.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_move_target.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_move_target.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dg_move_target.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.bn_ok);
            base.Controls.Add(this.bn_tgt_allstore);
            base.Controls.Add(this.bn_tgt_store);
            base.Controls.Add(this.tb_move_to);
            base.Controls.Add(this.lb_move_to);
            base.Controls.Add(this.dg_move_target);
            base.Name = "org_move_mix";
            ((ISupportInitialize) (this.dg_move_target)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private Button bn_ok;
        private Button bn_tgt_allstore;
        private Button bn_tgt_store;
        private TextBox tb_move_to;
        private Label lb_move_to;
        private DataGridView dg_move_target;

        #endregion

        #region DIALOG FORM STUFF

        public org_move_mix()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows are added in `sel_pnr` order, and the first row matters later: "All store" derives
        /// its offset from it.
        /// </summary>
        public org_move_mix(List<int> sel_pnr, orgpro data_call) // when dialog initially opens
        {
            InitializeComponent();
            data = data_call;

            dg_move_target.Rows.Clear();
            dg_move_target.ColumnCount = 2;
            dg_move_target.Columns[0].Name = "Nr.";
            dg_move_target.Columns[1].Name = "Name";

            foreach (int s in sel_pnr)
                foreach (int_calsaza.Calsaza_MixerPreset p in data.target_bf.mp)
                {
                    if (p.nr == s)
                    {
                        string[] row = {p.nr.ToString("D2"), p.name};
                        dg_move_target.Rows.Add(row);
                    }
                }
        }

        #endregion

        #region BUTTON EVENTS

        /// <summary>
        /// Moves only the selected preset to the slot typed in `tb_move_to`.
        /// </summary>
        private void bn_tgt_store_Click(object sender, EventArgs e)
        {
            int target_for_manual_override = 0; // use this value instead of all target values
            int one_preset_nr = 0;

            if (tb_move_to.Text == string.Empty)
            {
                MessageBox.Show(Resources.m_no_target, Resources.m_hint, MessageBoxButtons.OK);
                return;
            }

            bool target_successful_override = int.TryParse(tb_move_to.Text, out target_for_manual_override);

            // A parse failure or a slot outside 1..`max_mix` both end in the same invalid-input
            // message. For example, with `max_mix` 99, both "abc" and "0" are rejected.
            if (target_successful_override)
                if ((target_for_manual_override < 1) || (target_for_manual_override > data.max_mix))
                    target_successful_override = false;

            if (target_successful_override)
            {
                if (dg_move_target.SelectedRows.Count > 0)
                {
                    // An occupied slot refuses the move. This includes typing the preset's own
                    // current number, assuming its own slot is flagged.
                    if (data.tgt_filled[target_for_manual_override])
                    {
                        MessageBox.Show(Resources.m_target_filled, Resources.m_hint, MessageBoxButtons.OK);
                        return;
                    }
                    foreach (int_calsaza.Calsaza_MixerPreset p in data.target_bf.mp)
                    {
                        foreach (DataGridViewRow r in dg_move_target.Rows) 
                            if (r.Selected)
                            {
                                one_preset_nr = Convert.ToInt32(r.Cells["Nr."].Value.ToString());

                                if (one_preset_nr == p.nr)
                                {
                                    // The grid cell is rewritten together with `p.nr`. If it were
                                    // not, later clicks would match the row by a number no preset
                                    // has any more.
                                    p.nr = target_for_manual_override;
                                    r.Cells["Nr."].Value = target_for_manual_override.ToString("D2");
                                    data.tgt_filled[one_preset_nr] = false;  // adjust target tgt_filled array
                                    data.tgt_filled[target_for_manual_override] = true;
                                }
                            }
                    }
                }
                else
                {
                    MessageBox.Show(Resources.m_no_preset_selected, Resources.m_hint, MessageBoxButtons.OK);
                    return;
                }
            }
            else
                MessageBox.Show(Resources.m_invalid_targetinput, Resources.m_hint, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Shifts every listed row, selected or not, by one offset. A dry run first checks every
        /// destination, and presets are renumbered only when all of them pass.
        /// </summary>
        private void bn_tgt_allstore_Click(object sender, EventArgs e)
        {
            int target = 0;
            int one_preset_nr = 0;
            int offset = 0;
            bool continue_cycle = true;

            // The copy covers slots 0..1024 and is only read. Every check therefore sees the
            // occupancy as it was before the move, so a destination currently held by another
            // listed preset counts as filled and blocks the whole shift.
            bool[] tgt_filled_sim_preview = new bool[1025];

            #region PRE-SIMULATE CONTINUE CYCLE (2.2.0)

            if (tb_move_to.Text == string.Empty)
            {
                MessageBox.Show(Resources.m_no_target, Resources.m_hint, MessageBoxButtons.OK);
                return;
            }

            bool target_successful = Int32.TryParse(tb_move_to.Text, out target);
            
            if (target_successful)
            {
                if ((target < 1) || (target > data.max_mix))
                    target_successful = false;
            }
            
            if (target_successful)
            {
                // preview simulate target_bf sizes of tgt_filled

                for (int i = 0; i <= 1024; i++)
                    tgt_filled_sim_preview[i] = data.tgt_filled[i];

                // now check through selected source values if it would lead to continue_cycle going false
                
                foreach (DataGridViewRow r in dg_move_target.Rows)
                {
                    one_preset_nr = (Convert.ToInt32((r.Cells["Nr."].Value.ToString())));

                    // An `offset` of 0 means "not yet set". The first row fixes it: with rows 03,
                    // 05, 06 and target 10, the offset is 7 and the slots checked are 10, 12 and
                    // 13.
                    if (offset == 0)
                    {
                        offset = target - one_preset_nr;

                        if (tgt_filled_sim_preview[target])
                            continue_cycle = false;
                    }
                    else
                    {
                        // Rows after the first are checked for range here. The target itself was
                        // already range-checked above.
                        if ((one_preset_nr + offset < 1) || (one_preset_nr + offset > data.max_mix))
                            continue_cycle = false;
                        else
                            if (tgt_filled_sim_preview[one_preset_nr + offset])
                                continue_cycle = false;
                    }
                }
                
                // Any single failed row cancels the whole move, so presets are never left
                // half-shifted.
                if (continue_cycle)
                {
                    foreach (int_calsaza.Calsaza_MixerPreset p in data.target_bf.mp)
                    {
                        foreach (DataGridViewRow r in dg_move_target.Rows)
                        {
                            one_preset_nr = (Convert.ToInt32((r.Cells["Nr."].Value.ToString())));
                            if (one_preset_nr == p.nr)
                            {
                                // Uses the same offset that was checked in the dry run, so each
                                // destination here is one that was verified free and in range.
                                p.nr = one_preset_nr + offset;
                                r.Cells["Nr."].Value = (p.nr).ToString("D2");
                                data.tgt_filled[one_preset_nr] = false;  // adjust target tgt_filled array
                                data.tgt_filled[one_preset_nr + offset] = true;
                            }
                        }
                    }
                }
                else MessageBox.Show(Resources.m_invalid_move, Resources.m_hint, MessageBoxButtons.OK);
            }
            else MessageBox.Show(Resources.m_invalid_targetinput, Resources.m_hint, MessageBoxButtons.OK);

            #endregion
        }

        private void bn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
